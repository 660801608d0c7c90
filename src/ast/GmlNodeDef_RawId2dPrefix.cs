/*
 * Models a "RawId2dPrefix" node, tagged with the constant 74. It holds a GmlPos d, child nodes x,
 * i and k, and a bool inc. It shares its parameter list with RawId2dPostfix, so the class check in
 * Equals, the tag string and 74 are what distinguish them. Every member keeps the order d, x, i,
 * k, inc.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawId2dPrefix : GmlNodeDef
	{
		/// <summary>
		/// Stores the arguments without checks. 74 goes to the base and is repeated in GetHashCode.
		/// </summary>
		public GmlNodeDef_RawId2dPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) : base(74)
		{
			this.d = d;
			this.x = x;
			this.i = i;
			this.k = k;
			this.inc = inc;
		}
		
		public override Array<object> getParams()
		{
			// Each call builds a fresh five-element array in constructor order.
			return new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc});
		}
		
		public override string getTag()
		{
			return "RawId2dPrefix";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly bool inc;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 74;
			#pragma warning restore 162
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Rejects null, RawId2dPostfix and any other class before any field is read.
			ast.GmlNodeDef_RawId2dPrefix @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawId2dPrefix;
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
			// inc is the last comparison, as a boxed bool.
			if (!Type.enumEq<object>(this.inc, @__hx__typedOther.inc))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawId2dPrefix";
			#pragma warning restore 162
			// Prints "RawId2dPrefix" with the five parameters. The literal must match getTag.
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc}));
		}
	}
}
