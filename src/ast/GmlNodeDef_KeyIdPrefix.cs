/*
 * Defines the KeyIdPrefix variant of GmlNodeDef, with d, nodes x and i, and a bool inc, under
 * variant index 94. Its members mirror KeyIdPostfix field for field, so a change to one class's
 * layout usually needs the same change in the other to keep them parallel.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_KeyIdPrefix : GmlNodeDef
	{
		public GmlNodeDef_KeyIdPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(94)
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
			return "KeyIdPrefix";
		}
		
		
		public override int GetHashCode()
		{
			// Uses index 94, which must match the base constructor argument. Keeping it distinct
			// from KeyIdPostfix's 95 gives the two variants different hash inputs even when their
			// fields are the same.
			return haxe.lang.Enum.paramsGetHashCode(94, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_KeyIdPrefix otherNode = other as ast.GmlNodeDef_KeyIdPrefix;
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
			
			// The comparison order is d, x, i, then inc, and the first unequal field ends the
			// check with false.
			if (!Type.enumEq<object>(this.inc, otherNode.inc))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("KeyIdPrefix", new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		
	}
}
