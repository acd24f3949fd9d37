using System;
using System.IO;
using System.Text;

namespace GalveVia.Common
{
	/// <summary>
	/// Reads and writes one ini file as Get/WritePrivateProfileString keep it: [SECTION] headers and
	/// key=value lines, names matched without regard to case.
	/// </summary>
	public class IniFileManager
	{
		public string filePath { get; set; }

		public SFile Folder
		{
			get { return SFile.Open(Path.GetDirectoryName(Path.GetFullPath(filePath))); }
		}

		public IniFileManager(string filePath)
		{
			this.filePath = filePath;
		}

		/// <summary>
		/// "" when the file, the section or the key is missing.
		/// </summary>
		public string Read(string section, string key)
		{
			string currentSection = null;
			foreach (string line in Lines())
			{
				string trimmedLine = line.Trim();
				if (IsSection(trimmedLine))
					currentSection = SectionName(trimmedLine);
				else if (Matches(currentSection, section) && IsKey(trimmedLine, key))
					return trimmedLine.Substring(trimmedLine.IndexOf('=') + 1).Trim();
			}
			return "";
		}

		/// <summary>
		/// Replaces the key's value, or adds the key at the end of its section, or the section at the
		/// end of the file.
		/// </summary>
		public void Write(string section, string key, string value)
		{
			SList<string> lines = Lines();
			StringBuilder text = new StringBuilder();
			string currentSection = null;
			bool written = false;
			foreach (string line in lines)
			{
				string trimmedLine = line.Trim();
				if (IsSection(trimmedLine))
				{
					if (!written && Matches(currentSection, section))
						written = AppendKey(text, key, value);
					currentSection = SectionName(trimmedLine);
				}
				else if (!written && Matches(currentSection, section) && IsKey(trimmedLine, key))
				{
					written = AppendKey(text, key, value);
					continue;
				}
				text.Append(line).Append("\r\n");
			}
			if (!written)
			{
				if (!Matches(currentSection, section))
					text.Append("[").Append(section).Append("]\r\n");
				AppendKey(text, key, value);
			}
			SFile.Open(filePath).Write(text.ToString());
		}

		private SList<string> Lines()
		{
			SFile iniFile = SFile.Open(filePath);
			return iniFile.IsFile() ? iniFile.Lines() : SList<string>.Empty();
		}

		private static bool AppendKey(StringBuilder text, string key, string value)
		{
			text.Append(key).Append("=").Append(value).Append("\r\n");
			return true;
		}

		private static bool IsSection(string trimmedLine)
		{
			return trimmedLine.StartsWith("[") && trimmedLine.EndsWith("]");
		}

		private static string SectionName(string trimmedLine)
		{
			return trimmedLine.Substring(1, trimmedLine.Length - 2).Trim();
		}

		private static bool Matches(string name, string otherName)
		{
			return name != null && name.Equals(otherName, StringComparison.OrdinalIgnoreCase);
		}

		private static bool IsKey(string trimmedLine, string key)
		{
			int equalsIndex = trimmedLine.IndexOf('=');
			return equalsIndex > 0 && Matches(trimmedLine.Substring(0, equalsIndex).Trim(), key);
		}
	}
}
