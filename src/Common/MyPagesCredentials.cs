/*
 * An immutable username and password pair. Load reads both keys from the local ini file, and Save
 * writes them back with two Write calls, each of which rewrites the whole file.
 */
namespace GalveVia.Common
{
	/// <summary>
	/// The MyPages login, kept in the local GalveVia.ini under [MYPAGES].
	/// </summary>
	public class MyPagesCredentials
	{
		private const string section = "MYPAGES";

		public string Username { get; private set; }
		public string Password { get; private set; }

		private MyPagesCredentials(string username, string password)
		{
			Username = username;
			Password = password;
		}

		public static MyPagesCredentials Create(string username, string password)
		{
			return new MyPagesCredentials(username, password);
		}

		public static MyPagesCredentials Load()
		{
			IniFileManager iniFileManager = AppFilesUtils.LocalGalveViaIniFileManager();
			// A key or file that is missing loads as an empty string rather than failing.
			return Create(iniFileManager.Read(section, "Username"), iniFileManager.Read(section, "Password"));
		}

		public MyPagesCredentials Save()
		{
			IniFileManager iniFileManager = AppFilesUtils.LocalGalveViaIniFileManager();
			iniFileManager.Write(section, "Username", Username);
			iniFileManager.Write(section, "Password", Password);
			// Returning this lets Create(...).Save() be chained.
			return this;
		}
	}
}
