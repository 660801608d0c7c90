/*
 * Defines the Exit variant of GmlNodeDef, whose only payload is d and whose index is 111. The
 * hash, the string form and the params array are each built fresh on every call from d plus the
 * fixed index or the tag.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Exit : GmlNodeDef
	{
		public GmlNodeDef_Exit(GmlPos d) : base(111)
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
			return "Exit";
		}
		
		
		public override int GetHashCode()
		{
			return haxe.lang.Enum.paramsGetHashCode(111, new Array<object>(new object[]{this.d}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Exit otherNode = other as ast.GmlNodeDef_Exit;
			if (otherNode == null)
			{
				return false;
			}
			
			// Only d is left to compare after the type check, so two Exit nodes are equal exactly
			// when Type.enumEq reports their d values equal.
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Exit", new Array<object>(new object[]{this.d}));
		}
		
		
	}
}
