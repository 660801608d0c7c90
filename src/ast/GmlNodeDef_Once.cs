/*
 * Defines the Once variant of GmlNodeDef, which wraps a single child node together with d and uses
 * variant index 109. getParams, GetHashCode and toString all build a new two-element array of d
 * and node on each call, and Equals compares the same two fields in that order.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Once : GmlNodeDef
	{
		public GmlNodeDef_Once(GmlPos d, ast._GmlNode.GmlNodeImpl node) : base(109)
		{
			this.d = d;
			this.node = node;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl node;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.node});
		}
		
		
		public override string getTag()
		{
			return "Once";
		}
		
		
		public override int GetHashCode()
		{
			// Hashes index 109 together with d and node, which are the same fields Equals checks,
			// so equal nodes hash the same.
			return haxe.lang.Enum.paramsGetHashCode(109, new Array<object>(new object[]{this.d, this.node}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Once otherNode = other as ast.GmlNodeDef_Once;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// Reached only when d already matches, so the child node alone decides the result from
			// here.
			if (!Type.enumEq<object>(this.node, otherNode.node))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Once", new Array<object>(new object[]{this.d, this.node}));
		}
		
		
	}
}
