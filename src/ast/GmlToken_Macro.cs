using haxe.lang;
namespace ast{
	public sealed class GmlToken_Macro : GmlToken {
		public readonly GmlPos d;
		public readonly string config;
		public readonly string name;
		public readonly string rest;
		/// <summary>
		/// Passes 1 to the base constructor, and GetHashCode seeds its hash with the same value 1.
		/// </summary>
		public GmlToken_Macro( GmlPos d, string config, string name, string rest ) : base(1)
		{
			this.d = d;
			this.config = config;
			this.name = name;
			this.rest = rest;
		}
		/// <summary>
		/// Returns the four fields in constructor order, the same order that GetHashCode, Equals
		/// and toString use.
		/// </summary>
		public override Array<object> getParams(){
			return new Array<object>(new object[]{this.d, this.config, this.name, this.rest});
		}
		public override string getTag(){
			return "Macro";
		}
		public override int GetHashCode() {
			int result = 1;
			object[] tmp = new object[]{this.d, this.config, this.name, this.rest};
			return haxe.lang.Enum.paramsGetHashCode(result, tmp);
		}
		/// <summary>
		/// An identical reference matches at once, and null or any other type gives false;
		/// otherwise the four fields are compared pairwise with Type.enumEq, and the first mismatch
		/// returns false.
		/// </summary>
		public override bool Equals(object other) {
			if(object.ReferenceEquals(this, other)){
				return true;
			}
			GmlToken_Macro tmp = other as GmlToken_Macro;
			if((tmp == null)){
				return false;
			}
			else {
				if(!(@Type.enumEq<object>(this.d, tmp.d))){
					return false;
				}
				if(!(@Type.enumEq<object>(this.config, tmp.config))){
					return false;
				}
				if(!(@Type.enumEq<object>(this.name, tmp.name))){
					return false;
				}
				if(!(@Type.enumEq<object>(this.rest, tmp.rest))){
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// Builds the text from the tag "Macro" and the four fields in constructor order.
		/// </summary>
		public override string toString() {
			object[] tmp = new object[]{this.d, this.config, this.name, this.rest};
			return haxe.lang.Enum.paramsToString("Macro", tmp);
		}
	}
}
