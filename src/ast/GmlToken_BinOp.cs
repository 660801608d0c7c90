/*
 * A token case holding a GmlPos d and an int op. All four overrides use these fields in the order
 * d then op. Tag 18 is given to the base constructor and is repeated in GetHashCode, so the two
 * must stay equal.
 */
using System;

namespace ast
{
	public sealed class GmlToken_BinOp : ast.GmlToken
	{
		public GmlToken_BinOp(ast.GmlPos d, int op) : base(18)
		{
			this.d = d;
			this.op = op;
		}
		
		
		public readonly ast.GmlPos d;
		
		public readonly int op;
		
		public  override global::Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.op});
		}
		
		
		public  override string getTag()
		{
			return "BinOp";
		}
		
		
		public  override int GetHashCode()
		{
			int tag = 18;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d, this.op});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// Null input and tokens of any other class fail this cast and compare unequal.
			// Otherwise d is checked, then op, and the first mismatch returns false.
			ast.GmlToken_BinOp _g = other as ast.GmlToken_BinOp;
			if (_g == null)
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.d, _g.d)))
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.op, _g.op)))
			{
				return false;
			}
			
			return true;
		}
		
		
		public  override string toString()
		{
			return haxe.lang.Enum.paramsToString("BinOp", new object[]{this.d, this.op});
		}
		
		
	}
}
