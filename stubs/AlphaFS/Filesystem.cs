// Stand-in for AlphaFS (Alphaleonis.Win32.Filesystem), whose calls into kernel32 don't work
// under Mono on Linux. Only the members Shuffler calls, each handed on to System.IO, with the
// Windows paths the program writes (Language\English.utf8) turned to this machine's separator.

namespace Alphaleonis.Win32.Filesystem
{
	public enum MoveOptions
	{
		ReplaceExisting = 1
	}

	public static class Path
	{
		internal static string Local(string path)
		{
			return path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
		}

		public static string GetFileNameWithoutExtension(string path)
		{
			return System.IO.Path.GetFileNameWithoutExtension(Local(path));
		}
	}

	public static class File
	{
		public static bool Exists(string path)
		{
			return System.IO.File.Exists(Path.Local(path));
		}

		public static string ReadAllText(string path)
		{
			return System.IO.File.ReadAllText(Path.Local(path));
		}

		public static void WriteAllText(string path, string contents)
		{
			System.IO.File.WriteAllText(Path.Local(path), contents);
		}
	}

	public static class Directory
	{
		public static bool Exists(string path)
		{
			return System.IO.Directory.Exists(Path.Local(path));
		}

		public static void Delete(string path, bool recursive)
		{
			System.IO.Directory.Delete(Path.Local(path), recursive);
		}

		public static void Move(string sourcePath, string destinationPath, MoveOptions moveOptions)
		{
			if (moveOptions == MoveOptions.ReplaceExisting && Exists(destinationPath))
			{
				Delete(destinationPath, true);
			}
			System.IO.Directory.Move(Path.Local(sourcePath), Path.Local(destinationPath));
		}

		public static string[] GetFiles(string path, string searchPattern, System.IO.SearchOption searchOption)
		{
			return System.IO.Directory.GetFiles(Path.Local(path), searchPattern, searchOption);
		}
	}
}
