/*
 * Property-only attribute recording an integer maximum length, stored as given without validation.
 */
using System;

namespace Syvetix.Sync.DataStructures.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class MaxLengthAttribute : Attribute
	{
        public MaxLengthAttribute(int maxLength)
		{
        	MaxLength = maxLength;
		}

        public int MaxLength { get; set; }
	}
}
