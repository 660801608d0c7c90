/*
 * Models an "Index2dAop" node, tagged with the constant 63. It has six parameters: a GmlPos d,
 * child nodes x, i1 and i2, a plain int o, and a child node v. The constructor fills readonly
 * fields. getParams, GetHashCode, Equals and toString each list them in the order d, x, i1, i2, o,
 * v, and that order must stay the same across all four.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_Index2dAop : GmlNodeDef
	{
		/// <summary>
		/// Stores every argument unchanged. o is held as an int, unlike the node-typed fields, and
		/// is boxed whenever it goes into an object array or through enumEq&lt;object&gt;.
		/// </summary>
		public GmlNodeDef_Index2dAop(GmlPos d, ast._GmlNode.GmlNodeImpl x, ast._GmlNode.GmlNodeImpl i1, ast._GmlNode.GmlNodeImpl i2, int o, ast._GmlNode.GmlNodeImpl v) : base(63)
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
			// A new six-element array per call. Position 4 holds the boxed o, and the rest are the
			// stored references.
			return new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.o, this.v});
		}
		
		public override string getTag()
		{
			return "Index2dAop";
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
			int @__hx__this = 63;
			#pragma warning restore 162
			// Hashes 63 with the same six values Equals compares, so the two methods need the same
			// field list.
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.o, this.v}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// The cast filters out null and every other node class, RawId2dAop included, even
			// though it carries the same six parameter types.
			ast.GmlNodeDef_Index2dAop @__hx__typedOther = @__hx__other as ast.GmlNodeDef_Index2dAop;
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
			// o passes through the same enumEq<object> call as the node fields, as a boxed int.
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
			string @__hx__this = "Index2dAop";
			#pragma warning restore 162
			// Prints the tag, which matches getTag, followed by all six parameters in field order.
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.x, this.i1, this.i2, this.o, this.v}));
		}
	}
}
