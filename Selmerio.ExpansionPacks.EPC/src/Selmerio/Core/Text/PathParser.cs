/*
 * Turns a configured path string into an absolute file path. Parse handles three forms. A path
 * starting with "." is joined to the application's base directory, which is the web root under
 * ASP.NET and otherwise the executable's folder. A "|key:value|rest" token gets its base directory
 * from an environment variable, a special folder, a registry value or the GetSelmerioKeyValue
 * lookup, and rest is appended to it. Any other string is used as it is. Every result is
 * normalized through FileInfo.FullName. The class is static-only and shares no state except the
 * compiled regex.
 */
namespace Selmerio.Core.Text
{
	using System;
	using System.IO;
	using System.Web;
	using System.Globalization;
	using System.Reflection;
	using System.Diagnostics;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Microsoft.Win32;

	public sealed class PathParser
	{
		/// <summary>
		/// Value is greedy, so the last pipe splits it from Path. For example, "|env:A|b|c" gives
		/// Key "env", Value "A|b" and Path "c".
		/// </summary>
		const string REGEX = @"^\|(?<Key>[a-zA-Z]+):(?<Value>.*)\|(?<Path>.*)$";

		const string ENV_KEY = "env";
		const string SF_KEY  = "sf";
		const string REG_KEY = "reg";
		const string GR_KEY  = "gr";

		const string HKLM       = "HKEY_LOCAL_MACHINE";
		const string HKLM_SHORT = "HKLM";
		const string HKCU		= "HKEY_CURRENT_USER";
		const string HKCU_SHORT	= "HKCU";
		const string HKCR		= "HKEY_CLASSES_ROOT";
		const string HKCR_SHORT	= "HKCR";

		static readonly Regex m_Regex = new Regex(REGEX, RegexOptions.Compiled);

		private PathParser() {}

		public static string Parse(string unparsedPath)
		{
			// Null, empty or whitespace input comes back unchanged, because FileInfo would throw
			// on it.
			if (unparsedPath == null || unparsedPath.Trim().Length == 0) return unparsedPath;

			string path = string.Empty;

			// The relative check runs first, so a leading "." always wins over the token form.
			if (IsRelativePath(unparsedPath)) 
			{
				string currentDirectory = GetCurrentDirectory();
				path = Path.Combine(currentDirectory , unparsedPath);
			}
			else if (m_Regex.IsMatch(unparsedPath)) 
			{
				Match match = m_Regex.Match(unparsedPath);

				string key   = match.Groups["Key"  ].Value;
				string value = match.Groups["Value"].Value;
				string pth   = match.Groups["Path" ].Value;

				string basePath;
				switch (key.ToLower(CultureInfo.InvariantCulture)) 
				{
					case ENV_KEY:
						basePath = Environment.GetEnvironmentVariable(value);
						break;

					case SF_KEY:
						basePath = GetSpecialFolderPath(value);
						break;

					case REG_KEY:
						basePath = GetRegistryKeyValue(value);
						break;

					case GR_KEY:
						basePath = GetSelmerioKeyValue(value);
						break;

					default:
						basePath = string.Empty;
						break;
				}

				// An unknown key or a missing variable gives an empty base. The rest then resolves
				// against the process current directory at the FileInfo step.
				if (basePath == null) basePath = string.Empty;
				// Path.Combine returns a rooted second argument on its own and drops the base. For
				// example, Combine("C:\a", "\b") gives "\b", so the leading backslash is stripped
				// first.
				if (pth.StartsWith("\\")) pth = pth.Substring(1);

				path = Path.Combine(basePath, pth);
			}
			else
			{
				path = unparsedPath;
			}

			return new FileInfo(path).FullName;  //This is required because PathParser gets "/" in unparsedPath
		}

		private static string GetCurrentDirectory()
		{
			if (HttpContext.Current != null) return HttpContext.Current.Server.MapPath("~/");

			// The fallbacks run in order: the executable path, then the entry assembly location,
			// then the main module. Any exception ends in the current directory.
			try
			{
				string path = Application.ExecutablePath;
				if (path != null && path.Trim().Length!=0)  return Path.GetDirectoryName(path);

				Assembly code = Assembly.GetEntryAssembly();
				if (code != null)
				{
					path = code.Location;
					if (path != null && path.Trim().Length!=0)  return Path.GetDirectoryName(path);
				}
 
				using (Process process = Process.GetCurrentProcess())
					return Path.GetDirectoryName(process.MainModule.FileName);
			}
			catch (Exception )
			{
				// Its all right, We will take this path if this fails
				return Environment.CurrentDirectory;
			}

		}

		private static string GetSelmerioKeyValue(string value)
		{
			string path = GetRegistryKeyValue(@"HKEY_LOCAL_MACHINE\Software\SELMERIO\iMotion\@InstallDir");

			// "gr" returns the install directory itself, while "event" and "reality" append a
			// subfolder. Any other value returns null, which Parse turns into an empty base.
			switch (value.ToLower(CultureInfo.InvariantCulture))
			{
				case GR_KEY     : break;

				case "event"    : path = Path.Combine(path, "Event"); break;

				case "reality"  : path = Path.Combine(path, "Reality"); break;

				default         : return null;
			}

			return path;
		}

		private static string GetRegistryKeyValue(string regKeyString)
		{
			int lastSlash = CultureInfo.InvariantCulture.CompareInfo.LastIndexOf(regKeyString, @"\");
			int rootEnd   = CultureInfo.InvariantCulture.CompareInfo.IndexOf    (regKeyString, @"\");

			string rootKey = regKeyString.Substring(0, rootEnd);
			string subKey  = regKeyString.Substring(rootEnd + 1, lastSlash - rootEnd - 1);
			string valueName   = regKeyString.Substring(lastSlash + 1);

			RegistryKey regkey = null;
			// Root names are matched case-sensitively. An unrecognized root yields an empty
			// string.
			switch (rootKey) 
			{
				case HKLM:
				case HKLM_SHORT:
					regkey = Registry.LocalMachine;
					break;

				case HKCU   :
				case HKCU_SHORT:
					regkey = Registry.CurrentUser;
					break;

				case HKCR:
				case HKCR_SHORT:
					regkey = Registry.ClassesRoot;
					break;			

				default:
					return string.Empty;
			}

			RegistryKey rk = regkey.OpenSubKey(subKey);
			if (rk == null) return string.Empty;

			// A blank name reads the key's default value. A leading "@" is removed before the
			// lookup.
			if (valueName == null || valueName.Trim().Length == 0) valueName = "";
			else if (valueName.StartsWith("@")) valueName = valueName.Substring(1);

			object val = rk.GetValue(valueName);
			rk.Close();
			// A missing value becomes an empty string, never null.
			if (val == null) return string.Empty;
			return val.ToString();
		}

		private static string GetSpecialFolderPath(string specialFolderKey)
		{
			// The name match ignores case. An unknown folder name makes Enum.Parse throw, and
			// Parse does not catch that.
			Environment.SpecialFolder spf =
				(Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), specialFolderKey, true);
			
			return Environment.GetFolderPath(spf);
		}

		private static bool IsRelativePath(string path)
		{
			// Only a leading dot counts as relative. "sub\file" falls through to Parse's final
			// branch and resolves against the process current directory.
			return path.StartsWith(".");
		}
	}
}
