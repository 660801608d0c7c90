namespace live.server {
	/// <summary>
	/// The start: `Server <project file> [config]` indexes the project, then serves the game's polls.
	/// </summary>
	public static class Server {
		public static int Main(string[] args) {
			if (args.Length < 1) {
				System.Console.WriteLine("Usage: Server <project file> [config]");
				return 1;
			}
			Server.load(args[0], args.Length > 1 ? args[1] : null);
			return 0;
		}

		/// <summary>
		/// Indexes the project through GmlLiveData.load and prints what it found.
		/// </summary>
		public static void load(string project, string config) {
			GmlLiveData.load(project, config);
			System.Console.WriteLine("Indexed " + project + ": " + (GmlLiveData.macroPairs.length / 2) + " macros, "
				+ GmlLiveData.enumNames.length + " enums, " + GmlLiveData.globalList.length + " globals, "
				+ (GmlLiveData.scriptPairs.length / 2) + " scripts, " + GmlLiveData.files.length + " live scopes, "
				+ GmlLiveData.shaders.length + " shaders, " + GmlLiveData.animCurves.length + " animation curves.");
		}
	}
}
