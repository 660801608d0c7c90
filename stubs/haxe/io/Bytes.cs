// Stand-in for the Haxe standard library's haxe.io.Bytes and haxe.io.Path: only the members that
// the code calls, over .NET arrays and strings.
namespace haxe.io {
	public class Bytes : haxe.lang.HxObject {
		public byte[] b;
		public int length;

		public Bytes(int length, byte[] b) {
			this.length = length;
			this.b = b;
		}

		public static Bytes alloc(int length) {
			return new Bytes(length, new byte[length]);
		}

		public static Bytes ofData(byte[] b) {
			return new Bytes(b.Length, b);
		}

		public string toString() {
			return global::System.Text.Encoding.UTF8.GetString(b, 0, length);
		}

		public override string ToString() {
			return toString();
		}
	}

	/// <summary>
	/// Paths as Haxe splits them: either slash separates folders, and the extension follows the
	/// last dot of the file name.
	/// </summary>
	public static class Path {
		static int lastSlash(string path) {
			return global::System.Math.Max(path.LastIndexOf('/'), path.LastIndexOf('\\'));
		}

		public static string directory(string path) {
			int i = lastSlash(path);
			return i < 0 ? "" : path.Substring(0, i);
		}

		public static string withoutDirectory(string path) {
			return path.Substring(lastSlash(path) + 1);
		}

		public static string extension(string path) {
			string file = withoutDirectory(path);
			int i = file.LastIndexOf('.');
			return i < 0 ? "" : file.Substring(i + 1);
		}

		public static string withoutExtension(string path) {
			int i = path.LastIndexOf('.');
			return i <= lastSlash(path) ? path : path.Substring(0, i);
		}

		public static string withExtension(string path, string ext) {
			return withoutExtension(path) + "." + ext;
		}

		/// <summary>
		/// Joins the non-empty parts with slashes and drops "." and "x/.." steps.
		/// </summary>
		public static string join(global::Array<string> paths) {
			var parts = new global::System.Collections.Generic.List<string>();
			foreach (string p in paths) {
				if (!string.IsNullOrEmpty(p)) parts.Add(p);
			}
			string joined = string.Join("/", parts).Replace('\\', '/');
			var outSteps = new global::System.Collections.Generic.List<string>();
			string[] steps = joined.Split('/');
			for (int i = 0; i < steps.Length; i++) {
				string s = steps[i];
				if (s == "." || (s == "" && i > 0)) continue;
				if (s == ".." && outSteps.Count > 0 && outSteps[outSteps.Count - 1] != ".." && outSteps[outSteps.Count - 1] != "") {
					outSteps.RemoveAt(outSteps.Count - 1);
					continue;
				}
				outSteps.Add(s);
			}
			string ret = string.Join("/", outSteps);
			return ret == "" && joined.StartsWith("/") ? "/" : ret;
		}
	}
}
