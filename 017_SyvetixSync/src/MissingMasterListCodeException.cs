/*
 * Exception for a code of a given SyncCodeType that is not found in a master list. Both
 * constructors build the message from the code and a readable type name, and they store the code
 * and type in the inherited Data dictionary rather than in fields.
 */
using System;

namespace Syvetix.Sync
{
    public class MissingMasterListCodeException : KBArticleException
    {
        public MissingMasterListCodeException(SyncCodeType codeType, string code, int kbArticleID = 0)
            : base(kbArticleID, FormatMessage(code, codeType), null)
        {
            Code = code;
            CodeType = codeType;
        }

        public MissingMasterListCodeException(SyncCodeType codeType, string code, Exception inner, int kbArticleID)
            : base(kbArticleID, FormatMessage(code, codeType), inner)
        {
            Code = code;
            CodeType = codeType;
        }

        /// <summary>
        /// Kept in Data under the key "Code", so the value travels with the exception's Data
        /// entries.
        /// </summary>
        public string Code
        {
            get { return (string)this.Data["Code"]; }
            private set { this.Data["Code"] = value; }
        }

        public SyncCodeType CodeType
        {
            get { return (SyncCodeType)this.Data["CodeType"]; }
            private set { this.Data["CodeType"] = value; }
        }

        public string CodeTypeFriendlyName
        {
            get { return FormatCodeTypeFriendlyName(CodeType); }
        }

        private static string FormatMessage(string code, SyncCodeType codeType)
        {
            string friendlyCodeType = FormatCodeTypeFriendlyName(codeType);

            // The placeholders are swapped so the type name comes first; for example code "A1"
            // with TimeOff gives "Time Off Code 'A1' was not found in the master list provided."
            string message =
                String.Format("{1} '{0}' was not found in the master list provided.",
                              code,
                              friendlyCodeType);

            return message;
        }

        /// <summary>
        /// TimeOff gets a spaced name; any other value uses its enum name, so a value X gives "X
        /// Code".
        /// </summary>
        private static string FormatCodeTypeFriendlyName(SyncCodeType codeType)
        {
            return
                codeType == SyncCodeType.TimeOff
                    ? "Time Off Code"
                    : String.Format("{0} Code", codeType);
        }
    }
}
