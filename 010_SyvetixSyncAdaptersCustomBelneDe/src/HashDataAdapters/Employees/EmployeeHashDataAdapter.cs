using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Syvetix.Sync.Adapters.FlatFile;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Extensions;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees
{
    /// <summary>
    /// Represents a hash data adapter for hydrating the <see cref="Employee"/> sync schema.
    /// </summary>
    internal class EmployeeHashDataAdapter : HashDataAdapter<Employee>
    {
        private static readonly ConcurrentDictionary<string, EmployeeClass> _employeeClasses = new ConcurrentDictionary<string, EmployeeClass>();

        public EmployeeHashDataAdapter(ILog logger) : base(logger)
        {
        }

        /// <summary>
        /// Gets the key of the <see cref="Syvetix.Sync.Adapters.FlatFile.DataStore" /> from which the hash is pulled.
        /// </summary>
        /// <value>
        /// The data store key.
        /// </value>
        public override string DataStoreKey => "gsemployee";

        /// <summary>
        /// Gets the employee ID.
        /// </summary>
        /// <value>
        /// The employee ID.
        /// </value>
        public string EmployeeID => GetString("EMPLOYEEID");

        /// <summary>
        /// Gets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        public string FirstName => GetString("PRFNME");

        /// <summary>
        /// Gets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        public string LastName => GetString("PRLNME");

        /// <summary>
        /// Gets the middle initial.
        /// </summary>
        /// <value>
        /// The middle initial.
        /// </value>
        public string MiddleInitial => GetString("PRINIT");

        /// <summary>
        /// Gets the SSN.
        /// </summary>
        /// <value>
        /// The SSN.
        /// </value>
        public string SSN => GetStringFixedWidth("PRSSNOX", 9);

        /// <summary>
        /// Gets the birth date.
        /// </summary>
        /// <value>
        /// The birth date.
        /// </value>
        public DateTime BirthDate => Get("BIRTHDATE", ConvertBirthdate);

        /// <summary>
        /// Gets the employee's active status.
        /// </summary>
        /// <value>
        /// The active status.
        /// </value>
        public string ActiveStatus => GetString("PRTCDE");

        /// <summary>
        /// Gets the employee's class code.
        /// </summary>
        /// <value>
        /// The class.
        /// </value>
        public string Class => GetString("PRWCC");

        /// <summary>
        /// Gets the effective user identifier to be used for the record.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public string UserID => GetString("USERID");
        
        /// <summary>
        /// Gets the gender.
        /// </summary>
        /// <value>
        /// The gender.
        /// </value>
        public Gender Gender => Get("PRSEX", ConvertGender);

        /// <summary>
        /// Determines whether this hash contains valid employee data.
        /// </summary>
        /// <param name="hash">The hash.</param>
        /// <returns><c>true</c> if [is valid employee hash] [the specified hash]; otherwise, <c>false</c>.</returns>
        public static bool IncludeHash(Dictionary<string, string> hash)
        {
            return !IsNullOrWhiteSpaceHash(hash) && hash.ContainsKey("EMPLOYEEID") && !string.IsNullOrWhiteSpace(hash["EMPLOYEEID"]);
        }

        /// <summary>
        /// Fills the sync member with parsed data.
        /// </summary>
        /// <param name="syncMember">The sync member. This is the object whose base class properties will be set here.</param>
        protected override void FillSyncMember(Employee syncMember)
        {
            syncMember.EmployeeID = EmployeeID;
            syncMember.Active = string.IsNullOrWhiteSpace(ActiveStatus);
            syncMember.FirstName = FirstName;
            syncMember.LastName = LastName;
            syncMember.MiddleName = MiddleInitial;
            syncMember.Gender = Gender;
            syncMember.SSN = SSN;
            syncMember.BirthDate = BirthDate;
            syncMember.Class = _employeeClasses.GetOrAdd(Class, c => new EmployeeClass { ClassID = c });
            syncMember.CustomFields = new SyncCollection<EmployeeCustomField>
            {
                new EmployeeCustomField
                {
                    DatabaseKey = "[dbo].[UPR00100].[USERDEF1]",
                    DataType = "string",
                    Enabled = true,
                    FieldLabel = "User Defined 1",
                    FieldValue = UserID
                }
            };
        }

        private DateTime ConvertBirthdate(string s)
        {
            DateTime minDate = SqlDateTime.MinValue.Value;

            if (string.IsNullOrWhiteSpace(s))
                return minDate;

            s = s.Trim();

            if (s.Length < 13 || s.Length > 14)
                return minDate;

            if (s.Length == 13)
                s = "0" + s;

            DateTime date;
            return !DateTime.TryParseExact(s, "MMddyyyyHHmmss", null, System.Globalization.DateTimeStyles.None, out date) ? minDate : date;
        }

        private Gender ConvertGender(string s)
        {
            const Gender defaultGender = Gender.Unknown;

            if (string.IsNullOrWhiteSpace(s))
                return defaultGender;

            s = s.Trim();

            if (string.Compare(s, "F", StringComparison.CurrentCultureIgnoreCase) == 0 || string.Compare(s, "FEMALE", StringComparison.CurrentCultureIgnoreCase) == 0)
                return Gender.Female;

            if (string.Compare(s, "M", StringComparison.CurrentCultureIgnoreCase) == 0 || string.Compare(s, "MALE", StringComparison.CurrentCultureIgnoreCase) == 0)
                return Gender.Male;

            return defaultGender;
        }
    }
}
