/*
 * Holds one named field value with its int hash, chained through next to further entries; hash and
 * name are fixed once built.
 */
namespace haxe.lang
{
	public sealed class FieldHashConflict
	{
		public readonly int hash;

		public readonly string name;

		public object value;

		public FieldHashConflict @next;

		public FieldHashConflict(int hash, string name, object value, FieldHashConflict @next)
		{
			unchecked
			{
				this.hash = hash;
				this.name = name;
				this.value = value;
				this.next = @next;
			}
		}
		
		
	}
}
