/*
 * Command-line demo of the profile and extension calls. Each argument becomes a profile unless a
 * profile with that name already exists, ignoring case. The first argument is then made the active
 * profile. A document extension list is written under the active profile's path and read back.
 * Every profile name is printed last.
 */
using System;
using ProfileFunctions;
using RegManager;

namespace Example
{
    public class Program
    {
        /// <summary>
        /// Crea los perfiles dados, activa el primero y guarda sus extensiones de documento
        /// </summary>
        public static void Main(string[] args)
        {
            Console.WriteLine(MessageLNG.MessageLNG.GenericTitle);
            foreach (string ProfileName in args)
            {
                // The existence check ignores case, so "Home" is reported and skipped when "home"
                // is already listed.
                if (Array.Exists(ProfileManager.GetProfilesName(),
                        Name => string.Equals(Name, ProfileName, StringComparison.OrdinalIgnoreCase)))
                    Console.WriteLine(MessageLNG.MessageLNG.NewProfileAlreadyExists + ": " + ProfileName);
                else
                    ProfileManager.PutProfile(ProfileName);
            }
            if (args.Length > 0)
            {
                ProfileManager.PutActiveProfile(args[0]);
                // The path is built from the name read back, not from args[0], so it follows
                // whatever the store reports as active. For "Work" it is "Work\" followed by
                // Key_Fext.
                string Active = ProfileManager.GetActiveProfile();
                Console.WriteLine(MessageLNG.MessageLNG.ActiveProfileBalloon + Active);
                string path = Active + "\\" + ManagerClass.Key_Fext;
                // The extensions are stored as one pipe-separated string, which the following read
                // prints unchanged.
                ManagerClass._Write_Reg(ManagerClass.Str_Document, ".doc|.pdf", ManagerClass.Reg_Key_Profile, path);
                Console.WriteLine(ManagerClass.Str_Document + ": " +
                    ManagerClass._Read_Reg(ManagerClass.Str_Document, ManagerClass.Reg_Key_Profile, path));
            }
            foreach (string Name in ProfileManager.GetProfilesName())
                Console.WriteLine(Name);
        }
    }
}
