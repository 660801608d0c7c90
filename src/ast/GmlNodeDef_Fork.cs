/*
 * Defines the Fork variant of GmlNodeDef, which carries only d and passes index 102 to the base.
 * Like the other single-field variants, its hash and string form are derived from a one-element
 * params array holding d.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Fork : GmlNodeDef
	{
		public GmlNodeDef_Fork(GmlPos d) : base(102)
		{
			this.d = d;
		}
		
		
		public readonly GmlPos d;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d});
		}
		
		
		public override string getTag()
		{
			return "Fork";
		}
		
		
		public override int GetHashCode()
		{
			return haxe.lang.Enum.paramsGetHashCode(102, new Array<object>(new object[]{this.d}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A null argument or any non-Fork object makes the cast yield null, and the method
			// returns false.
			ast.GmlNodeDef_Fork otherNode = other as ast.GmlNodeDef_Fork;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Fork", new Array<object>(new object[]{this.d}));
		}
		
		
	}
}
