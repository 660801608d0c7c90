namespace ast {
	/// <summary>
	/// A piece of GML to tokenize: its name (a script or event) and its code.
	/// </summary>
	public class GmlSource : haxe.lang.HxObject {
		public string name;
		public string code;
		public string main;
		public bool isMacro;

		public GmlSource(string name, string code, string main, haxe.lang.Null<bool> isMacro) {
			this.name = name;
			this.code = code;
			this.main = main;
			this.isMacro = isMacro.hasValue && isMacro.value;
		}
	}

	/// <summary>
	/// A position in a source; ofs counts characters from 1.
	/// </summary>
	public class GmlPos : haxe.lang.HxObject {
		public GmlSource src;
		public int ofs;

		public GmlPos(GmlSource src, int ofs) {
			this.src = src;
			this.ofs = ofs;
		}

		/// <summary>
		/// As "name[L<row>,c<column>]", both counted from 1.
		/// </summary>
		public override string ToString() {
			string code = this.src.code;
			int row = 1;
			int rowStart = 0;
			for (int i = 0; i < this.ofs - 1 && i < code.Length; i++) {
				if (code[i] == '\n') {
					row++;
					rowStart = i + 1;
				}
			}
			return this.src.name + "[L" + row + ",c" + (this.ofs - rowStart) + "]";
		}
	}
}
