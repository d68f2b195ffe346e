/*
 * Memberless marker attribute flagging a property as a primary key.
 */
using System;

namespace Syvetix.Sync.DataStructures.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}
