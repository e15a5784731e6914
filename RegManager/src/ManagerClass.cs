/*
 * Stores and retrieves string values under HKEY_CURRENT_USER\Software, joining a root key name and
 * a sub-path; both helpers swallow any exception, reporting failure as false or an empty string.
 */
using Microsoft.Win32;

namespace RegManager
{
    public class ManagerClass
    {
        static public string Key_Profile = "Profile";
        static public string Key_Directory = "Directory";
        static public string Key_Fext = "FileExt";
        static public string Reg_Key = @"Clean_My_Space\";
        /// <summary>
        /// Built during static initialization after Reg_Key, giving "Clean_My_Space\Profile\".
        /// </summary>
        static public string Reg_Key_Profile = Reg_Key + Key_Profile + @"\";
        static public string Str_ActiveProfile = "ActiveProfile";
        static public string Str_Document = "Document";
        static public string Str_Picture = "Picture";
        static public string Str_Music = "Music";
        static public string Str_Video = "Video";
        static public string Str_File = "File";
        static public string Str_Other = "Other";

        static public bool _Write_Reg(string key, string value, string RegKey, string path)
        {
            try
            {
                // CreateSubKey creates any missing part of the path instead of failing.
                RegistryKey myKey = Registry.CurrentUser.CreateSubKey(@"Software\" + RegKey + path);
                myKey.SetValue(key, value);
                myKey.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        static public string _Read_Reg(string key, string RegKey, string path)
        {
            try
            {
                // A missing key makes OpenSubKey return null, and the exception that follows lands
                // in the catch; a missing value falls back to the GetValue default, so both cases
                // return an empty string.
                RegistryKey myKey = Registry.CurrentUser.OpenSubKey(@"Software\" + RegKey + path, true);
                return myKey.GetValue(key, string.Empty).ToString();
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
