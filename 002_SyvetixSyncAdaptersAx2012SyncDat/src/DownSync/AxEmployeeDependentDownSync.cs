/*
 * Delivers employee dependent changes into AX, using the newest change per employee and sequence
 * number. For each change it resolves or creates the dependent's party through the Parties ID
 * mapping. It then writes phone and email, person details, birth date, gender and full-time
 * student status, the name with middle initial, a postal address including county, and the SSN. It
 * always links the dependent to the employee. Failures are recorded in Errors and logged.
 */
#region Using Directives

using System;
using System.Linq;
using log4net;
using System.Reflection;
using Syvetix.Sync.DownSync;

#endregion

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    internal class AxEmployeeDependentDownSync : AxEmployeeRelationDownSync<EmployeeDependentChange>
    {
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public override void Deliver()
        {
            foreach (var c in RelationChangesToDownSync)
            {
                try
                {
                    // The worker's PersonNumber becomes the employee side of the relationship
                    // written at the end.
                    EmployeeID = WorkerMap[c.EmployeeID].PersonNumber;
                    sequenceID = c.SequenceID;
                    var a = this.AXIDMappings.FirstOrDefault(i => i.GOID == sequenceID && i.IDType == "Parties");
                    // No mapping gives 0, which is passed to AddOrUpdateParty. The ID it returns
                    // becomes Person for every later call.
                    this.Person = a != null ? a.AXID : 0;
                    //add party
                    this.Person = AddOrUpdateParty(new Party { Name = c.Name, Person = this.Person, PhoneNumber = c.HomePhone });

                    // The home phone goes in as Type 1 and the email as Type 2, each only when
                    // non-empty. A null phone extension is sent as empty text.
                    if (!string.IsNullOrEmpty(c.HomePhone))
                        AddOrUpdateElectronicAddress(new ElectronicAddress { Person = this.Person, Locator = c.HomePhone, Description = "Home", Type = 1, IsPrimary = true, LocatorExtension = c.HomePhoneExtension ?? string.Empty });

                    if (!string.IsNullOrEmpty(c.Email))
                        AddOrUpdateElectronicAddress(new ElectronicAddress { Person = this.Person, Locator = c.Email, Description = "Email", Type = 2, IsPrimary = true, LocatorExtension = string.Empty });

                    // A Parties mapping is added for the party only if none exists yet. sequenceID
                    // then takes AddNewAXIDMapping's return value.
                    if (this.AXIDMappings.FirstOrDefault(i => i.AXID == this.Person && i.IDType == "Parties") == null)
                        sequenceID = AddNewAXIDMapping(this.Person, "Parties", c.SequenceID);
                    //Add person details
                    AddOrUpdatePersonDetails(new PersonDetails { MaritalStatus = null, Person = this.Person });
                    //Add person private details
                    AddOrUpdatePersonPrivateDetails(new PersonPrivateDetails
                    {
                        BirthDate = c.BirthDate ?? AxDateMin,
                        Gender = c.Gender,
                        IsFullTimeStudent = c.StudentStatus,
						Person = this.Person
                    });
                    //add person name
                    AddOrUpdatePersonName(new PersonName 
                    { 
                        FirstName = c.FirstName,
                        LastName = c.LastName,
                        MiddleName = c.MiddleInitial,
                        Person = this.Person
                    });
                   //add person address 
                    AddOrUpdatePersonAddress(new PersonAddress
                    {
                        Person = this.Person,
                        Address = new PartyAddress
                        {
                            City = c.City ?? string.Empty,
                            CountryRegionID = c.Country ?? string.Empty,
                            State = c.State ?? string.Empty,
                            Street = string.Format("{0} {1}",c.AddressOne,c.AddressTwo).Trim(),
                            ZipCode = c.ZipCode ?? string.Empty,
                            County = c.County ?? string.Empty,
                        }
                    });
                    
                    // The SSN call is made only when an SSN is present.
                    if (!string.IsNullOrEmpty(c.SSN))
                    //add person SSN
                        AddOrUpdatePersonSSN(new PersonSSN { Person = this.Person, SSN = c.SSN});

                    // This runs even when RelationshipType is null or empty, with true as the
                    // second argument.
                    AddOrUpdatePartyRelationship(new PartyRelationShip { EmployeeID = EmployeeID, Person = this.Person, RelationshipTypeID = c.RelationshipType }, true);
                }
                catch (Exception e)
                {
                    // Any exception, including one from the WorkerMap lookup, is recorded for this
                    // change and logged, and the loop moves on.
                    Errors.Add(new DownSyncError { ChangeID = c.ChangeID, Error = e });
                    log.Error("Error in Employee Dependent Downsync: " + e.ToString());
                }
            }
        }
    }
}
