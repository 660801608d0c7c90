/*
 * Defines the Return variant of GmlNodeDef, which holds d and a value node v, under variant index
 * 110. All members use the order d, v, and Equals returns false at the first field that
 * Type.enumEq reports as different.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Return : GmlNodeDef
	{
		public GmlNodeDef_Return(GmlPos d, ast._GmlNode.GmlNodeImpl v) : base(110)
		{
			this.d = d;
			this.v = v;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.v});
		}
		
		
		public override string getTag()
		{
			return "Return";
		}
		
		
		public override int GetHashCode()
		{
			// Hashes index 110 with d and v, which are the same fields that Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(110, new Array<object>(new object[]{this.d, this.v}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Return otherNode = other as ast.GmlNodeDef_Return;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// v is passed to Type.enumEq like any other field, so whether two Return nodes match
			// on v depends on how that method treats the two values.
			if (!Type.enumEq<object>(this.v, otherNode.v))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Return", new Array<object>(new object[]{this.d, this.v}));
		}
		
		
	}
}
