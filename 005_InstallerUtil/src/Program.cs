/*
 * Stores or prints a company registration code through RegistryWorker, choosing the action by the
 * first argument; only a successful save returns 0.
 */
using Syvetix.Sync;
using System;

namespace InstallerUtil
{
	class Program
	{
		static int Main(string[] args)
		{
			try
			{
				if (args.Length > 0)
				{
					switch (args[0])
					{
						case "SaveGSRegKey":
							{
								return SaveGSRegKey(args);
							}
						case "GetGSRegKey":
							{
								System.Console.WriteLine(GetGSRegKey());
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				System.Console.WriteLine("Error Saving Registration Code\r\n\r\n" + ex.ToString());    
			}
			// Printing a code, an unknown command and a caught exception all end here with -1.
			return -1;
		}

		private static string GetGSRegKey()
		{
			return new RegistryWorker().GetCompanyRegistrationCode();
		}

		private static int SaveGSRegKey(string[] args)
		{
			if (args.Length > 1)
			{
				string RegCode = (args[1] ?? "").Trim();
				if (!string.IsNullOrEmpty(RegCode))
				{
					// A code is saved only if its trimmed length is 8, 14 or 16.
					if (RegCode.Length == 8 || RegCode.Length == 16 || RegCode.Length == 14)
					{
						// write to registry
						new RegistryWorker().SetCompanyRegistrationCode(RegCode);
						return 0;
					}
				}
			}
			return -1;
		}
	}
}
