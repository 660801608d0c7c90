/*
 * A token case whose single field is the GmlPos d, with tag 22. That tag is passed to the base
 * constructor and reused in GetHashCode, so both must carry the same number.
 */
using System;

namespace ast
{
	public sealed class GmlToken_SqbOpen : ast.GmlToken
	{
		public GmlToken_SqbOpen(ast.GmlPos d) : base(22)
		{
			this.d = d;
		}
		
		
		public readonly ast.GmlPos d;
		
		public  override global::Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d});
		}
		
		
		public  override string getTag()
		{
			return "SqbOpen";
		}
		
		
		/// <summary>
		/// The hash is built from the tag and d alone, which are the same inputs Equals relies on.
		/// </summary>
		public  override int GetHashCode()
		{
			int tag = 22;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlToken_SqbOpen _g = other as ast.GmlToken_SqbOpen;
			if (_g == null)
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.d, _g.d)))
			{
				return false;
			}
			
			return true;
		}
		
		
		public  override string toString()
		{
			return haxe.lang.Enum.paramsToString("SqbOpen", new object[]{this.d});
		}
		
		
	}
}
