/*
 * Base for employee relation down-syncs. It holds the per-change IDs that subclasses share between
 * steps and picks which relation changes to apply.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxEmployeeRelationDownSync<T> : AxEmployeeDownSyncBase<T> where T : Sync.DownSync.EmployeeRelationChange
    {
        protected long EmployeeID;
		protected long Person;
		protected int sequenceID;

        protected IEnumerable<T> RelationChangesToDownSync
        {
            get
            {
                // Keeps only the highest ChangeID per employee and sequence pair: changes 7 and 9
                // for the same pair give just 9. Both queries are deferred and re-run on each
                // enumeration.
                var changeIDs = (from c in Changes
                                 group c by new { c.EmployeeID, c.SequenceID } into f
                                 select f.Max(i => i.ChangeID));

                return from i in Changes
                       where changeIDs.Contains(i.ChangeID)
                       select i;
            }
        }
    }
}
