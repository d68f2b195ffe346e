using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Concurrent;

namespace Syvetix.Sync
{
  [Serializable]
  public abstract class SqlSyncConfigurationBase : SyncConfigurationBase, IPasswordedConfiguration
  {
    public string SqlServer { get; set; }

    public string DatabaseName { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }

    public string ConnectionString
    {
      get
      {
        return string.Format("Data Source={0};Integrated Security=no;Initial Catalog={1};User Id={2};Password={3};Connection Timeout=10;MultipleActiveResultSets=true;Max Pool Size=1000", this.SqlServer, this.DatabaseName, this.UserName, this.Password);
      }
    }

    public string TestConnectionString
    {
      get
      {
        return string.Format("Data Source={0};Integrated Security=no;Initial Catalog={1};User Id={2};Password={3};Connection Timeout=5;MultipleActiveResultSets=true;Max Pool Size=1000", this.SqlServer, this.DatabaseName, this.UserName, this.Password);
      }
    }

    #region IPasswordedConfiguration Members

    void IPasswordedConfiguration.EncryptPassword()
    {
      if (!string.IsNullOrWhiteSpace(Password))
      {
        var cipherBytes = System.Security.Cryptography.ProtectedData.Protect(System.Text.Encoding.ASCII.GetBytes(Password), null, DataProtectionScope.LocalMachine);
        Password = Convert.ToBase64String(cipherBytes);
      }
    }

    void IPasswordedConfiguration.DecryptPassword()
    {
      try
      {
        if (!string.IsNullOrWhiteSpace(Password))
        {
          var plainBytes = System.Security.Cryptography.ProtectedData.Unprotect(Convert.FromBase64String(Password), null, DataProtectionScope.LocalMachine);
          Password = System.Text.Encoding.ASCII.GetString(plainBytes);
        }
      }
      catch
      {
        Password = null;
      }
    }

    public void SetPassword(string password)
    {
      this.Password = password;
    }

    public string GetPassword()
    {
      return this.Password;
    }

    #endregion

  }
}
