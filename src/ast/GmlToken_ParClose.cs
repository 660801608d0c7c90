/*
 * A token case holding just the GmlPos d, under tag 21. The tag is written in both the base
 * constructor and GetHashCode and must be kept identical in the two.
 */
using System;

namespace ast
{
	public sealed class GmlToken_ParClose : ast.GmlToken
	{
		public GmlToken_ParClose(ast.GmlPos d) : base(21)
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
			return "ParClose";
		}
		
		
		public  override int GetHashCode()
		{
			int tag = 21;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A null argument or a token of a different class fails this cast and returns false
			// before d is compared.
			ast.GmlToken_ParClose _g = other as ast.GmlToken_ParClose;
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
			return haxe.lang.Enum.paramsToString("ParClose", new object[]{this.d});
		}
		
		
	}
}
