/*
 * Defines the KeyIdPostfix variant of GmlNodeDef, holding d, the nodes x and i, and a bool inc,
 * under index 95. It has the same field layout as KeyIdPrefix at index 94, but the two classes
 * never compare equal because Equals requires the exact class.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_KeyIdPostfix : GmlNodeDef
	{
		public GmlNodeDef_KeyIdPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(95)
		{
			this.d = d;
			this.x = x;
			this.i = i;
			this.inc = inc;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.x, this.i, this.inc});
		}
		
		
		public override string getTag()
		{
			return "KeyIdPostfix";
		}
		
		
		public override int GetHashCode()
		{
			// The bool inc is boxed into the params array and hashed together with the other
			// fields. For example, two nodes that differ only in inc (true versus false) produce
			// different hash inputs.
			return haxe.lang.Enum.paramsGetHashCode(95, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_KeyIdPostfix otherNode = other as ast.GmlNodeDef_KeyIdPostfix;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.x, otherNode.x))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.i, otherNode.i))
			{
				return false;
			}
			
			// inc is compared through Type.enumEq after being boxed, and this is the last check.
			// The method returns true only if d, x and i have already matched.
			if (!Type.enumEq<object>(this.inc, otherNode.inc))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("KeyIdPostfix", new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		
	}
}
