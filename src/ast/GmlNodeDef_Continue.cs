/*
 * Defines the Continue variant of GmlNodeDef, which holds only d and sends the index 113 to the
 * base constructor. Equality, hashing and string output all depend on that single field plus the
 * fixed index or the tag.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Continue : GmlNodeDef
	{
		public GmlNodeDef_Continue(GmlPos d) : base(113)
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
			return "Continue";
		}
		
		
		public override int GetHashCode()
		{
			// The index 113 here must stay the same as the one in the constructor. Otherwise
			// hashing and the variant index reported by the base would disagree for the same node.
			return haxe.lang.Enum.paramsGetHashCode(113, new Array<object>(new object[]{this.d}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Continue otherNode = other as ast.GmlNodeDef_Continue;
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
			return haxe.lang.Enum.paramsToString("Continue", new Array<object>(new object[]{this.d}));
		}
		
		
	}
}
