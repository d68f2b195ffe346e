/*
 * Gathers, for one workspace company, the filter choices offered by each of its sync profiles
 * whose adapter supports filtering. Profile IDs come from the cloud reference list, and each
 * profile is then fetched and its stored configuration loaded to obtain the adapter. Any failure
 * yields an empty result instead of an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{

    public class FilterOptionsService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        [Authenticate]
        public object Get(FilterOptions request)
        {
            try
            {
                // Keeps only the references that belong to the requested company, so a company
                // with no profiles gives an empty list.
                var companyProfileIDs = CloudClient.Get(new SyncProfilesReference()).Reference.Where(r => r.TheirCompanyID == request.WorkspaceCompanyID).Select(r => r.ProfileID).ToArray();

                var response = new FilterOptionsResponse()
                {
                    FilterOptionsPerProfileID = new List<ProfileFilterOptions>()
                };

                foreach (var profileID in companyProfileIDs)
                {
                    var profile = CloudClient.Get(new SyncProfile() { ProfileID = profileID }).Profile;
                    var config = profile.LoadConfigurationFromStoredBytes();
                    var adapter = config.GetAdapter();
                    // Profiles whose adapter does not implement IFilterableAdapter are skipped, so
                    // the result can hold fewer entries than there are profiles.
                    if (adapter is IFilterableAdapter)
                    {
                        // Each key of the adapter's filter options becomes a field name, and its
                        // value becomes the options for that field.
                        response.FilterOptionsPerProfileID.Add(new ProfileFilterOptions()
                        {
                            ProfileID = profile.ProfileID,
                            FilterOptions = (adapter as IFilterableAdapter).GetFilterOptions(config)
                                                                           .Select(fo => new OptionSet() { FieldName = fo.Key, Options = fo.Value })
                                                                           .ToList()
                        });
                    }
                }

                return response;
            }
            catch (Exception e)
            {
                // A failure in any one profile discards everything gathered so far, because the
                // whole loop shares this handler.
                log.Warn(string.Format("There was an error getting filter options for Company ID: {0}", request.WorkspaceCompanyID), e);
                return new FilterOptionsResponse() { FilterOptionsPerProfileID = new List<ProfileFilterOptions>() };
            }
        }

    }
}
