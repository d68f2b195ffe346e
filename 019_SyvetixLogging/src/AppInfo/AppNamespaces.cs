/*
 * Holds the namespace strings that group application IDs. LogConfigurator makes each one a log
 * subfolder and derives a logging module name from its last dotted segment.
 */
namespace Syvetix.Logging.AppInfo
{
    public static class AppNamespaces
    {
        public const string Benefits = "com.syvetix.benefitsWeb";
        public const string Core = "com.syvetix.core";
        public const string EmployeeServices = "com.syvetix.employeeServices";
        public const string MailService = "com.syvetix.mailService";
        public const string PayHistory = "com.syvetix.payhistory";
        /// <summary>
        /// The fileAndPay segment is the same prefix that the EFP and builder IDs in AppIDs use.
        /// </summary>
        public const string PTS = "com.syvetix.fileAndPay";
        public const string Sync = "com.syvetix.sync";
        public const string WebAPI = "com.syvetix.webAPI";
        public const string YearEndForms = "com.syvetix.yef";
        public const string Security = "com.syvetix.security";
    }
}
