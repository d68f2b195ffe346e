/*
 * List of SyncCollectionMember-derived items. CheckTypeConsistency throws unless every element
 * shares one runtime type, so an empty list passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syvetix.Sync.DataStructures
{
	public class SyncCollection<T> : List<T> where T : SyncCollectionMember
	{
		public void CheckTypeConsistency()
		{
			if (this.Any(e => !e.GetType().IsSubclassOf(typeof(SyncCollectionMember))))
			{
				throw new Exception("SyncCollection may only contain elements derived from Syvetix.Sync.Schema.SyncCollectionMember.");
			}
			// Counts distinct runtime types; two elements of different subclasses make the count 2
			// and throw.
			if (this.Select(e => e.GetType()).Distinct().Count() > 1)
			{
				throw new Exception("Each SyncCollection may only contain one derived type of Syvetix.Sync.Schema.SyncCollectionMember.");
			}
		}

	}
}
