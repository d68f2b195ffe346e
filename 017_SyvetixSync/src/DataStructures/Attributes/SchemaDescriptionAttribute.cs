/*
 * A property-only attribute stores a description given at construction and an optional separate
 * notes string.
 */
using System;

namespace Syvetix.Sync.DataStructures.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SchemaDescriptionAttribute : Attribute
    {
        public SchemaDescriptionAttribute(string description)
        {
            this.Description = description;
        }

        public string Description { get; set; }

        /// <summary>
        /// Stays null unless set as a named argument, because no constructor assigns it.
        /// </summary>
        public string InternalNotes { get; set; }
    }
}
