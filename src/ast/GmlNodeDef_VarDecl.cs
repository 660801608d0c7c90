/*
 * Defines the VarDecl variant of GmlNodeDef, holding d, a string name and a value node, under
 * variant index 96. The order d, name, value is kept by every member, so name sits at params index
 * 1 and value at index 2.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_VarDecl : GmlNodeDef
	{
		public GmlNodeDef_VarDecl(GmlPos d, string name, ast._GmlNode.GmlNodeImpl value) : base(96)
		{
			this.d = d;
			this.name = name;
			this.value = value;
		}
		
		
		public readonly GmlPos d;
		
		public readonly string name;
		
		public readonly ast._GmlNode.GmlNodeImpl value;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.name, this.value});
		}
		
		
		public override string getTag()
		{
			return "VarDecl";
		}
		
		
		public override int GetHashCode()
		{
			// Hashes index 96 with d, name and value, the same fields that Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(96, new Array<object>(new object[]{this.d, this.name, this.value}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_VarDecl otherNode = other as ast.GmlNodeDef_VarDecl;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// The name string goes through Type.enumEq like the node fields. Two declarations that
			// differ only in name are unequal, and value is not checked in that case.
			if (!Type.enumEq<object>(this.name, otherNode.name))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.value, otherNode.value))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("VarDecl", new Array<object>(new object[]{this.d, this.name, this.value}));
		}
		
		
	}
}
