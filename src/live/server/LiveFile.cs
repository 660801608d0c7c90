namespace live.server {
	/// <summary>
	/// One scope that calls live_call: its name and id, the file that holds it and, for a GameMaker 1
	/// object event, which event. update() rereads the file when it changed.
	/// </summary>
	public class LiveFile : haxe.lang.HxObject {
		public string name;
		public string id;
		public string path;
		public double time;
		public int hash;
		public string code;
		public bool isFunction;
		public YyEventRef @event;

		public LiveFile(string name, string id, string path, double time, YyEventRef @event) {
			this.name = name;
			this.id = id;
			this.path = path;
			this.time = time;
			this.@event = @event;
		}

		/// <summary>
		/// Null when the file's time did not advance or its content is the same; else the scope's
		/// name, id and code (an object event's code, for a GameMaker 1 event).
		/// </summary>
		public object update() {
			double time2;
			haxe.io.Bytes bytes;
			try {
				global::Date stat = (global::Date) haxe.lang.Runtime.getField(global::sys.FileSystem.stat(this.path), "mtime", 262801146, true);
				time2 = (System.TimeZone.CurrentTimeZone.ToUniversalTime(stat.date).Ticks - global::Date.epochTicks) / 10000.0;
				if (this.time >= time2) return null;
				bytes = global::sys.io.File.getBytes(this.path);
			} catch (System.Exception ex) {
				haxe.NativeStackTrace.exception = ex;
				if (this.time != 0) {
					this.time = 0;
					System.Console.WriteLine("Couldn't retrieve contents of " + this.path + ".");
				}
				return null;
			}
			this.time = time2;
			int hash = haxe.crypto.Crc32.make(bytes);
			if (hash == this.hash && this.code != null) return null;
			this.hash = hash;
			this.code = this.@event != null ? this.@event.read(bytes.toString(), this.id) : bytes.toString();
			return this.data();
		}

		public object data() {
			return new haxe.lang.DynamicObject(new int[] { 23515, 1103409453, 1224700491, 251772194 },
				new object[] { this.id, this.code, this.name, this.isFunction }, new int[] {}, new double[] {});
		}
	}
}
