/*
 * Models an "Index2dPrefix" node, tagged with the constant 64. It holds a GmlPos d, child nodes x,
 * i and k, and a bool inc. Its parameters match Index2dPostfix exactly, so only the class, the tag
 * string and the number 64 tell the two apart. Each member lists the fields in the order d, x, i,
 * k, inc.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_Index2dPrefix : GmlNodeDef
	{
		/// <summary>
		/// Stores the arguments without checks. 64 passed to the base must match the 64 in
		/// GetHashCode.
		/// </summary>
		public GmlNodeDef_Index2dPrefix(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i, ast._GmlNode.GmlNodeImpl k, bool inc) : base(64)
		{
			this.d = d;
			this.x = x;
			this.i = i;
			this.k = k;
			this.inc = inc;
		}
		
		public override Array<object> getParams()
		{
			// Each call returns a fresh array of five values in constructor order.
			return new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc});
		}
		
		public override string getTag()
		{
			return "Index2dPrefix";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i;
		
		public readonly ast._GmlNode.GmlNodeImpl k;
		
		public readonly bool inc;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 64;
			#pragma warning restore 162
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Rejects null, Index2dPostfix and every other class, whatever their field values.
			ast.GmlNodeDef_Index2dPrefix @__hx__typedOther = @__hx__other as ast.GmlNodeDef_Index2dPrefix;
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
			// inc is compared as a boxed bool after the three node fields have matched.
			if (!Type.enumEq<object>(this.inc, @__hx__typedOther.inc))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "Index2dPrefix";
			#pragma warning restore 162
			// Prints "Index2dPrefix" and the five parameters. The literal must match getTag.
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i, this.k, this.inc}));
		}
	}
}
