/*
 * Models a "RawId2dPostfix" node, tagged with the constant 75. It holds a GmlPos d, child nodes x,
 * i and k, and a bool inc. RawId2dPrefix has exactly the same parameters and differs only by
 * class, tag and number, 74 instead of 75. Each member lists the fields in the order d, x, i, k,
 * inc.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawId2dPostfix : GmlNodeDef
	{
		/// <summary>
		/// Stores the five arguments as given. The 75 here must stay equal to the 75 in
		/// GetHashCode.
		/// </summary>
		public GmlNodeDef_RawId2dPostfix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) : base(75)
		{
			this.d = d;
			this.x = x;
			this.i = i;
			this.k = k;
			this.inc = inc;
		}
		
		public override Array<object> getParams()
		{
			// A new array on each call, with inc boxed in the last slot.
			return new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc});
		}
		
		public override string getTag()
		{
			return "RawId2dPostfix";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly bool inc;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 75;
			#pragma warning restore 162
			// Hashes 75 with the same five fields Equals compares, in the same order as getParams.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// A RawId2dPrefix holding identical values still returns false here, as does null.
			ast.GmlNodeDef_RawId2dPostfix @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawId2dPostfix;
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
			if (!Type.enumEq<object>(this.k, @__hx__typedOther.k))
			{
				return false;
			}
			// inc is checked after all node fields. Two nodes differing only in inc compare
			// unequal.
			if (!Type.enumEq<object>(this.inc, @__hx__typedOther.inc))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawId2dPostfix";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc}));
		}
	}
}
