/*
 * Defines the Debugger variant of GmlNodeDef, with d as its sole field and variant index 114. Its
 * members follow the shared shape: getParams, hashing and toString all list d, and Equals compares
 * d after checking the type.
 */
using System;
using System.Runtime.CompilerServices;

namespace ast
{
	public sealed class GmlNodeDef_Debugger : GmlNodeDef
	{
		public GmlNodeDef_Debugger(GmlPos d) : base(114)
		{
			this.d = d;
		}
		
		
		public readonly GmlPos d;
		
		public override Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d});
		}
		
		
		public override string getTag()
		{
			return "Debugger";
		}
		
		
		public override int GetHashCode()
		{
			return haxe.lang.Enum.paramsGetHashCode(114, new Array<object>(new object[]{this.d}));
		}
		
		
		public override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// Equals is decided by the concrete class, so a Break and a Debugger with the same d
			// compare unequal because the cast fails.
			ast.GmlNodeDef_Debugger otherNode = other as ast.GmlNodeDef_Debugger;
			if (otherNode == null)
			{
				return false;
			}
			
			if (!Type.enumEq<object>(this.d, otherNode.d))
			{
				return false;
			}
			
			return true;
		}
		
		
		public override string toString()
		{
			return haxe.lang.Enum.paramsToString("Debugger", new Array<object>(new object[]{this.d}));
		}
		
		
	}
}
