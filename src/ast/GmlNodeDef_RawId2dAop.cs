/*
 * Models a "RawId2dAop" node, tagged with the constant 73. It has six parameters: a GmlPos d,
 * child nodes x, i1 and i2, an int o, and a child node v. Its parameter types match Index2dAop
 * exactly, so only the class, the tag and 73 separate them. The constructor fills readonly fields,
 * and getParams, GetHashCode, Equals and toString all use the order d, x, i1, i2, o, v.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_RawId2dAop : GmlNodeDef
	{
		/// <summary>
		/// Stores every argument unchanged, with no null checks. o is a value type and is boxed
		/// when it goes into the object arrays below.
		/// </summary>
		public GmlNodeDef_RawId2dAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, int o, ast._GmlNode.GmlNodeImpl v) : base(73)
		{
			this.d = d;
			this.x = x;
			this.i1 = i1;
			this.i2 = i2;
			this.o = o;
			this.v = v;
		}
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.o, this.v});
		}
		
		public override string getTag()
		{
			return "RawId2dAop";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl x;
		
		public readonly ast._GmlNode.GmlNodeImpl i1;
		
		public readonly ast._GmlNode.GmlNodeImpl i2;
		
		public readonly int o;
		
		public readonly ast._GmlNode.GmlNodeImpl v;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			int @__hx__this = 73;
			#pragma warning restore 162
			// Hashes 73 with the same six values Equals compares. Changing either list without the
			// other breaks their agreement.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.o, this.v}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// An Index2dAop with identical fields is still rejected here, because the as cast
			// requires this exact class.
			ast.GmlNodeDef_RawId2dAop @__hx__typedOther = @__hx__other as ast.GmlNodeDef_RawId2dAop;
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
			if (!Type.enumEq<object>(this.i1, @__hx__typedOther.i1))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.i2, @__hx__typedOther.i2))
			{
				return false;
			}
			// o, a boxed int, is compared by the same enumEq call used for the node fields.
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
			string @__hx__this = "RawId2dAop";
			#pragma warning restore 162
			// Prints the tag and the six parameters. The literal matches getTag.
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.o, this.v}));
		}
	}
}
