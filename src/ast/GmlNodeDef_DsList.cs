/*
 * Models one "DsList" node, tagged with the constant 76, holding a GmlPos d and two child nodes,
 * lx and id. The constructor fills readonly fields. getParams, GetHashCode, Equals and toString
 * all read the fields in the same order: d, lx, id. Reordering or adding a field must be done in
 * all four.
 */
using System;
namespace ast
{
	public sealed class GmlNodeDef_DsList : GmlNodeDef
	{
		/// <summary>
		/// Passes 76 to the base and stores the arguments as given, with no null checks. The same
		/// 76 must appear again in GetHashCode.
		/// </summary>
		public GmlNodeDef_DsList(GmlPos d, ast._GmlNode.GmlNodeImpl lx, ast._GmlNode.GmlNodeImpl id) : base(76)
		{
			this.d = d;
			this.lx = lx;
			this.id = id;
		}
		
		/// <summary>
		/// Builds a new Array on every call, so changing the returned array cannot change the
		/// node's readonly fields.
		/// </summary>
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.lx, this.id});
		}
		
		public override string getTag()
		{
			return "DsList";
		}
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl lx;
		
		public readonly ast._GmlNode.GmlNodeImpl id;
		
		public override int GetHashCode()
		{
			
			#pragma warning disable 162
			// CS0162 (unreachable code) is silenced around this local only. The local just
			// supplies the tag number 76 to the hash call.
			int @__hx__this = 76;
			#pragma warning restore 162
			return haxe.lang.Enum.paramsGetHashCode(@__hx__this, new Array<object>(new object[]{this.d, this.lx, this.id}));
		}
		
		public override bool Equals(object @__hx__other)
		{
			if (object.ReferenceEquals(this, @__hx__other))
			{
				return true;
			}
			
			// The as cast gives null for a null argument and for any other class, including other
			// GmlNodeDef kinds. So a DsList never equals a node of another kind.
			ast.GmlNodeDef_DsList @__hx__typedOther = @__hx__other as ast.GmlNodeDef_DsList;
			if (@__hx__typedOther == null)
			{
				return false;
			}
			// Fields are checked in order, and the first mismatch returns false. For example, two
			// nodes with equal d and lx but different id get past two checks and fail on id.
			if (!Type.enumEq<object>(this.d, @__hx__typedOther.d))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.lx, @__hx__typedOther.lx))
			{
				return false;
			}
			if (!Type.enumEq<object>(this.id, @__hx__typedOther.id))
			{
				return false;
			}
			
			return true;
		}
		
		public override string toString()
		{
			
			#pragma warning disable 162
			string @__hx__this = "DsList";
			#pragma warning restore 162
			return haxe.lang.Enum.paramsToString(@__hx__this, new Array<object>(new object[]{this.d, this.lx, this.id}));
		}
	}
}
