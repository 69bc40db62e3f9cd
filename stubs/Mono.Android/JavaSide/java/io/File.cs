// Java side of java.io.File: a path on this machine's disk.
using System.IO;

namespace java.io {

	public class File {
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public File (File parent, string child) : this (Path.Combine (parent.path, child))
		{
		}

		/// <summary>
		/// Unlike Java's getAbsolutePath, GetFullPath also resolves dot and double-dot segments.
		/// </summary>
		public string getAbsolutePath () => Path.GetFullPath (path);

		public bool exists () => System.IO.File.Exists (path) || Directory.Exists (path);

		public bool mkdirs ()
		{
			if (Directory.Exists (path))
				return false;
			Directory.CreateDirectory (path);
			return true;
		}
	}
}
