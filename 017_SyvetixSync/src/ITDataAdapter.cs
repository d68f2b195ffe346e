/*
 * Callback signatures for progress and verbose logging, and for reporting an exception with title,
 * employee ID and optional KB article ID.
 */
using System;

namespace Syvetix.Sync
{
	public delegate void LogProgress(String message);
	public delegate void LogVerbose(String message);
	public delegate void AdapterError(Exception ex, String title, String employeeID, int? kbArticleID);
}
