/*
 * Defines down-sync change payloads and the delivery classes that consume them. Each change class
 * is a property bag extending DownSyncChange or EmployeeRelationChange, and each delivery class
 * binds DownSyncClassBase<T> to one change type. A delivery class is loaded with Init, then
 * Deliver runs, then its errors and clean-up procedures are read, and it is disposed through
 * IDownSyncClass. Of the delivery classes here, only TimesheetDownSync overrides Deliver, and it
 * does so with an empty body, so every one of them leaves Errors and CleanUpProcs empty.
 */
using System;
using System.Collections.Generic;

namespace Syvetix.Sync.DownSync
{
    /// <summary>
    /// Adds a student status and free-text comments to the relation fields inherited from
    /// EmployeeRelationChange.
    /// </summary>
    public class EmployeeDependentChange : EmployeeRelationChange
    {
        public string StudentStatus { get; set; }
        public string Comments { get; set; }
    }

    /// <summary>
    /// Adds no members; as a distinct type it can be the T of EmployeeContactDownSync while sharing
    /// every relation field with dependents.
    /// </summary>
    public class EmployeeContactChange : EmployeeRelationChange
    {
    }

    /// <summary>
    /// BirthDate and ActiveEmployeeDirectDeposit are nullable, so they can hold null, whereas a
    /// plain DateTime or bool defaults to MinValue or false; SSN and the name parts are
    /// unconstrained strings.
    /// </summary>
    public class EmployeeChange : DownSyncChange
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string SSN { get; set; }
        public string Gender { get; set; }
        public DateTime? BirthDate { get; set; }
        public string MaritalStatus { get; set; }
        public string EthnicOrigin { get; set; }
        public bool? ActiveEmployeeDirectDeposit { get; set; }
        public string SuffixName { get; set; }
    }

    /// <summary>
    /// Address payload keyed by the string EmployeeAddressID. ForeignAddressIndicator is the only
    /// non-string member and is nullable, and the foreign fields sit beside the domestic ones
    /// rather than replacing them.
    /// </summary>
    public class EmployeeAddressChange : DownSyncChange
    {
        public string EmployeeAddressID { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string AddressThree { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string County { get; set; }
        public string Country { get; set; }
        public string PhoneOne { get; set; }
        public string PhoneOneExtension { get; set; }
        public string PhoneTwo { get; set; }
        public string PhoneTwoExtension { get; set; }
        public string PhoneThree { get; set; }
        public string PhoneThreeExtension { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public bool? ForeignAddressIndicator { get; set; }
        public string ForeignAddress { get; set; }
        public string ForeignState { get; set; }
        public string ForeignPostalCode { get; set; }
    }

    /// <summary>
    /// IsHQ is a non-nullable bool, so a change that never sets it reads as false; every other
    /// member is a string.
    /// </summary>
    public class CompanyLocationChange : DownSyncChange
    {
        public string LocationID { get; set; }
        public string CompanyName { get; set; }
        public string AddressOne { get; set; }
        public string AddressTwo { get; set; }
        public string AddressThree { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public bool IsHQ { get; set; }
    }

    /// <summary>
    /// Amount is decimal? rather than double, keeping exact base-10 values such as 12.10;
    /// ApprovedDate may also be null.
    /// </summary>
    public class ExpenseChange : DownSyncChange
    {
        public string Code { get; set; }
		public decimal? Amount { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string ApprovedBy { get; set; }
        public string BatchID { get; set; }
        public string Department { get; set; }
    }

    /// <summary>
    /// PALine members, DALine8 to DALine10 and TELine1 to TELine6 are int?, while DALine1 to
    /// DALine7 and TELine7 to TELine9 are decimal?. Putting 2.5 into an int? line therefore needs
    /// an explicit cast, which truncates it to 2. W4LastNameDiffersFromCard is the only
    /// non-nullable bool and defaults to false.
    /// </summary>
    public class EmployeeW4Change : DownSyncChange
    {
        public int? W4Year { get; set; }
        public int? PALineA { get; set; }
        public int? PALineB { get; set; }
        public int? PALineC { get; set; }
        public int? PALineD { get; set; }
        public int? PALineE { get; set; }
        public int? PALineF { get; set; }
        public int? PALineG { get; set; }
        public int? PALineH { get; set; }
        public decimal? DALine1 { get; set; }
        public decimal? DALine2 { get; set; }
        public decimal? DALine3 { get; set; }
        public decimal? DALine4 { get; set; }
        public decimal? DALine5 { get; set; }
        public decimal? DALine6 { get; set; }
        public decimal? DALine7 { get; set; }
        public int? DALine8 { get; set; }
        public int? DALine9 { get; set; }
        public int? DALine10 { get; set; }
        public int? TELine1 { get; set; }
        public int? TELine2 { get; set; }
        public int? TELine3 { get; set; }
        public int? TELine4 { get; set; }
        public int? TELine5 { get; set; }
        public int? TELine6 { get; set; }
        public decimal? TELine7 { get; set; }
        public decimal? TELine8 { get; set; }
        public decimal? TELine9 { get; set; }
        public string W4FirstName { get; set; }
        public string W4MiddleInitial { get; set; }
        public string W4LastName { get; set; }
        public string W4Address { get; set; }
        public string W4City { get; set; }
        public string W4State { get; set; }
        public string W4ZipCode { get; set; }
        public string W4SocialSecurityNumber { get; set; }
        public string W4FilingMaritalStatus { get; set; }
        public bool W4LastNameDiffersFromCard { get; set; }
        public int? W4Allowances { get; set; }
        public decimal? W4AdditionalAmount { get; set; }
        public string W4Exemption { get; set; }
        public string W4Signature { get; set; }
        public DateTime? W4Date { get; set; }
        public string W4Box8 { get; set; }
        public string W4Box9 { get; set; }
        public string W4Box10 { get; set; }
    }

    /// <summary>
    /// Most dates are DateTime?, but FormExpirationDate and ReviewHireDate are strings, and
    /// SignatureDate and CreateDateUtc are non-nullable, defaulting to DateTime.MinValue when
    /// unset. List A has a second document number and expiration date; lists B and C have one each.
    /// </summary>
    public class EmployeeI9Change : DownSyncChange
    {
        public string FormExpirationDate { get; set; }
        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }
        public string MaidenName { get; set; }
        public string Address { get; set; }
        public string Apt { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string CitizenshipStatus { get; set; }
        public string AlienNumber { get; set; }
        public DateTime? AlienExpirationDate { get; set; }
        public string Signature { get; set; }
        public DateTime SignatureDate { get; set; }
        public string PreparerSignature { get; set; }
        public string PreparerName { get; set; }
        public string PreparerAddress { get; set; }
        public DateTime? PreparerDate { get; set; }
        public DateTime CreateDateUtc { get; set; }
        public DateTime? ReviewDateUtc { get; set; }
        public string ReviewListADocument { get; set; }
        public string ReviewListAIssuingAuthority { get; set; }
        public string ReviewListADocumentNumber { get; set; }
        public DateTime? ReviewListAExpirationDate { get; set; }
        public string ReviewListADocumentNumber2 { get; set; }
        public DateTime? ReviewListAExpirationDate2 { get; set; }
        public string ReviewListBDocument { get; set; }
        public string ReviewListBIssuingAuthority { get; set; }
        public string ReviewListBDocumentNumber { get; set; }
        public DateTime? ReviewListBExpirationDate { get; set; }
        public string ReviewListCDocument { get; set; }
        public string ReviewListCIssuingAuthority { get; set; }
        public string ReviewListCDocumentNumber { get; set; }
        public DateTime? ReviewListCExpirationDate { get; set; }
        public string ReviewHireDate { get; set; }
        public string ReviewSignature { get; set; }
        public string ReviewSignatureName { get; set; }
        public string ReviewTitle { get; set; }
        public string ReviewOrganizationDetails { get; set; }
    }

    /// <summary>
    /// Only IsPreNote is nullable; Active, LineNumber, Amount, Percent and IsRemainder default to
    /// false or zero when unset. Percent is an int, so a 33.5 percent split cannot be held, while
    /// Amount is decimal.
    /// </summary>
    public class EmployeeDirectDepositChange : DownSyncChange
    {
        public bool Active { get; set; }
        public int LineNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string AccountNumber { get; set; }
        public decimal Amount { get; set; }
        public int Percent { get; set; }
        public string AccountType { get; set; }
        public bool IsRemainder { get; set; }
        public bool? IsPreNote { get; set; }
    }



    /// <summary>
    /// Pairs a state with its W2 identifier for a company.
    /// </summary>
    public class CompanyStateW2InfoChange : DownSyncChange
    {
        public string State { get; set; }
        public string StateW2ID { get; set; }
    }

    /// <summary>
    /// SUTA rate and wage base are nullable decimals beside the state and its SUTA identifier.
    /// </summary>
    public class CompanySUTAChange : DownSyncChange
    {
        public string State { get; set; }
        public string StateSutaID { get; set; }
        public decimal? SutaTaxRate { get; set; }
        public decimal? SutaWageBase { get; set; }
    }

    /// <summary>
    /// Overrides Deliver with an empty body, so, like the base, it applies nothing and records no
    /// errors.
    /// </summary>
    public class TimesheetDownSync : DownSyncClassBase<TimesheetChange>
    {
        public override void Deliver()
        {
        }
    }

    /// <summary>
    /// This and the following empty classes only fix T; Init's cast then rejects any change of
    /// another type with InvalidCastException.
    /// </summary>
    public class BenefitDependentDownSync : DownSyncClassBase<EmployeeBenefitElectionDependentChange>
    {
    }

    public class BenefitDownSync : DownSyncClassBase<BenefitChange>
    {
    }

    public class BenefitElectionPayCodeDownSync : DownSyncClassBase<EmployeeBenefitElectionPayCodeChange>
    {
    }

    public class BenefitEmployeeElectionDownSync : DownSyncClassBase<EmployeeBenefitElectionChange>
    {
    }

    public class EmployeeCustomFieldDownSync : DownSyncClassBase<EmployeeCustomFieldChange>
    {
    }

    public class EmployeeLocalTaxCodeDownSync : DownSyncClassBase<EmployeeLocalTaxCodeChange>
    {
    }
    public class LocalTaxCodeDownSync : DownSyncClassBase<LocalTaxCodeChange>
    {
    }

    /// <summary>
    /// Holds one batch of changes of type T plus the errors and clean-up procedures gathered while
    /// delivering them. Init must run before Deliver, since Changes is null until then. Errors and
    /// CleanUpProcs start empty and are returned as the live lists, so later additions show through
    /// sequences returned earlier.
    /// </summary>
    public abstract class DownSyncClassBase<T> : IDownSyncClass where T : DownSyncChange
    {
        /// <summary>
        /// Null until Init; protected internal, so subclasses and code in this assembly can fill or
        /// read it.
        /// </summary>
        protected internal List<T> Changes;
        protected internal List<DownSyncError> Errors = new List<DownSyncError>();
        protected internal List<DownSyncCleanUpProc> CleanUpProcs = new List<DownSyncCleanUpProc>();


        /// <summary>
        /// Builds a new list by casting each element to T. One element of another change type makes
        /// the whole call throw InvalidCastException, a null element stays null, and a null list
        /// throws NullReferenceException.
        /// </summary>
        public void Init(List<DownSyncChange> Changes)
        {
            this.Changes = Changes.ConvertAll(c => (T) c);
        }

        /// <summary>
        /// Keeps the caller's list itself, so later edits to that list are seen by Deliver.
        /// </summary>
        public void Init(List<T> Changes)
        {
            this.Changes = Changes;
        }

        /// <summary>
        /// Does nothing here; an override can read Changes and record into Errors and CleanUpProcs.
        /// </summary>
        public virtual void Deliver()
        {
        }

        /// <summary>
        /// Nothing to release in the base; virtual so a subclass holding resources can free them.
        /// </summary>
        public virtual void Dispose()
        {
        }

        public IEnumerable<DownSyncError> GetDownSyncErrors()
        {
            return Errors;
        }

        public IEnumerable<DownSyncCleanUpProc> GetDownSyncCleanUpProcs()
        {
            return CleanUpProcs;
        }

        /// <summary>
        /// Nested in a generic class, so each closed type has its own exception type: catching
        /// DownSyncClassBase&lt;EmployeeChange&gt;.DownSyncException misses one thrown from
        /// DownSyncClassBase&lt;ExpenseChange&gt;. kbArticleID defaults to 0 and reaches
        /// KBArticleException ahead of the message.
        /// </summary>
        public class DownSyncException : KBArticleException
        {
            public DownSyncException(string message, Exception inner = null, int kbArticleID = 0) : base(kbArticleID,
                message, inner)
            {
            }
        }
    }

    public class EmployeeAddressDownSync : DownSyncClassBase<EmployeeAddressChange>
    {
    }

    public class EmployeeContactDownSync : DownSyncClassBase<EmployeeContactChange>
    {
    }

    public class EmployeeDependentDownSync : DownSyncClassBase<EmployeeDependentChange>
    {
    }

    public class EmployeeDownSync : DownSyncClassBase<EmployeeChange>
    {
    }

    public class EmployeeWorkLocationDownSync : DownSyncClassBase<WorkLocationChange>
    {
    }

    public class CompanyLocationDownSync : DownSyncClassBase<CompanyLocationChange>
    {
    }

    public class ExpenseDownSync : DownSyncClassBase<ExpenseChange>
    {
    }

    public class EmployeeDirectDepositDownSync : DownSyncClassBase<EmployeeDirectDepositChange>
    {
    }

    public class EmployeeI9DownSync : DownSyncClassBase<EmployeeI9Change>
    {
    }

    public class EmployeeW4DownSync : DownSyncClassBase<EmployeeW4Change>
    {
    }

    public class CompanyStateW2DownSync : DownSyncClassBase<CompanyStateW2InfoChange>
    {
    }

    public class CompanySutaDownSync : DownSyncClassBase<CompanySUTAChange>
    {
    }
}
