/*
 * Defines the Switch variant of GmlNodeDef, holding d, the switched expr, a list array and a def
 * node, with variant index 100. Every member keeps the order d, expr, list, def, so positional
 * readers of getParams find list at index 2 and def at index 3.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Switch : GmlNodeDef
	{
		public GmlNodeDef_Switch(GmlPos d, ast._GmlNode.GmlNodeImpl expr, Array<object> list, ast._GmlNode.GmlNodeImpl def) : base(100)
		{
			this.d = d;
			this.expr = expr;
			this.list = list;
			this.def = def;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl expr;
		
		public readonly Array<object> list;
		
		public readonly ast._GmlNode.GmlNodeImpl def;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.expr, this.list, this.def});
		}
		
		
		public override string getTag()
		{
			return "Switch";
		}
		
		
		public override int GetHashCode()
		{
			// Combines index 100 with all four fields, including the list array, matching the
			// fields that Equals checks.
			return haxe.lang.Enum.paramsGetHashCode(100, new Array<object>(new object[]{this.d, this.expr, this.list, this.def}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Switch otherNode = other as ast.GmlNodeDef_Switch;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.expr, otherNode.expr))
			{
				return false;
			}
			
			// The list array is compared through Type.enumEq like the other fields, and def is
			// compared only after expr and list have matched.
			if (!Type.enumEq<object>(this.list, otherNode.list))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.def, otherNode.def))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Switch", new Array<object>(new object[]{this.d, this.expr, this.list, this.def}));
		}
		
		
	}
}
