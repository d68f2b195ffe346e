/*
 * Reads the next Employee element from an XML source and turns it into a populated Employee
 * object, one record per call. GetNextEmployee loads the element's fields into a dictionary
 * through XMLSyncDataSection and converts each value with
 * StringConverter.ConvertFromObjectDictionary. ID fields are resolved to objects already held in
 * sds. Records that SatisfiesFilters rejects are skipped by advancing startNode and looping again.
 * Each top-level child list, and each list inside a pay record, is parsed in its own try/catch
 * that reports through ReportUpSyncError, so a bad section loses only its remaining rows. Verbose
 * validation mode adds section-labelled error callbacks and ForeignKeyHandler checks.
 */
using System;
using System.Collections.Generic;
using Syvetix.Sync.Adapters.FileBased;
using Syvetix.Sync.Schema;
using static Syvetix.Sync.Schema.Enums;
using Syvetix.Sync.Schema.Tables.Company;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Schema.Tables.Employees.PayRecords;
using Syvetix.Sync.Schema.Tables.Evals;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.DataStructures;
using SmartFormat;
using Syvetix.Sync.SyncDataAdapter;

namespace Syvetix.Sync.Adapters.Xml
{
    /// <summary>
    /// Public class for actually interfacing with the Syvetix framework.
    /// </summary>
    public partial class XMLDataAdapter : SyncDataAdapterBase, ISupportsBidirectionalConversion, IFilterableAdapter
    {
        /// <summary>
        /// Returns the Employee built from the element at startNode and moves startNode past it, or
        /// returns null once startNode is not an opening Employee element. The sds collections it
        /// searches (Positions, Divisions, PayrollEarningsCodes, PayrollTaxCodes,
        /// EmployeesTimeOffCodes and the rest) must already hold their data, because each ID is
        /// resolved by a FirstOrDefault over them. A missing match leaves the reference null,
        /// except for tax detail codes, which get a placeholder. Exceptions raised while reading a
        /// record are caught and reported, not thrown to the caller.
        /// </summary>
        protected override Employee GetNextEmployee()
        {
            // The matching EXITING line is written on both ways out of the method: after a built
            // employee is returned and after the loop ends with null.
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);

            // The first handler is keyed only to the "Employees" section and has no employee ID,
            // because the ID is not known until the element has been read. Outside Verbose mode
            // this handler is never replaced. Every conversion problem in the record, including
            // those inside child lists and pay record details, is then reported under this one
            // label.
            Action<string, object, Type, Exception> errorHandler = callBackGenerator("Employees", null);

            // Holds the current record's ID for the error reports made by the catch blocks. It is
            // set from EmployeeID early in each pass and is the empty string only until that first
            // assignment.
            string msgEmployeeId = "";
            // One Employee instance is created per call and reused when a record is filtered out.
            // Each pass replaces every collection and reassigns every property this method sets,
            // so the returned object carries only the accepted record's data. At the moment
            // SatisfiesFilters runs, though, only the properties set above it belong to the
            // current record.
            var iteratorEmployee = new Employee();
            // Loop control, true while startNode sits on an opening Employee element. It is
            // recomputed at the top of each pass, so a skipped record leads to another pass only
            // if the next node is also an Employee element.
            var fNext = true;
            // The loop repeats only after a filtered record or a caught exception. A successfully
            // built employee leaves through the return at the end of the body.
            while (fNext)
            {
                // Everything from the element test to the return is inside this try. An exception
                // not caught by a section's own handler abandons the record being built and lands
                // in the catch at the bottom.
                try
                {
                    // Both tests must hold. Any node that is not IsFrontElement, or whose name is
                    // not "Employee", sets fNext to false, which ends the loop and makes the
                    // method return null.
                    fNext = startNode.IsFrontElement && startNode.Name == "Employee";
                    if (fNext)
                    {
                        // Parses the current element into listSection, an adapter field, whose
                        // syncObject dictionary maps field names to values. Nested lists appear in
                        // that dictionary as further XMLSyncDataSection objects under keys ending
                        // in "List". The subtype blocks below read those through syncObjectsList,
                        // one field dictionary per row.
                        listSection = new XMLSyncDataSection(startNode, startNode.Name, true);
                        // Every top-level employee field is read from this dictionary. Child rows
                        // are read from their own per-row dictionaries instead.
                        Dictionary<string, object> syncObject = listSection.syncObject;
                        // Fresh collections are assigned on every pass, so rows from a record
                        // skipped by the filter, which shares this Employee object, are never
                        // carried over. Because these collections exist even when the XML has no
                        // matching list, later code can call Add and FirstOrDefault on them (for
                        // example the PrimaryAddress lookup) without null checks.
                        iteratorEmployee.Addresses = new SyncCollection<ContactInformation>();
                        iteratorEmployee.Relations = new SyncCollection<EmployeeRelation>();
                        iteratorEmployee.BenefitCodes = new SyncCollection<EmployeeBenefitCode>();
                        iteratorEmployee.BenefitCoverageElections = new SyncCollection<EmployeeBenefitCoverageElection>();
                        iteratorEmployee.W4s = new SyncCollection<EmployeeW4>();
                        iteratorEmployee.TimeOffBalanceHistory = new SyncCollection<EmployeeTimeOffBalanceHistory>();
                        iteratorEmployee.TimeEntries = new SyncCollection<EmployeeTimeEntry>();
                        iteratorEmployee.SutaInfos = new SyncCollection<EmployeeSutaInfo>();
                        iteratorEmployee.StateExemptions = new SyncCollection<EmployeeStateExemption>();
                        iteratorEmployee.PayrollTaxCodes = new SyncCollection<EmployeeTaxCode>();
                        iteratorEmployee.PayRecords = new SyncCollection<EmployeePayRecord>();
                        iteratorEmployee.Expenses = new SyncCollection<EmployeeExpense>();
                        iteratorEmployee.Evaluations = new SyncCollection<EmployeeEvaluation>();
                        iteratorEmployee.EarningsCodes = new SyncCollection<EmployeeEarningsCode>();
                        iteratorEmployee.DirectDepositAccounts = new SyncCollection<EmployeeDirectDeposit>();
                        iteratorEmployee.DeductionCodes = new SyncCollection<EmployeeDeductionCode>();
                        iteratorEmployee.CustomFields = new SyncCollection<EmployeeCustomField>();
                        iteratorEmployee.BenefitCodes = new SyncCollection<EmployeeBenefitCode>();

                        // EmployeeID is read first because the Verbose error handler,
                        // msgEmployeeId and the filter all depend on it. conversionException is a
                        // single field passed by ref to every conversion in this method. It is
                        // therefore the same variable for all fields, all child rows and all
                        // records handled by this call.
                        msgEmployeeId = iteratorEmployee.EmployeeID =
                            StringConverter.ConvertFromObjectDictionary("EmployeeID", syncObject, string.Empty,
                                ref conversionException, errorHandler);

                        // Since we know an employee ID only now we need to create a new
                        // error handler with our current employee id
                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees", iteratorEmployee.EmployeeID);

                        // The four organisation IDs are kept as local strings, not only as
                        // resolved objects. The Verbose foreign-key checks below need the raw ID
                        // so they can report a value that matched nothing.
                        var positionId = StringConverter.ConvertFromObjectDictionary("PositionID", syncObject, string.Empty, ref conversionException, errorHandler);
                        // DivisionID, DepartmentID and LocationID follow the same pattern. Note
                        // that departmentId is later reused by the time entries section for each
                        // row's own department ID.
                        var divisionId = StringConverter.ConvertFromObjectDictionary("DivisionID", syncObject, string.Empty, ref conversionException, errorHandler);
                        var departmentId = StringConverter.ConvertFromObjectDictionary("DepartmentID", syncObject, string.Empty, ref conversionException, errorHandler);
                        var locationId = StringConverter.ConvertFromObjectDictionary("LocationID", syncObject, string.Empty, ref conversionException, errorHandler);

                        // For every ID, we want to hydrate them with the proper type
                        // from our already synced data, we can directly reference because
                        // they are hydrated by 'reference'. Because they are a type of
                        // some sort of class and not native value type C# just passes
                        // around the same memory address. Pretty cool!
                        iteratorEmployee.Position = sds.Positions.FirstOrDefault(i => i.PositionID == positionId);
                        // Each lookup returns the first sds entry with a matching ID, or null when
                        // none matches. An unknown ID produces no error by itself; only the
                        // Verbose check below reports it.
                        iteratorEmployee.Division = sds.Divisions.FirstOrDefault(i => i.DivisionID == divisionId);
                        iteratorEmployee.Department = sds.Departments.FirstOrDefault(i => i.DepartmentID == departmentId);
                        // Locations are searched in sds.WorkLocations by LocationID. The Verbose
                        // check reports them under the label "Location".
                        iteratorEmployee.Location = sds.WorkLocations.FirstOrDefault(i => i.LocationID == locationId);

                        // Unlike Position or Division, Class is not looked up in sds. A new
                        // EmployeeClass carrying only the ClassID from the XML is created for
                        // every record, so no foreign-key check applies to it.
                        iteratorEmployee.Class = new
                            EmployeeClass
                        {
                            ClassID =
                                StringConverter.ConvertFromObjectDictionary("ClassID", syncObject, string.Empty,
                                    ref conversionException, errorHandler)
                        };

                        // The filter runs once the ID, Position, Division, Department, Location
                        // and Class are set. A filter in XmlConfig that depends on other
                        // properties would see values from an earlier pass, or the object's
                        // initial values, so reading more fields for filtering means moving them
                        // above this call. Running the filter before the Verbose checks keeps
                        // rejected records out of the foreign-key reports.
                        if (!SatisfiesFilters(iteratorEmployee, XmlConfig))
                        {
                            // A rejected record must advance the node here, because the Next call
                            // at the end of the body is not reached on this path. Without it, the
                            // loop would read the same element again on every pass.
                            startNode.Next();
                            // continue returns to the while test. The new pass then re-evaluates
                            // fNext from the node position just reached.
                            continue;
                        }

                        // Now that the error handler knows our employee ID,
                        // lets do some validation like checking foreign keys
                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                        {
                            // ForeignKeyHandler receives a label, the raw ID and the resolved
                            // object, which is null when nothing matched. These employee-level
                            // checks pass null as the last argument. Every later check in the
                            // method passes iteratorEmployee instead.
                            ForeignKeyHandler("Position", positionId, iteratorEmployee.Position, null);
                            ForeignKeyHandler("Division", divisionId, iteratorEmployee.Division, null);
                            ForeignKeyHandler("Department", departmentId, iteratorEmployee.Department, null);
                            ForeignKeyHandler("Location", locationId, iteratorEmployee.Location, null);
                        }
                        // From here on each property is converted from syncObject with a typed
                        // default, and the type of that default sets the result type. true yields
                        // a bool, default(bool?) a nullable bool, string.Empty a string and
                        // (int?)null an int?.
                        iteratorEmployee.Active =
                            StringConverter.ConvertFromObjectDictionary("Active", syncObject, true, ref conversionException,
                                errorHandler);
                        // BirthDate takes DateTime.UtcNow as its default, evaluated when this line
                        // runs. HireDate and the other optional dates below use default(DateTime?)
                        // and so can be null.
                        iteratorEmployee.BirthDate =
                            StringConverter.ConvertFromObjectDictionary("BirthDate", syncObject, DateTime.UtcNow,
                                ref conversionException, errorHandler);
                        // EmploymentType stays a plain string. No enum mapping is applied to it,
                        // unlike Gender and EthnicOrigin.
                        iteratorEmployee.EmploymentType =
                            StringConverter.ConvertFromObjectDictionary("EmploymentType", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // Passing default(bool?) makes the conversion return a nullable bool, with
                        // null as the default, for EnrolledInDirectDeposit.
                        iteratorEmployee.EnrolledInDirectDeposit = StringConverter.ConvertFromObjectDictionary("EnrolledInDirectDeposit", syncObject, default(bool?), ref conversionException, errorHandler);
                        // Enum fields are read as strings. The default is the DBValue<string>()
                        // form of EthnicOrigin.NotApplicable, and FromDBValue<EthnicOrigin>() maps
                        // whatever string was obtained back to the enum. The default and a value
                        // from the XML therefore take the same conversion path.
                        iteratorEmployee.EthnicOrigin =
                            StringConverter.ConvertFromObjectDictionary("EthnicOrigin", syncObject,
                                    EthnicOrigin.NotApplicable.DBValue<string>(), ref conversionException, errorHandler)
                                .FromDBValue<EthnicOrigin>();
                        iteratorEmployee.FirstName =
                            StringConverter.ConvertFromObjectDictionary("FirstName", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // Gender uses the same string round trip as EthnicOrigin, with Gender.Male
                        // as the default. Relation rows further down pass a null default for their
                        // Gender instead.
                        iteratorEmployee.Gender =
                            StringConverter.ConvertFromObjectDictionary("Gender", syncObject,
                                    Gender.Male.DBValue<string>(), ref conversionException, errorHandler)
                                .FromDBValue<Gender>();
                        // HireDate and MostRecentHireDate use default(DateTime?), so they are
                        // nullable rather than defaulting to the current time as BirthDate does.
                        iteratorEmployee.HireDate =
                            StringConverter.ConvertFromObjectDictionary("HireDate", syncObject, default(DateTime?),
                                ref conversionException, errorHandler);
                        iteratorEmployee.LastName =
                            StringConverter.ConvertFromObjectDictionary("LastName", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // MaritalStatus is stored as a free string and is not passed through
                        // FromDBValue, unlike the W4 filing statuses read elsewhere.
                        iteratorEmployee.MaritalStatus =
                            StringConverter.ConvertFromObjectDictionary("MaritalStatus", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // MiddleName is a full string at employee level, while relation rows carry
                        // only a MiddleInitial.
                        iteratorEmployee.MiddleName =
                            StringConverter.ConvertFromObjectDictionary("MiddleName", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // MostRecentHireDate is read independently of HireDate. Nothing here
                        // checks how the two dates relate.
                        iteratorEmployee.MostRecentHireDate =
                            StringConverter.ConvertFromObjectDictionary("MostRecentHireDate", syncObject,
                                default(DateTime?), ref conversionException, errorHandler);
                        // SSN is copied as the converted string. No formatting or validation is
                        // applied in this method.
                        iteratorEmployee.SSN =
                            StringConverter.ConvertFromObjectDictionary("SSN", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        iteratorEmployee.Suffix =
                            StringConverter.ConvertFromObjectDictionary("Suffix", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // SupervisorEmployeeID is kept as a raw ID string. It is not resolved to
                        // an Employee object and not checked here.
                        iteratorEmployee.SupervisorEmployeeID =
                            StringConverter.ConvertFromObjectDictionary("SupervisorEmployeeID", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // TerminationDate stays nullable. Nothing here ties it to Active, which is
                        // read separately with a default of true.
                        iteratorEmployee.TerminationDate =
                            StringConverter.ConvertFromObjectDictionary("TerminationDate", syncObject,
                                default(DateTime?), ref conversionException, errorHandler);
                        // The (int?)null default makes the conversion produce int?, so
                        // WorkHoursPerYear can remain null.
                        iteratorEmployee.WorkHoursPerYear =
                            StringConverter.ConvertFromObjectDictionary("WorkHoursPerYear", syncObject,
                                (int?)null, ref conversionException, errorHandler);

                        // HRData is rebuilt from three flattened keys prefixed "HRData".
                        // SeniorityDate and StartDate default to the current UTC time, while
                        // EndDate stays nullable.
                        iteratorEmployee.HRData = new EmployeeHRData()
                        {
                            EndDate =
                                StringConverter.ConvertFromObjectDictionary("HRDataEndDate", syncObject,
                                    default(DateTime?), ref conversionException, errorHandler),
                            SeniorityDate =
                                StringConverter.ConvertFromObjectDictionary("HRDataSeniorityDate", syncObject,
                                    DateTime.UtcNow, ref conversionException, errorHandler),
                            StartDate =
                                StringConverter.ConvertFromObjectDictionary("HRDataStartDate", syncObject,
                                    DateTime.UtcNow, ref conversionException, errorHandler)
                        };

                        // Get our code and create the object
                        var earningCodeId =
                            StringConverter.ConvertFromObjectDictionary("PrimaryPayCodeEarningsCodeID", syncObject, string.Empty,
                                ref conversionException, errorHandler);
                        // PrimaryPayCode is assembled from keys prefixed "PrimaryPayCode". Its
                        // EarningsCode is resolved in sds.PayrollEarningsCodes using
                        // earningCodeId, read just above so the Verbose check can report the raw
                        // value. PayRate defaults to 0.00M. PayRateFrequency uses the
                        // DBValue/FromDBValue string round trip, with
                        // EmployeePayRateFrequency.TwoWeeks as its default.
                        iteratorEmployee.PrimaryPayCode = new EmployeePrimaryPayCode()
                        {
                            AnnualHoursWorked =
                                StringConverter.ConvertFromObjectDictionary("PrimaryPayCodeAnnualHoursWorked", syncObject,
                                    (int?) null, ref conversionException, errorHandler),
                            EarningsCode = sds.PayrollEarningsCodes.FirstOrDefault(i => i.EarningsCodeID == earningCodeId),
                            PayRate =
                                StringConverter.ConvertFromObjectDictionary("PrimaryPayCodePayRate", syncObject, 0.00M,
                                    ref conversionException, errorHandler),
                            PayRateFrequency =
                                StringConverter.ConvertFromObjectDictionary("PrimaryPayCodePayRateFrequency", syncObject,
                                        EmployeePayRateFrequency.TwoWeeks.DBValue<string>(), ref conversionException, errorHandler)
                                    .FromDBValue<EmployeePayRateFrequency>()
                        };

                        // Do any foreign key analysis we need
                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            ForeignKeyHandler("Payroll Earnings Code", earningCodeId, iteratorEmployee.PrimaryPayCode.EarningsCode, iteratorEmployee);

                        // ~~~ Employee Subtype ~~~ //
                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> ContactInformation", iteratorEmployee.EmployeeID);

                        // Child lists are optional. Without the AddressesList key, the employee
                        // keeps the empty collection created earlier and the PrimaryAddress lookup
                        // below returns null.
                        if (syncObject.ContainsKey("AddressesList"))
                        {
                            // This try covers only the address rows. If row n throws, rows already
                            // added stay, row n and the rest are dropped, and parsing goes on with
                            // the next section.
                            try
                            {
                                ContactInformation tmpListItem;
                                // The value under AddressesList is cast with as. If it is not an
                                // XMLSyncDataSection the cast yields null, reading syncObjectsList
                                // throws a NullReferenceException, and the catch below reports it.
                                // Each element of syncObjectsList is one row's field dictionary.
                                foreach (Dictionary<string, object> item in (syncObject["AddressesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // Every address field is a string defaulting to string.Empty
                                    // except IsVerified, which defaults to false. AddressID
                                    // matters beyond this row, because PrimaryAddressID and each
                                    // relation's AddressID are matched against it.
                                    tmpListItem = new ContactInformation()
                                    {
                                        Address1 =
                                            StringConverter.ConvertFromObjectDictionary("Address1", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Address2 =
                                            StringConverter.ConvertFromObjectDictionary("Address2", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Address3 =
                                            StringConverter.ConvertFromObjectDictionary("Address3", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        AddressID =
                                            StringConverter.ConvertFromObjectDictionary("AddressID", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        City =
                                            StringConverter.ConvertFromObjectDictionary("City", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Country =
                                            StringConverter.ConvertFromObjectDictionary("Country", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        County =
                                            StringConverter.ConvertFromObjectDictionary("County", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Email =
                                            StringConverter.ConvertFromObjectDictionary("Email", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Fax =
                                            StringConverter.ConvertFromObjectDictionary("Fax", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        FaxExtension =
                                            StringConverter.ConvertFromObjectDictionary("FaxExtension", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ForeignAddress =
                                            StringConverter.ConvertFromObjectDictionary("ForeignAddress", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ForeignPostalCode =
                                            StringConverter.ConvertFromObjectDictionary("ForeignPostalCode", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ForeignState =
                                            StringConverter.ConvertFromObjectDictionary("ForeignState", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        IsVerified =
                                            StringConverter.ConvertFromObjectDictionary("IsVerified", item, false,
                                                ref conversionException, errorHandler),
                                        Phone1 =
                                            StringConverter.ConvertFromObjectDictionary("Phone1", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Phone1Extension =
                                            StringConverter.ConvertFromObjectDictionary("Phone1Extension", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        Phone2 =
                                            StringConverter.ConvertFromObjectDictionary("Phone2", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Phone2Extension =
                                            StringConverter.ConvertFromObjectDictionary("Phone2Extension", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        Phone3 =
                                            StringConverter.ConvertFromObjectDictionary("Phone3", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Phone3Extension =
                                            StringConverter.ConvertFromObjectDictionary("Phone3Extension", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        State =
                                            StringConverter.ConvertFromObjectDictionary("State", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ZipCode =
                                            StringConverter.ConvertFromObjectDictionary("ZipCode", item, string.Empty,
                                                ref conversionException, errorHandler),
                                    };
                                    // Every converted row is added. Unlike the time-off history
                                    // section near the end, there is no duplicate check here.
                                    iteratorEmployee.Addresses.Add(tmpListItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                // The exception detail goes to the debug log. It is then reported
                                // through ReportUpSyncError with a message that names the address
                                // section; Smart.Format from the SmartFormat library builds that
                                // message, with msgEmployeeId as its argument.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing address data", msgEmployeeId), "");
                            }
                        }

                        // This ID is read outside the address try, so it is attempted even when
                        // address parsing failed. The primary address is looked up among this
                        // employee's own addresses, not in sds.
                        var primaryAddressId = StringConverter.ConvertFromObjectDictionary("PrimaryAddressID", syncObject, string.Empty, ref conversionException, errorHandler);
                        // This line must follow the address block, because it searches
                        // iteratorEmployee.Addresses. Moved earlier, it would always return null.
                        // An ID that matches no parsed address also leaves PrimaryAddress null.
                        iteratorEmployee.PrimaryAddress = iteratorEmployee.Addresses.FirstOrDefault(i => i.AddressID == primaryAddressId);

                        // FK checks here!
                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            ForeignKeyHandler("Employee.Addresses(Primary)", primaryAddressId, iteratorEmployee.PrimaryAddress, iteratorEmployee);

                        // ~~~ Relations Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> EmployeeRelation", iteratorEmployee.EmployeeID);

                        // Relations are parsed after addresses because each relation's contact
                        // information is taken from the addresses already parsed for this
                        // employee.
                        if (syncObject.ContainsKey("RelationsList"))
                        {
                            try
                            {
                                // lastId is declared outside the loop and overwritten on each row.
                                // The lambda that reads it runs at once inside FirstOrDefault, so
                                // each row's lookup uses that row's own value.
                                string lastId = null;
                                foreach (Dictionary<string, object> item in (syncObject["RelationsList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // A relation row's link to an address is its "AddressID"
                                    // field. It is read before the object is built so the same
                                    // value feeds both the lookup and the Verbose check.
                                    lastId =
                                        StringConverter.ConvertFromObjectDictionary("AddressID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    // Enum-typed fields go through FromDBValue. Gender and
                                    // RelationToEmployee pass default(string), which is null, as
                                    // their default. RelationType and StudentStatus default to the
                                    // string forms of Adoptive and FullTime. Order is an int
                                    // defaulting to 0, and IsSmoker stays nullable.
                                    var relationsItem = new EmployeeRelation()
                                    {
                                        Active =
                                            StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                ref conversionException, errorHandler),
                                        BirthDate =
                                            StringConverter.ConvertFromObjectDictionary("BirthDate", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                        Comments =
                                            StringConverter.ConvertFromObjectDictionary("Comments", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ContactInformation =
                                            iteratorEmployee.Addresses.FirstOrDefault(i => i.AddressID == lastId),
                                        FirstName =
                                            StringConverter.ConvertFromObjectDictionary("FirstName", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Gender =
                                            StringConverter.ConvertFromObjectDictionary("Gender", item, default(string),
                                                ref conversionException, errorHandler)
                                                .FromDBValue<Gender>(),
                                        IsSmoker =
                                            StringConverter.ConvertFromObjectDictionary("IsSmoker", item, default(bool?),
                                                ref conversionException, errorHandler),
                                        LastName =
                                            StringConverter.ConvertFromObjectDictionary("LastName", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        MiddleInitial =
                                            StringConverter.ConvertFromObjectDictionary("MiddleInitial", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        Order =
                                            StringConverter.ConvertFromObjectDictionary("Order", item, default(int),
                                                ref conversionException, errorHandler),
                                        RelationToEmployee =
                                            StringConverter.ConvertFromObjectDictionary("RelationToEmployee", item,
                                                default(string), ref conversionException, errorHandler).FromDBValue<RelationToEmployee>(),
                                        RelationType =
                                            StringConverter.ConvertFromObjectDictionary("RelationType", item,
                                                    RelationType.Adoptive.DBValue<string>(), ref conversionException, errorHandler)
                                                .FromDBValue<RelationType>(),
                                        SSN =
                                            StringConverter.ConvertFromObjectDictionary("SSN", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        StudentStatus =
                                            StringConverter.ConvertFromObjectDictionary("StudentStatus", item,
                                                    StudentStatus.FullTime.DBValue<string>(), ref conversionException, errorHandler)
                                                .FromDBValue<StudentStatus>(),
                                    };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Employee.Addresses", lastId, relationsItem.ContactInformation, iteratorEmployee);

                                    // A relation whose AddressID matched nothing is still added,
                                    // with ContactInformation set to null. Verbose mode only
                                    // reports the unmatched ID.
                                    iteratorEmployee.Relations.Add(relationsItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                // Same pattern as the address catch. Relations added before the
                                // failure stay on the employee, and processing moves on to benefit
                                // codes.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing relations data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Benefit Codes Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> BenefitCodes", iteratorEmployee.EmployeeID);


                        // Benefit code rows carry only Active and a code ID, which is resolved
                        // against sds.PayrollBenefitCodes.
                        if (syncObject.ContainsKey("BenefitCodesList"))
                        {
                            try
                            {
                                // thing holds the current row's benefit code ID. Like lastId in
                                // other sections, it is reassigned on each row before the lookup
                                // reads it.
                                string thing = null;
                                foreach (Dictionary<string, object> item in (syncObject["BenefitCodesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // Unlike most ID fields in this method, this value is read
                                    // under the key "BenefitCode", without an ID suffix.
                                    thing =
                                        StringConverter.ConvertFromObjectDictionary("BenefitCode", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    var benefitCodesItem = new EmployeeBenefitCode
                                    {
                                        Active =
                                            StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                ref conversionException, errorHandler),
                                        BenefitCode =
                                            sds.PayrollBenefitCodes.FirstOrDefault(i => i.BenefitCodeID == thing)
                                    };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Payroll Benefit Code", thing, benefitCodesItem.BenefitCode, iteratorEmployee);

                                    // A row whose code did not resolve is still added, with a null
                                    // BenefitCode.
                                    iteratorEmployee.BenefitCodes.Add(benefitCodesItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing benefit codes data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Custom Fields Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Custom Fields", iteratorEmployee.EmployeeID);

                        // Custom fields have no reference to resolve, so this section runs no
                        // foreign-key check and stores all five values as read.
                        if (syncObject.ContainsKey("CustomFieldsList"))
                        {
                            try
                            {
                                foreach (Dictionary<string, object> item in (syncObject["CustomFieldsList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // DataType and FieldValue are both kept as strings, and
                                    // FieldValue is not converted according to DataType here.
                                    // Enabled defaults to false, the opposite of the Active
                                    // defaults used in other sections.
                                    var customFieldsItem = new EmployeeCustomField
                                    {
                                        DatabaseKey =
                                            StringConverter.ConvertFromObjectDictionary("DatabaseKey", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        DataType =
                                            StringConverter.ConvertFromObjectDictionary("DataType", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        Enabled =
                                            StringConverter.ConvertFromObjectDictionary("Enabled", item, false,
                                                ref conversionException, errorHandler),
                                        FieldLabel =
                                            StringConverter.ConvertFromObjectDictionary("FieldLabel", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        FieldValue =
                                            StringConverter.ConvertFromObjectDictionary("FieldValue", item,
                                                string.Empty, ref conversionException, errorHandler)
                                    };
                                    iteratorEmployee.CustomFields.Add(customFieldsItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                // Custom fields added before a failure remain on the employee; the
                                // report names the custom fields section.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing custom fields data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Deduction Codes Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Deduction Codes", iteratorEmployee.EmployeeID);

                        // Deduction code assignments resolve DeductionCodeID against
                        // sds.PayrollDeductionCodes, the same collection the pay record deduction
                        // details use.
                        if (syncObject.ContainsKey("DeductionCodesList"))
                        {
                            try
                            {
                                string lastId = null;
                                foreach (Dictionary<string, object> item in (syncObject["DeductionCodesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    lastId =
                                        StringConverter.ConvertFromObjectDictionary("DeductionCodeID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    // The four Sheltered flags use default(bool?), so their
                                    // results are nullable with a null default.
                                    // TaxShelteredAnnuity is a plain bool defaulting to false,
                                    // DeductionFrequency an int defaulting to 0, and BeginDate
                                    // defaults to the current UTC time.
                                    var deductionCodesItem = new EmployeeDeductionCode
                                    {
                                        Active =
                                            StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                ref conversionException, errorHandler),
                                        BeginDate =
                                            StringConverter.ConvertFromObjectDictionary("BeginDate", item, DateTime.UtcNow,
                                                ref conversionException, errorHandler),
                                        DeductionCode =
                                            sds.PayrollDeductionCodes.FirstOrDefault(i => i.DeductionCodeID == lastId),
                                        DeductionFrequency =
                                            StringConverter.ConvertFromObjectDictionary("DeductionFrequency", item,
                                                default(int), ref conversionException, errorHandler),
                                        ShelteredFromFederalTax =
                                            StringConverter.ConvertFromObjectDictionary("ShelteredFromFederalTax", item, default(bool?),
                                                ref conversionException, errorHandler),
                                        ShelteredFromFica =
                                            StringConverter.ConvertFromObjectDictionary("ShelteredFromFica", item, default(bool?),
                                                ref conversionException, errorHandler),
                                        ShelteredFromLocalTax =
                                            StringConverter.ConvertFromObjectDictionary("ShelteredFromLocalTax", item, default(bool?),
                                                ref conversionException, errorHandler),
                                        ShelteredFromStateTax =
                                            StringConverter.ConvertFromObjectDictionary("ShelteredFromStateTax", item, default(bool?),
                                                ref conversionException, errorHandler),
                                        TaxShelteredAnnuity =
                                            StringConverter.ConvertFromObjectDictionary("TaxShelteredAnnuity", item,
                                                false, ref conversionException, errorHandler)
                                    };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Payroll Deduction Code", lastId, deductionCodesItem.DeductionCode, iteratorEmployee);

                                    // Rows with an unresolved code are added with DeductionCode
                                    // null, after the optional Verbose report.
                                    iteratorEmployee.DeductionCodes.Add(deductionCodesItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing deduction codes data", msgEmployeeId), "");
                            }
                        }
                        // ~~~ Direct Deposit Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Direct Deposit", iteratorEmployee.EmployeeID);


                        // Direct deposit accounts hold no ID to resolve, so no foreign-key check
                        // runs for them.
                        if (syncObject.ContainsKey("DirectDepositAccountsList"))
                        {
                            try
                            {
                                foreach (Dictionary<string, object> item in (syncObject["DirectDepositAccountsList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // AccountType passes the enum value
                                    // DirectDepositAccountType.Checking itself as its default, so
                                    // this conversion yields the enum directly rather than using
                                    // the DBValue/FromDBValue string round trip. Amount (decimal?)
                                    // and Percent (int?) stay nullable. IsRemainder defaults to
                                    // false and LineNumber to 0.
                                    var directDepositAccountsItem =
                                        new EmployeeDirectDeposit
                                        {
                                            AccountNumber =
                                                StringConverter.ConvertFromObjectDictionary("AccountNumber", item,
                                                    string.Empty, ref conversionException, errorHandler),
                                            AccountType =
                                                StringConverter.ConvertFromObjectDictionary("AccountType", item,
                                                    DirectDepositAccountType.Checking, ref conversionException,
                                                    errorHandler),
                                            Active =
                                                StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                    ref conversionException, errorHandler),
                                            Amount =
                                                StringConverter.ConvertFromObjectDictionary("Amount", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            IsRemainder =
                                                StringConverter.ConvertFromObjectDictionary("IsRemainder", item, false,
                                                    ref conversionException, errorHandler),
                                            LineNumber =
                                                StringConverter.ConvertFromObjectDictionary("LineNumber", item, default(int),
                                                    ref conversionException, errorHandler),
                                            Percent =
                                                StringConverter.ConvertFromObjectDictionary("Percent", item,
                                                    default(int?), ref conversionException, errorHandler),
                                            RoutingNumber =
                                                StringConverter.ConvertFromObjectDictionary("RoutingNumber", item,
                                                    string.Empty, ref conversionException, errorHandler)
                                        };
                                    iteratorEmployee.DirectDepositAccounts.Add(directDepositAccountsItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                // An account failure drops the remaining account rows only. The
                                // employee's other sections are still parsed.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing direct deposit accounts data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Earnings Codes Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Earnings Code", iteratorEmployee.EmployeeID);


                        // Earnings code assignments resolve EarningsCodeID against
                        // sds.PayrollEarningsCodes, the same set used for the primary pay code.
                        if (syncObject.ContainsKey("EarningsCodesList"))
                        {
                            try
                            {
                                string lastId = null;
                                foreach (Dictionary<string, object> item in (syncObject["EarningsCodesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    lastId =
                                        StringConverter.ConvertFromObjectDictionary("EarningsCodeID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    var earningsCodesItem = new EmployeeEarningsCode
                                    {
                                        Active =
                                            StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                ref conversionException, errorHandler),
                                        EarningsCode =
                                            sds.PayrollEarningsCodes.FirstOrDefault(i => i.EarningsCodeID == lastId)
                                    };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Payroll Earnings Code", lastId, earningsCodesItem.EarningsCode, iteratorEmployee);

                                    // Each row is added whether or not its code resolved.
                                    iteratorEmployee.EarningsCodes.Add(earningsCodesItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing earnings codes data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Evaluations Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Evaluation", iteratorEmployee.EmployeeID);

                        // Evaluations hold a second level of rows, CriteriaScoresList, which is
                        // parsed inside each evaluation.
                        if (syncObject.ContainsKey("EvaluationsList"))
                        {
                            try
                            {
                                string lastId = null;
                                foreach (Dictionary<string, object> item in (syncObject["EvaluationsList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // EvaluationPolicyID is resolved against
                                    // sds.EvaluationPolicies.
                                    lastId =
                                        StringConverter.ConvertFromObjectDictionary("EvaluationPolicyID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    // Active is given (bool?)true, so the property gets a nullable
                                    // result whose default is true. CreatedTimeUTC defaults to the
                                    // current UTC time while the other timestamps stay nullable.
                                    // ReviewStatus uses the string round trip with Submitted as
                                    // its default, and OverallScore is a nullable decimal.
                                    var evaluationsItem = new EmployeeEvaluation
                                    {
                                        Active =
                                            StringConverter.ConvertFromObjectDictionary("Active", item, (bool?)true,
                                                ref conversionException, errorHandler),
                                        ActualEvaluationDate =
                                            StringConverter.ConvertFromObjectDictionary("ActualEvaluationDate", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                        ApprovedTimeUTC =
                                            StringConverter.ConvertFromObjectDictionary("ApprovedTimeUTC", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                        CreatedByAdminEmail =
                                            StringConverter.ConvertFromObjectDictionary("CreatedByAdminEmail", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        CreatedTimeUTC =
                                            StringConverter.ConvertFromObjectDictionary("CreatedTimeUTC", item,
                                                DateTime.UtcNow, ref conversionException, errorHandler),
                                        DueDate =
                                            StringConverter.ConvertFromObjectDictionary("DueDate", item, default(DateTime?),
                                                ref conversionException, errorHandler),
                                        EvaluationPolicy =
                                            sds.EvaluationPolicies.FirstOrDefault(i => i.EvaluationPolicyID == lastId),
                                        OverallManagerFeedback =
                                            StringConverter.ConvertFromObjectDictionary("OverallManagerFeedback", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        OverallScore =
                                            StringConverter.ConvertFromObjectDictionary("OverallScore", item, default(decimal?),
                                                ref conversionException, errorHandler),
                                        RemovedTimeUTC =
                                            StringConverter.ConvertFromObjectDictionary("RemovedTimeUTC", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                        ReviewStatus =
                                            StringConverter.ConvertFromObjectDictionary("ReviewStatus", item,
                                                    EvaluationReviewStatus.Submitted.DBValue<string>(), ref conversionException,
                                                    errorHandler).FromDBValue<EvaluationReviewStatus>(),
                                        Signature =
                                            StringConverter.ConvertFromObjectDictionary("Signature", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        SubmittedTimeUTC =
                                            StringConverter.ConvertFromObjectDictionary("SubmittedTimeUTC", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                    };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Evaluation Policy", lastId, evaluationsItem.EvaluationPolicy, iteratorEmployee);

                                    // The criteria collection is created before the key check, so
                                    // an evaluation without CriteriaScoresList still has an empty,
                                    // non-null collection.
                                    evaluationsItem.CriteriaScores = new SyncCollection<EmployeeEvaluationCriteriaScore>();
                                    // fk is an int?, so a criteria row without CriteriaID passes
                                    // null into the lookup comparison.
                                    int? fk = null;
                                    // No try surrounds this inner loop. An exception in a criteria
                                    // row falls through to the evaluations catch, which loses this
                                    // evaluation (not yet added) and every later one. In Verbose
                                    // mode the handler stays the "Employees -> Evaluation" one at
                                    // this level.
                                    if (item.ContainsKey("CriteriaScoresList"))
                                    {
                                        foreach (Dictionary<string, object> item2 in (item["CriteriaScoresList"] as XMLSyncDataSection).syncObjectsList)
                                        {
                                            // Criteria are matched by an integer ID, unlike the
                                            // string IDs used elsewhere in this method. The
                                            // Verbose check passes fk ?? 0, so a missing
                                            // CriteriaID is reported as 0.
                                            fk =
                                                StringConverter.ConvertFromObjectDictionary("CriteriaID", item2, default(int?),
                                                    ref conversionException, errorHandler);
                                            // Score is an int defaulting to 0, and both feedback
                                            // strings default to empty.
                                            EmployeeEvaluationCriteriaScore tmpEmployeeEvaluationCriteriaScore =
                                                new EmployeeEvaluationCriteriaScore
                                                {
                                                    Criteria =
                                                        sds.EvaluationCriteria.FirstOrDefault(
                                                            i => i.CriteriaID == fk),
                                                    EmployeeFeedback =
                                                        StringConverter.ConvertFromObjectDictionary("EmployeeFeedback", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    ManagerFeedback =
                                                        StringConverter.ConvertFromObjectDictionary("ManagerFeedback", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    Score =
                                                        StringConverter.ConvertFromObjectDictionary("Score", item2, default(int),
                                                            ref conversionException, errorHandler),
                                                };

                                            // FK checks here!
                                            if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                                ForeignKeyHandler("Evaluation Criteria", fk ?? 0, tmpEmployeeEvaluationCriteriaScore.Criteria, iteratorEmployee);

                                            evaluationsItem.CriteriaScores.Add(tmpEmployeeEvaluationCriteriaScore);
                                        }
                                    }
                                    // An evaluation is added only after all its criteria rows have
                                    // been converted.
                                    iteratorEmployee.Evaluations.Add(evaluationsItem);

                                }
                            }
                            catch (Exception exception)
                            {
                                // Criteria rows share this catch, so a criteria failure is
                                // reported with the evaluations message.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing evaluations data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Expense Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Expense", iteratorEmployee.EmployeeID);

                        // Expense rows have no lookups and no foreign-key checks.
                        if (syncObject.ContainsKey("ExpensesList"))
                        {
                            try
                            {
                                foreach (Dictionary<string, object> item in (syncObject["ExpensesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // Two properties read keys with different names. ApprovedDate
                                    // comes from "ApprovedTime", and PayCode from "PayCodeID",
                                    // stored as a plain string without resolving it. Amount
                                    // defaults to decimal.Zero, ChangeID to 0, and ApprovedDate to
                                    // the current UTC time.
                                    var expensesItem = new EmployeeExpense
                                    {
                                        Amount =
                                            StringConverter.ConvertFromObjectDictionary("Amount", item, decimal.Zero,
                                                ref conversionException, errorHandler),
                                        ApprovedBy =
                                            StringConverter.ConvertFromObjectDictionary("ApprovedBy", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ApprovedDate =
                                            StringConverter.ConvertFromObjectDictionary("ApprovedTime", item, DateTime.UtcNow,
                                                ref conversionException, errorHandler),
                                        BatchDescription =
                                            StringConverter.ConvertFromObjectDictionary("BatchDescription", item,
                                                string.Empty, ref conversionException, errorHandler),
                                        BatchName =
                                            StringConverter.ConvertFromObjectDictionary("BatchName", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        ChangeID =
                                            StringConverter.ConvertFromObjectDictionary("ChangeID", item, default(int),
                                                ref conversionException, errorHandler),
                                        PayCode =
                                            StringConverter.ConvertFromObjectDictionary("PayCodeID", item, string.Empty,
                                                ref conversionException, errorHandler)
                                    };
                                    iteratorEmployee.Expenses.Add(expensesItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                // Expenses added before a failure remain on the employee.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing expenses data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Pay Records Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> PayRecords", iteratorEmployee.EmployeeID);


                        // Pay records are the deepest part of the record. Each row holds its own
                        // benefit, deduction, direct deposit, earnings, tax and time-off lists,
                        // each with its own try/catch nested inside this section's try. A failure
                        // inside one of those loses only the rest of that inner list. A failure
                        // outside them abandons the current pay record and every later one.
                        if (syncObject.ContainsKey("PayRecordsList"))
                        {
                            try
                            {
                                // The department and location IDs are read into locals for each
                                // row before the record object is built. The lookups and the
                                // Verbose checks then use the same values.
                                string prhDepartmentId;
                                string prhLocationId = null;
                                foreach (Dictionary<string, object> item in (syncObject["PayRecordsList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    prhDepartmentId =
                                        StringConverter.ConvertFromObjectDictionary("DepartmentID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    prhLocationId =
                                        StringConverter.ConvertFromObjectDictionary("LocationID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    // Name, SSN and address fields are stored on each pay record
                                    // as read from the row, not copied from the employee.
                                    // RecordType and W4FilingStatus use the string round trip with
                                    // Check and None as defaults. PeriodStartDate and
                                    // PeriodEndDate stay nullable, while CheckDate defaults to the
                                    // current UTC time and RecordID to null.
                                    var payRecordsItem = new EmployeePayRecord()
                                    {
                                        Address1 =
                                            StringConverter.ConvertFromObjectDictionary("Address1", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Address2 =
                                            StringConverter.ConvertFromObjectDictionary("Address2", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        BatchID =
                                            StringConverter.ConvertFromObjectDictionary("BatchID", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        CheckDate =
                                            StringConverter.ConvertFromObjectDictionary("CheckDate", item, DateTime.UtcNow,
                                                ref conversionException, errorHandler),
                                        CheckNumber =
                                            StringConverter.ConvertFromObjectDictionary("CheckNumber", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        City =
                                            StringConverter.ConvertFromObjectDictionary("City", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Country =
                                            StringConverter.ConvertFromObjectDictionary("Country", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Custom1 =
                                            StringConverter.ConvertFromObjectDictionary("Custom1", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Custom2 =
                                            StringConverter.ConvertFromObjectDictionary("Custom2", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        DeclaredTips =
                                            StringConverter.ConvertFromObjectDictionary("DeclaredTips", item, 0.00M,
                                                ref conversionException, errorHandler),
                                        Department =
                                            sds.Departments.FirstOrDefault(i => i.DepartmentID == prhDepartmentId),
                                        FirstName =
                                            StringConverter.ConvertFromObjectDictionary("FirstName", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        IsVoided =
                                            StringConverter.ConvertFromObjectDictionary("IsVoided", item, false,
                                                ref conversionException, errorHandler),
                                        LastName =
                                            StringConverter.ConvertFromObjectDictionary("LastName", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        Location = sds.WorkLocations.FirstOrDefault(i => i.LocationID == prhLocationId),
                                        NetWages =
                                            StringConverter.ConvertFromObjectDictionary("NetWages", item, 0.00M,
                                                ref conversionException, errorHandler),
                                        PeriodEndDate =
                                            StringConverter.ConvertFromObjectDictionary("PeriodEndDate", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                        PeriodStartDate =
                                            StringConverter.ConvertFromObjectDictionary("PeriodStartDate", item,
                                                default(DateTime?), ref conversionException, errorHandler),
                                        RecordID =
                                            StringConverter.ConvertFromObjectDictionary("RecordID", item, default(int?),
                                                ref conversionException, errorHandler),
                                        RecordType =
                                            StringConverter.ConvertFromObjectDictionary("RecordType", item,
                                                    RecordType.Check.DBValue<string>(), ref conversionException, errorHandler)
                                                .FromDBValue<RecordType>(),
                                        SequenceNumber =
                                            StringConverter.ConvertFromObjectDictionary("SequenceNumber", item, default(int),
                                                ref conversionException, errorHandler),
                                        SSN =
                                            StringConverter.ConvertFromObjectDictionary("SSN", item, string.Empty,
                                                ref conversionException, errorHandler),
                                        StateOrProvince =
                                            StringConverter.ConvertFromObjectDictionary("StateOrProvince", item,
                                                    string.Empty, ref conversionException, errorHandler),
                                        W4AdditionalWithholding =
                                            StringConverter.ConvertFromObjectDictionary("W4AdditionalWithholding", item,
                                                    0.00M, ref conversionException, errorHandler),
                                        W4Exemptions =
                                            StringConverter.ConvertFromObjectDictionary("W4Exemptions", item, default(int),
                                                ref conversionException, errorHandler),
                                        W4FilingStatus =
                                            StringConverter.ConvertFromObjectDictionary("W4FilingStatus", item,
                                                    W4FilingStatus.None.DBValue<string>(), ref conversionException, errorHandler)
                                                .FromDBValue<W4FilingStatus>(),
                                        Zip =
                                            StringConverter.ConvertFromObjectDictionary("Zip", item, string.Empty,
                                                ref conversionException, errorHandler)
                                    };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                    {
                                        // Department and location are checked separately, so one
                                        // pay record can produce two reports.
                                        ForeignKeyHandler("Department", prhDepartmentId, payRecordsItem.Department, iteratorEmployee);
                                        ForeignKeyHandler("Location", prhLocationId, payRecordsItem.Location, iteratorEmployee);
                                    }

                                    // ~~~ Benefit Details Subtype ~~~ //

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        errorHandler = callBackGenerator("Employees -> PayRecords -> Benefit Detail", iteratorEmployee.EmployeeID);

                                    // Each nested collection is created before its key check. The
                                    // total computed after the block therefore sums an empty
                                    // collection and gives 0 when the list is absent.
                                    payRecordsItem.Benefits = new SyncCollection<BenefitDetail>();
                                    if (item.ContainsKey("PayRecordBenefitsList"))
                                    {
                                        try
                                        {
                                            // BenefitCodeID is resolved against
                                            // sds.PayrollBenefitCodes, the same set used for the
                                            // employee's own benefit code assignments.
                                            string prhBenefitCodeId = null;
                                            foreach (Dictionary<string, object> item2 in (item["PayRecordBenefitsList"] as XMLSyncDataSection).syncObjectsList)
                                            {
                                                prhBenefitCodeId =
                                                    StringConverter.ConvertFromObjectDictionary("BenefitCodeID", item2, string.Empty,
                                                        ref conversionException, errorHandler);
                                                // NativeRowID is read from the "RowID" key. EndDate
                                                // and StartDate default to the current UTC time and
                                                // BenefitAmount to 0.00M.
                                                var tmpBenefitDetail = new BenefitDetail
                                                {
                                                    BenefitAmount =
                                                        StringConverter.ConvertFromObjectDictionary("BenefitAmount", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    BenefitCode =
                                                        sds.PayrollBenefitCodes.FirstOrDefault(
                                                            i => i.BenefitCodeID == prhBenefitCodeId),
                                                    Custom1 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom1", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Custom2 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom2", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    EndDate =
                                                        StringConverter.ConvertFromObjectDictionary("EndDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    NativeRowID =
                                                        StringConverter.ConvertFromObjectDictionary("RowID", item2, default(int?),
                                                            ref conversionException, errorHandler),
                                                    StartDate =
                                                        StringConverter.ConvertFromObjectDictionary("StartDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                };

                                                // FK checks here!
                                                if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                                    ForeignKeyHandler("Benefit Code", prhBenefitCodeId, tmpBenefitDetail.BenefitCode, iteratorEmployee);

                                                payRecordsItem.Benefits.Add(tmpBenefitDetail);
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            // A failure here is reported and execution continues
                                            // with TotalBenefits and the remaining nested lists of
                                            // the same pay record.
                                            log.Debug("Error in GetNextEmployee(): ", exception);
                                            ReportUpSyncError(exception, Smart.Format("Error up-syncing benefits details data", msgEmployeeId), "");
                                        }
                                    }
                                    // TotalBenefits is derived from the rows actually added, not
                                    // read from the XML. For example, rows of 12.50 and 7.50 give
                                    // 20.00. If the block failed partway, the total covers only
                                    // the rows added before the failure.
                                    payRecordsItem.TotalBenefits = payRecordsItem.Benefits.Sum(i => i.BenefitAmount);

                                    // ~~~ Deduction Details Subtype ~~~ //

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        errorHandler = callBackGenerator("Employees -> PayRecords -> Deduction Detail", iteratorEmployee.EmployeeID);

                                    payRecordsItem.Deductions = new SyncCollection<DeductionDetail>();
                                    if (item.ContainsKey("DeductionsList"))
                                    {
                                        try
                                        {
                                            // Deduction detail rows resolve DeductionCodeID
                                            // against sds.PayrollDeductionCodes.
                                            string prhDeductionCodeId = null;
                                            foreach (Dictionary<string, object> item2 in (item["DeductionsList"] as XMLSyncDataSection).syncObjectsList)
                                            {
                                                prhDeductionCodeId =
                                                    StringConverter.ConvertFromObjectDictionary("DeductionCodeID", item2, string.Empty,
                                                        ref conversionException, errorHandler);
                                                // DeductionAmount defaults to 0.00M, NativeRowID
                                                // again comes from "RowID", and both dates default
                                                // to the current UTC time.
                                                var tmpDeductionDetail = new DeductionDetail
                                                {
                                                    Custom1 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom1", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Custom2 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom2", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    DeductionAmount =
                                                        StringConverter.ConvertFromObjectDictionary("DeductionAmount", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    DeductionCode =
                                                        sds.PayrollDeductionCodes.FirstOrDefault(
                                                            i => i.DeductionCodeID == prhDeductionCodeId),
                                                    EndDate =
                                                        StringConverter.ConvertFromObjectDictionary("EndDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    NativeRowID =
                                                        StringConverter.ConvertFromObjectDictionary("RowID", item2, default(int?),
                                                            ref conversionException, errorHandler),
                                                    StartDate =
                                                        StringConverter.ConvertFromObjectDictionary("StartDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                };

                                                // FK checks here!
                                                if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                                    ForeignKeyHandler("Deduction Code", prhDeductionCodeId, tmpDeductionDetail.DeductionCode, iteratorEmployee);

                                                payRecordsItem.Deductions.Add(tmpDeductionDetail);
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            log.Debug("Error in GetNextEmployee(): ", exception);
                                            ReportUpSyncError(exception, Smart.Format("Error up-syncing deductions details data", msgEmployeeId), "");
                                        }
                                    }
                                    // TotalDeductions sums DeductionAmount in the same way. Rows
                                    // of 40.00 and 15.25 give 55.25, and an absent DeductionsList
                                    // gives 0.
                                    payRecordsItem.TotalDeductions = payRecordsItem.Deductions.Sum(i => i.DeductionAmount);

                                    // ~~~ Direct Deposit Details Subtype ~~~ //

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        errorHandler = callBackGenerator("Employees -> PayRecords -> Direct Deposit Detail", iteratorEmployee.EmployeeID);


                                    // Direct deposit details have no lookup and no foreign-key
                                    // check, and no total is derived from them after the block.
                                    payRecordsItem.DirectDeposits = new SyncCollection<DirectDepositDetail>();
                                    if (item.ContainsKey("DirectDepositsList"))
                                    {
                                        try
                                        {
                                            foreach (Dictionary<string, object> item2 in (item["DirectDepositsList"] as XMLSyncDataSection).syncObjectsList)
                                            {
                                                // Amount defaults to 0.00M, and Index and
                                                // TransactionCode are ints defaulting to 0.
                                                var tmpCheckBookDetail = new DirectDepositDetail
                                                {
                                                    AccountNumber =
                                                        StringConverter.ConvertFromObjectDictionary("AccountNumber", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Amount =
                                                        StringConverter.ConvertFromObjectDictionary("Amount", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    Custom1 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom1", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Custom2 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom2", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Index =
                                                        StringConverter.ConvertFromObjectDictionary("Index", item2, default(int),
                                                            ref conversionException, errorHandler),
                                                    RoutingNumber =
                                                        StringConverter.ConvertFromObjectDictionary("RoutingNumber", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    TransactionCode =
                                                        StringConverter.ConvertFromObjectDictionary("TransactionCode", item2,
                                                            default(int), ref conversionException, errorHandler),
                                                };
                                                payRecordsItem.DirectDeposits.Add(tmpCheckBookDetail);
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            log.Debug("Error in GetNextEmployee(): ", exception);
                                            ReportUpSyncError(exception, Smart.Format("Error up-syncing direct deposit details data", msgEmployeeId), "");
                                        }
                                    }

                                    // ~~~ Earnings Details Subtype ~~~ //

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        errorHandler = callBackGenerator("Employees -> PayRecords -> Earnings Detail", iteratorEmployee.EmployeeID);

                                    payRecordsItem.Earnings = new SyncCollection<EarningsDetail>();
                                    if (item.ContainsKey("EarningsList"))
                                    {
                                        try
                                        {
                                            // Each earnings row carries two references, an
                                            // earnings code and a local tax code, read into these
                                            // locals before the object is built.
                                            string prhEarningsCodeId;
                                            string prhTaxCodeId = null;
                                            foreach (Dictionary<string, object> item2 in (item["EarningsList"] as XMLSyncDataSection).syncObjectsList)
                                            {
                                                prhEarningsCodeId =
                                                    StringConverter.ConvertFromObjectDictionary("EarningsCodeID", item2,
                                                        string.Empty, ref conversionException, errorHandler);
                                                // The local tax code comes from "LocalTaxCodeID" and
                                                // is resolved in sds.PayrollTaxCodes, the collection
                                                // the tax details also use. Unlike tax details, an
                                                // unknown ID here leaves LocalTaxCode null.
                                                prhTaxCodeId =
                                                    StringConverter.ConvertFromObjectDictionary("LocalTaxCodeID", item2,
                                                        string.Empty, ref conversionException, errorHandler);
                                                // Every Subject flag uses default(bool?), so each is
                                                // nullable with a null default, while IsTimesheet is
                                                // a plain bool defaulting to false. Money fields
                                                // default to 0.00M, DaysWorked and WeeksWorked to
                                                // null, and StartDate, EndDate and MiscDate to the
                                                // current UTC time. NativeRowID is read from
                                                // "RowID".
                                                var tmpEarningDetail = new EarningsDetail
                                                {
                                                    Custom1 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom1", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Custom2 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom2", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    DaysWorked =
                                                        StringConverter.ConvertFromObjectDictionary("DaysWorked", item2, default(int?),
                                                            ref conversionException, errorHandler),
                                                    EarnedAmount =
                                                        StringConverter.ConvertFromObjectDictionary("EarnedAmount", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    EarningsCode =
                                                        sds.PayrollEarningsCodes.FirstOrDefault(
                                                            i => i.EarningsCodeID == prhEarningsCodeId),
                                                    EndDate =
                                                        StringConverter.ConvertFromObjectDictionary("EndDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    IsTimesheet =
                                                        StringConverter.ConvertFromObjectDictionary("IsTimesheet", item2, false,
                                                            ref conversionException, errorHandler),
                                                    LocalTaxCode =
                                                        sds.PayrollTaxCodes.FirstOrDefault(
                                                            i => i.TaxCodeID == prhTaxCodeId),
                                                    MiscDate =
                                                        StringConverter.ConvertFromObjectDictionary("MiscDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    NativeRowID =
                                                        StringConverter.ConvertFromObjectDictionary("RowID", item2, default(int?),
                                                            ref conversionException, errorHandler),
                                                    PayRate =
                                                        StringConverter.ConvertFromObjectDictionary("PayRate", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    ShiftCode =
                                                        StringConverter.ConvertFromObjectDictionary("ShiftCode", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    ShiftPremium =
                                                        StringConverter.ConvertFromObjectDictionary("ShiftPremium", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    StartDate =
                                                        StringConverter.ConvertFromObjectDictionary("StartDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    StateCode =
                                                        StringConverter.ConvertFromObjectDictionary("StateCode", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    StateJurisdiction =
                                                        StringConverter.ConvertFromObjectDictionary("StateJurisdiction",
                                                            item2, string.Empty, ref conversionException, errorHandler),
                                                    SubjectToEmployeeFICA =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToEmployeeFICA",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToEmployeeMedicare =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToEmployeeMedicare",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToEmployeeSUI =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToEmployeeSUI",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToEmployerFICA =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToEmployerFICA",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToEmployerMedicare =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToEmployerMedicare",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToFederalUnemployment =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToFederalUnemployment",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToFIT =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToFIT", item2, default(bool?),
                                                            ref conversionException, errorHandler),
                                                    SubjectToLocalLDI =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToLocalLDI", item2,
                                                            default(bool?), ref conversionException, errorHandler),
                                                    SubjectToLocalOther =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToLocalOther", item2,
                                                            default(bool?), ref conversionException, errorHandler),
                                                    SubjectToLocalUnemployment =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToLocalUnemployment",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToLocalWithholding =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToLocalWithholding",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToStateSDI =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToStateSDI",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToStateUnemployment =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToStateUnemployment",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToStateWithholding =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToStateWithholding",
                                                            item2, default(bool?), ref conversionException, errorHandler),
                                                    SubjectToWorkersComp =
                                                        StringConverter.ConvertFromObjectDictionary("SubjectToWorkersComp", item2,
                                                            default(bool?), ref conversionException, errorHandler),
                                                    SutaState =
                                                        StringConverter.ConvertFromObjectDictionary("SutaState", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    SutaStateJurisdiction =
                                                        StringConverter.ConvertFromObjectDictionary("SutaStateJurisdiction", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    TipType =
                                                        StringConverter.ConvertFromObjectDictionary("TipType", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    UnitsToPay =
                                                        StringConverter.ConvertFromObjectDictionary("UnitsToPay", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    WeeksWorked =
                                                        StringConverter.ConvertFromObjectDictionary("WeeksWorked", item2, default(int?),
                                                            ref conversionException, errorHandler),
                                                    WorkersCompCode =
                                                        StringConverter.ConvertFromObjectDictionary("WorkersCompCode", item2,
                                                            string.Empty, ref conversionException, errorHandler)
                                                };

                                                // FK checks here!
                                                if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                                {
                                                    // Both references are checked, so one earnings row
                                                    // can yield two reports.
                                                    ForeignKeyHandler("Earnings Code", prhEarningsCodeId, tmpEarningDetail.EarningsCode, iteratorEmployee);
                                                    ForeignKeyHandler("Local Tax Code", prhTaxCodeId, tmpEarningDetail.LocalTaxCode, iteratorEmployee);
                                                }

                                                payRecordsItem.Earnings.Add(tmpEarningDetail);
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            log.Debug("Error in GetNextEmployee(): ", exception);
                                            ReportUpSyncError(exception, Smart.Format("Error up-syncing earnings details data", msgEmployeeId), "");
                                        }
                                    }
                                    // TotalEarnings sums EarnedAmount over the rows added, for
                                    // example 800.00 and 120.00 give 920.00. PayRate and
                                    // UnitsToPay are not multiplied here, so a row with
                                    // EarnedAmount 0 adds nothing to the total.
                                    payRecordsItem.TotalEarnings = payRecordsItem.Earnings.Sum(i => i.EarnedAmount);


                                    // ~~~ Tax Details Subtype ~~~ //

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        errorHandler = callBackGenerator("Employees -> PayRecords -> Tax Detail", iteratorEmployee.EmployeeID);

                                    payRecordsItem.Taxes = new SyncCollection<TaxDetail>();
                                    if (item.ContainsKey("TaxesList"))
                                    {
                                        try
                                        {
                                            string prhTaxCodeId2 = null;
                                            foreach (Dictionary<string, object> item2 in (item["TaxesList"] as XMLSyncDataSection).syncObjectsList)
                                            {
                                                // TaxCodeID is kept in a local for the Verbose
                                                // check, while the Code initializer below converts
                                                // the same key again.
                                                prhTaxCodeId2 =
                                                    StringConverter.ConvertFromObjectDictionary("TaxCodeID", item2, string.Empty,
                                                        ref conversionException, errorHandler);
                                                // Code is never null. When no sds tax code has the
                                                // row's TaxCodeID, a placeholder TaxCode is created
                                                // with that ID as both TaxCodeID and DisplayName,
                                                // EmployeePaid true, zero amounts and rate, SubType
                                                // "State" and TaxLevel JurisdictionType.State. The
                                                // lookup lambda calls the converter once for each
                                                // candidate code it scans.
                                                var tmpTaxDetail = new TaxDetail
                                                {
                                                    Code =
                                                        sds.PayrollTaxCodes.FirstOrDefault(
                                                            i =>
                                                                i.TaxCodeID ==
                                                                StringConverter.ConvertFromObjectDictionary("TaxCodeID",
                                                                    item2,
                                                                    string.Empty, ref conversionException, errorHandler)) ??
                                                        new TaxCode()
                                                        {
                                                            DisplayName =
                                                                StringConverter.ConvertFromObjectDictionary("TaxCodeID",
                                                                    item2,
                                                                    string.Empty, ref conversionException, errorHandler),
                                                            EmployeePaid = true,
                                                            ExemptAmount = 0.00M,
                                                            FlatTaxAmount = 0.00M,
                                                            SubType = "State",
                                                            TaxCodeID =
                                                                StringConverter.ConvertFromObjectDictionary("TaxCodeID",
                                                                    item2, string.Empty,
                                                                    ref conversionException, errorHandler),
                                                            TaxLevel = JurisdictionType.State,
                                                            TaxRate = 0.00M,
                                                            TaxType = ""
                                                        },
                                                    Custom1 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom1", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Custom2 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom2", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    EndDate =
                                                        StringConverter.ConvertFromObjectDictionary("EndDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    Jurisdiction =
                                                        StringConverter.ConvertFromObjectDictionary("Jurisdiction", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    JurisdictionType =
                                                        StringConverter.ConvertFromObjectDictionary("JurisdictionType", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    NativeRowID =
                                                        StringConverter.ConvertFromObjectDictionary("NativeRowID", item2,
                                                            default(int?), ref conversionException, errorHandler),
                                                    PreVoidedAmount =
                                                        StringConverter.ConvertFromObjectDictionary("PreVoidedAmount", item2,
                                                            (decimal?)0.00M, ref conversionException, errorHandler),
                                                    StartDate =
                                                        StringConverter.ConvertFromObjectDictionary("StartDate", item2, DateTime.UtcNow,
                                                            ref conversionException, errorHandler),
                                                    TaxableWages =
                                                        StringConverter.ConvertFromObjectDictionary("TaxableWages", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    TaxAmount =
                                                        StringConverter.ConvertFromObjectDictionary("TaxAmount", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    TaxAmountJustOnTips =
                                                        StringConverter.ConvertFromObjectDictionary("TaxAmountJustOnTips", item2,
                                                            0.00M, ref conversionException, errorHandler)
                                                };

                                                // FK checks here!
                                                if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                                    ForeignKeyHandler("Payroll Tax Code", prhTaxCodeId2, tmpTaxDetail.Code, iteratorEmployee);

                                                // check if tax code is federal code
                                                if (FedCodes.Any(i => i.Code == tmpTaxDetail.Code.TaxCodeID))
                                                {
                                                    // This branch runs only when the code's TaxCodeID
                                                    // equals the Code of an entry in FedCodes. If a row
                                                    // already in this pay record has a Code equal (by
                                                    // ==) to this one, the new row gets a copy labelled
                                                    // "Employer". A record listing federal code X three
                                                    // times keeps X on the first row and gives the
                                                    // second and third rows Employer copies, since each
                                                    // later row is compared with the first row's X.
                                                    if (payRecordsItem.Taxes.Any(i => i.Code == tmpTaxDetail.Code))
                                                    {
                                                        // A new object is built rather than setting SubType
                                                        // on the existing code. When the code came from
                                                        // sds.PayrollTaxCodes, it is the instance shared by
                                                        // every row and employee that references it, and
                                                        // changing it would relabel all of them.
                                                        tmpTaxDetail.Code = new TaxCode()
                                                        {
                                                            DisplayName = tmpTaxDetail.Code.DisplayName,
                                                            EmployeePaid = tmpTaxDetail.Code.EmployeePaid,
                                                            ExemptAmount = tmpTaxDetail.Code.ExemptAmount,
                                                            FlatTaxAmount = tmpTaxDetail.Code.FlatTaxAmount,
                                                            SubType = "Employer", // MODIFIED IN HERE
                                                            TaxCodeID = tmpTaxDetail.Code.TaxCodeID,
                                                            TaxLevel = tmpTaxDetail.Code.TaxLevel,
                                                            TaxRate = tmpTaxDetail.Code.TaxRate,
                                                            TaxType = tmpTaxDetail.Code.TaxType
                                                        };
                                                    }
                                                }

                                                // Every tax row is added, relabelled or not.
                                                // Relabelling changes only which TaxCode object the
                                                // row points to.
                                                payRecordsItem.Taxes.Add(tmpTaxDetail);
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            // Tax rows added before a failure remain and are still
                                            // included in TotalTaxes.
                                            log.Debug("Error in GetNextEmployee(): ", exception);
                                            ReportUpSyncError(exception, Smart.Format("Error up-syncing tax details data", msgEmployeeId), "");
                                        }
                                    }
                                    // TotalTaxes sums TaxAmount over all rows, including those
                                    // given an Employer copy. Two rows of 50.00 for the same
                                    // federal code give 100.00.
                                    payRecordsItem.TotalTaxes = payRecordsItem.Taxes.Sum(i => i.TaxAmount);

                                    // ~~~ Time Off Balances Subtype ~~~ //

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        errorHandler = callBackGenerator("Employees -> PayRecords -> Time Off Balance History", iteratorEmployee.EmployeeID);

                                    payRecordsItem.TimeOffBalances = new SyncCollection<TimeOffBalanceHistory>();
                                    if (item.ContainsKey("TimeOffBalancesList"))
                                    {
                                        try
                                        {

                                            // Time-off rows inside a pay record resolve
                                            // TimeOffCodeID against sds.EmployeesTimeOffCodes.
                                            string timeOffCodeId = null;
                                            foreach (Dictionary<string, object> item2 in (item["TimeOffBalancesList"] as XMLSyncDataSection).syncObjectsList)
                                            {
                                                timeOffCodeId =
                                                    StringConverter.ConvertFromObjectDictionary("TimeOffCodeID", item2, string.Empty,
                                                        ref conversionException, errorHandler);
                                                // CurrentlyActive here is a plain bool defaulting to
                                                // true, unlike the nullable CurrentlyActive in the
                                                // employee-level history. Balance and HoursAccrued
                                                // default to 0.00M.
                                                var tmpTimeOffBalanceHistory = new TimeOffBalanceHistory
                                                {
                                                    Balance =
                                                        StringConverter.ConvertFromObjectDictionary("Balance", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    CheckNumber =
                                                        StringConverter.ConvertFromObjectDictionary("CheckNumber", item2,
                                                            string.Empty, ref conversionException, errorHandler),
                                                    CurrentlyActive =
                                                        StringConverter.ConvertFromObjectDictionary("CurrentlyActive", item2, true,
                                                            ref conversionException, errorHandler),
                                                    Custom1 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom1", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    Custom2 =
                                                        StringConverter.ConvertFromObjectDictionary("Custom2", item2, string.Empty,
                                                            ref conversionException, errorHandler),
                                                    DateObservedUTC =
                                                        StringConverter.ConvertFromObjectDictionary("DateObservedUTC", item2,
                                                            DateTime.UtcNow, ref conversionException, errorHandler),
                                                    HoursAccrued =
                                                        StringConverter.ConvertFromObjectDictionary("HoursAccrued", item2, 0.00M,
                                                            ref conversionException, errorHandler),
                                                    TimeOffCode =
                                                        sds.EmployeesTimeOffCodes.FirstOrDefault(
                                                            i => i.TimeOffCodeID == timeOffCodeId)
                                                };


                                                // FK checks here!
                                                if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                                    ForeignKeyHandler("Time Off Code", timeOffCodeId, tmpTimeOffBalanceHistory.TimeOffCode, iteratorEmployee);

                                                // Unlike the employee-level TimeOffBalanceHistory
                                                // list, these rows are not filtered for duplicates.
                                                payRecordsItem.TimeOffBalances.Add(tmpTimeOffBalanceHistory);
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            log.Debug("Error in GetNextEmployee(): ", exception);
                                            ReportUpSyncError(exception, Smart.Format("Error up-syncing time off balances data", msgEmployeeId), "");
                                        }
                                    }
                                    // The pay record is added after all its nested lists have run,
                                    // including any that failed and were reported. Their partial
                                    // contents stay on the record.
                                    iteratorEmployee.PayRecords.Add(payRecordsItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                // This catch covers failures outside the nested blocks, such as a
                                // pay record field conversion. Pay records already added remain on
                                // the employee.
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing pay records data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Tax Codes Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Tax Code", iteratorEmployee.EmployeeID);

                        if (syncObject.ContainsKey("PayrollTaxCodesList"))
                        {
                            try
                            {
                                string lastId = null;
                                foreach (Dictionary<string, object> item in (syncObject["PayrollTaxCodesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // Employee tax code assignments resolve TaxCodeID in
                                    // sds.PayrollTaxCodes. Unlike tax details, no placeholder is
                                    // created, so an unknown ID leaves PayrollTaxCode null.
                                    lastId =
                                        StringConverter.ConvertFromObjectDictionary("TaxCodeID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    var payrollTaxCodeItem =
                                        new EmployeeTaxCode
                                        {
                                            Active =
                                                StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                    ref conversionException, errorHandler),
                                            PayrollTaxCode =
                                                sds.PayrollTaxCodes.FirstOrDefault(i => i.TaxCodeID == lastId)
                                        };

                                    // FK checks here!
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Payroll Tax Code", lastId, payrollTaxCodeItem.PayrollTaxCode, iteratorEmployee);

                                    iteratorEmployee.PayrollTaxCodes.Add(payrollTaxCodeItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing payroll tax codes data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ State Exemptions Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> State Exemption", iteratorEmployee.EmployeeID);

                        if (syncObject.ContainsKey("StateExemptionsList"))
                        {
                            try
                            {
                                foreach (Dictionary<string, object> item in (syncObject["StateExemptionsList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // State exemptions are stored as read, with no lookup.
                                    // AdditionalWithholding stays nullable, Exemptions defaults to
                                    // 0, and FilingStatus and State are plain strings.
                                    var stateExemptionsItem =
                                        new EmployeeStateExemption
                                        {
                                            AdditionalWithholding =
                                                StringConverter.ConvertFromObjectDictionary("AdditionalWithholding", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            Exemptions =
                                                StringConverter.ConvertFromObjectDictionary("Exemptions", item, default(int),
                                                    ref conversionException, errorHandler),
                                            FilingStatus =
                                                StringConverter.ConvertFromObjectDictionary("FilingStatus", item,
                                                    string.Empty, ref conversionException, errorHandler),
                                            State =
                                                StringConverter.ConvertFromObjectDictionary("State", item, string.Empty,
                                                    ref conversionException, errorHandler)
                                        };
                                    iteratorEmployee.StateExemptions.Add(stateExemptionsItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing state exemptions data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Suta Info Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Suta Info", iteratorEmployee.EmployeeID);

                        if (syncObject.ContainsKey("SutaInfosList"))
                        {
                            try
                            {
                                foreach (Dictionary<string, object> item in (syncObject["SutaInfosList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // Every wage, tax, rate and hours amount here is a decimal?
                                    // with a null default, so missing SUTA figures stay null
                                    // rather than becoming 0. The two reporting dates default to
                                    // the current UTC time, and State is a plain string.
                                    var sutaInfosItem =
                                        new EmployeeSutaInfo
                                        {
                                            AnnualSutaExcessWages =
                                                StringConverter.ConvertFromObjectDictionary("AnnualSutaExcessWages", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            AnnualSutaWages =
                                                StringConverter.ConvertFromObjectDictionary("AnnualSutaWages", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            AnnualTaxableWages =
                                                StringConverter.ConvertFromObjectDictionary("AnnualTaxableWages", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            HoursWorked =
                                                StringConverter.ConvertFromObjectDictionary("HoursWorked", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            QuarterlySutaExcessWages =
                                                StringConverter.ConvertFromObjectDictionary("QuarterlySutaExcessWages", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            QuarterlySutaWages =
                                                StringConverter.ConvertFromObjectDictionary("QuarterlySutaWages", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            QuarterlyTaxableWages =
                                                StringConverter.ConvertFromObjectDictionary("QuarterlyTaxableWages", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            ReportingDate =
                                                StringConverter.ConvertFromObjectDictionary("ReportingDate", item,
                                                    DateTime.UtcNow, ref conversionException, errorHandler),
                                            ReportingPeriodBeginDate =
                                                StringConverter.ConvertFromObjectDictionary("ReportingPeriodBeginDate", item,
                                                    DateTime.UtcNow, ref conversionException, errorHandler),
                                            State =
                                                StringConverter.ConvertFromObjectDictionary("State", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            SutaTax =
                                                StringConverter.ConvertFromObjectDictionary("SutaTax", item, default(decimal?),
                                                    ref conversionException, errorHandler),
                                            SutaTaxRate =
                                                StringConverter.ConvertFromObjectDictionary("SutaTaxRate", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            SutaWageBase =
                                                StringConverter.ConvertFromObjectDictionary("SutaWageBase", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                            WeeksWorked =
                                                StringConverter.ConvertFromObjectDictionary("WeeksWorked", item,
                                                    default(decimal?), ref conversionException, errorHandler),
                                        };
                                    iteratorEmployee.SutaInfos.Add(sutaInfosItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing suta data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Time Entries Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Time Entry", iteratorEmployee.EmployeeID);

                        if (syncObject.ContainsKey("TimeEntriesList"))
                        {
                            try
                            {
                                // departmentId is the employee-level local, reused here as each
                                // row's department ID. The employee's Department lookup and its
                                // Verbose check have already used it, so new code that needs the
                                // employee's DepartmentID must read it before this section.
                                departmentId = null;
                                foreach (Dictionary<string, object> item in (syncObject["TimeEntriesList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    departmentId =
                                        StringConverter.ConvertFromObjectDictionary("DepartmentID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    // Only Department is resolved. PayCode, TimeCode and
                                    // TransactionType stay plain strings, BatchID, ChangeID and
                                    // TimesheetID are ints defaulting to 0, and ImportToHR
                                    // defaults to false.
                                    var timeEntriesItem =
                                        new EmployeeTimeEntry
                                        {
                                            Amount =
                                                StringConverter.ConvertFromObjectDictionary("Amount", item, 0.00M,
                                                    ref conversionException, errorHandler),
                                            BatchID =
                                                StringConverter.ConvertFromObjectDictionary("BatchID", item, default(int),
                                                    ref conversionException, errorHandler),
                                            BatchName =
                                                StringConverter.ConvertFromObjectDictionary("BatchName", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            ChangeID =
                                                StringConverter.ConvertFromObjectDictionary("ChangeID", item, default(int),
                                                    ref conversionException, errorHandler),
                                            Department =
                                                sds.Departments.FirstOrDefault(i => i.DepartmentID == departmentId),
                                            EndDate =
                                                StringConverter.ConvertFromObjectDictionary("EndDate", item, DateTime.UtcNow,
                                                    ref conversionException, errorHandler),
                                            ImportToHR =
                                                StringConverter.ConvertFromObjectDictionary("ImportToHR", item, false,
                                                    ref conversionException, errorHandler),
                                            PayCode =
                                                StringConverter.ConvertFromObjectDictionary("PayCode", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            StartDate =
                                                StringConverter.ConvertFromObjectDictionary("StartDate", item, DateTime.UtcNow,
                                                    ref conversionException, errorHandler),
                                            TimeCode =
                                                StringConverter.ConvertFromObjectDictionary("TimeCode", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            TimesheetID =
                                                StringConverter.ConvertFromObjectDictionary("TimesheetID", item, default(int),
                                                    ref conversionException, errorHandler),
                                            TransactionType =
                                                StringConverter.ConvertFromObjectDictionary("TransactionType", item,
                                                    string.Empty,
                                                    ref conversionException, errorHandler)
                                        };

                                    // The department is checked only in Verbose mode. Otherwise an
                                    // unknown ID just leaves Department null.
                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("Department", departmentId, timeEntriesItem.Department, iteratorEmployee);

                                    iteratorEmployee.TimeEntries.Add(timeEntriesItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing time entries data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ Time Off Balance History Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> Time Off Balance History", iteratorEmployee.EmployeeID);

                        if (syncObject.ContainsKey("TimeOffBalanceHistoryList"))
                        {
                            try
                            {
                                string timeoffCodeId = null;
                                foreach (Dictionary<string, object> item in (syncObject["TimeOffBalanceHistoryList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // TimeOffCodeID is resolved against sds.EmployeesTimeOffCodes,
                                    // the same collection the pay record time-off rows use.
                                    timeoffCodeId =
                                        StringConverter.ConvertFromObjectDictionary("TimeOffCodeID", item, string.Empty,
                                            ref conversionException, errorHandler);
                                    // CurrentlyActive is nullable here (default(bool?)), and
                                    // DateObservedUTC defaults to the current UTC time.
                                    var timeOffBalanceHistoryItem =
                                        new EmployeeTimeOffBalanceHistory
                                        {
                                            Balance =
                                                StringConverter.ConvertFromObjectDictionary("Balance", item, 0.00M,
                                                    ref conversionException, errorHandler),
                                            CurrentlyActive =
                                                StringConverter.ConvertFromObjectDictionary("CurrentlyActive", item,
                                                    default(bool?), ref conversionException, errorHandler),
                                            DateObservedUTC =
                                                StringConverter.ConvertFromObjectDictionary("DateObservedUTC", item,
                                                    DateTime.UtcNow, ref conversionException, errorHandler),
                                            TimeOffCode =
                                                sds.EmployeesTimeOffCodes.FirstOrDefault(
                                                    i => i.TimeOffCodeID == timeoffCodeId)
                                        };

                                    if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                                        ForeignKeyHandler("TimeOffCode", timeoffCodeId, timeOffBalanceHistoryItem.TimeOffCode, iteratorEmployee);

                                    // Rows are de-duplicated on the pair of DateObservedUTC and
                                    // TimeOffCode, keeping the first row seen. Two rows for the
                                    // same code observed at the same instant keep only the first,
                                    // while the same code on two different dates keeps both. The
                                    // Verbose check above still runs for a dropped row.
                                    if (
                                        !iteratorEmployee.TimeOffBalanceHistory.Any(
                                            i =>
                                                i.DateObservedUTC == timeOffBalanceHistoryItem.DateObservedUTC &&
                                                i.TimeOffCode == timeOffBalanceHistoryItem.TimeOffCode))
                                    {
                                        iteratorEmployee.TimeOffBalanceHistory.Add(timeOffBalanceHistoryItem);
                                    }
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing time off balance history data", msgEmployeeId), "");
                            }
                        }

                        // ~~~ W4s Subtype ~~~ //

                        if (Validation == SyncDataAdapterBase.ValidationMode.Verbose)
                            errorHandler = callBackGenerator("Employees -> W4", iteratorEmployee.EmployeeID);

                        if (syncObject.ContainsKey("W4sList"))
                        {
                            try
                            {
                                foreach (Dictionary<string, object> item in (syncObject["W4sList"] as XMLSyncDataSection).syncObjectsList)
                                {
                                    // W4Year defaults to the current UTC year as an int?.
                                    // W4FilingMaritalStatus uses the string round trip with None
                                    // as its default, W4LastNameDiffersFromCard defaults to false,
                                    // and W4Allowances to 0.
                                    var w4SItem =
                                        new EmployeeW4
                                        {
                                            Active =
                                                StringConverter.ConvertFromObjectDictionary("Active", item, true,
                                                    ref conversionException, errorHandler),
                                            CreateDateUtc =
                                                StringConverter.ConvertFromObjectDictionary("CreateDateUtc", item,
                                                    default(DateTime?), ref conversionException, errorHandler),
                                            W4AdditionalAmount =
                                                StringConverter.ConvertFromObjectDictionary("W4AdditionalAmount", item,
                                                    0.00M, ref conversionException, errorHandler),
                                            W4Address =
                                                StringConverter.ConvertFromObjectDictionary("W4Address", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            W4Allowances =
                                                StringConverter.ConvertFromObjectDictionary("W4Allowances", item, default(int),
                                                    ref conversionException, errorHandler),
                                            W4City =
                                                StringConverter.ConvertFromObjectDictionary("W4City", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            W4Exemption =
                                                StringConverter.ConvertFromObjectDictionary("W4Exemption", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            W4FilingMaritalStatus =
                                                StringConverter.ConvertFromObjectDictionary("W4FilingMaritalStatus", item,
                                                        W4FilingStatus.None.DBValue<string>(), ref conversionException, errorHandler)
                                                        .FromDBValue<W4FilingStatus>(),
                                            W4FirstName =
                                                StringConverter.ConvertFromObjectDictionary("W4FirstName", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            W4LastName =
                                                StringConverter.ConvertFromObjectDictionary("W4LastName", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            W4LastNameDiffersFromCard =
                                                StringConverter.ConvertFromObjectDictionary("W4LastNameDiffersFromCard", item,
                                                    false, ref conversionException, errorHandler),
                                            W4MiddleInitial =
                                                StringConverter.ConvertFromObjectDictionary("W4MiddleInitial", item,
                                                    string.Empty, ref conversionException, errorHandler),
                                            W4SocialSecurityNumber =
                                                StringConverter.ConvertFromObjectDictionary("W4SocialSecurityNumber", item,
                                                    string.Empty, ref conversionException, errorHandler),
                                            W4State =
                                                StringConverter.ConvertFromObjectDictionary("W4State", item, string.Empty,
                                                    ref conversionException, errorHandler),
                                            W4Year =
                                                StringConverter.ConvertFromObjectDictionary("W4Year", item, (int?)DateTime.UtcNow.Year,
                                                    ref conversionException, errorHandler),
                                            W4ZipCode =
                                                StringConverter.ConvertFromObjectDictionary("W4ZipCode", item, string.Empty,
                                                    ref conversionException, errorHandler)
                                        };
                                    iteratorEmployee.W4s.Add(w4SItem);
                                }
                            }
                            catch (Exception exception)
                            {
                                log.Debug("Error in GetNextEmployee(): ", exception);
                                ReportUpSyncError(exception, Smart.Format("Error up-syncing W4 data", msgEmployeeId), "");
                            }
                        }
                        // The node is advanced only after every section has run, so the next call
                        // starts at the following element. This is the success-path counterpart of
                        // the Next call in the filter branch.
                        startNode.Next();
                        log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
                        // Returns the object built in this call. Each call creates its own
                        // Employee before the loop, so objects returned by different calls are
                        // separate instances.
                        return iteratorEmployee;
                    }
                }
                catch (Exception exception)
                {
                    // Exceptions not caught by a section handler are logged and reported here.
                    // Nothing is returned on this path: control goes back to the while test with
                    // fNext unchanged and startNode wherever the failure left it.
                    log.Debug("Error filling up an employee object. I'll just return what I have and continue...", exception);
                    ReportUpSyncError(exception, Smart.Format("Error up-syncing data", msgEmployeeId), "");
                }
            }
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            // Null is returned only after fNext became false, meaning startNode was not on an
            // opening Employee element.
            return null;
        }
    }
}
