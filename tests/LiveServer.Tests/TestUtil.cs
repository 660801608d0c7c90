using System;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Temporary project folders and console capture for the tests.
/// </summary>
static class TestUtil {
	public static string Sample(string name) {
		return Path.Combine(AppContext.BaseDirectory, "sample", name);
	}

	public static string TempDir() {
		string dir = Path.Combine(Path.GetTempPath(), "livetest_" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>
	/// A copy of a sample project that a test may change.
	/// </summary>
	public static string CopySample(string name) {
		string dir = TempDir();
		foreach (string f in Directory.GetFiles(Sample(name), "*", SearchOption.AllDirectories)) {
			string to = Path.Combine(dir, Path.GetRelativePath(Sample(name), f));
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			File.Copy(f, to);
		}
		return dir;
	}

	/// <summary>
	/// Writes each (relative path, text) pair under dir.
	/// </summary>
	public static string Write(string dir, params string[] pairs) {
		for (int i = 0; i < pairs.Length; i += 2) {
			string path = Path.Combine(dir, pairs[i]);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, pairs[i + 1]);
		}
		return dir;
	}

	/// <summary>
	/// A 2.3 project whose scripts are the given (name, code) pairs.
	/// </summary>
	public static string Project23(params string[] scripts) {
		string dir = TempDir();
		string res = "";
		for (int i = 0; i < scripts.Length; i += 2) {
			string n = scripts[i];
			res += "{\"id\":{\"name\":\"" + n + "\",\"path\":\"scripts/" + n + "/" + n + ".yy\",},},";
			Write(dir, "scripts/" + n + "/" + n + ".gml", scripts[i + 1]);
		}
		Write(dir, "p.yyp", "{\"resources\": [" + res + "],\n\"resourceType\": \"GMProject\",}");
		return Path.Combine(dir, "p.yyp");
	}

	/// <summary>
	/// Runs f and gives what it printed.
	/// </summary>
	public static string Output(Action f) {
		TextWriter was = Console.Out;
		StringWriter sw = new StringWriter();
		Console.SetOut(sw);
		try {
			f();
		} finally {
			Console.SetOut(was);
		}
		return sw.ToString();
	}

	/// <summary>
	/// Moves a file's time forward so that a poll sees it as changed.
	/// </summary>
	public static void Touch(string path, int seconds = 10) {
		File.SetLastWriteTime(path, File.GetLastWriteTime(path).AddSeconds(seconds));
	}

	/// <summary>
	/// Replaces a file's text and moves its time forward.
	/// </summary>
	public static void Edit(string path, string text) {
		File.WriteAllText(path, text);
		Touch(path);
	}

	/// <summary>
	/// A field of an object that the server built or parsed.
	/// </summary>
	public static object Field(object o, string name) {
		return Reflect.@field(o, name);
	}

	public static string Json(object o) {
		return haxe.format.JsonPrinter.print(o, null, null);
	}
}
