/*
 * Defines the Break variant of GmlNodeDef, whose only payload is d and whose variant index is 112.
 * GetHashCode combines that index with a one-element params array, and toString combines the tag
 * with the same array, so both match what getParams returns.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Break : GmlNodeDef
	{
		public GmlNodeDef_Break(GmlPos d) : base(112)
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
			return "Break";
		}
		
		
		public override int GetHashCode()
		{
			return haxe.lang.Enum.paramsGetHashCode(112, new Array<object>(new object[]{this.d}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// A null argument or any other variant fails the as-cast, so Equals returns false
			// rather than throwing, even when the other node has an equal d.
			ast.GmlNodeDef_Break otherNode = other as ast.GmlNodeDef_Break;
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
			return haxe.lang.Enum.paramsToString("Break", new Array<object>(new object[]{this.d}));
		}
		
		
	}
}
