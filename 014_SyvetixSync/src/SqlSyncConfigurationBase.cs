/*
 * Holds the SQL Server settings for a sync configuration and builds SQL-authentication connection
 * strings from them, one with a 10-second timeout for normal use and one with a 5-second timeout
 * for tests. Through IPasswordedConfiguration the Password property can be switched in place
 * between plain text and a Base64 DPAPI blob bound to the local machine. Which form Password holds
 * depends on the order in which EncryptPassword and DecryptPassword are called.
 */
using System;
using System.Data;
using System.Data.Common;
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
        return BuildConnectionString(10);
      }
    }

    public string TestConnectionString
    {
      get
      {
        return BuildConnectionString(5);
      }
    }

    /// <summary>
    /// AppendKeyValuePair quotes values where needed, so a semicolon or quote inside the password
    /// or server name cannot split the string; Integrated Security=no makes UserName and Password
    /// the login.
    /// </summary>
    private string BuildConnectionString(int timeout)
    {
      var builder = new StringBuilder();
      DbConnectionStringBuilder.AppendKeyValuePair(builder, "Data Source", this.SqlServer);
      builder.Append(";Integrated Security=no");
      DbConnectionStringBuilder.AppendKeyValuePair(builder, "Initial Catalog", this.DatabaseName);
      DbConnectionStringBuilder.AppendKeyValuePair(builder, "User Id", this.UserName);
      DbConnectionStringBuilder.AppendKeyValuePair(builder, "Password", this.Password);
      builder.AppendFormat(";Connection Timeout={0};MultipleActiveResultSets=true;Max Pool Size=1000", timeout);
      return builder.ToString();
    }

    #region IPasswordedConfiguration Members

    /// <summary>
    /// Empty or whitespace passwords are left unchanged. Each call encrypts whatever Password
    /// holds, so calling this twice encrypts an already encrypted value.
    /// </summary>
    void IPasswordedConfiguration.EncryptPassword()
    {
      if (!string.IsNullOrWhiteSpace(Password))
      {
        // LocalMachine scope lets any account on this machine decrypt the value, while another
        // machine cannot.
        var cipherBytes = System.Security.Cryptography.ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(Password), null, DataProtectionScope.LocalMachine);
        Password = Convert.ToBase64String(cipherBytes);
      }
    }

    void IPasswordedConfiguration.DecryptPassword()
    {
      try
      {
        // Reverses EncryptPassword. Invalid Base64, data protected on another machine or a
        // plain-text password all end in the catch below.
        if (!string.IsNullOrWhiteSpace(Password))
        {
          var plainBytes = System.Security.Cryptography.ProtectedData.Unprotect(Convert.FromBase64String(Password), null, DataProtectionScope.LocalMachine);
          Password = System.Text.Encoding.UTF8.GetString(plainBytes);
        }
      }
      catch
      {
        // Password becomes null on any failure rather than throwing, so the connection strings are
        // then built with an empty password.
        Password = null;
      }
    }

    /// <summary>
    /// Stores the value as given, with no encryption; GetPassword returns whichever form Password
    /// currently holds.
    /// </summary>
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
