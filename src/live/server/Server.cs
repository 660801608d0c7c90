namespace live.server {
	/// <summary>
	/// The start: `Server <project file> [config]` indexes the project, then serves the game's polls
	/// over HTTP at 127.0.0.1, on the port that LIVE_PORT names (5100 when unset).
	/// </summary>
	public static class Server {
		public const int defaultPort = 5100;
		public static haxe.ds.StringMap<object> clients = new haxe.ds.StringMap<object>();

		public static int Main(string[] args) {
			if (args.Length < 1) {
				System.Console.WriteLine("Usage: Server <project file> [config]");
				return 1;
			}
			Server.load(args[0], args.Length > 1 ? args[1] : null);
			string portText = System.Environment.GetEnvironmentVariable("LIVE_PORT");
			int port = string.IsNullOrEmpty(portText) ? Server.defaultPort : int.Parse(portText);
			Server.serve(port);
			return 0;
		}

		/// <summary>
		/// Indexes the project through GmlLiveData.load and prints what it found.
		/// </summary>
		public static void load(string project, string config) {
			GmlLiveData.load(project, config);
			Server.clients = new haxe.ds.StringMap<object>();
			System.Console.WriteLine("Indexed " + project + ": " + (GmlLiveData.macroPairs.length / 2) + " macros, "
				+ GmlLiveData.enumNames.length + " enums, " + GmlLiveData.globalList.length + " globals, "
				+ (GmlLiveData.scriptPairs.length / 2) + " scripts, " + GmlLiveData.files.length + " live scopes, "
				+ GmlLiveData.shaders.length + " shaders, " + GmlLiveData.animCurves.length + " animation curves.");
		}

		/// <summary>
		/// Answers each POST with handle(body), one request at a time.
		/// </summary>
		public static void serve(int port) {
			System.Net.HttpListener listener = new System.Net.HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			System.Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
			while (true) {
				System.Net.HttpListenerContext ctx = listener.GetContext();
				int status = 200;
				string reply;
				try {
					if (ctx.Request.HttpMethod != "POST") throw new System.Exception("Polls are POST requests.");
					using (System.IO.StreamReader reader = new System.IO.StreamReader(ctx.Request.InputStream)) reply = Server.handle(reader.ReadToEnd());
				} catch (System.Exception ex) {
					status = 400;
					reply = haxe.format.JsonPrinter.print(ex.Message, null, null);
				}
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(reply);
				ctx.Response.StatusCode = status;
				ctx.Response.ContentType = "application/json";
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
				ctx.Response.Close();
			}
		}

		/// <summary>
		/// One poll: a JSON object naming the client, its build date (ms since 1970, UTC) and what it
		/// follows (sprites, shaders, rooms, paths, curves as "name-steps", files). The reply holds what
		/// changed, and on the client's first poll the project's index.
		/// </summary>
		public static string handle(string body) {
			object poll = new haxe.format.JsonParser(body).doParse();
			string id = haxe.lang.Runtime.toString(global::Reflect.@field(poll, "client"));
			double buildDate = haxe.lang.Runtime.toDouble(global::Reflect.@field(poll, "buildDate"));
			LiveClient client = (LiveClient) Server.clients.@get(id).@value;
			bool first = client == null || client.buildDate != buildDate;
			if (first) {
				client = new LiveClient(buildDate);
				Server.clients.@set(id, client);
			}
			object reply = client.update(Server.list(poll, "sprites"), Server.list(poll, "shaders"), Server.list(poll, "rooms"),
				Server.list(poll, "paths"), Server.list(poll, "curves"), Server.list(poll, "files"));
			if (first) global::Reflect.setField(reply, "index", Server.index());
			return haxe.format.JsonPrinter.print(reply, null, null);
		}

		static global::Array<object> list(object poll, string field) {
			return (global::Array<object>) global::Reflect.@field(poll, field);
		}

		/// <summary>
		/// The project's index: macros and scripts as name, value pairs, enums' code, globals,
		/// shaders and animation curves.
		/// </summary>
		public static object index() {
			object index = new haxe.lang.DynamicObject(new int[] {}, new object[] {}, new int[] {}, new double[] {});
			global::Reflect.setField(index, "macros", GmlLiveData.macroPairs);
			global::Reflect.setField(index, "enums", GmlLiveData.enumList);
			global::Reflect.setField(index, "globals", GmlLiveData.globalList);
			global::Reflect.setField(index, "scripts", GmlLiveData.scriptPairs);
			global::Reflect.setField(index, "shaders", GmlLiveData.shaders);
			global::Reflect.setField(index, "animCurves", GmlLiveData.animCurves);
			return index;
		}
	}
}
