namespace live.server {
	/// <summary>
	/// The start: `Server <project file> [config]`.
	/// </summary>
	public static class Server {
		public static int Main(string[] args) {
			if (args.Length < 1) {
				System.Console.WriteLine("Usage: Server <project file> [config]");
				return 1;
			}
			return 0;
		}
	}
}
