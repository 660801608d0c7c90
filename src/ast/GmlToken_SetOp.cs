/*
 * A token case holding a GmlPos d and an int op. Every override uses the order d then op. The tag
 * 19 given to the base constructor is repeated in GetHashCode, so the two values must be updated
 * together.
 */
using System;

namespace ast
{
	public sealed class GmlToken_SetOp : ast.GmlToken
	{
		public GmlToken_SetOp(ast.GmlPos d, int op) : base(19)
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
			return "SetOp";
		}
		
		
		public  override int GetHashCode()
		{
			int tag = 19;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d, this.op});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// Null input and other token classes fail this cast. A BinOp with the same fields is
			// therefore never equal to a SetOp.
			ast.GmlToken_SetOp _g = other as ast.GmlToken_SetOp;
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
			return haxe.lang.Enum.paramsToString("SetOp", new object[]{this.d, this.op});
		}
		
		
	}
}
