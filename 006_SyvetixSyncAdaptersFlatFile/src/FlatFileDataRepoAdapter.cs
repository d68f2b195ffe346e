/*
 * Turns the rows of a flat-file data store into sync collection members; the store is looked up in
 * a FlatFileDataRepo by the converter's DataStoreKey. Each collection Fill overload passes a
 * per-row fill delegate to FillCollectionInternal, which creates a new member for each included
 * row and hands it to the matching single-member Fill. That Fill runs the HashDataAdapter
 * conversion and reports failures through the exception callback instead of throwing.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.DataStructures;

namespace Syvetix.Sync.Adapters.FlatFile
{
  public class FlatFileDataRepoAdapter
  {
    private readonly FlatFileDataRepo _repository;

    private readonly Action<Exception, string> _handleException;

    public FlatFileDataRepoAdapter(FlatFileDataRepo repository, Action<Exception, string> handleException)
    {
      if (repository == null) throw new ArgumentNullException("repository");
      _repository = repository;
      // A missing callback becomes a no-op, so every later report can call it without a null
      // check.
      _handleException = handleException ?? ((ex, m) => { });
    }

    public int Fill<TSyncMember>(SyncCollection<TSyncMember> syncCollection, HashDataAdapter<TSyncMember> hashConverter, Predicate<Dictionary<string, string>> include = null) where TSyncMember : SyncCollectionMember, new()
    {
      return this.FillCollectionInternal(syncCollection, hashConverter.DataStoreKey, include, (m, h) => this.Fill(m, hashConverter, h));
    }

    public int Fill<TSyncMember, TSyncParent>(SyncCollection<TSyncMember> syncCollection, TSyncParent syncParent, HashDataAdapter<TSyncMember, TSyncParent> hashConverter, Predicate<Dictionary<string, string>> include = null) where TSyncMember : SyncCollectionMember, new() where TSyncParent : SyncCollectionMember
    {
      // The parent is captured by the lambda, so every member in this collection is filled against
      // the same parent.
      return FillCollectionInternal(syncCollection, hashConverter.DataStoreKey, include, (m, h) => Fill(m, syncParent, hashConverter, h));
    }

    public void Fill<TSyncMember>(TSyncMember syncMember, HashDataAdapter<TSyncMember> hashConverter, Dictionary<string, string> hash = null) where TSyncMember : SyncCollectionMember, new()
    {
      var successful = false;
      
      try
      {
        // A false result and a thrown exception are both reported rather than rethrown, so one bad
        // row leaves the loop in FillCollectionInternal running.
        successful = hashConverter.SetHash(hash).TryFill(ref syncMember);
        if (!successful)
        {
          this._handleException(hashConverter.Exceptions, string.Format("The attempt to convert {0} hash data to {1} failed.", hashConverter.DataStoreKey, hashConverter.SyncMemberName));
        }
      }
      catch (Exception e)
      {
        _handleException(e, string.Format("Error converting {0} hash to {1}.", hashConverter.DataStoreKey, hashConverter.SyncMemberName));
      }
    }

    public void Fill<TSyncMember, TSyncParent>(TSyncMember syncMember, TSyncParent syncParent, HashDataAdapter<TSyncMember, TSyncParent> hashConverter, Dictionary<string, string> hash) where TSyncMember : SyncCollectionMember, new() where TSyncParent : SyncCollectionMember
    {
      var successful = false;
      
      try
      {
        successful = hashConverter.SetHash(hash).TryFill(syncParent, ref syncMember);
        if (!successful)
        {
          this._handleException(hashConverter.Exceptions, string.Format("The attempt to convert {0} hash data to {1} failed.", hashConverter.DataStoreKey, hashConverter.SyncMemberName));
        }
      }
      catch (Exception e)
      {
        _handleException(e, string.Format("Error converting {0} hash to {1}.", hashConverter.DataStoreKey, hashConverter.SyncMemberName));
      }
    }

    private int FillCollectionInternal<TSyncMember>(SyncCollection<TSyncMember> syncCollection, string dataStoreKey, Predicate<Dictionary<string, string>> include, Action<TSyncMember, Dictionary<string, string>> fillMember) where TSyncMember : SyncCollectionMember, new()
    {
      FlatFileDataStore dataStore = null;

      try
      {
        dataStore = this.GetDataStore(dataStoreKey);
      }
      catch (ArgumentException e)
      {
        // A missing store is reported and yields 0 without touching the collection.
        this._handleException(e, e.Message);
        return 0;
      }

      // Rows arrive as fresh case-insensitive copies, so include and the fill delegate can read
      // keys in any case and change the dictionaries without altering the stored data.
      var storedRows = dataStore.GetStoredRows();

      foreach (var item in storedRows)
      {
        // A null include keeps every row.
        if (include != null && !include(item)) continue;

        var member = new TSyncMember();
        // The member is added even when its fill was reported as failed, since the fill delegate
        // returns nothing.
        fillMember(member, item);
        if (member != null) syncCollection.Add(member);
      }

      // The count includes any members the collection already held before this call.
      return syncCollection.Count;
    }

    private FlatFileDataStore GetDataStore(string dataStoreKey)
    {
      FlatFileDataStore dataStore = _repository.Find(dataStoreKey);
      if (dataStore == null)
      {
        var message = string.Format("Failed to get data store with key '{0}'.", dataStoreKey);
        throw new ArgumentException(message, "dataStoreKey");
      }
      return dataStore;
    }
  }
}
