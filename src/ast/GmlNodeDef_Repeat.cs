/*
 * Defines the Repeat variant of GmlNodeDef, holding d, a times node and a body node, with variant
 * index 106. The order d, times, node is shared by the constructor, getParams, hashing, toString
 * and Equals, so the count expression sits at params index 1 and the body at index 2.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Repeat : GmlNodeDef
	{
		public GmlNodeDef_Repeat(GmlPos d, ast._GmlNode.GmlNodeImpl times, ast._GmlNode.GmlNodeImpl node) : base(106)
		{
			this.d = d;
			this.times = times;
			this.node = node;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl times;
		
		public readonly ast._GmlNode.GmlNodeImpl node;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.times, this.node});
		}
		
		
		public override string getTag()
		{
			return "Repeat";
		}
		
		
		public override int GetHashCode()
		{
			// Index 106 and the three fields feed the hash, matching the fields that Equals
			// compares.
			return haxe.lang.Enum.paramsGetHashCode(106, new Array<object>(new object[]{this.d, this.times, this.node}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_Repeat otherNode = other as ast.GmlNodeDef_Repeat;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			// The times node is compared before the body, and the method returns as soon as either
			// differs from the other node's.
			if (!Type.enumEq<object>(this.times, otherNode.times))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.node, otherNode.node))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Repeat", new Array<object>(new object[]{this.d, this.times, this.node}));
		}
		
		
	}
}
