namespace live.server {
	/// <summary>
	/// Files whose content is sent when it changed. As in LiveSprite and LiveRoom, update() checks
	/// the files' time, then the CRC32 of their bytes, and only then reads them (read()).
	/// </summary>
	public class LiveTracker : haxe.lang.HxObject {
		public string name;
		public string path;
		public string dir;
		public double time;
		public int hash;

		public LiveTracker(string name, string path) {
			this.name = name;
			this.path = path;
			this.dir = haxe.io.Path.directory(path);
		}

		/// <summary>
		/// The files to watch.
		/// </summary>
		public virtual string[] watched() {
			return new string[] { this.path };
		}

		/// <summary>
		/// What to send, from the watched files' bytes.
		/// </summary>
		public virtual object read(haxe.io.Bytes[] files) {
			return null;
		}

		/// <summary>
		/// Null when nothing changed or a file can't be read; else what read() gives.
		/// </summary>
		public virtual object update() {
			string[] files = this.watched();
			haxe.io.Bytes[] bytes = new haxe.io.Bytes[files.Length];
			double time2 = 0;
			string file = null;
			try {
				foreach (string f in files) {
					file = f;
					time2 = System.Math.Max(time2, LiveRoom.mtimeOf(f));
				}
			} catch (System.Exception ex) {
				haxe.NativeStackTrace.exception = ex;
				if (this.time != 0) {
					this.time = 0;
					System.Console.WriteLine("Couldn't check time of " + file + ".");
				}
				return null;
			}
			if (this.time >= time2) return null;
			haxe.crypto.Crc32 crc = new haxe.crypto.Crc32();
			try {
				for (int i = 0; i < files.Length; i++) {
					file = files[i];
					bytes[i] = global::sys.io.File.getBytes(file);
					crc.update(bytes[i], 0, bytes[i].length);
				}
			} catch (System.Exception ex) {
				haxe.NativeStackTrace.exception = ex;
				System.Console.WriteLine("Couldn't retrieve contents of " + file + ".");
				return null;
			}
			this.time = time2;
			if ((crc.crc ^ -1) == this.hash) return null;
			this.hash = crc.crc ^ -1;
			try {
				return this.read(bytes);
			} catch (System.Exception ex) {
				haxe.NativeStackTrace.exception = ex;
				System.Console.WriteLine("Couldn't read " + this.path + ": " + global::Std.@string(ex));
				return null;
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if (hash == 117802505) return new haxe.lang.Closure(this, "update", 117802505);
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}

		public override object __hx_invokeField(string field, int hash, object[] dynargs) {
			if (hash == 117802505) return this.update();
			return base.__hx_invokeField(field, hash, dynargs);
		}

		/// <summary>
		/// A new object with the tracker's name.
		/// </summary>
		public object named() {
			object ret = new haxe.lang.DynamicObject(new int[] {}, new object[] {}, new int[] {}, new double[] {});
			global::Reflect.setField(ret, "name", this.name);
			return ret;
		}
	}

	/// <summary>
	/// A shader: in 2.x the .yy's folder holds name.vsh and name.fsh; a 1.x .shader file holds both,
	/// split by a marker line.
	/// </summary>
	public class LiveShader : LiveTracker {
		public bool isYY;

		public LiveShader(string name, string path) : base(name, path) {
			this.isYY = haxe.io.Path.extension(path).ToLowerInvariant() == "yy";
		}

		public override string[] watched() {
			if (!this.isYY) return base.watched();
			return new string[] { this.path, this.dir + "/" + this.name + ".vsh", this.dir + "/" + this.name + ".fsh" };
		}

		public override object read(haxe.io.Bytes[] files) {
			string vertex, fragment;
			bool hlsl;
			if (this.isYY) {
				object yy = new live.yy.YyJsonParser(files[0].toString()).doParse();
				// GLSL ES and GLSL are types 1 and 2; HLSL comes after.
				hlsl = haxe.lang.Runtime.getField_f(yy, "type", 1292432058, true) >= 3;
				vertex = files[1].toString();
				fragment = files[2].toString();
			} else {
				string text = files[0].toString();
				int mark = text.IndexOf("_YOYO_SHADER_MARKER_", System.StringComparison.Ordinal);
				if (mark < 0) throw new System.Exception("no shader marker");
				int lineStart = text.LastIndexOf('\n', mark) + 1;
				int lineEnd = text.IndexOf('\n', mark);
				vertex = text.Substring(0, lineStart);
				fragment = lineEnd < 0 ? "" : text.Substring(lineEnd + 1);
				hlsl = GmlLiveData.shaderIsHLSL.exists("shaders\\" + haxe.io.Path.withoutDirectory(this.path));
			}
			object ret = this.named();
			global::Reflect.setField(ret, "vertex", vertex);
			global::Reflect.setField(ret, "fragment", fragment);
			global::Reflect.setField(ret, "hlsl", hlsl);
			return ret;
		}
	}

	/// <summary>
	/// A path: its kind, whether it is closed, its precision and its points as x, y, speed triples.
	/// </summary>
	public class LivePointPath : LiveTracker {
		public LivePointPath(string name, string path) : base(name, path) {
		}

		public override object read(haxe.io.Bytes[] files) {
			object ret = this.named();
			global::Array<double> points = new global::Array<double>(new double[] {});
			if (haxe.io.Path.extension(this.path).ToLowerInvariant() == "yy") {
				object yy = new live.yy.YyJsonParser(files[0].toString()).doParse();
				global::Reflect.setField(ret, "kind", global::Reflect.@field(yy, "kind"));
				global::Reflect.setField(ret, "closed", global::Reflect.@field(yy, "closed"));
				global::Reflect.setField(ret, "precision", global::Reflect.@field(yy, "precision"));
				foreach (object pt in (global::Array<object>) global::Reflect.@field(yy, "points")) {
					points.push(haxe.lang.Runtime.getField_f(pt, "x", 120, true));
					points.push(haxe.lang.Runtime.getField_f(pt, "y", 121, true));
					points.push(haxe.lang.Runtime.getField_f(pt, "speed", 23697287, true));
				}
			} else {
				sf.gml.SfGmx gmx = sf.gml.SfGmx.parse(files[0].toString());
				global::Reflect.setField(ret, "kind", gmx.findInt("kind").toDynamic());
				global::Reflect.setField(ret, "closed", !haxe.lang.Runtime.eq(gmx.findInt("closed").toDynamic(), 0));
				global::Reflect.setField(ret, "precision", gmx.findInt("precision").toDynamic());
				foreach (sf.gml.SfGmx pt in gmx.find("points").findAll("point")) {
					foreach (string v in pt.text.Split(',')) points.push(global::Std.parseFloat(v));
				}
			}
			global::Reflect.setField(ret, "points", points);
			return ret;
		}
	}

	/// <summary>
	/// An animation curve (2.3 .yy): its type (0 linear, 1 smooth, 2 bezier), the client's step
	/// count for smooth and bezier curves, and each channel's points as x, y pairs.
	/// </summary>
	public class LiveAnimCurve : LiveTracker {
		public int steps;

		public LiveAnimCurve(string name, string path, int steps) : base(name, path) {
			this.steps = steps;
		}

		public override object read(haxe.io.Bytes[] files) {
			object yy = new live.yy.YyJsonParser(files[0].toString()).doParse();
			object ret = this.named();
			global::Reflect.setField(ret, "type", global::Reflect.@field(yy, "function"));
			global::Reflect.setField(ret, "steps", this.steps);
			global::Array<object> channels = new global::Array<object>(new object[] {});
			foreach (object ch in (global::Array<object>) global::Reflect.@field(yy, "channels")) {
				object channel = new haxe.lang.DynamicObject(new int[] {}, new object[] {}, new int[] {}, new double[] {});
				global::Reflect.setField(channel, "name", global::Reflect.@field(ch, "name"));
				global::Array<double> points = new global::Array<double>(new double[] {});
				foreach (object pt in (global::Array<object>) global::Reflect.@field(ch, "points")) {
					points.push(haxe.lang.Runtime.getField_f(pt, "x", 120, true));
					points.push(haxe.lang.Runtime.getField_f(pt, "y", 121, true));
				}
				global::Reflect.setField(channel, "points", points);
				channels.push(channel);
			}
			global::Reflect.setField(ret, "channels", channels);
			return ret;
		}
	}

	/// <summary>
	/// An included file, sent as Base64.
	/// </summary>
	public class LiveIncludedFile : LiveTracker {
		public LiveIncludedFile(string name, string path) : base(name, path) {
		}

		public override object read(haxe.io.Bytes[] files) {
			object ret = this.named();
			global::Reflect.setField(ret, "data", haxe.crypto.Base64.encode(files[0], default(haxe.lang.Null<bool>)));
			return ret;
		}
	}
}
