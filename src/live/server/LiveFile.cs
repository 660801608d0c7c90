namespace live.server {
	/// <summary>
	/// One scope that calls live_call: its name and id, the file that holds it and, for a GameMaker 1
	/// object event, which event. update() rereads the file when it changed.
	/// </summary>
	public class LiveFile : LiveTracker {
		public string id;
		public string code;
		public bool isFunction;
		public YyEventRef @event;

		public LiveFile(string name, string id, string path, double time, YyEventRef @event) : base(name, path) {
			this.id = id;
			this.time = time;
			this.@event = @event;
		}

		/// <summary>
		/// The scope's name, id and code (an object event's code, for a GameMaker 1 event).
		/// </summary>
		public override object read(haxe.io.Bytes[] files) {
			this.code = this.@event != null ? this.@event.read(files[0].toString(), this.id) : files[0].toString();
			return this.data();
		}

		public object data() {
			return new haxe.lang.DynamicObject(new int[] { 23515, 1103409453, 1224700491, 251772194 },
				new object[] { this.id, this.code, this.name, this.isFunction }, new int[] {}, new double[] {});
		}
	}
}
