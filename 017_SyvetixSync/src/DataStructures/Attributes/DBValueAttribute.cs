/*
 * Field-level attribute storing any object, given at construction, as that field's database value.
 */
using System;

namespace Syvetix.Sync.DataStructures.Attributes
{
	[AttributeUsage(AttributeTargets.Field)]
	public class DBValueAttribute : System.Attribute
	{
		public DBValueAttribute(object dbValue)
		{
			this.DBValue = dbValue;
		}

		public object DBValue { get; set; }
	}
}
