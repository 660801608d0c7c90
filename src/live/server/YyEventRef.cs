namespace live.server {
	/// <summary>
	/// Names one event of a GameMaker 1 object (eventtype, enumb, ename as the .object.gmx has them),
	/// so that its code can be read again when the file changes.
	/// </summary>
	public class YyEventRef : haxe.lang.HxObject {
		public string type;
		public string enumb;
		public string ename;

		/// <summary>
		/// Set by readEvent: why the code it gave is not all of the event, or null.
		/// </summary>
		public static string readError;

		public YyEventRef(string type, string enumb, string ename) {
			this.type = type;
			this.enumb = enumb;
			this.ename = ename;
		}

		/// <summary>
		/// The event's code: the text of each "execute code" action (library 1, action 603), joined by
		/// line breaks. Other actions can't be sent as code; they set readError, naming the event by fmt.
		/// </summary>
		public static string readEvent(sf.gml.SfGmx evNode, string fmt) {
			YyEventRef.readError = null;
			System.Text.StringBuilder code = new System.Text.StringBuilder();
			foreach (sf.gml.SfGmx action in evNode.findAll("action")) {
				sf.gml.SfGmx args = action.find("arguments");
				sf.gml.SfGmx arg = args != null ? args.find("argument") : null;
				if (action.findText("libid") == "1" && action.findText("id") == "603" && arg != null) {
					if (code.Length > 0) code.Append("\r\n");
					code.Append(arg.findText("string"));
				} else {
					YyEventRef.readError = "Warning: " + fmt + " has actions other than code; only its code is reloaded.";
				}
			}
			return code.ToString();
		}

		/// <summary>
		/// This event's code in an .object.gmx text, or null when the object no longer has it.
		/// </summary>
		public string read(string gmxText, string fmt) {
			sf.gml.SfGmx events = sf.gml.SfGmx.parse(gmxText).find("events");
			if (events == null) return null;
			foreach (sf.gml.SfGmx ev in events.findAll("event")) {
				if (ev.attrMap.@get("eventtype").@value == this.type && ev.attrMap.@get("enumb").@value == this.enumb
					&& ev.attrMap.@get("ename").@value == this.ename) return YyEventRef.readEvent(ev, fmt);
			}
			return null;
		}
	}
}
