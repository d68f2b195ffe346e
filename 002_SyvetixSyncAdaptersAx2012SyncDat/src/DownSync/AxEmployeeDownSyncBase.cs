/*
 * Shared helpers for employee down-sync classes that write person data into AX tables through the
 * base class's AxApta session. Most methods select a row by the person's party RecId, then either
 * update the found row between TTSBegin and TTSCommit (aborting and rethrowing on any error) or
 * set fields on the empty buffer and insert it. AddOrUpdateParty produces the party RecId that the
 * other methods take as their Person value, so it has to run first for a new person.
 * AddOrUpdatePartyRelationship chains three tables, each step using the RecId read from the one
 * before. WorkerMap is filled once per instance from all workers and reused afterwards.
 */
using Syvetix.Sync.DownSync;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    abstract class AxEmployeeDownSyncBase<T> : AxDownSyncClassBase<T> where T : DownSyncChange
    {
        private Dictionary<string, WorkerInfo> _WorkerMap = null;
        /// <summary>
        /// Built on first read from every HCMWORKER row and never refreshed, so workers added in AX
        /// later in the run are not seen. Dictionary.Add throws if two workers share a personnel
        /// number.
        /// </summary>
        protected Dictionary<string, WorkerInfo> WorkerMap
        {
            get
            {
                if (_WorkerMap == null)
                {
                    _WorkerMap = new Dictionary<string, WorkerInfo>();
                    using (var rec = AxApta.CreateAxaptaRecord("HCMWORKER"))
                    {
                        // Selects all rows; the loop then walks them with Next until Found turns
                        // false.
                        rec.ExecuteStmt("SELECT * FROM %1");
                        while (rec.Found)
                        {
                            // The direct casts unbox the field values, so a null or differently
                            // typed PERSON or RECID stops the build with an exception.
                            _WorkerMap.Add((string)rec.get_Field("PERSONNELNUMBER"), new WorkerInfo()
                            {
                                PersonNumber = (long)rec.get_Field("PERSON"),
                                WorkerNumber = (long)rec.get_Field("RECID")
                            });

                            rec.Next();
                        }
                    }
                }

                return _WorkerMap;
            }
        }

        /// <summary>
        /// Change.Person is treated as a DIRPARTYTABLE RecId. If no party has that RecId (for
        /// example 0), a new party is created instead. Because Party is a struct passed by value,
        /// the new RecId written into Change.Person reaches the caller only through the return
        /// value.
        /// </summary>
        protected long AddOrUpdateParty(Party Change)
        {
            using (var rec = AxApta.CreateAxaptaRecord("DIRPARTYTABLE"))
            {
                rec.ExecuteStmt($"select forupdate * from %1 where %1.RECID == {Change.Person}");
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        rec.set_Field("NAME", Change.Name);
                        rec.set_Field("MODIFIEDDATETIME", this.AxCurrentDateTimeNoMill);
                        rec.set_Field("MODIFIEDBY", "GO");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    // The returned object is passed through Convert.ChangeType to the connector's
                    // record type, then wrapped so its fields can be set and saved.
                    object newRec = AxApta.CallStaticRecordMethod("DIRPARTYTABLE", "createNew", 1, Change.Name);
                    using (var newPartyRecord = new AxaptaRecord(Convert.ChangeType(newRec, BCLoader.AxaptaRecordType)))
                    {
                        AxApta.TTSBegin();
                        try
                        {
                            newPartyRecord.set_Field("MODIFIEDBY", "GO");
                            newPartyRecord.set_Field("CREATEDBY", "GO");
                            newPartyRecord.Update();
                            AxApta.TTSCommit();
                        }
                        catch
                        {
                            AxApta.TTSAbort();
                            throw;
                        }

                        // Gives 0 when RECID can't be read as a long; that 0 is then returned as
                        // the party ID.
                        Change.Person = (newPartyRecord.get_Field("RECID") as long?).GetValueOrDefault();
                    }
                }
            }

            return Change.Person;
        }

        /// <summary>
        /// Finds an address of the same party, type and primary flag by joining
        /// LOGISTICSELECTRONICADDRESS to DIRPARTYLOCATION on LOCATION. It updates the first match,
        /// or otherwise inserts a new address and links it to the party.
        /// </summary>
        protected void AddOrUpdateElectronicAddress(ElectronicAddress electronicAddress)
        {
            using (var rec = AxApta.CreateAxaptaRecord("LOGISTICSELECTRONICADDRESS"))
            using (var rec1 = AxApta.CreateAxaptaRecord("DIRPARTYLOCATION"))
            {
                // The session-level ExecuteStmt binds %1 to rec and %2 to rec1. The bool is
                // written as 0 or 1 because the statement compares ISPRIMARY with an integer, so
                // true becomes "ISPRIMARY == 1".
                AxApta.ExecuteStmt($"select forupdate * from %1 join %2 where %2.PARTY == {electronicAddress.Person} && %1.LOCATION == %2.LOCATION && %1.TYPE == {electronicAddress.Type} && %1.ISPRIMARY == {Convert.ToInt32(electronicAddress.IsPrimary)}", rec, rec1);
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        rec.set_Field("LOCATOR", electronicAddress.Locator);
                        rec.set_Field("LocatorExtension", electronicAddress.LocatorExtension);
                        rec.set_Field("MODIFIEDBY", "GO");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    // create the electronic address, then attach it to the party
                    rec.set_Field("LOCATOR", electronicAddress.Locator);
                    rec.set_Field("LocatorExtension", electronicAddress.LocatorExtension);
                    rec.set_Field("TYPE", electronicAddress.Type);
                    rec.set_Field("DESCRIPTION", electronicAddress.Description);
                    rec.set_Field("ISPRIMARY", Convert.ToInt32(electronicAddress.IsPrimary));
                    rec.set_Field("MODIFIEDBY", "GO");
                    rec.Insert();

                    // long.MinValue marks a LOCATION that can't be read as a long; in that case no
                    // party-location link is created. A LOCATION of 0 is still a long, so create
                    // is called with it.
                    long locationAX = (rec.get_Field("LOCATION") as long?).GetValueOrDefault(long.MinValue);

                    if (locationAX != long.MinValue)
                    {
                        // Arguments are passed by position: party RecId, location RecId, false,
                        // then the primary flag.
                        AxApta.CallStaticRecordMethod("DIRPARTYLOCATION", "create", electronicAddress.Person, locationAX, false, electronicAddress.IsPrimary);
                    }
                }
            }
        }

        protected void AddOrUpdatePersonDetails(PersonDetails Change)
        {
            using (var rec = AxApta.CreateAxaptaRecord("HCMPERSONDETAILS"))
            {
                rec.ExecuteStmt($"select forupdate * from %1 where %1.PERSON == {Change.Person}");
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        rec.Call("ValidTimeStateUpdateMode", 1); // 	enum SysValidTimeStateMode ('Correct'=1)
                        // Enum.TryParse matches names case-sensitively and also accepts numeric
                        // text, so "3" parses even without a defined member. A blank or unmatched
                        // value leaves MARITALSTATUS as it was.
                        if (!string.IsNullOrWhiteSpace(Change.MaritalStatus) &&
                             Enum.TryParse(Change.MaritalStatus, out HcmPersonMaritalStatus maritalStatusAX))
                        {
                            rec.set_Field("MARITALSTATUS", maritalStatusAX);
                        }
                        rec.set_Field("MODIFIEDBY", "GO");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Change.MaritalStatus) &&
                         Enum.TryParse(Change.MaritalStatus, out HcmPersonMaritalStatus maritalStatusAX))
                    {
                        rec.set_Field("MARITALSTATUS", maritalStatusAX);
                    }
                    rec.set_Field("PERSON", Change.Person);
                    // A new row is valid from now (UTC) until AxDateMax from the base class.
                    rec.set_Field("VALIDFROM", DateTime.UtcNow);
                    rec.set_Field("VALIDTO", AxDateMax);
                    rec.set_Field("MODIFIEDBY", "GO");
                    rec.set_Field("CREATEDBY", "GO");
                    rec.Insert();
                }
            }
        }

        protected void AddOrUpdatePersonPrivateDetails(PersonPrivateDetails Change)
        {
            using (var rec = AxApta.CreateAxaptaRecord("HCMPERSONPRIVATEDETAILS"))
            {
                rec.ExecuteStmt($"select forupdate * from %1 where %1.PERSON == {Change.Person}");
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        // The student flag is written only when text is present, so a blank value
                        // keeps the stored flag on update. BirthDate and gender are always
                        // written, and an unset BirthDate writes default(DateTime).
                        if (!string.IsNullOrWhiteSpace(Change.IsFullTimeStudent))
                        {
                            rec.set_Field("ISFULLTIMESTUDENT", Change.IsFullTimeStudentAX);
                        }
                        rec.set_Field("BIRTHDATE", Change.BirthDate);
                        rec.set_Field("GENDER", Change.GenderAX);
                        rec.set_Field("MODIFIEDDATETIME", this.AxCurrentDateTimeNoMill);
                        rec.set_Field("MODIFIEDBY", "GO");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Change.IsFullTimeStudent))
                    {
                        rec.set_Field("ISFULLTIMESTUDENT", Change.IsFullTimeStudentAX);
                    }
                    rec.set_Field("BIRTHDATE", Change.BirthDate);
                    rec.set_Field("GENDER", Change.GenderAX);
                    rec.set_Field("PERSON", Change.Person);
                    rec.set_Field("MODIFIEDBY", "GO");
                    rec.set_Field("CREATEDBY", "GO");
                    rec.Insert();
                }
            }
        }

        /// <summary>
        /// Writes the name row for the person, then rebuilds the party's display name from the same
        /// parts.
        /// </summary>
        protected void AddOrUpdatePersonName(PersonName Change)
        {
            using (var rec = AxApta.CreateAxaptaRecord("DIRPERSONNAME"))
            {
                rec.ExecuteStmt($"select forupdate * from %1 where %1.PERSON == {Change.Person}");
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        rec.Call("ValidTimeStateUpdateMode", 1);// enum SysValidTimeStateMode
                        rec.set_Field("FIRSTNAME", Change.FirstName);
                        // A blank middle name is skipped, so on update an existing middle name is
                        // kept rather than cleared.
                        if (!string.IsNullOrWhiteSpace(Change.MiddleName))
                        {
                            rec.set_Field("MIDDLENAME", Change.MiddleName);
                        }
                        rec.set_Field("LASTNAME", Change.LastName);
                        rec.set_Field("MODIFIEDDATETIME", this.AxCurrentDateTimeNoMill);
                        rec.set_Field("MODIFIEDBY", "GO");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    rec.set_Field("FIRSTNAME", Change.FirstName);
                    if (!string.IsNullOrWhiteSpace(Change.MiddleName))
                    {
                        rec.set_Field("MIDDLENAME", Change.MiddleName);
                    }
                    rec.set_Field("LASTNAME", Change.LastName);
                    rec.set_Field("PERSON", Change.Person);
                    rec.set_Field("VALIDFROM", DateTime.UtcNow);
                    rec.set_Field("VALIDTO", AxDateMax);
                    rec.set_Field("MODIFIEDBY", "GO");
                    rec.set_Field("CREATEDBY", "GO");
                    rec.Insert();
                }
            }

            // update the party table name
            using (var rec = AxApta.CreateAxaptaRecord("DIRPARTYTABLE"))
            {
                // The party name is only updated here; if no party has this RecId, nothing is
                // inserted.
                rec.ExecuteStmt($"select forupdate * from %1 where %1.RECID == {Change.Person}");
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        // Example: Doe, Jane, Ann gives "Doe, Jane Ann". A null middle name gives
                        // "Doe, Jane " with a trailing space.
                        rec.set_Field("NAME", $"{Change.LastName}, {Change.FirstName} {Change.MiddleName ?? string.Empty}");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Finds or creates the party's primary postal DIRPARTYLOCATION row, copies its LOCATION
        /// and RECID into the address, then hands the address on to AddOrUpdatePartyAddress.
        /// </summary>
        protected void AddOrUpdatePersonAddress(PersonAddress Change)
        {
            using (var rec = AxApta.CreateAxaptaRecord("DIRPARTYLOCATION"))
            {
                rec.ExecuteStmt($"select * from %1 where %1.ISPOSTALADDRESS == 1 && %1.ISPRIMARY == 1 && %1.PARTY == {Change.Person}");
                if (!rec.Found)
                {
                    rec.set_Field("ISPOSTALADDRESS", Convert.ToInt32(true));
                    rec.set_Field("ISPRIMARY", Convert.ToInt32(true));
                    rec.set_Field("PARTY", Change.Person);
                    rec.Insert();
                }

                // Read from the found row or from the buffer just inserted; a value that isn't a
                // long becomes 0.
                Change.Address.Location = (rec.get_Field("LOCATION") as long?).GetValueOrDefault();
                Change.Address.PartyLocation = (rec.get_Field("RECID") as long?).GetValueOrDefault();
            }

            this.AddOrUpdatePartyAddress(Change.Address);
        }

        /// <summary>
        /// Treats any identification type whose ID starts with "Social Security" (the * is the like
        /// wildcard) or equals "SSN" as the SSN type.
        /// </summary>
        protected void AddOrUpdatePersonSSN(PersonSSN Change)
        {
            using (var rec = AxApta.CreateAxaptaRecord("HCMPERSONIDENTIFICATIONNUMBER"))
            using (var rec1 = AxApta.CreateAxaptaRecord("HCMIDENTIFICATIONTYPE"))
            {
                // lookup SSN by person
                AxApta.ExecuteStmt($"select forupdate * from %1 join %2 where %1.IDENTIFICATIONTYPE == %2.RECID && %1.PERSON == {Change.Person} && (%2.IDENTIFICATIONTYPEID like 'Social Security*' || %2.IDENTIFICATIONTYPEID == 'SSN')", rec, rec1);
                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {
                        rec.set_Field("IDENTIFICATIONNUMBER", Change.SSN);
                        rec.set_Field("MODIFIEDDATETIME", this.AxCurrentDateTimeNoMill);
                        rec.set_Field("MODIFIEDBY", "GO");
                        rec.Update();
                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    // If no such type exists, one named "Social Security" is created. It matches
                    // the like pattern, so later calls find and reuse it instead of creating
                    // another.
                    long identificationType = 0;
                    rec1.ExecuteStmt("select * from %1 where (%1.IDENTIFICATIONTYPEID like 'Social Security*') || (%1.IDENTIFICATIONTYPEID == 'SSN')");
                    if (rec1.Found)
                    {
                        identificationType = (rec1.get_Field("RECID") as long?).GetValueOrDefault();
                    }
                    else
                    {
                        rec1.set_Field("IDENTIFICATIONTYPEID", "Social Security");
                        rec1.set_Field("DESCRIPTION", "Social Security Number");
                        rec1.set_Field("ISIMMUTABLE", 1);
                        rec1.set_Field("CREATEDBY", "GO");
                        rec1.Insert();

                        identificationType = (rec1.get_Field("RECID") as long?).GetValueOrDefault();
                    }

                    rec.set_Field("IDENTIFICATIONTYPE", identificationType);
                    rec.set_Field("IDENTIFICATIONNUMBER", Change.SSN);
                    rec.set_Field("PERSON", Change.Person);
                    rec.set_Field("MODIFIEDBY", "GO");
                    rec.set_Field("CREATEDBY", "GO");

                    rec.Insert();

                }
            }
        }

        /// <summary>
        /// Checks that the relationship type exists, then upserts the parent-child party
        /// relationship. It ensures a personal-contact row for that relationship and worker, and
        /// adds a dependent row only when isDependent is true. Each step keys on the RecId read in
        /// the step before.
        /// </summary>
        protected void AddOrUpdatePartyRelationship(PartyRelationShip Change, bool isDependent = false)
        {
            long relationshipID, personalContactRelationship;
            using (var rec = AxApta.CreateAxaptaRecord("DIRRELATIONSHIPTYPETABLE"))
            {
                // Backslashes are doubled before quotes are escaped; escaping quotes first would
                // have their new backslash doubled again. Example: O'Brien becomes O\'Brien. A
                // null type ID becomes an empty string.
                string relationshipTypeID = (Change.RelationshipTypeID ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
                rec.ExecuteStmt($"select * from %1 where %1.RELATIONSHIPTYPEID == '{relationshipTypeID}'");

                if (!rec.Found)
                {
                    // Thrown before any write, so an unknown type leaves all relationship tables
                    // untouched.
                    throw new DownSyncClassBase<T>.DownSyncException("RelationshipTypeID not found.");
                }
            }

            using (var rec = AxApta.CreateAxaptaRecord("DIRPARTYRELATIONSHIP"))
            {
                rec.ExecuteStmt($"select forupdate * from %1 where %1.PARENTPARTY == {Change.EmployeeID} && %1.CHILDPARTY == {Change.Person}");

                if (rec.Found)
                {
                    AxApta.TTSBegin();
                    try
                    {

                        rec.Call("ValidTimeStateUpdateMode", 1);// enum SysValidTimeStateMode (Correct=1)
                        // The unescaped ID is used here because it is set as a field value, not
                        // placed in statement text.
                        rec.set_Field("RELATIONSHIPTYPEID", Change.RelationshipTypeID);
                        rec.Update();

                        AxApta.TTSCommit();
                    }
                    catch
                    {
                        AxApta.TTSAbort();
                        throw;
                    }
                }
                else
                {
                    rec.set_Field("RELATIONSHIPTYPEID", Change.RelationshipTypeID);
                    rec.set_Field("PARENTPARTY", Change.EmployeeID);
                    rec.set_Field("CHILDPARTY", Change.Person);
                    rec.set_Field("VALIDFROM", DateTime.UtcNow);
                    rec.set_Field("VALIDTO", AxDateMax);

                    rec.Insert();
                }

                // The RecId comes from the updated or newly inserted row and is 0 if it can't be
                // read as a long; the next two lookups key on it.
                relationshipID = (rec.get_Field("RECID") as long?).GetValueOrDefault();
            }

            using (var rec = AxApta.CreateAxaptaRecord("HCMPERSONALCONTACTRELATIONSHIP"))
            {
                // An existing personal-contact row is reused rather than duplicated, and its RecId
                // is read either way.
                rec.ExecuteStmt($"select * from %1 where %1.PARTYRELATIONSHIP == {relationshipID} && %1.WORKERPARTY == {Change.EmployeeID}");
                if (!rec.Found)
                {
                    rec.set_Field("PARTYRELATIONSHIP", relationshipID);
                    rec.set_Field("WORKERPARTY", Change.EmployeeID);

                    rec.Insert();
                }

                personalContactRelationship = (rec.get_Field("RECID") as long?).GetValueOrDefault();
            }

            if (isDependent)
            {
                using (var rec = AxApta.CreateAxaptaRecord("HCMDEPENDENTRELATIONSHIP"))
                {
                    rec.ExecuteStmt($"select * from %1 where %1.PERSONALCONTACTRELATIONSHIP == {personalContactRelationship}");
                    if (!rec.Found)
                    {
                        rec.set_Field("PERSONALCONTACTRELATIONSHIP", personalContactRelationship);
                        rec.Insert();
                    }
                }
            }
        }

        protected struct PersonPrivateDetails
        {
            public DateTime BirthDate;
            public string Gender;
            public string IsFullTimeStudent;
            public long Person;

            /// <summary>
            /// Any gender text other than exactly "Female", including null, maps to 1; "Female"
            /// maps to 2. Only "Full-Time" maps the student flag to 1, and any other text maps it
            /// to 0.
            /// </summary>
            public int GenderAX => (this.Gender == "Female") ? 2 : 1;
            public int IsFullTimeStudentAX { get => IsFullTimeStudent == "Full-Time" ? 1 : 0; }
        }

        protected class ElectronicAddress
        {
            public string Locator { get; set; }
            public string Description { get; set; }
            public int Type { get; set; }
            public bool IsPrimary { get; set; }
            public long Person { get; set; }
            public string LocatorExtension { get; set; }
        }

        protected struct Party
        {
            public string Name;
            public long Person;
            public string PhoneNumber;
            public bool SearchByName;
        }

        protected struct PartyRelationShip
        {
            public long Person;
            public long EmployeeID;
            public string RelationshipTypeID;
        }

        protected struct PersonAddress
        {
            public long Person;
            public PartyAddress Address;
        }

        protected struct PersonDetails
        {
            public string MaritalStatus;
            public long Person;
        }

        protected struct PersonName
        {
            public string FirstName;
            public string MiddleName;
            public string LastName;
            public long Person;
        }

        protected struct PersonSSN
        {
            public long Person;
            public string SSN;
        }

        /// <summary>
        /// PersonNumber holds the worker's PERSON field and WorkerNumber holds the worker's RECID,
        /// both keyed in WorkerMap by personnel number.
        /// </summary>
        protected struct WorkerInfo
        {
            public long PersonNumber;
            public long WorkerNumber;
        }
    }
}
