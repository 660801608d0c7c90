/*
 * Defines the IfThen variant of GmlNodeDef, holding d, cond, then and not, with variant index 98.
 * Its four fields match the Ternary variant, and only the index, the tag and the class differ, so
 * an IfThen never equals a Ternary with the same children. Every member keeps the order d, cond,
 * then, not.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_IfThen : GmlNodeDef
	{
		public GmlNodeDef_IfThen(GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl then, ast._GmlNode.GmlNodeImpl not) : base(98)
		{
			this.d = d;
			this.cond = cond;
			this.then = then;
			this.not = not;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl cond;
		
		public readonly ast._GmlNode.GmlNodeImpl then;
		
		public readonly ast._GmlNode.GmlNodeImpl not;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.cond, this.then, this.not});
		}
		
		
		public override string getTag()
		{
			return "IfThen";
		}
		
		
		public override int GetHashCode()
		{
			// Combines index 98 with the same four fields that Equals checks, so nodes that
			// compare equal hash identically.
			return haxe.lang.Enum.paramsGetHashCode(98, new Array<object>(new object[]{this.d, this.cond, this.then, this.not}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_IfThen otherNode = other as ast.GmlNodeDef_IfThen;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.cond, otherNode.cond))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.then, otherNode.then))
			{
				return false;
			}
			
			// The not branch is compared through Type.enumEq like the other fields. Two nodes that
			// differ only in this branch are therefore unequal.
			if (!Type.enumEq<object>(this.not, otherNode.not))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("IfThen", new Array<object>(new object[]{this.d, this.cond, this.then, this.not}));
		}
		
		
	}
}
