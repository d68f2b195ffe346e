/*
 * Builds or updates a company's sync profiles from JSON configurations sent by the client, and
 * deletes profiles of that company that the request no longer covers. Post deserializes each
 * configuration through ConfigTypeBinder, which lets through only primitives, common framework
 * value types, System.Collections.Generic generics and types in Syvetix.Sync namespaces. It fills
 * each SyncProfile from the request and the session, then sorts it into a create list or an update
 * list by matching its ProfileID against the references the cloud service returns. After the loop
 * it works out which of the company's existing references to remove. Creates, updates and deletes
 * are then sent to the cloud service in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syvetix.Sync.Adapters;
using Syvetix.Sync.Controller.Services.Base;
using Syvetix.Sync.ServiceModels.CloudModels;
using log4net;
using Newtonsoft.Json;
using ServiceStack.Common.Web;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using Syvetix.Sync.ServiceStackUtils.Clients;

namespace Syvetix.Sync.Controller.Services
{
    public class CompanySetupService : ControllerService
    {
        /// <summary>
        /// Logger.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Binds only the types a sync configuration is built from.
        /// </summary>
        private class ConfigTypeBinder : Newtonsoft.Json.Serialization.DefaultSerializationBinder
        {
            /// <summary>
            /// The base binder resolves the name first, and the resolved type is then checked. A
            /// disallowed $type raises JsonSerializationException, which ends deserialization; Post
            /// logs it and rethrows it.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = base.BindToType(assemblyName, typeName);
                if (!IsAllowedConfigType(type))
                {
                    throw new JsonSerializationException("Type not permitted in configuration: " + typeName);
                }
                return type;
            }
        }

        /// <summary>
        /// Recurses through array element types and generic arguments. For example, int[] passes
        /// because int is primitive, and List&lt;string&gt; passes because its definition is in
        /// System.Collections.Generic and string is allowed. Dictionary&lt;string, Uri&gt; fails
        /// because Uri matches none of the rules.
        /// </summary>
        private static bool IsAllowedConfigType(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowedConfigType(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                var definition = type.GetGenericTypeDefinition();
                // A generic definition must itself be Nullable<>, a System.Collections.Generic
                // type or a Syvetix type; each of its type arguments is then checked as well.
                if (definition != typeof(Nullable<>) && definition.Namespace != "System.Collections.Generic" && !IsSyvetixType(definition))
                {
                    return false;
                }
                return type.GetGenericArguments().All(IsAllowedConfigType);
            }
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(object) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan)
                || IsSyvetixType(type);
        }

        private static bool IsSyvetixType(Type type)
        {
            // The ordinal prefix test is case-sensitive, and types with no namespace never match.
            return type.Namespace != null && type.Namespace.StartsWith("Syvetix.Sync", StringComparison.Ordinal);
        }

        /// <summary>
        /// End point for setting up the profiles of a company.
        /// </summary>
        [Route("/api/companysetup")]
        public class CompanySetup : IReturn<CompanySetupResponse>
        {
            public int? WorkspaceID { get; set; }
            public string WorkspaceCompanyID { get; set; }
            public string CompanyName { get; set; }
            public string EIN { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Address3 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }
            public SyncSchedule ScheduleInfo { get; set; }

            /// <summary>
            /// Each entry's ProfileID decides between updating and creating. The array must not be
            /// null, because Post iterates it without a check.
            /// </summary>
            public JsonConfig[] JsonConfigs { get; set; }

            public class JsonConfig
            {
                public int ProfileID { get; set; }
                public string Json { get; set; }
            }
        }

        /// <summary>
        /// Empty.
        /// </summary>
        public class CompanySetupResponse
        {
        }

        /// <summary>
        /// Posts a company setup back to the db
        /// </summary>
        /// <param name="request">The company info and schedule info.</param>
        /// <returns>An empty response.</returns>
        [SlideExpirationAttribute(15)]
        [Authenticate]
        public object Post(CompanySetup request)
        {
            Log.InfoFormat("POST: CompanySetup: WorkspaceCompanyID: {0}, CompanyName: {1}", request.WorkspaceCompanyID, request.CompanyName);
            try
            {
                // The references are fetched once and used both to match profiles inside the loop
                // and to find removals afterwards.
                var profileReferences = CloudClient.Get<SyncProfilesReferenceResponse>(new SyncProfilesReference()).Reference;
                var newProfiles = new List<SyncProfile>();
                var profilesToPut = new List<SyncProfile>();
                var profilesToRemove = new List<SyncProfile>();

                //  Update and create matching profiles...
                foreach (var jsonConfig in request.JsonConfigs)
                {
                    var json = jsonConfig.Json;

                    var profile = new SyncProfile();

                    // ReadAhead lets $type be read even when it is not the first property of an
                    // object. The Simple assembly format drops version details from assembly
                    // names.
                    var serializationSettings = new JsonSerializerSettings()
                    {
                        PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                        TypeNameHandling = TypeNameHandling.Objects,
                        TypeNameAssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple,
                        Binder = new ConfigTypeBinder(),
                        MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead

                    };

                    // The JSON must describe a SyncConfigurationBase or a derived type; a bad type
                    // name stops the whole request before any cloud call is made.
                    var configuration = JsonConvert.DeserializeObject<SyncConfigurationBase>(json, serializationSettings);

                    // Look for an existing profile with a matching ID and update it, otherwise create a new one

                    profile.AuthenticatedContactID = SessionInfo.ContactID.Value;
                    profile.WorkspaceID = request.WorkspaceID;
                    // For example, CompanyName "Acme" with SourceCompanyID "01" gives "Acme (01)".
                    profile.DisplayName = SmartFormat.Smart.Format("{CompanyName} ({SourceCompanyID})", new { CompanyName = request.CompanyName, SourceCompanyID = configuration.SourceCompanyID });
                    profile.OriginatingMachineName = Environment.MachineName;
                    profile.WorkspaceCompanyID = request.WorkspaceCompanyID;
                    profile.WorkspaceCompanyName = request.CompanyName;
                    profile.WorkspaceEIN = request.EIN;
                    profile.SetConfiguration(configuration);

                    profile.CompanyInfoToSave = new CompanyInfo()
                    {
                        Address1 = request.Address1,
                        Address2 = request.Address2,
                        Address3 = request.Address3,
                        City = request.City,
                        CompanyName = request.CompanyName,
                        ContactName = "",
                        Email = SessionInfo.UserName,
                        State = request.State,
                        TheirCompanyID = request.WorkspaceCompanyID,
                        ZipCode = request.ZipCode,
                        PhoneNumber = "",
                        EIN = request.EIN
                    };

                    // With no schedule in the request, ScheduleInfoToSave is left unset on the
                    // profile.
                    if (request.ScheduleInfo != null)
                    {
                        profile.ScheduleInfoToSave = request.ScheduleInfo;
                    }

                    // A ProfileID of 0, or one unknown to the cloud service, finds no reference,
                    // and the entry becomes a new profile.
                    var existingProfileReference = profileReferences.FirstOrDefault(r => r.ProfileID == jsonConfig.ProfileID);

                    if (existingProfileReference != null)
                    {
                        profile.ProfileID = existingProfileReference.ProfileID;
                        // The WorkspaceID stored on the existing reference replaces the one from
                        // the request.
                        profile.WorkspaceID = existingProfileReference.WorkspaceID;
                        profilesToPut.Add(profile);
                    }
                    else
                    {
                        // There was no profile with a matching ID so we need to create a new one.
                        var anyProfileReferences = profileReferences.FirstOrDefault(r => r.TheirCompanyID == profile.WorkspaceCompanyID);

                        // A new profile takes the WorkspaceID of any existing profile of the same
                        // company; if there is none, it keeps request.WorkspaceID.
                        if (anyProfileReferences != null)
                        {
                            profile.WorkspaceID = anyProfileReferences.WorkspaceID;
                        }

                        newProfiles.Add(profile);
                    }
                }

                // Determine the profiles that need to be removed
                profilesToRemove.AddRange(
                    profileReferences
                    .Where(reference => reference.TheirCompanyID == request.WorkspaceCompanyID && profilesToPut.All(profile => reference.SourceCompanyID != profile.SourceCompanyID))
                    .Select(reference => new SyncProfile() { ProfileID = reference.ProfileID, AuthenticatedContactID = SessionInfo.ContactID.Value })
                );


                // The removal list built just above holds each reference of this company whose
                // SourceCompanyID differs from that of every updated profile; new profiles are not
                // compared. Calls go out in sequence, so a failure stops the later calls while the
                // earlier ones stay applied.
                newProfiles.ForEach(p => CloudClient.Post(p));
                profilesToPut.ForEach(p => CloudClient.Put(p));
                foreach (var profile in profilesToRemove)
                {
                    // ReSharper disable once UnusedVariable//
                    var response = CloudClient.Delete(profile).ToString();
                }

                    return new CompanySetupResponse();
            }
            catch (Exception ex)
            {
                Log.Warn("POST: CompanySetup: ERROR:", ex);

                // Each entry of Request.Items is written as "key: value" on its own line to help
                // trace the failure before it is rethrown.
                Log.Info($"Query String: {Environment.NewLine}{string.Join(Environment.NewLine, Request.Items.Select(d => $"{d.Key}: {d.Value}").ToArray())}");

                throw;
            }
        }
    }
}
