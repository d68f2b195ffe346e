/*
 * Lets a session choose which parent company it works under, keeping the choice in session state
 * so that later requests see it. GET and POST each turn the session's company dictionary into an
 * option array and look up two entries in it: the dealer's own company and the currently selected
 * company. POST first changes the selection if the requested ID is one of the available companies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.ControllerModels;
using log4net;
using ServiceStack.ServiceInterface;

namespace Syvetix.Sync.Controller.Services
{

    public class DealerCompanySelectService : ControllerService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public object Get(DealerCompanySelect request)
        {
            // With no available companies there is nothing to choose from, so GET returns null
            // instead of a response object.
            if (SessionInfo.ParentCompaniesAvailable == null || SessionInfo.ParentCompaniesAvailable.Count == 0)
            {
                return null;
            }

            var AvailableCompaniesOptions = getOptionList(SessionInfo.ParentCompaniesAvailable);

            // If DealerCompanyID is not a key of the dictionary, this yields null and the response
            // reports -1.
            var assignedDealer = AvailableCompaniesOptions
                                    .Where(c => c.ParentCompanyID == SessionInfo.DealerCompanyID)
                                    .SingleOrDefault();

            // Single throws unless exactly one option matches, so the session's selected company
            // must be one of the available keys. Dictionary keys are unique, so two matches cannot
            // occur.
            var selectedOption = AvailableCompaniesOptions
                                   .Where(c => c.ParentCompanyID == SessionInfo.ParentCompanySelected)
                                   .Single();

            return new DealerCompanySelectResponse()
            {
                IsDealerContact = SessionInfo.IsDealerContact,
                IsDealerCompany = SessionInfo.DealerCompanyID != 0,
                DealerCompany = assignedDealer == null ? -1 : assignedDealer.ParentCompanyID,
                AvailableCompanies = AvailableCompaniesOptions,
                CompanySelected = selectedOption.ParentCompanyID
            };
        }

        public object Post(DealerCompanySelect request)
        {
            // An ID outside the available set is ignored and the previous selection stays. The
            // response is still returned, so the caller can compare CompanySelected with what it
            // asked for.
            if (SessionInfo.ParentCompaniesAvailable.ContainsKey(request.CompanySelection.ParentCompanyID))
            {
                SessionInfo.ParentCompanySelected = request.CompanySelection.ParentCompanyID;
            }

            var AvailableCompaniesOptions = getOptionList(SessionInfo.ParentCompaniesAvailable);

            var assignedDealer = AvailableCompaniesOptions
                                    .Where(c => c.ParentCompanyID == SessionInfo.DealerCompanyID)
                                    .SingleOrDefault();

            var selectedOption = AvailableCompaniesOptions
                                   .Where(c => c.ParentCompanyID == SessionInfo.ParentCompanySelected)
                                   .Single();

            return new DealerCompanySelectResponse()
            {
                IsDealerContact = SessionInfo.IsDealerContact,
                IsDealerCompany = SessionInfo.DealerCompanyID != 0,
                DealerCompany = assignedDealer == null ? -1 : assignedDealer.ParentCompanyID,
                AvailableCompanies = AvailableCompaniesOptions,
                CompanySelected = selectedOption.ParentCompanyID
            };
        }

        /// <summary>
        /// Copies each dictionary entry into an option, with the key as the company ID and the
        /// value as its name. The order follows the dictionary's enumeration.
        /// </summary>
        private DealerCompanyOption[] getOptionList(Dictionary<int, string> options)
        {
            var optionsList = new List<DealerCompanyOption>();
            foreach (var option in options)
            {
                optionsList.Add(new DealerCompanyOption() { ParentCompanyID = option.Key, ParentCompanyName = option.Value });
            }
            return optionsList.ToArray();
        }
    }
}
