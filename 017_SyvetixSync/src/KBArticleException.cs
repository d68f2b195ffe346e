/*
 * Exception that carries a KBArticleID number next to the usual message and optional inner
 * exception; the ID can still be set after construction.
 */
using System;

namespace Syvetix.Sync
{
    public class KBArticleException : Exception
    {
        public KBArticleException(int kbArticleID, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.KBArticleID = kbArticleID;
        }

        public int KBArticleID { get; set; }

    }
}
