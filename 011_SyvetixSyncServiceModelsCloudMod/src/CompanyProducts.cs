/*
 * Empty request whose reply carries an array of product IDs, with three read-only flags that each
 * test the array for one fixed ID.
 */
using ServiceStack.ServiceHost;
using System.Linq;

namespace Syvetix.Sync.ServiceModels.CloudModels
{
    public class CompanyProducts : IReturn<CompanyProductsResponse>
    {

    }

    public class CompanyProductsResponse
    {
        public int[] productIDs { get; set; }
        /// <summary>
        /// Each flag is true only when its own ID is in the array: for example, {606, 638} sets
        /// this flag and IsMultiCompany but not IsCombinedCompanies.
        /// </summary>
        public bool IsBinaryStream { get { return productIDs.Length > 0 && productIDs.Any(i => i == 638); } }
        public bool IsCombinedCompanies { get { return productIDs.Length > 0 && productIDs.Any(i => i == 608); } }
        public bool IsMultiCompany { get { return productIDs.Length > 0 && productIDs.Any(i => i == 606); } }
    }
}
