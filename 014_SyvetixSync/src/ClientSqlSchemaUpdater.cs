/*
 * Brings a client database's schema up to the latest version that the cloud service publishes for
 * this configuration's adapter. UpdateClientSchema reads the local version from the GO_Extras
 * table and asks the cloud client for the latest version. Only when the cloud version is higher
 * does it download that version's SQL script and hand it to InstallUpdatedSchema.
 * InstallUpdatedSchema splits the script on GO lines, runs each batch in order on one connection,
 * and then rewrites the SchemaVersion row. Any exception raised along the way is logged and not
 * rethrown to the caller.
 */
using Syvetix.Sync.ServiceModels.CloudModels;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Syvetix.Sync
{
  public class ClientSqlSchemaUpdater
  {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Reads through to SqlConfig on every access, so it follows later changes to the
    /// configuration; SqlConfig must be set before any database call.
    /// </summary>
    public string ConnectionString { get { return this.SqlConfig.ConnectionString; } }
    public SqlSyncConfigurationBase SqlConfig { get; set; }
    public Sync.ServiceStackUtils.Clients.CloudServiceClient Client;
    /// <summary>
    /// The cloud client is created once here with useSecure and reused for both the version lookup
    /// and the script download.
    /// </summary>
    public ClientSqlSchemaUpdater(SqlSyncConfigurationBase sqlSyncConfig)
    {
      this.SqlConfig = sqlSyncConfig;
      this.Client = new ServiceClientFactory<Sync.ServiceStackUtils.Clients.CloudServiceClient>().CreateInstance(useSecure: true);
    }

    public void UpdateClientSchema()
    {
      log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
      log.InfoFormat("my database name is... {0}", SqlConfig.DatabaseName);
      // Exceptions from the version reads, the download or a rethrown install error all end here,
      // so a failed update leaves the database as it was before that step and the caller is not
      // told.
      try
      {
        int clientSchemaVersion = this.GetClientSchemaVersion();
        int latestCloudSchemaVersion = this.GetLatestCloudSchemaVersion();
        log.InfoFormat("{{ ClientSchemaVersion: {0}, CloudSchemaVersion: {1} }}", clientSchemaVersion, latestCloudSchemaVersion);
        // Comparison is strict, for example client -1 (no GO_Extras table) against cloud 3
        // installs version 3; equal versions, or a client ahead of the cloud, do nothing.
        if (latestCloudSchemaVersion > clientSchemaVersion)
        {
          log.Info("I need to run a new install script... grabbing it from the cloud now");
          string cloudSchemaSql = this.GetCloudSchemaSql(latestCloudSchemaVersion);
          this.InstallUpdatedSchema(cloudSchemaSql, latestCloudSchemaVersion);
        }
      }
      catch (Exception ex)
      {
        log.Error("Something went wrong updating the client schema...", ex);
      }
      log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
    }

    private int GetClientSchemaVersion()
    {
      log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
      using (SqlConnection conn = new SqlConnection(this.ConnectionString))
      {
        conn.Open();
        log.InfoFormat("Attempting to grab the schema version from {0}.dbo.GO_Extras...", conn.Database);
        // Checks for the table first so the version query below cannot fail on a missing table; -1
        // ranks below any non-negative cloud version and forces an install.
        using (SqlCommand getExtrasTableExistanceCommand = new SqlCommand("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GO_Extras') SELECT CAST(1 as bit) ELSE SELECT CAST(0 as bit);", conn))
          if (!(bool)getExtrasTableExistanceCommand.ExecuteScalar())
          {
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            return -1;
          }
        using (SqlCommand getSchemaVersionCommand = new SqlCommand("SELECT TOP 1 CAST([Value] as int) FROM [dbo].[GO_Extras] WHERE [Name] = 'SchemaVersion'", conn))
        {
          object val = getSchemaVersionCommand.ExecuteScalar();
          // ExecuteScalar gives null when no SchemaVersion row exists and DBNull when Value is
          // NULL; both fall to 0, while a Value that cannot CAST to int raises a SqlException
          // instead.
          if (val is int)
          {
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            return (int)val;
          }
          else
          {
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
            return 0;
          }
        }
      }
    }

    private void InstallUpdatedSchema(string schemaSql, int schemaVersion)
    {
      log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
      StringBuilder currentLine = new StringBuilder();
      List<string> sqlCollection = new List<string>();
      // Empty lines are dropped and any trailing \r stays on each line; Trim removes it for the GO
      // test, and AppendLine restores line breaks inside a batch.
      string[] lines = schemaSql.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
      int lineIndex = 0;
      int length = lines.Length;
      while (lineIndex < length)
      {
        // Only a line that is GO alone, in any case, separates batches; for example "A\nGO\nB"
        // yields batches "A" and "B", while "GO 2" is kept as ordinary batch text.
        if (lines[lineIndex].Trim().Equals("GO", StringComparison.InvariantCultureIgnoreCase))
        {
          if (!string.IsNullOrWhiteSpace(currentLine.ToString()))
            sqlCollection.Add(currentLine.ToString());
          currentLine.Clear();
        }
        else
          currentLine.AppendLine(lines[lineIndex]);
        checked { ++lineIndex; }
      }
      // Adds the final batch when the script does not end with a GO line.
      if (!string.IsNullOrWhiteSpace(currentLine.ToString()))
        sqlCollection.Add(currentLine.ToString());
      // The version row is replaced after all script batches, so it records schemaVersion even if
      // some batches failed with SqlException.
      sqlCollection.Add("DELETE [dbo].[GO_Extras] WHERE [Name] = 'SchemaVersion'");
      sqlCollection.Add(string.Format("INSERT INTO [dbo].[GO_Extras] ([Name], [Value]) VALUES ('SchemaVersion', {0})", schemaVersion));
      using (SqlConnection conn = new SqlConnection(this.ConnectionString))
      {
        conn.Open();
        using (SqlCommand cmd = conn.CreateCommand())
        {
          int commandIndex = 0;
          int count = sqlCollection.Count;
          while (commandIndex < count)
          {
            try
            {
              // One command object is reused, so CommandText in the catch blocks names the batch
              // that failed.
              cmd.CommandText = sqlCollection[commandIndex];
              cmd.ExecuteNonQuery();
            }

            catch (SqlException ex) //overriden the schema install to just a warn for SqlExceptions.
            {
              log.Warn(string.Format("Script Error. Guilty script: {0}", cmd.CommandText), ex);
            }
            catch (Exception ex)
            {
              // Any other exception stops the remaining batches and the version update, and
              // reaches the catch in UpdateClientSchema.
              log.Warn(string.Format("Script Error. Guilty script: {0}", cmd.CommandText), ex);
              throw;
            }
            checked { ++commandIndex; }
          }
        }
      }
      log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);
    }

    private string GetCloudSchemaSql(int versionID)
    {
      log.Debug("ENTERING/EXITING: " + MethodBase.GetCurrentMethod().Name);
      // Downloads the script text for exactly the requested version, which is the latest version
      // found earlier.
      return Client.Get(new SqlSyncDataAdapterSchema() { VersionID = versionID }).SchemaSql;
    }

    private int GetLatestCloudSchemaVersion()
    {
      log.Debug("ENTERING/EXITING: " + MethodBase.GetCurrentMethod().Name);
      // The latest version is looked up per adapter, using the AdapterID from
      // SqlConfig.GetAdapter().
      return this.Client.Get(new SqlSyncDataAdapterSchemaVersion() { AdapterID = this.SqlConfig.GetAdapter().AdapterID }).VersionID;
    }
  }
}
