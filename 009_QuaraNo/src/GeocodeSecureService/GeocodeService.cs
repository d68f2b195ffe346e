/*
 * Extends GeocodeServiceSoapClient with two wrappers that start the base client's LogFullEvent and
 * LogFixPCIDsForMe calls on a task and return at once, so the caller never waits for the service.
 */
namespace QuaraNo.GeocodeSecureService
{
    public class GeocodeService : GeocodeServiceSoapClient
    {
        /// <summary>
        /// Relies on the base client's parameterless constructor, so no endpoint or binding is
        /// chosen here.
        /// </summary>
        public GeocodeService() : base() { }

        /// <summary>
        /// Takes twenty arguments and passes them to LogFullEvent unchanged and in the same order;
        /// no value is checked or altered on the way.
        /// </summary>
        public void LogFullEventAsync(string webkey,
            string AppName, 
            string AppVersion, 
            string WindowsUser,
            string MachineName,
            string AuthenticatedUser,
            int ParentCompanyID,
            string TheirCompanyID,
            string DBServer,
            string DBCatalog,
            string nativeEmployeeID,
            string productArea,
            string batch,
            string trackerID,
            string initiator,
            string title,
            string details,
            string technicalDetails,
            string eventreportvisibility,
            string exceptionString)
        {
            // The started task is neither returned nor awaited, so control comes back before the
            // request completes and the caller cannot see its result; anything LogFullEvent throws
            // stays inside the task. The lambda captures the parameter values as passed.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            this.LogFullEvent(webkey,
                AppName,
                AppVersion,
                WindowsUser,
                MachineName,
                AuthenticatedUser,
                ParentCompanyID,
                TheirCompanyID,
                DBServer,
                DBCatalog,
                nativeEmployeeID,
                productArea,
                batch,
                trackerID,
                initiator,
                title,
                details,
                technicalDetails,
                eventreportvisibility,
                exceptionString));
        }

        public void LogFixPCIDsForMeAsync(string webkey,
                    int ParentCompanyID,
                    string TheirCompanyID,
                    string MachineName)
        {
            // Same pattern as LogFullEventAsync: the four arguments are captured and forwarded in
            // order to LogFixPCIDsForMe on a started task, with nothing returned or observed.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            this.LogFixPCIDsForMe(webkey,
                    ParentCompanyID,
                    TheirCompanyID,
                    MachineName));
        }
    }
}
