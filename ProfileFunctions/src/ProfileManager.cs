using System;
using Microsoft.Win32;

namespace ProfileFunctions
{
	public class ProfileManager
	{
		/// <summary>
		/// Metodo que creara una subllave para el perfil
		/// </summary>
		/// <returns>retorna falso si no pueda crearme la llave</returns>
		public static bool PutProfile(string ProfileName)
		{
			try
			{
                // CreateSubKey also opens an existing key, so putting the same profile twice still
                // returns true. "TestHome" ends up at
                // HKCU\Software\Clean_My_Space\Profile\TestHome.
                RegistryKey MainKey = Registry.CurrentUser.CreateSubKey(
                        "Software\\" + RegManager.ManagerClass.Reg_Key_Profile + ProfileName);
                MainKey.Close();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Metodo que eliminara una sub llave y todo su contenido
		/// </summary>
		/// <returns>false si no pudo eliminar la subllave buscada</returns>
		public static bool DeleteProfile(string ProfileName)
		{
			try
			{
				// Removes the profile key with every subkey and value under it. A missing profile
				// throws, so this returns false.
				Registry.CurrentUser.DeleteSubKeyTree(
						"Software\\" + RegManager.ManagerClass.Reg_Key_Profile + ProfileName);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Metodo que obtendra los nombres de todas las subllaves de perfiles del registro
		/// </summary>
		/// <returns>retorna el listado de subllaves de perfiles de conexion</returns>
		public static string[] GetProfilesName()
		{
			try
			{
                // If the Profile key does not exist yet, OpenSubKey returns null, the next line
                // throws and the catch returns an empty list.
                RegistryKey MainKey = Registry.CurrentUser.OpenSubKey(
                       "Software\\" + RegManager.ManagerClass.Reg_Key_Profile,
                        true);
				return MainKey.GetSubKeyNames();
			}
			catch (Exception)
			{
				return new string[0];
			}
		}

	   
		/// <summary>
		/// Metodo que guarda el perfil activo selecionado por el usuario en un registro
		/// </summary>
		/// <param name="value">string del nombre del perfil llamado, si es un string
		/// vacio es que no se encuentra activada ninguno.</param>
		/// <returns>falso si no se pudo guardar el nombre.</returns>
		public static bool PutActiveProfile(string value)
		{
			try
			{
                RegistryKey MainKey = Registry.CurrentUser.CreateSubKey(
                   "Software\\" + RegManager.ManagerClass.Reg_Key_Profile);
				// The active name is a value on the Profile key itself, not a subkey, so it never
				// appears among the profile names. It is not checked against existing profiles.
				MainKey.SetValue(RegManager.ManagerClass.Str_ActiveProfile, value);
                MainKey.Close();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Metodo que devuelve  el nombre del perfil activado por el usuario
		/// </summary>
		/// <returns>en caso de error se respondera un string vacio</returns>
		public static string GetActiveProfile()
		{
			try
			{
                RegistryKey MainKey = Registry.CurrentUser.OpenSubKey(
                   "Software\\" + RegManager.ManagerClass.Reg_Key_Profile,
                   true);
				// A missing key throws into the catch. A missing value yields the empty default.
				return MainKey.GetValue(
								RegManager.ManagerClass.Str_ActiveProfile,
								string.Empty).ToString();
			}

			catch (Exception)
			{
				return string.Empty;
			}

		}
	
  }
}
