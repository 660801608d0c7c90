/*
 * Models a "RawIdPrefix" node, tagged with the constant 69. It holds a GmlPos d, child nodes x and
 * i, and a bool inc. Its parameter list matches RawIdPostfix, so the exact-class check in Equals,
 * the tag and 69 are what keep them apart. Every member reads the fields in the order d, x, i,
 * inc.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawIdPrefix : GmlNodeDef
	{
		/// <summary>
		/// Stores the arguments without checks. The 69 here must equal the 69 in GetHashCode.
		/// </summary>
		public GmlNodeDef_RawIdPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, bool inc) : base(69)
		{
			this.d = d;
			this.x = x;
			this.i = i;
			this.inc = inc;
		}
		
		public override Array<object> getParams()
		{
			// Each call returns a fresh array in constructor order.
			return new Array<object>(new object[]{this.d, this.x, this.i, this.inc});
		}
		
		public override string getTag()
		{
			return "RawIdPrefix";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly bool inc;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 69;
			#pragma warning restore 162
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Rejects null, RawIdPostfix and all other classes before comparing fields.
			ast.GmlNodeDef_RawIdPrefix @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawIdPrefix;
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
			// inc is compared last, as a boxed bool.
			if (!Type.enumEq<object>(this.inc, @__hx__typedOther.inc))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawIdPrefix";
			#pragma warning restore 162
			// Prints "RawIdPrefix" and the four parameters. The literal matches getTag.
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.inc}));
		}
	}
}
