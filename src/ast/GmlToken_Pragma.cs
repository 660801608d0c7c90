/*
 * A token case holding a GmlPos d and two strings, name and value. getParams, hashing, equality
 * and printing all list them in the order d, name, value. Tag 29 appears in both the base
 * constructor and GetHashCode and must match.
 */
using System;

namespace ast
{
	public sealed class GmlToken_Pragma : ast.GmlToken
	{
		public GmlToken_Pragma(ast.GmlPos d, string name, string value) : base(29)
		{
			this.d = d;
			this.name = name;
			this.value = value;
		}
		
		
		public readonly ast.GmlPos d;
		
		public readonly string name;
		
		public readonly string value;
		
		public  override global::Array<object> getParams()
		{
			return new Array<object>(new object[]{this.d, this.name, this.value});
		}
		
		
		public  override string getTag()
		{
			return "Pragma";
		}
		
		
		public  override int GetHashCode()
		{
			int tag = 29;
			return haxe.lang.Enum.paramsGetHashCode(tag, new object[]{this.d, this.name, this.value});
		}
		
		
		public  override bool Equals(object other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			
			// Equality requires the same class. After this cast, d, name and value are compared in
			// turn, and the first mismatch returns false.
			ast.GmlToken_Pragma _g = other as ast.GmlToken_Pragma;
			if (_g == null)
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.d, _g.d)))
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.name, _g.name)))
			{
				return false;
			}
			
			if (! (global::Type.enumEq<object>(this.value, _g.value)))
			{
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// The output is built from the tag name followed by all three parameters in getParams
		/// order.
		/// </summary>
		public  override string toString()
		{
			return haxe.lang.Enum.paramsToString("Pragma", new object[]{this.d, this.name, this.value});
		}
		
		
	}
}
