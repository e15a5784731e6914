/*
 * xUnit tests that call the static profile and extension methods directly, with no setup or
 * mocking. Each test uses profile names starting with "Test" and deletes most of them within the
 * test. They check profile listing, deletion together with values stored under a profile's path,
 * the active-profile round trip, and that an unwritten value reads back as an empty string.
 */
using System;
using ProfileFunctions;
using RegManager;
using Xunit;

namespace Tests
{
    public class ProfileTests
    {
        [Fact]
        public void PutProfile_ListsEveryProfile()
        {
            Assert.True(ProfileManager.PutProfile("TestHome"));
            Assert.True(ProfileManager.PutProfile("TestWork"));
            // The names are captured before cleanup, so the assertions check this snapshot and the
            // deletions run even when an assertion then fails.
            string[] Names = ProfileManager.GetProfilesName();
            ProfileManager.DeleteProfile("TestHome");
            ProfileManager.DeleteProfile("TestWork");
            Assert.Contains("TestHome", Names, StringComparer.OrdinalIgnoreCase);
            Assert.Contains("TestWork", Names, StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void DeleteProfile_RemovesWhatIsStoredUnderIt()
        {
            string path = "TestGone\\" + ManagerClass.Key_Fext;
            ProfileManager.PutProfile("TestGone");
            ManagerClass._Write_Reg(ManagerClass.Str_Document, ".doc", ManagerClass.Reg_Key_Profile, path);
            // Deleting the profile is expected to also clear the extension value written under its
            // path, which must then read as empty.
            Assert.True(ProfileManager.DeleteProfile("TestGone"));
            Assert.Equal(string.Empty, ManagerClass._Read_Reg(ManagerClass.Str_Document, ManagerClass.Reg_Key_Profile, path));
            Assert.DoesNotContain("TestGone", ProfileManager.GetProfilesName(), StringComparer.OrdinalIgnoreCase);
            // A second delete of a name that no longer exists must return false.
            Assert.False(ProfileManager.DeleteProfile("TestGone"));
        }

        [Fact]
        public void PutActiveProfile_IsReadBack()
        {
            Assert.True(ProfileManager.PutActiveProfile("TestActive"));
            Assert.Equal("TestActive", ProfileManager.GetActiveProfile());
        }

        [Fact]
        public void WriteReg_IsReadBack_MissingReadsEmpty()
        {
            string path = "TestExt\\" + ManagerClass.Key_Fext;
            Assert.True(ManagerClass._Write_Reg(ManagerClass.Str_Document, ".doc|.pdf", ManagerClass.Reg_Key_Profile, path));
            string Document = ManagerClass._Read_Reg(ManagerClass.Str_Document, ManagerClass.Reg_Key_Profile, path);
            // Music was never written for this path, so it must read as an empty string.
            string Music = ManagerClass._Read_Reg(ManagerClass.Str_Music, ManagerClass.Reg_Key_Profile, path);
            // Cleanup runs before the asserts. The last read checks that deleting "TestExt" also
            // drops the value stored at its path.
            ProfileManager.DeleteProfile("TestExt");
            Assert.Equal(".doc|.pdf", Document);
            Assert.Equal(string.Empty, Music);
            Assert.Equal(string.Empty, ManagerClass._Read_Reg(ManagerClass.Str_Document, ManagerClass.Reg_Key_Profile, path));
        }
    }
}
