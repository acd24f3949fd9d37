using System.IO;
using System.IO.Compression;
using System.Text;

namespace GalveVia.Common
{
	/// <summary>
	/// A file or folder by its path; it need not exist. Two SFiles are equal when their full paths
	/// are.
	/// </summary>
	public class SFile
	{
		public string fullPath { get; private set; }

		public string Name
		{
			get { return Path.GetFileName(fullPath); }
		}

		private SFile(string path)
		{
			// An empty path stays empty, so an unset setting opens as a file that does not exist.
			fullPath = path.Length == 0 ? path : Path.GetFullPath(path);
			if (fullPath.Length > 1)
				fullPath = fullPath.TrimEnd(Path.DirectorySeparatorChar);
		}

		public static SFile Open(string path)
		{
			return new SFile(path ?? "");
		}

		public SFile Child(string name)
		{
			return Open(Path.Combine(fullPath, name));
		}

		/// <summary>
		/// Files and folders directly inside this folder; empty when it is not a folder.
		/// </summary>
		public SList<SFile> Children()
		{
			if (!IsDirectory())
				return SList<SFile>.Empty();
			return SList<string>.WithValues(Directory.GetFileSystemEntries(fullPath)).Map(Open);
		}

		public SFile Parent()
		{
			return Open(Path.GetDirectoryName(fullPath));
		}

		public bool Exists()
		{
			return IsFile() || IsDirectory();
		}

		public bool IsFile()
		{
			return File.Exists(fullPath);
		}

		public bool IsDirectory()
		{
			return Directory.Exists(fullPath);
		}

		public string Content()
		{
			return File.ReadAllText(fullPath);
		}

		public string Content(Encoding encoding)
		{
			return File.ReadAllText(fullPath, encoding);
		}

		public SList<string> Lines()
		{
			return SList<string>.WithValues(File.ReadAllLines(fullPath));
		}

		public byte[] Bytes()
		{
			return File.ReadAllBytes(fullPath);
		}

		/// <summary>
		/// Replaces the whole file, creating its folder when needed.
		/// </summary>
		public SFile Write(string content)
		{
			Parent().CreateDirectory();
			File.WriteAllText(fullPath, content);
			return this;
		}

		public SFile Write(string content, Encoding encoding)
		{
			Parent().CreateDirectory();
			File.WriteAllText(fullPath, content, encoding);
			return this;
		}

		/// <summary>
		/// Copies into a folder under the same name, or onto a file, replacing what is there.
		/// Folders are copied with everything in them. Returns the copy.
		/// </summary>
		public SFile CopyTo(SFile target)
		{
			SFile copy = target.IsDirectory() ? target.Child(Name) : target;
			if (IsDirectory())
			{
				copy.CreateDirectory();
				Children().ForEach(child => child.CopyTo(copy));
			}
			else
			{
				copy.Parent().CreateDirectory();
				File.Copy(fullPath, copy.fullPath, true);
			}
			return copy;
		}

		public SFile Rename(string name)
		{
			SFile renamed = Parent().Child(name);
			if (IsDirectory())
				Directory.Move(fullPath, renamed.fullPath);
			else
				File.Move(fullPath, renamed.fullPath);
			return renamed;
		}

		public void Delete()
		{
			if (IsDirectory())
				Directory.Delete(fullPath);
			else if (IsFile())
				File.Delete(fullPath);
		}

		public void DeleteAll()
		{
			if (IsDirectory())
				Directory.Delete(fullPath, true);
			else
				Delete();
		}

		/// <summary>
		/// Creates an empty file when none is there; an existing file is left as it is.
		/// </summary>
		public SFile CreateFile()
		{
			if (!IsFile())
				Write("");
			return this;
		}

		public SFile CreateDirectory()
		{
			Directory.CreateDirectory(fullPath);
			return this;
		}

		/// <summary>
		/// Zips this folder into a sibling file named as the folder with ".zip" added.
		/// </summary>
		public SFile Zip()
		{
			SFile zipFile = Open(fullPath + ".zip");
			zipFile.Delete();
			ZipFile.CreateFromDirectory(fullPath, zipFile.fullPath);
			return zipFile;
		}

		public override bool Equals(object obj)
		{
			return obj is SFile other && fullPath.Equals(other.fullPath);
		}

		public override int GetHashCode()
		{
			return fullPath.GetHashCode();
		}

		public override string ToString()
		{
			return fullPath;
		}
	}
}
