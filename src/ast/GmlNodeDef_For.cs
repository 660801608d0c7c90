/*
 * Defines the For variant of GmlNodeDef, with d and four child nodes, pre, cond, post and loop,
 * under variant index 107. The constructor arguments, the fields, getParams, GetHashCode, toString
 * and the Equals checks all use the same five-field order, so positional users of getParams read
 * pre at index 1 and loop at index 4.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_For : GmlNodeDef
	{
		public GmlNodeDef_For(GmlPos d, ast._GmlNode.GmlNodeImpl pre, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl post, ast._GmlNode.GmlNodeImpl loop) : base(107)
		{
			this.d = d;
			this.pre = pre;
			this.cond = cond;
			this.post = post;
			this.loop = loop;
		}
		
		
		public readonly GmlPos d;
		
		public readonly ast._GmlNode.GmlNodeImpl pre;
		
		public readonly ast._GmlNode.GmlNodeImpl cond;
		
		public readonly ast._GmlNode.GmlNodeImpl post;
		
		public readonly ast._GmlNode.GmlNodeImpl loop;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.pre, this.cond, this.post, this.loop});
		}
		
		
		public override string getTag()
		{
			return "For";
		}
		
		
		public override int GetHashCode()
		{
			// Hashes index 107 with all five fields, so changing any child changes the input to
			// the hash. This matches the set of fields that Equals compares.
			return haxe.lang.Enum.paramsGetHashCode(107, new Array<object>(new object[]{this.d, this.pre, this.cond, this.post, this.loop}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			ast.GmlNodeDef_For otherNode = other as ast.GmlNodeDef_For;
			if (otherNode == null)
			{
				return false;
			}
			
			// Fields are compared one at a time, d first and loop last, and the method returns
			// false at the first difference.
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.pre, otherNode.pre))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.cond, otherNode.cond))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.post, otherNode.post))
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.loop, otherNode.loop))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("For", new Array<object>(new object[]{this.d, this.pre, this.cond, this.post, this.loop}));
		}
		
		
	}
}
