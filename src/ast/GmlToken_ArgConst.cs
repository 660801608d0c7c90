/*
 * A token case holding a GmlPos d and an int i. getParams, GetHashCode, Equals and toString all
 * use these two fields in the same order, d then i. The tag 26 passed to the base constructor is
 * repeated in GetHashCode, so the two must change together.
 */
using System;

namespace ast
{
	public sealed class GmlToken_ArgConst : ast.GmlToken
	{
		public GmlToken_ArgConst(ast.GmlPos d, int i) : base(26)
		{
			this.d = d;
			this.i = i;
		}
		
		
		public readonly ast.GmlPos d;
		
		public readonly int i;
		
		public  override global::Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.i});
		}
		
		
		public  override string getTag()
		{
			return "ArgConst";
		}
		
		
		public  override int GetHashCode()
		{
			int tag = 26;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d, this.i});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// The as-cast returns null both for a null argument and for any other token class, so
			// a token of another kind with matching fields is still unequal.
			ast.GmlToken_ArgConst _g = other as ast.GmlToken_ArgConst;
			if (_g == null)
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.d, _g.d)))
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.i, _g.i)))
			{
				return false;
			}
			
			return true;
		}
		
		
		public  override string toString()
		{
			return haxe.lang.Enum.paramsToString("ArgConst", new object[]{this.d, this.i});
		}
		
		
	}
}
