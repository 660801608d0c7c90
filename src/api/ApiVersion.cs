namespace api {
	/// <summary>
	/// What a GameMaker version's GML has: v14 is GameMaker 1.4, v20 is 2.2, v23 is 2.3 and later.
	/// </summary>
	public class ApiVersion : haxe.lang.HxObject {
		public static readonly ApiVersion v14 = new ApiVersion(false, false, false);
		public static readonly ApiVersion v20 = new ApiVersion(false, false, false);
		public static readonly ApiVersion v23 = new ApiVersion(true, true, true);

		public bool hasConstructor;
		public bool hasDelete;
		public bool hasFuncLiteral;

		public ApiVersion(bool hasConstructor, bool hasDelete, bool hasFuncLiteral) {
			this.hasConstructor = hasConstructor;
			this.hasDelete = hasDelete;
			this.hasFuncLiteral = hasFuncLiteral;
		}
	}
}
