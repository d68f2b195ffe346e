/*
 * Builds the T-SQL text that copies one SyncObject's dbo table into a temp table, keeps a per-key
 * checksum table so later runs copy only new or changed rows, and clears those checksums. The
 * constructor reads the table's column metadata over the given connection. The resulting column
 * array and partition flag feed every script, and the subject's CompanyID may be overwritten at
 * that point. The merge, fail-over and parent-delete scripts read the temp table, so they only
 * work after its create and insert scripts have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using log4net;
using static Syvetix.SqlUtils2;
using System.Data.SqlClient;

namespace Syvetix.Sync
{
    /// <summary>
    /// Each instance is tied to one SyncObject and connection, and its column metadata is a
    /// snapshot from construction, so later schema changes are not seen.
    /// </summary>
    internal class SyncObjectSqlGenerator
    {
        /// <summary>
        /// One row of INFORMATION_SCHEMA.COLUMNS; the loading query has already turned null lengths
        /// and precisions into 0 and upper-cased the type.
        /// </summary>
        private class SyncObjectColumnInfo
        {
            private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

            public SyncObjectColumnInfo(String ColumnName, String DataType, Int32 MaxLength, Int32 NumPrecision, Int32 NumScale, Boolean Nullable)
            {
                this.ColumnName = ColumnName;
                this.DataType = DataType;
                this.MaxLength = MaxLength;
                this.NumPrecision = NumPrecision;
                this.NumScale = NumScale;
                this.Nullable = Nullable;
            }

            public String ColumnName { get; private set; }
            public String DataType { get; private set; }
            public Int32 MaxLength { get; private set; }
            public Int32 NumPrecision { get; private set; }
            public Int32 NumScale { get; private set; }
            public Boolean Nullable { get; private set; }

            /// <summary>
            /// Renders a CREATE TABLE column fragment. Examples: NVARCHAR with MaxLength 50,
            /// nullable, gives "[Name] NVARCHAR(50) NULL"; MaxLength -1 gives "(MAX)"; DECIMAL with
            /// precision 18 and scale 2, not nullable, gives "[Amt] DECIMAL(18,2) NOT NULL"; INT
            /// with precision 10 gives "[Id] INT NOT NULL".
            /// </summary>
            public String ColumnDefinition
            {
                get
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(String.Format("[{0}]", this.ColumnName));
                    sb.Append(String.Format(" {0}", this.DataType));
                    // A length of 0 means the type has no character length. A length of -1 means
                    // MAX. Lengths above 8000, such as the huge value TEXT reports, get no suffix
                    // and fall to the precision branch.
                    if (this.MaxLength != 0 && this.MaxLength <= 8000)
                    {
                        sb.Append(String.Format("({0})", this.MaxLength == -1 ? "MAX" : this.MaxLength.ToString()));
                    }
                    else if (this.NumPrecision > 0)
                    {
                        // Types whose precision is fixed by the type get no "(p)". "INT" as a
                        // substring also covers BIGINT, SMALLINT and TINYINT.
                        if (!this.DataType.ToUpper().Contains("INT") && this.DataType.ToUpper() != "MONEY" && this.DataType.ToUpper() != "SMALLMONEY" && this.DataType.ToUpper() != "REAL" && this.DataType.ToUpper() != "TEXT")
                        {
                            sb.Append(String.Format("({0}", this.NumPrecision));
                            // A scale of 0 closes the suffix after the precision, e.g.
                            // NUMERIC(10).
                            if (this.NumScale > 0)
                                sb.Append(String.Format(",{0})", this.NumScale));
                            else
                                sb.Append(String.Format(")"));
                        }
                    }

                    sb.Append(String.Format(" {0}", this.Nullable ? "NULL" : "NOT NULL"));

                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// The metadata query runs here, so the connection must already be open, and the subject's
        /// CompanyID may be replaced before any script is built.
        /// </summary>
        public SyncObjectSqlGenerator(SyncObject so, SqlConnection con, SyncConfigurationBase config)
        {
            this.sqlCon = con;
            this.subject = so;
            this.config = config;
            LoadColumnInfo();
        }

        // config
        SyncConfigurationBase config { get; set; }

        // the subject the generator is acting on, and the connection.
        private SyncObject subject { get; set; }
        private SqlConnection sqlCon { get; set; }
        /// <summary>
        /// Ordered by ORDINAL_POSITION. This order fixes every column list and every CHECKSUM
        /// argument list, which is what lets checksums computed on the source table and on the temp
        /// table agree.
        /// </summary>
        private SyncObjectColumnInfo[] colInfos { get; set; }
        /// <summary>
        /// Set when the table has a Partition column; it switches company filtering to the AX
        /// partition mapping join.
        /// </summary>
        private bool usesAXPartitions = false;

        // a static logger
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fills colInfos from the dbo schema only; if the table is missing, the array is empty and
        /// every generated column list is empty.
        /// </summary>
        private void LoadColumnInfo()
        {
            log.Debug("ENTERING: " + MethodBase.GetCurrentMethod().Name);
            List<SyncObjectColumnInfo> cis = new List<SyncObjectColumnInfo>();
            using (SqlCommand cmd = new SqlCommand(@"SELECT 
	                                [COLUMN_NAME] AS [ColumnName], 
	                                UPPER([DATA_TYPE]) AS [DataType],
	                                CAST(ISNULL([CHARACTER_MAXIMUM_LENGTH], 0) as int) AS [MaxLength],
	                                CAST(ISNULL([NUMERIC_PRECISION], 0) as int) AS [NumPrecision],
	                                CAST(ISNULL([NUMERIC_SCALE], 0) as int) AS [NumScale],
	                                CASE 
	                                WHEN [IS_NULLABLE] = 'YES' 
	                                THEN CAST(1 as bit)
	                                ELSE CAST(0 as bit)
	                                END AS [Nullable]
                                 FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = @TableName AND [TABLE_SCHEMA] = 'dbo' ORDER BY [ORDINAL_POSITION]", this.sqlCon))
            {
                cmd.Parameters.AddWithValue("@TableName", this.subject.Name);
                using (GSSqlDataReader2 reader = (GSSqlDataReader2)cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        // Name checks ignore case. When the table has a CompanyID column, the
                        // subject's CompanyID is replaced by the configured source company, which
                        // later drives the WHERE filters.
                        if (reader.GetString(0).ToUpper() == "COMPANYID")
                        {
                            subject.CompanyID = config.SourceCompanyID;
                        }
                        if (reader.GetString(0).ToUpper() == "PARTITION")
                        {
                            this.usesAXPartitions = true;
                        }
                        // Fields are read by position 0 to 5, matching the SELECT list order, so
                        // reordering that list would shift every value.
                        cis.Add(new SyncObjectColumnInfo(reader.GetString(0), reader.GetString(1), reader.GetInt(2),  reader.GetInt(3), reader.GetInt(4), reader.GetBool(5)));
                    }
            }
            log.Debug("EXITING: " + MethodBase.GetCurrentMethod().Name);

            // Assigned only after the reader is disposed, so a failed read leaves colInfos unset.
            this.colInfos = cis.ToArray();
        }

        /// <summary>
        /// The script returns a single row with one bit column, [Exists], which is 1 when the dbo
        /// table exists.
        /// </summary>
        public string GetObjectExistsScript()
        {
            return String.Format("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}' AND TABLE_SCHEMA = 'dbo') SELECT CAST(1 as bit) as [Exists] ELSE SELECT CAST(0 as bit) as [Exists];", 
                this.subject.Name);
        }

        /// <summary>
        /// Every column line ends with a comma so the key constraint can follow. With keys {EmpID,
        /// CompanyID} and temp table T_Emp, this adds "CONSTRAINT [UC_T_Emp] UNIQUE
        /// (EmpID,CompanyID)" and "CREATE INDEX [T_EmpIndex] ON [T_Emp] (EmpID,CompanyID);". The
        /// leading identity column TableRowNumber numbers the rows as they are inserted.
        /// </summary>
        public string GetTempTableCreateScript()
        {
            StringBuilder columnDefinitions = new StringBuilder();
            foreach (SyncObjectColumnInfo ci in this.colInfos)
            {
                columnDefinitions.AppendLine(String.Format("{0},", ci.ColumnDefinition));
            }

            // if we have keys, then add a unique constraint for them.
            if (this.subject.Keys.Length > 0)
            {
                // Because of this constraint, duplicate key values among the source rows make the
                // temp table insert fail.
                String uniqueKeyConstraint = String.Format("CONSTRAINT [UC_{0}] UNIQUE ({1})", this.subject.TempTableName, String.Join(",", this.subject.Keys));
                columnDefinitions.Append(uniqueKeyConstraint);
            }

            String sqlCreateTable = String.Format(@"CREATE TABLE [dbo].[{0}](
                                                       [TableRowNumber] int NOT NULL PRIMARY KEY IDENTITY(1,1),
                                                       {1});", this.subject.TempTableName, columnDefinitions.ToString());

            // make sure we add an index to allow fast joins with the checksum table.
            String checksumIndex = this.subject.Keys.Length > 0 ? String.Format("CREATE INDEX [{0}Index] ON [{0}] ({1});", this.subject.TempTableName, String.Join(",", this.subject.Keys)) : String.Empty;

            return String.Format("{0} {1}", sqlCreateTable, checksumIndex);
        }

        /// <summary>
        /// The existence guard lets this run whether or not the temp table is there.
        /// </summary>
        public string GetTempTableDropScript()
        {
            return String.Format(@"
IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}' AND TABLE_SCHEMA = 'dbo') 
    DROP TABLE [dbo].[{0}];", this.subject.TempTableName);
        }

        /// <summary>
        /// Emits one guarded block per key. Each drops the checksum table if it lacks that key
        /// column, so a changed key set forces a fresh table from GetChecksumTableCreateScript.
        /// After one drop, the later blocks find no table. With no keys, the result is an empty
        /// string.
        /// </summary>
        public string GetChecksumTableDropScript()
        {
            string script = "";
            foreach (var key in this.subject.Keys)
            {
                script += String.Format(@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}')
	IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = '{1}')
		DROP TABLE [dbo].[{0}]; ", this.subject.ChecksumTableName, key);
            }
            return script;
        }

        /// <summary>
        /// The checksum table holds an int Checksum plus the key columns, using the source table's
        /// own definitions. Key names are matched to column names case-sensitively, so a key
        /// spelled "empid" for column "EmpID" is left out of the table but still named in the
        /// index.
        /// </summary>
        public string GetChecksumTableCreateScript()
        {
            return String.Format(@"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}') 
    CREATE TABLE [{0}] (
        [Checksum] int NOT NULL
        ,{1} 
    );

IF NOT EXISTS(SELECT * FROM sys.indexes WHERE name = '{0}Index') 
    CREATE INDEX [{0}Index] ON [{0}] ({2});",
this.subject.ChecksumTableName, String.Join(Environment.NewLine + ",", this.colInfos.Where(cn => this.subject.Keys.Contains(cn.ColumnName)).Select(cn => cn.ColumnDefinition)), String.Join(",", this.subject.Keys));
        }

        /// <summary>
        /// Builds INSERT INTO temp SELECT over all source rows, then appends in order the AX join,
        /// the checksum join and the WHERE clause. The company test is ANDed onto the checksum
        /// WHERE when there is one, and otherwise opens its own WHERE. Example without partitions
        /// or checksums and CompanyID ACME: "... subject (NOLOCK) WHERE (subject.CompanyID = 'ACME'
        /// OR subject.CompanyID IS NULL);".
        /// </summary>
        public string GetTempTableInsertSql(bool usingAXPartitionTable = false)
        {
            String selectColumnList = GetSubjectColumnList("subject");
            String insertColumnList = GetInsertColumnList();
            
            // select from our temp table, including on columns list, and the 
            // subject full select (all columns, all rows)

            String sqlInsert = SmartFormat.Smart.Format(@"INSERT INTO [dbo].[{SubjectTempTableName}]({TempTableInsertColumnList}) {SubjectFullSelect}", new
            {
                SubjectTempTableName = this.subject.TempTableName,
                TempTableInsertColumnList = insertColumnList,
                SubjectFullSelect = this.GetSubjectFullSelect(filterCompany: false)
            });

            // The caller chooses the mapping table. GO_AxIDMappings_Partition is joined on ID
            // alone, while GO_AxIdMappings also needs IDType = 'Partition'.
            if (this.usesAXPartitions)
            {
                if (!usingAXPartitionTable)
                {
                    sqlInsert += String.Format($@"
LEFT JOIN [dbo].[GO_AxIdMappings] (NOLOCK) ax ON ax.ID = subject.Partition AND ax.IDType = 'Partition'");
                }
                else
                {
                    sqlInsert += String.Format($@"
LEFT JOIN [dbo].[GO_AxIDMappings_Partition] (NOLOCK) ax ON ax.ID = subject.Partition");
                }
            }

            if (this.subject.SupportsChecksums)
            {
                log.Info("I support checksums. Adding a left join to exclude unchanged rows.");
                // A row is copied only when its stored checksum differs from CHECKSUM over all its
                // columns, or when no checksum row exists for its key, which covers new rows.
                sqlInsert += String.Format(@"
LEFT JOIN [dbo].[{0}] subjectchecksums (NOLOCK) ON {1} 
WHERE (subjectchecksums.[Checksum] <> CHECKSUM({2}) OR subjectchecksums.[Checksum] IS NULL)
", this.subject.ChecksumTableName, GetChecksumTableKeyCompare("subject", "subjectchecksums"), selectColumnList);
                if (!String.IsNullOrEmpty(this.subject.CompanyID))
                {
                    // With partitions the target reads "<AXID>~<CompanyID>", e.g. AXID 5 and
                    // CompanyID dat give "5~dat". Single quotes are doubled so the value stays one
                    // SQL literal.
                    sqlInsert += usesAXPartitions ? String.Format(" AND (CAST(ax.AXID AS VARCHAR) + '~' + subject.CompanyID) = '{0}'", this.subject.CompanyID.Replace("'", "''")) : String.Format(" AND (subject.CompanyID = '{0}' OR subject.CompanyID IS NULL)", this.subject.CompanyID.Replace("'", "''"));
                }
            }
            else if (!String.IsNullOrEmpty(this.subject.CompanyID))
            {
                sqlInsert += usesAXPartitions ? String.Format(" WHERE (CAST(ax.AXID AS VARCHAR) + '~' + subject.CompanyID) = '{0}'", this.subject.CompanyID.Replace("'", "''")) : String.Format(" WHERE (subject.CompanyID = '{0}' OR subject.CompanyID IS NULL)", this.subject.CompanyID.Replace("'", "''"));
            }

            // The statement is closed here, after every optional clause has been appended.
            sqlInsert += ";";

            log.Info("Returning insert script: \n" + sqlInsert);
            return sqlInsert;
        }

        /// <summary>
        /// With filterCompany false the bare SELECT is returned, so GetTempTableInsertSql can
        /// append its own joins and WHERE. With no CompanyID the select is unfiltered as well.
        /// </summary>
        public string GetSubjectFullSelect(bool filterCompany = true)
        {
            String selectColumnList = GetSubjectColumnList("subject");
            String sqlSelect = SmartFormat.Smart.Format(@"
SELECT {SubjectColumnList}
FROM [dbo].[{SubjectName}] subject (NOLOCK)", new
            {
                SubjectColumnList = selectColumnList,
                SubjectName = this.subject.Name,
            });

            if (!filterCompany)
            {
                return sqlSelect;
            }

            if (!String.IsNullOrEmpty(this.subject.CompanyID))
            {
                // This path always uses GO_AxIdMappings; only the insert script can use the
                // partition-specific table.
                if (usesAXPartitions)
                {
                    sqlSelect += String.Format($@"
LEFT JOIN [dbo].[GO_AxIdMappings] (NOLOCK) ax ON ax.ID = subject.Partition AND ax.IDType = 'Partition'");
                }

                // for the target sql, we can join to the partition xref table
                sqlSelect += this.usesAXPartitions ? String.Format(" WHERE (CAST(ax.AXID AS VARCHAR) + '~' + subject.CompanyID) = '{0}'", this.subject.CompanyID.Replace("'", "''")) : String.Format(" WHERE (subject.CompanyID = '{0}' OR subject.CompanyID IS NULL)", this.subject.CompanyID.Replace("'", "''"));
            }
            return sqlSelect;
        }

        /// <summary>
        /// Upserts one checksum per temp-table row, matched on the keys, e.g. "subject.[EmpID] =
        /// subjectchecksums.[EmpID]". The CHECKSUM uses the same column list as the insert's
        /// comparison, so the values match on the next run. Checksum rows whose keys are not in the
        /// temp table are left untouched.
        /// </summary>
        public string GetChecksumMergeSql()
        {
            String sqlMerge = SmartFormat.Smart.Format(@"
MERGE [dbo].[{ChecksumTable}] AS subjectchecksums
USING (
    SELECT CHECKSUM({SubjectColumnList}) as [Checksum], {SubjectKeyColumnList}
    FROM [dbo].[{TempTable}] (NOLOCK) AS subject
) AS subject
ON {KeyCompare}
WHEN MATCHED THEN
	UPDATE SET subjectchecksums.[Checksum] = subject.[Checksum]
WHEN NOT MATCHED THEN
	INSERT ([Checksum],{KeyColumnList}) VALUES (subject.[Checksum],{SubjectKeyColumnList});", new
            {
                TempTable = this.subject.TempTableName,
                ChecksumTable = this.subject.ChecksumTableName,
                KeyCompare = this.GetChecksumTableKeyCompare("subject", "subjectchecksums"),
                KeyColumnList = String.Join(",", this.subject.Keys),
                SubjectColumnList = this.GetSubjectColumnList("subject"),
                SubjectKeyColumnList = String.Join(",", this.subject.Keys.Select(k => String.Format("subject.[{0}]", k)).ToArray())
            });

            return sqlMerge;
        }

        /// <summary>
        /// Does the same as the MERGE in two statements. The DELETE must run first: it removes
        /// every checksum row whose key is in the temp table, so the INSERT's IS NULL test then
        /// admits every temp row exactly once.
        /// </summary>
        public string GetChecksumMergeFailOverSql()
        {
            String sqlMerge = SmartFormat.Smart.Format(@"
DELETE subjectchecksums
FROM [dbo].[{TempTable}] subject (NOLOCK)
INNER JOIN [dbo].[{ChecksumTable}] subjectchecksums (NOLOCK) ON {KeyCompare};

INSERT INTO [dbo].[{ChecksumTable}] ([Checksum], {KeyColumnList}) 
SELECT CHECKSUM({SubjectColumnList}), {SubjectKeyColumnList}
FROM [dbo].[{TempTable}] subject (NOLOCK)
LEFT JOIN [dbo].[{ChecksumTable}] subjectchecksums (NOLOCK) ON {KeyCompare}
WHERE subjectchecksums.[Checksum] IS NULL;", new
            {
                TempTable = this.subject.TempTableName,
                ChecksumTable = this.subject.ChecksumTableName,
                KeyCompare = this.GetChecksumTableKeyCompare("subject", "subjectchecksums"),
                KeyColumnList = String.Join(",", this.subject.Keys),
                SubjectColumnList = this.GetSubjectColumnList("subject"),
                SubjectKeyColumnList = String.Join(",", this.subject.Keys.Select(k => String.Format("subject.[{0}]", k)).ToArray())
            });

            return sqlMerge;
        }
        /// <summary>
        /// With child checksums, deletes the parent checksum rows linked to child rows that are new
        /// or changed, so those parents are copied again on the next run. Parent key EmpID joins as
        /// "parentchecksums.[EmpID] = subject.[Parent_EmpID]", and CompanyID is skipped. This has
        /// to run before the child's checksum merge, because after the merge no child row differs.
        /// Without child checksums, the whole parent checksum table is emptied.
        /// </summary>
        public string GetParentChecksumDeleteSql(SyncObject parent)
        {
            if (this.subject.SupportsChecksums)
            {
                String selectColumnList = GetSubjectColumnList("subject");
                String joinToTempTable = String.Join(" AND ", parent.Keys.Where(k => k != "CompanyID").Select(key => String.Format("parentchecksums.[{0}] = subject.[Parent_{0}]", key)));
                String sqlDeleteParentChecksums = SmartFormat.Smart.Format(@"
DELETE parentchecksums 
FROM        [{ParentChecksumTable}] parentchecksums 
JOIN        [{TempTable}] subject (NOLOCK) ON {JoinToTempTable}
LEFT JOIN   [{ChecksumTable}] subjectchecksums (NOLOCK) ON {JoinToChecksumTable}
WHERE       subjectchecksums.[Checksum] <> CHECKSUM({SubjectColumnList}) OR subjectchecksums.[Checksum] IS NULL;", new
{
    ParentChecksumTable = parent.ChecksumTableName,
    TempTable = this.subject.TempTableName,
    JoinToTempTable = joinToTempTable,
    ChecksumTable = this.subject.ChecksumTableName,
    JoinToChecksumTable = this.GetChecksumTableKeyCompare("subject", "subjectchecksums"),
    SubjectColumnList = selectColumnList
});

                return sqlDeleteParentChecksums;
            }
            else
            {
                return String.Format(@"TRUNCATE TABLE [dbo].[{0}]", parent.ChecksumTableName);
            }
        }

        // there are a number of different column lists we need. 
        // subject column list (with an alias)
        private String GetInsertColumnList()        {            var cl = String.Join(",", this.colInfos.Select(cn => String.Format("[{0}]", cn.ColumnName)));            return cl;        }
        /// <summary>
        /// Produces "subject.[Id],subject.[Name]" for alias subject, in the same column order as
        /// GetInsertColumnList, so the INSERT and SELECT columns line up.
        /// </summary>
        private String GetSubjectColumnList(String alias)        {            var cl = String.Join(",", this.colInfos.Select(cn => String.Format("{1}.[{0}]", cn.ColumnName, alias)));            return cl;        }

        // key compare for checksum table using aliases.
        private String GetChecksumTableKeyCompare(String subjectAlias, String checksumAlias)        {            var kc = String.Join(" AND ", this.subject.Keys.Select(key => String.Format("{1}.[{0}] = {2}.[{0}]", key, subjectAlias, checksumAlias)));            return kc;        }

        /// <summary>
        /// SmartFormat takes ChecksumTableName from the subject's own property. An empty checksum
        /// table makes every row look new, so the next insert copies the full table.
        /// </summary>
        public string GetSqlToClearChecksumTable()
        {
            return SmartFormat.Smart.Format(@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{ChecksumTableName}') TRUNCATE TABLE [dbo].[{ChecksumTableName}];", this.subject);
        }

    }
}
