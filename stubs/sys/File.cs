// Stand-in for the Haxe standard library's sys.io.File and sys.FileSystem: only the members that
// the code calls, over System.IO. Where folders are separated by slashes, a backslash in a path
// (as GameMaker 1 projects write them) is taken as one too.
namespace sys.io {
	public static class File {
		public static string getContent(string path) {
			return global::System.IO.File.ReadAllText(sys.FileSystem.native(path));
		}

		public static haxe.io.Bytes getBytes(string path) {
			return haxe.io.Bytes.ofData(global::System.IO.File.ReadAllBytes(sys.FileSystem.native(path)));
		}
	}
}

namespace sys {
	public static class FileSystem {
		public static string native(string path) {
			return global::System.IO.Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
		}

		public static bool exists(string path) {
			path = native(path);
			return global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path);
		}

		/// <summary>
		/// The file's times as { mtime }; a missing file throws.
		/// </summary>
		public static object stat(string path) {
			path = native(path);
			if (!exists(path)) throw new global::System.IO.FileNotFoundException("No such file: " + path, path);
			var mtime = new global::Date(global::System.IO.File.GetLastWriteTime(path));
			return new haxe.lang.DynamicObject(new int[] { haxe.lang.FieldLookup.hash("mtime") }, new object[] { mtime }, new int[0], new double[0]);
		}

		public static global::Array<string> readDirectory(string path) {
			var names = new global::System.Collections.Generic.List<string>();
			foreach (string p in global::System.IO.Directory.GetFileSystemEntries(native(path))) names.Add(global::System.IO.Path.GetFileName(p));
			names.Sort(global::System.StringComparer.Ordinal);
			return new global::Array<string>(names.ToArray());
		}
	}
}
