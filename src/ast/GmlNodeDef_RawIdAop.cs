/*
 * Models a "RawIdAop" node, tagged with the constant 68. It holds a GmlPos d, child nodes x and
 * id, an int o, and a child node v. It follows the RawId shape with o and v appended. Every member
 * uses the order d, x, id, o, v, and the 68 passed to the base reappears in GetHashCode.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawIdAop : GmlNodeDef
	{
		/// <summary>
		/// Stores the arguments as given. o is kept as an int and boxed whenever it is placed in an
		/// object array or passed to enumEq.
		/// </summary>
		public GmlNodeDef_RawIdAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl id, int o, ast._GmlNode.GmlNodeImpl v) : base(68)
		{
			this.d = d;
			this.x = x;
			this.id = id;
			this.o = o;
			this.v = v;
		}
		
		public override Array<object> getParams()
		{
			// Returns a fresh five-element array each call, with o boxed in position 3.
			return new Array<object>(new object[]{this.d, this.x, this.id, this.o, this.v});
		}
		
		public override string getTag()
		{
			return "RawIdAop";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 68;
			#pragma warning restore 162
			// Hashes 68 with the same five values that Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.id, this.o, this.v}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// Null and every other class, including RawIdSet and RawId2dAop, fail the cast and
			// return false.
			ast.GmlNodeDef_RawIdAop @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawIdAop;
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
			if (!Type.enumEq<object>(this.id, @__hx__typedOther.id))
			{
				return false;
			}
			// o is compared through enumEq as a boxed int, after d, x and id have matched.
			if (!Type.enumEq<object>(this.o, @__hx__typedOther.o))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.v, @__hx__typedOther.v))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "RawIdAop";
			#pragma warning restore 162
			// Prints the tag and five parameters. The literal must stay equal to getTag.
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.id, this.o, this.v}));
		}
	}
}
