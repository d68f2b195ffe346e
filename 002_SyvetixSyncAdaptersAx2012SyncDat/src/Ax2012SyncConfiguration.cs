/*
 * Configuration for a SQL-based sync adapter: it names the package, creates the data adapter, and
 * supplies a web module whose script and markup come from embedded resources. The two password
 * fields are stored in encrypted form as Base64 of DPAPI output with machine scope, and
 * EncryptPassword and DecryptPassword convert between that form and plain text.
 */
using System;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Syvetix.Sync.Adapters;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter
{
    [Serializable]
    public class Ax2012SyncConfiguration : SqlSyncConfigurationBase, IWebEnabledConfiguration, IPasswordedConfiguration
    {
		/// <summary>
		/// OptionalField lets older serialized configurations that lack these fields still
		/// deserialize, leaving the fields null.
		/// </summary>
		[OptionalField]
		public string BusinessConnectorConfig;

		[OptionalField]
		public string BusinessConnectorProxyUser;

		[OptionalField]
		public string BusinessConnectorProxyPassword;

		[OptionalField]
		public string BusinessConnectorDomain;

		[OptionalField]
		public string AXUserName;

		public override string PackageName
		{
			get { return "Dynamics AX 2012"; }
		}

		public override SyncDataAdapterBase GetAdapter()
		{
			return new Ax2012SyncDataAdapter();
		}

		public IClientModule GetWebModule()
		{
			return new Ax2012ClientModule();
		}

		void IPasswordedConfiguration.EncryptPassword()
		{
			// Null, empty or whitespace passwords are left untouched here, and decryption skips
			// them the same way.
			if (!String.IsNullOrWhiteSpace(this.Password))
			{
				byte[] plainBytes = Encoding.UTF8.GetBytes(this.Password);
				// With LocalMachine scope and no entropy, the result can be unprotected only on
				// this same machine, under any account on it.
				byte[] protectedBytes = ProtectedData.Protect(plainBytes, null, DataProtectionScope.LocalMachine);

				this.Password = Convert.ToBase64String(protectedBytes);
			}

			if (!String.IsNullOrWhiteSpace(this.BusinessConnectorProxyPassword))
			{
				byte[] plainBytes = Encoding.UTF8.GetBytes(this.BusinessConnectorProxyPassword);
				byte[] protectedBytes = ProtectedData.Protect(plainBytes, null, DataProtectionScope.LocalMachine);

				this.BusinessConnectorProxyPassword = Convert.ToBase64String(protectedBytes);
			}
		}

		void IPasswordedConfiguration.DecryptPassword()
		{
            // Each password has its own try, so a failure on one does not stop the other. Text
            // that is not Base64, or that was protected on another machine, clears that field to
            // null instead of throwing.
            try
            {
				if (!String.IsNullOrWhiteSpace(this.Password))
				{
					byte[] protectedBytes = Convert.FromBase64String(this.Password);
					byte[] plainBytes = ProtectedData.Unprotect(protectedBytes, null, DataProtectionScope.LocalMachine);

					this.Password = Encoding.UTF8.GetString(plainBytes);
				}
            }
            catch
            {
				this.Password = null;
            }

			
			try
			{
				if (!String.IsNullOrWhiteSpace(this.BusinessConnectorProxyPassword))
				{
					byte[] protectedBytes = Convert.FromBase64String(this.BusinessConnectorProxyPassword);
					byte[] plainBytes = ProtectedData.Unprotect(protectedBytes, null, DataProtectionScope.LocalMachine);

					this.BusinessConnectorProxyPassword = Encoding.UTF8.GetString(plainBytes);
				}
			}
			catch
			{
				this.BusinessConnectorProxyPassword = null;
			}
		}

        /// <summary>
        /// Returns the web resources.controller script and view markup for this adapter's settings
        /// page.
        /// </summary>
        public class Ax2012ClientModule : IClientModule
        {
            public string GetControllerJavascript()
            {
                return WebResources.controller;
            }

            public string GetViewHtml()
            {
                return WebResources.view;
            }
        }
    }
}
