/*
 * Builds a company listing row from either a company still being created or a workspace's sync
 * profiles and syncs. Both paths fill the name, workspace, company ID and EIN, and keep their
 * source object in SerializedStorageObject so it can be read back. Status and NextScheduledSync
 * are never set here and stay null unless a caller assigns them.
 */
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.Schema;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class Company
    {
        public Company(IncompleteCompany incompleteCompany)
        {
            CompanyName = incompleteCompany.Name;
            WorkspaceID = incompleteCompany.WorkspaceID;
            CompanyID = incompleteCompany.WorkspaceCompanyID;
            EIN = incompleteCompany.EIN;
            SerializedStorageObject = incompleteCompany;
        }

        /// <summary>
        /// Reads the name, company ID, EIN and creation time from the first profile, so an empty
        /// profile list throws. The workspaceID is trimmed before parsing, so " 42 " gives 42, and
        /// non-numeric text throws.
        /// </summary>
        public Company(string workspaceID, List<SyncProfile> profiles, List<SyncMaster> syncsForThisCompany)
        {
            CompanyName = profiles.First().WorkspaceCompanyName;
            WorkspaceID = int.Parse(workspaceID.Trim());
            CompanyID = profiles.First().WorkspaceCompanyID;
            EIN = profiles.First().WorkspaceEIN;
            CreatedDate = profiles.First().CreateTimeUTC.ToLocalTime();
            DateTime? lastSync = null;
            if (syncsForThisCompany.Count > 0)
            {
                // Null finish times sort last in descending order, so the latest finished sync is
                // picked; if none has finished, LastSync stays null. Times are converted from UTC
                // to the local machine's time zone.
                SyncMaster lastSyncForThisCompany = syncsForThisCompany.OrderByDescending(s => s.UploadFinishTimeUTC).FirstOrDefault();
                if (lastSyncForThisCompany != null)
                    if (lastSyncForThisCompany.UploadFinishTimeUTC != null)
                        lastSync = ((DateTime)lastSyncForThisCompany.UploadFinishTimeUTC).ToLocalTime();
            }
            LastSync = lastSync;
            SerializedStorageObject = profiles; //Useful for viewing profiles pertaining to the company
        }

        public Company()
        {

        }

        public int? WorkspaceID { get; set; }

        public string CompanyID { get; set; }

        public string CompanyName { get; set; }

        public string Status { get; set; }

        public string EIN { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? LastSync { get; set; }

        public DateTime? NextScheduledSync { get; set; }

        public object SerializedStorageObject { get; set; }
    }
}
