/*
 * Pairs a sync collection member with its error strings and a stack of related objects.
 */
using System;
using System.Collections.Generic;

namespace Syvetix.Sync
{
    public class DataSetMemberValidationResults
    {
        public Stack<Object> ReferenceChain { get; set; }
        public DataStructures.SyncCollectionMember Member { get; set; }
        public string[] Errors { get; set; }
    }
}
