/*
 * Models a "RawIdPostfix" node, tagged with the constant 70. It holds a GmlPos d, child nodes x
 * and i, and a bool inc. RawIdPrefix has the same parameters and differs only by class, tag and
 * number, 69. Each member keeps the order d, x, i, inc.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawIdPostfix : GmlNodeDef
	{
		/// <summary>
		/// Stores the four arguments unchanged. 70 goes to the base and is repeated in GetHashCode.
		/// </summary>
		public GmlNodeDef_RawIdPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(70)
		{
			this.d = d;
			this.x = x;
			this.i = i;
			this.inc = inc;
		}
		
		public override Array<object> getParams()
		{
			// A new array on every call, with inc boxed in the last slot.
			return new Array<object>(new object[]{this.d, this.x, this.i, this.inc});
		}
		
		public override string getTag()
		{
			return "RawIdPostfix";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 70;
			#pragma warning restore 162
			// Hashes 70 with the four fields Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// A RawIdPrefix with the same field values is rejected here because it is a different
			// class.
			ast.GmlNodeDef_RawIdPostfix @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawIdPostfix;
			if (@__hx__typedOther == null)
			{
				return false;
			}
			if (!Type.enumEq<object>(this.d, @__hx__typedOther.d))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.x, @__hx__typedOther.x))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.i, @__hx__typedOther.i))
			{
				return false;
			}
			// inc is checked last. Two nodes alike in d, x and i but differing in inc are unequal.
			if (!Type.enumEq<object>(this.inc, @__hx__typedOther.inc))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawIdPostfix";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
	}
}
