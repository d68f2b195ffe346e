/*
 * Extends the authenticated user session with the parent companies the contact may use, the chosen
 * parent company, dealer details and per-session service clients. ParentCompanySelected is checked
 * against ParentCompaniesAvailable on every read and write, so it can only hold a key of that
 * dictionary or its earlier value. CloudClient builds a map with one entry per available parent
 * company, each starting with a null client.
 */
using System.Collections.Generic;
using Syvetix.Sync.ServiceStackUtils.Clients;
using ServiceStack.ServiceInterface.Auth;

namespace Syvetix.Sync.Controller.Services.Base
{
    public class ControllerSession : AuthUserSession
    {

        public int? ContactID { get; set; }

        /// <summary>
        /// Keys are parent company IDs. Either property below replaces a null value with an empty
        /// dictionary.
        /// </summary>
        public Dictionary<int, string> ParentCompaniesAvailable { get; set; }

        public int DealerCompanyID { get; set; }

        public bool IsDealerContact { get; set; }

        /// <summary>
        /// Stays 0 until a valid ID is set or the getter resolves one.
        /// </summary>
        private int parentCompanySelected;
        public int ParentCompanySelected
        {
            get
            {
                if (ParentCompaniesAvailable == null) ParentCompaniesAvailable = new Dictionary<int, string>();

                // A stale or unset ID is replaced on read. Example: available {5, 9},
                // DealerCompanyID 9, stored 0, so the getter stores and returns 9.
                if (!ParentCompaniesAvailable.ContainsKey(parentCompanySelected))
                {
                    if (ParentCompaniesAvailable.ContainsKey(DealerCompanyID))
                    {
                        parentCompanySelected = DealerCompanyID;
                    }
                    else
                    {
                        // Without the dealer company, the first key the dictionary enumerates is
                        // used; with no keys, the stored value is returned unchanged.
                        var x = ParentCompaniesAvailable.Keys.GetEnumerator();
                        if (x.MoveNext())
                        {
                            parentCompanySelected = x.Current;
                        }
                        // note: if not greater than zero, we don't care, we're not authenticated yet
                    }
                }

                return parentCompanySelected;
            }
            set
            {
                if (ParentCompaniesAvailable == null) ParentCompaniesAvailable = new Dictionary<int, string>();

                // An ID that is not a key is ignored, so setting this before
                // ParentCompaniesAvailable is filled has no effect.
                if (ParentCompaniesAvailable.ContainsKey(value))
                {
                    parentCompanySelected = value;
                }
                // else, do nothing, leave what's there, perhaps the default
            }
        }

        internal SyncControllerServiceClient ControllerClient { get; set; }

        private Dictionary<int, CloudServiceClient> _cloudClient;

        internal Dictionary<int, CloudServiceClient> CloudClient
        {
            get
            {
                // The map is rebuilt only while null or empty; once filled, later changes to
                // ParentCompaniesAvailable are not reflected.
                if ((_cloudClient == null) || (_cloudClient.Count == 0))
                {
                    _cloudClient = new Dictionary<int, CloudServiceClient>();
                    if ((ParentCompaniesAvailable == null) || (ParentCompaniesAvailable.Count == 0))
                        ParentCompaniesAvailable = new Dictionary<int, string>();

                    foreach (var c in ParentCompaniesAvailable)
                    {
                        // Each entry is added with a null client that callers must fill in.
                        _cloudClient.Add(c.Key, null);
                    }
                }
                return _cloudClient;
            }
        }
    }
}
