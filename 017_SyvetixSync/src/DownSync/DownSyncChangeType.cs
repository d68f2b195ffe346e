/*
 * Numbers each kind of down-sync change; values are explicit, so each stored number keeps its
 * meaning if members are reordered.
 */
namespace Syvetix.Sync.DownSync
{
    public enum DownSyncChangeType
    {
        Benefit = 0,
        CompanyLocation = 1,
        CompanyStateW2 = 2,
        CompanySUTA = 3,
        EmployeeAddress = 4,
        EmployeeBenefitElection = 5,
        /// <summary>
        /// Numbering jumps from 5 to 7, so no member has the value 6.
        /// </summary>
        Employee = 7,
        EmployeeContact = 8,
        EmployeeDependent = 9,
        EmployeeDirectDeposit = 10,
        EmployeeLocalTaxCode = 11,
        CompanyLocalTaxCode = 12,
        EmployeeWorkLocation = 13,
        EmployeeBenefitElectionDependent = 14,
        EmployeeI9 = 15,
        EmployeeW4 = 16,
        EmployeeCustomField = 17,
        Expense = 18
    }
}
