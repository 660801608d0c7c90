/*
 * Defines the Ternary variant of GmlNodeDef, holding d, cond, then and not, under variant index
 * 99. It has the same fields as IfThen at index 98, but the class, the tag and the index differ,
 * so a Ternary and an IfThen with identical children are unequal and feed different indices into
 * their hashes.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Ternary : GmlNodeDef
	{
		public GmlNodeDef_Ternary(GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl then, ast._GmlNode.GmlNodeImpl not) : base(99)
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
			return "Ternary";
		}
		
		
		public override int GetHashCode()
		{
			// Uses index 99, which must match the base constructor argument, with the four fields
			// in the order that Equals checks.
			return haxe.lang.Enum.paramsGetHashCode(99, new Array<object>(new object[]{this.d, this.cond, this.then, this.not}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Ternary otherNode = other as ast.GmlNodeDef_Ternary;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// Checks cond, then and not in that order after d, and returns false at the first
			// branch that differs.
			if (!Type.enumEq<object>(this.cond, otherNode.cond))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.then, otherNode.then))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.not, otherNode.not))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Ternary", new Array<object>(new object[]{this.d, this.cond, this.then, this.not}));
		}
		
		
	}
}
