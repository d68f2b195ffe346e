/*
 * Wraps SQL Server access through ADO.NET in static helpers. One helper turns a SELECT into a
 * row-count query, one copies every result set of a command into a single DataTable, and a set of
 * typed scalar readers return one value each. The permission probes create, use and drop scratch
 * objects. Each scalar type has a nullable form, which maps a missing row or SQL NULL to null, and
 * a plain form, which replaces that null with a per-type fallback from the shared, lazily built
 * DefaultParameterValues table. The nested GSSqlDataReader2 wraps a SqlDataReader, caches each row
 * by column name after Read, and offers typed getters that use the same fallbacks. The caller owns
 * the connection and must open it before calling any method except CheckFullSqlAccess, which opens
 * a closed connection itself.
 */
namespace Syvetix {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;

    public class SqlUtils2 {
        /// <summary>
        /// Per-type fallback values that the non-nullable readers return when the database yields
        /// no row or NULL. The field stays null until the first access of DefaultParameterValues
        /// builds it.
        /// </summary>
        private static Dictionary<Type, object> defaultParameterValues;
        /// <summary>
        /// Guards the one-time build of the fallback table, so two first callers cannot both run
        /// the Add calls and collide on duplicate keys.
        /// </summary>
        private static readonly object defaultParameterValuesLock = new object();

        /// <summary>
        /// Fallback for DateTime reads: 1 January 1900 rather than DateTime.MinValue. Through the
        /// non-nullable methods, a stored 1900-01-01 and a NULL or missing date look the same.
        /// </summary>
        public static DateTime DateMinValue { get { return new DateTime(1900, 1, 1); } }

        /// <summary>
        /// Builds a count query: it keeps everything from the first "FROM" onward and drops the
        /// first "ORDER BY" and all text after it. Example: "SELECT a, b FROM T WHERE x = 1 ORDER
        /// BY a" becomes "SELECT COUNT(*) FROM T WHERE x = 1 ", keeping the trailing space. Both
        /// searches are case-sensitive, so lowercase "from" is not matched. With no "FROM" at all,
        /// IndexOf returns -1 and Substring throws ArgumentOutOfRangeException. A "FROM" inside the
        /// select list or a subquery is matched first.
        /// </summary>
        public static string GetCountSql(string sql) {
            sql = "SELECT COUNT(*) " + sql.Substring(sql.IndexOf("FROM"));

            // ORDER BY is cut because ordering cannot change a count, and SQL Server rejects
            // ordering by a plain column next to COUNT(*) without GROUP BY.
            if (sql.IndexOf("ORDER BY") != -1) {
                sql = sql.Substring(0, sql.IndexOf("ORDER BY"));
            }
            
            return sql;
        }
		
        #region DataTable
        /// <summary>
        /// Reads every result set of cmd into one table. Its columns come from the first result set
        /// only, and rows from later sets are placed by column position. A later set with more
        /// fields than the first throws when its extra values are assigned; one with fewer leaves
        /// the remaining cells at DBNull. The command's connection must be open and must not have
        /// another reader open on it.
        /// </summary>
        public static DataTable ExecuteToDataTable(SqlCommand cmd) {
            DataTable t = new DataTable();

            // The cast goes through the implicit SqlDataReader-to-GSSqlDataReader2 operator, which
            // wraps the reader. Disposing the wrapper at the end of the using block closes the
            // underlying reader.
            using (SqlUtils2.GSSqlDataReader2 sdr = (SqlUtils2.GSSqlDataReader2)cmd.ExecuteReader()) {
                for (int i = 0; i < sdr.FieldCount; i++) {
                    string columnName = sdr.GetName(i);
                    // DataColumnCollection rejects repeated names, so a duplicate gets dots
                    // appended until it is unique. Three columns named Id become "Id", "Id." and
                    // "Id..".
                    while (t.Columns.Contains(columnName)) {
                        columnName += ".";
                    }
                    DataColumn dc = new DataColumn(columnName, sdr.GetFieldType(i));
                    t.Columns.Add(dc);
                }
                
                // A do/while is used because the first result set is already current after
                // ExecuteReader and must be read before NextResult advances. NextResult returns
                // false after the last set, which ends the loop.
                do { // loop for every table
                    while (sdr.Read()) { 
                        DataRow dr = t.NewRow();

                        for (int i = 0; i < sdr.FieldCount; i++) {
                            // The int indexer reads the live column value and turns DBNull into
                            // null. This step converts it back to DBNull.Value, because a DataRow
                            // cell takes DBNull, not null, as its empty value.
                            if (sdr[i] == null) {
                                dr[i] = DBNull.Value;
                            }
                            else {
                                dr[i] = sdr[i];
                            }
                        }
                        t.Rows.Add(dr);
                    }
                } while (sdr.NextResult());
            }
            return t;
        }
        #endregion

        #region ExecuteString
        /// <summary>
        /// Creates a command for the given SQL on con and disposes it after the read; con must
        /// already be open.
        /// </summary>
        public static string ExecuteScalarString(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarString(cmd);
            }
        }

        /// <summary>
        /// ExecuteScalar gives the first column of the first row. It returns null when there are no
        /// rows and DBNull.Value when that cell is SQL NULL; both become null here. A non-string
        /// value such as an int fails the cast with InvalidCastException rather than being
        /// converted.
        /// </summary>
        public static string ExecuteScalarString(SqlCommand cmd) {
            object retVal = cmd.ExecuteScalar();
            if (retVal == null || retVal == DBNull.Value) {
                return null;
            } else {
                return (string)retVal;
            }
        }
        #endregion

        #region ExecuteInt

        /// <summary>
        /// A missing row or NULL yields 0 from the fallback table, which cannot be told apart from
        /// a stored 0. ExecuteScalarIntNullable keeps the difference.
        /// </summary>
        public static int ExecuteScalarInt(string sql, SqlConnection con) {
            int? result = ExecuteScalarIntNullable(sql, con);
            if (result == null) {
                return (int)DefaultParameterValues[typeof(int)];
            } else {
                return (int)result;
            }
        }
        public static int ExecuteScalarInt(SqlCommand cmd) {
            int? result = ExecuteScalarIntNullable(cmd);
            if (result == null) {
                return (int)DefaultParameterValues[typeof(int)];
            } else {
                return (int)result;
            }
        }

        public static int? ExecuteScalarIntNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarIntNullable(cmd);
            }
        }

        /// <summary>
        /// The cast is an unboxing, so the value must arrive as exactly Int32. A bigint or
        /// COUNT_BIG arrives as long and a smallint as short, and each throws InvalidCastException;
        /// COUNT(*) returns int and fits.
        /// </summary>
        public static int? ExecuteScalarIntNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (int)result;
            }
        }
        #endregion

        #region ExecuteDateTime
        /// <summary>
        /// A missing row or NULL yields DateMinValue, 1900-01-01, from the fallback table.
        /// </summary>
        public static DateTime ExecuteScalarDateTime(string sql, SqlConnection con) {
            DateTime? result = ExecuteScalarDateTimeNullable(sql, con);
            if (result == null) {
                return (DateTime)DefaultParameterValues[typeof(DateTime)];
            } else {
                return (DateTime)result;
            }
        }

        public static DateTime ExecuteScalarDateTime(SqlCommand cmd) {
            DateTime? result = ExecuteScalarDateTimeNullable(cmd);
            if (result == null) {
                return (DateTime)DefaultParameterValues[typeof(DateTime)];
            } else {
                return (DateTime)result;
            }
        }

        public static DateTime? ExecuteScalarDateTimeNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarDateTimeNullable(cmd);
            }
        }

        /// <summary>
        /// Unboxing needs a value that SqlClient returns as DateTime, such as datetime, datetime2,
        /// date or smalldatetime. A time column arrives as TimeSpan and datetimeoffset as
        /// DateTimeOffset, and both throw on this cast.
        /// </summary>
        public static DateTime? ExecuteScalarDateTimeNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (DateTime)result;
            }
        }
        #endregion

        #region ExecuteDecimal
        /// <summary>
        /// A missing row or NULL yields 0.0m from the fallback table.
        /// </summary>
        public static decimal ExecuteScalarDecimal(string sql, SqlConnection con) {
            decimal? result = ExecuteScalarDecimalNullable(sql, con);
            if (result == null) {
                return (decimal)DefaultParameterValues[typeof(decimal)];
            } else {
                return (decimal)result;
            }
        }

        public static decimal ExecuteScalarDecimal(SqlCommand cmd) {
            decimal? result = ExecuteScalarDecimalNullable(cmd);
            if (result == null) {
                return (decimal)DefaultParameterValues[typeof(decimal)];
            } else {
                return (decimal)result;
            }
        }

        public static decimal? ExecuteScalarDecimalNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarDecimalNullable(cmd);
            }
        }

        /// <summary>
        /// decimal, numeric, money and smallmoney columns arrive as decimal. float and real arrive
        /// as other types and throw on the unboxing.
        /// </summary>
        public static decimal? ExecuteScalarDecimalNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (decimal)result;
            }
        }
        #endregion

        #region ExecuteBool
        /// <summary>
        /// A missing row or NULL yields false from the fallback table.
        /// </summary>
        public static bool ExecuteScalarBool(string sql, SqlConnection con) {
            bool? result = ExecuteScalarBoolNullable(sql, con);
            if (result == null) {
                return (bool)DefaultParameterValues[typeof(bool)];
            } else {
                return (bool)result;
            }
        }

        public static bool ExecuteScalarBool(SqlCommand cmd) {
            bool? result = ExecuteScalarBoolNullable(cmd);
            if (result == null) {
                return (bool)DefaultParameterValues[typeof(bool)];
            } else {
                return (bool)result;
            }
        }

        public static bool? ExecuteScalarBoolNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarBoolNullable(cmd);
            }
        }

        /// <summary>
        /// Only a bit column unboxes to bool; an integer 0 or 1 result throws InvalidCastException.
        /// </summary>
        public static bool? ExecuteScalarBoolNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (bool)result;
            }
        }
        #endregion

        #region ExecuteChar
        /// <summary>
        /// A missing row or NULL yields a single space character from the fallback table.
        /// </summary>
        public static char ExecuteScalarChar(string sql, SqlConnection con) {
            char? result = ExecuteScalarCharNullable(sql, con);
            if (result == null) {
                return (char)DefaultParameterValues[typeof(char)];
            } else {
                return (char)result;
            }
        }

        public static char ExecuteScalarChar(SqlCommand cmd) {
            char? result = ExecuteScalarCharNullable(cmd);
            if (result == null) {
                return (char)DefaultParameterValues[typeof(char)];
            } else {
                return (char)result;
            }
        }

        public static char? ExecuteScalarCharNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarCharNullable(cmd);
            }
        }

        /// <summary>
        /// A missing row or NULL gives null; any other value is unboxed directly to char.
        /// </summary>
        public static char? ExecuteScalarCharNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (char)result;
            }
        }
        #endregion

        #region ExecuteShort
        /// <summary>
        /// A missing row or NULL yields (short)0 from the fallback table.
        /// </summary>
        public static short ExecuteScalarShort(string sql, SqlConnection con) {
            short? result = ExecuteScalarShortNullable(sql, con);
            if (result == null) {
                return (short)DefaultParameterValues[typeof(short)];
            } else {
                return (short)result;
            }
        }

        public static short ExecuteScalarShort(SqlCommand cmd) {
            short? result = ExecuteScalarShortNullable(cmd);
            if (result == null) {
                return (short)DefaultParameterValues[typeof(short)];
            } else {
                return (short)result;
            }
        }

        public static short? ExecuteScalarShortNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarShortNullable(cmd);
            }
        }

        /// <summary>
        /// Only a smallint column unboxes to short; tinyint arrives as byte and int as Int32, and
        /// both throw.
        /// </summary>
        public static short? ExecuteScalarShortNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (short)result;
            }
        }
        #endregion

        #region ExecuteLong
        /// <summary>
        /// A missing row or NULL yields 0L from the fallback table.
        /// </summary>
        public static long ExecuteScalarLong(string sql, SqlConnection con) {
            long? result = ExecuteScalarLongNullable(sql, con);
            if (result == null) {
                return (long)DefaultParameterValues[typeof(long)];
            } else {
                return (long)result;
            }
        }

        public static long ExecuteScalarLong(SqlCommand cmd) {
            long? result = ExecuteScalarLongNullable(cmd);
            if (result == null) {
                return (long)DefaultParameterValues[typeof(long)];
            } else {
                return (long)result;
            }
        }

        public static long? ExecuteScalarLongNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarLongNullable(cmd);
            }
        }

        /// <summary>
        /// A bigint column or a COUNT_BIG result arrives as long and unboxes here; an int column
        /// does not.
        /// </summary>
        public static long? ExecuteScalarLongNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (long)result;
            }
        }
        #endregion

        #region ExecuteDouble
        /// <summary>
        /// A missing row or NULL yields 0.0 from the fallback table.
        /// </summary>
        public static double ExecuteScalarDouble(string sql, SqlConnection con) {
            double? result = ExecuteScalarDoubleNullable(sql, con);
            if (result == null) {
                return (double)DefaultParameterValues[typeof(double)];
            } else {
                return (double)result;
            }
        }

        public static double ExecuteScalarDouble(SqlCommand cmd) {
            double? result = ExecuteScalarDoubleNullable(cmd);
            if (result == null) {
                return (double)DefaultParameterValues[typeof(double)];
            } else {
                return (double)result;
            }
        }

        public static double? ExecuteScalarDoubleNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarDoubleNullable(cmd);
            }
        }

        /// <summary>
        /// SQL float arrives as double; real arrives as Single and fails this unboxing.
        /// </summary>
        public static double? ExecuteScalarDoubleNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (double)result;
            }
        }
        #endregion

        #region ExecuteGuid
        /// <summary>
        /// A missing row or NULL yields Guid.Empty from the fallback table.
        /// </summary>
        public static Guid ExecuteScalarGuid(string sql, SqlConnection con) {
            Guid? result = ExecuteScalarGuidNullable(sql, con);
            if (result == null) {
                return (Guid)DefaultParameterValues[typeof(Guid)];
            } else {
                return (Guid)result;
            }
        }

        public static Guid ExecuteScalarGuid(SqlCommand cmd) {
            Guid? result = ExecuteScalarGuidNullable(cmd);
            if (result == null) {
                return (Guid)DefaultParameterValues[typeof(Guid)];
            } else {
                return (Guid)result;
            }
        }

        public static Guid? ExecuteScalarGuidNullable(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarGuidNullable(cmd);
            }
        }

        /// <summary>
        /// A uniqueidentifier column arrives as Guid; any other type throws InvalidCastException.
        /// </summary>
        public static Guid? ExecuteScalarGuidNullable(SqlCommand cmd) {
            object result = cmd.ExecuteScalar();

            if (result == null || result == DBNull.Value) {
                return null;
            } else {
                return (Guid)result;
            }
        }
        #endregion

        #region ExecuteFile
        /// <summary>
        /// There is no fallback for byte arrays, so a missing row or NULL comes back as null.
        /// </summary>
        public static byte[] ExecuteScalarFile(string sql, SqlConnection con) {
            using (SqlCommand cmd = new SqlCommand(sql, con)) {
                return ExecuteScalarFile(cmd);
            }
        }

        /// <summary>
        /// binary, varbinary and image columns arrive as byte[]; the array is returned as
        /// ExecuteScalar gave it.
        /// </summary>
        public static byte[] ExecuteScalarFile(SqlCommand cmd) {
            object retVal = cmd.ExecuteScalar();
            if (retVal == null || retVal == DBNull.Value) {
                return null;
            } else {
                return (byte[])retVal;
            }
        }
        #endregion

        #region Check Permissions
        //This method checks if the user is able to 'SELECT' from the tableName passed.  It attempts to do 'SELECT COUNT(*)'
        public static void CheckTableReadAccess(SqlConnection con, string tableName) {
            // Spaces are removed, so "dbo.Order Items" becomes "dbo.OrderItems"; brackets and dots
            // are kept. Success shows only as a normal return. A missing table or a refused SELECT
            // surfaces as the SqlException from ExecuteScalar, and the count itself is discarded.
            tableName = tableName.Replace(" ", "");
            using (SqlCommand cmd = new SqlCommand(string.Format("SELECT COUNT(*) FROM {0}", tableName), con)) {
                object result = cmd.ExecuteScalar();
            }
        }

        //This method checks if the user is able to 'CREATE', 'INSERT', 'UPDATE', 'DELETE' and 'DROP' a table.
        public static void CheckTableCRUDPermissions(SqlConnection con) {
            // Each scratch object is named after Environment.MachineName, so machines probing one
            // database at once use separate tables. The existence check drops a table left by an
            // earlier run that stopped partway; without it, the CREATE below would fail because
            // the name is taken.
            using (SqlCommand cmd = new SqlCommand(
                string.Format(@"
IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GS_AccessCheckTableTemp_{0}')
BEGIN
DROP TABLE dbo.[GS_AccessCheckTableTemp_{0}]
END
",Environment.MachineName), con)) {
                cmd.ExecuteNonQuery();
                // The steps run in order (create, insert, update, delete, drop), one statement per
                // ExecuteNonQuery on the reused command. The first refused step throws
                // SqlException and the rest do not run, which leaves the table in place for the
                // next run's existence check to remove.
                cmd.CommandText = string.Format(@"CREATE TABLE dbo.[GS_AccessCheckTableTemp_{0}]
                                    (
                                        Temp1 varchar(50),
                                        Temp2 varchar(50),
                                    )",Environment.MachineName);
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format(@"INSERT INTO dbo.[GS_AccessCheckTableTemp_{0}]
                                        VALUES ('HELLO','WORLD')",Environment.MachineName);
                cmd.ExecuteNonQuery();
                // The UPDATE has no WHERE clause, so it touches the single row inserted above.
                cmd.CommandText = string.Format("UPDATE dbo.[GS_AccessCheckTableTemp_{0}] SET Temp1 = 'hello', Temp2 = 'world'",Environment.MachineName);
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("DELETE FROM dbo.[GS_AccessCheckTableTemp_{0}]", Environment.MachineName); 
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("DROP TABLE dbo.[GS_AccessCheckTableTemp_{0}]", Environment.MachineName);
                cmd.ExecuteNonQuery();
            }
        }

        //This method checks if the user is able to 'CREATE', 'SELECT', 'EXECUTE', and 'DROP' a procedure.
        public static void CheckCreateExecDropProcPermissions(SqlConnection con) {
            // Uses the same pattern for a stored procedure: it searches sysobjects for type 'P'
            // with the machine-specific name and drops any leftover before CREATE PROC.
            using (SqlCommand cmd = new SqlCommand(
                    string.Format(@"
                    IF EXISTS (SELECT * FROM sysobjects WHERE type = 'P' and name = 'GS_AccessCheckProcTemp_{0}')
                    BEGIN
                        DROP PROC dbo.[GS_AccessCheckProcTemp_{0}]
                    END", Environment.MachineName), con)) {
                cmd.ExecuteNonQuery();
                // CREATE PROC must be the only statement in its batch, so it is sent by itself.
                cmd.CommandText = string.Format(@" CREATE PROC dbo.[GS_AccessCheckProcTemp_{0}] AS
                                            BEGIN
                                            SELECT 'Hello World'
                                            END",Environment.MachineName);
                cmd.ExecuteNonQuery();
                // EXEC runs through ExecuteNonQuery, so the procedure's one-row result is
                // discarded and only the right to execute is tested. T-SQL accepts the missing
                // space before the bracket.
                cmd.CommandText = string.Format("EXEC[GS_AccessCheckProcTemp_{0}]", Environment.MachineName);
                cmd.ExecuteNonQuery();
                cmd.CommandText = string.Format("DROP PROC[GS_AccessCheckProcTemp_{0}]", Environment.MachineName);
                cmd.ExecuteNonQuery();
            }
        }

        //Calls all the other methods for checking permissions.
        public static void CheckFullSqlAccess(SqlConnection con, string tableName) {
            // Opens the connection only when it is Closed and never closes it, so the caller still
            // owns it. The checks run in order (table read, table CRUD, procedure), and the first
            // failure throws and skips the rest.
            tableName = tableName.Replace(" ", "");
            if (con.State == System.Data.ConnectionState.Closed) {
                con.Open();
            }
            CheckTableReadAccess(con, tableName);
            CheckTableCRUDPermissions(con);
            CheckCreateExecDropProcPermissions(con);
        }
        #endregion

        /// <summary>
        /// The table is built once, on first access inside the lock, and later calls only look up
        /// entries. It holds ten entries keyed by type, and a lookup for an unlisted type throws
        /// KeyNotFoundException. Each value is boxed as its exact type, such as (short)0, 0L or
        /// 0.0m, because callers unbox with casts such as
        /// (short)DefaultParameterValues[typeof(short)]; a boxed int there would throw
        /// InvalidCastException.
        /// </summary>
        protected static Dictionary<Type, object> DefaultParameterValues {
            get {
                lock (SqlUtils2.defaultParameterValuesLock) {
                    if (SqlUtils2.defaultParameterValues == null) {
                        SqlUtils2.defaultParameterValues = new Dictionary<Type, object>();
                        SqlUtils2.defaultParameterValues.Add(typeof(int), 0);
                        SqlUtils2.defaultParameterValues.Add(typeof(short), (short)0);
                        SqlUtils2.defaultParameterValues.Add(typeof(long), 0L);
                        SqlUtils2.defaultParameterValues.Add(typeof(DateTime), DateMinValue);
                        SqlUtils2.defaultParameterValues.Add(typeof(decimal), 0.0m);
                        SqlUtils2.defaultParameterValues.Add(typeof(Double), 0.0d);
                        SqlUtils2.defaultParameterValues.Add(typeof(bool), false);
                        SqlUtils2.defaultParameterValues.Add(typeof(char), ' ');
                        SqlUtils2.defaultParameterValues.Add(typeof(Guid), Guid.Empty);
                        SqlUtils2.defaultParameterValues.Add(typeof(byte), (byte)0);
                    }
                }
                return SqlUtils2.defaultParameterValues;
            }

        }

        #region GSSqlDataReader2 Class
        /// <summary>
        /// Wraps a SqlDataReader. Read copies the current row into a name-keyed dictionary with
        /// DBNull turned into null. Name-based getters read that copy, while index-based getters
        /// read the underlying reader directly. Non-nullable typed getters substitute
        /// DefaultParameterValues for null, nullable ones return null, and GetString by name trims
        /// whitespace.
        /// </summary>
        public class GSSqlDataReader2 : IDisposable {

            /// <summary>
            /// Holds the wrapped reader, which Close and Dispose close.
            /// </summary>
            private SqlDataReader dataReader;
            /// <summary>
            /// Holds the values of the row most recently returned by Read, keyed by column name. It
            /// is null before the first Read, after a Read that returned false, and after
            /// NextResult; Get uses that null to detect no current row.
            /// </summary>
            private Dictionary<string, object> currentRow;
            /// <summary>
            /// Maps column names to CLR types. It is built lazily by GetFieldType(string) or by the
            /// first successful Read, whichever runs first, and is never rebuilt. After NextResult
            /// it still describes the first result set it saw.
            /// </summary>
            private Dictionary<string, Type> dataTypes;

            public GSSqlDataReader2(SqlDataReader sqlDataReader) {
                this.dataReader = sqlDataReader;
            }

            /// <summary>
            /// Lets a SqlDataReader be assigned or cast straight to this type, as
            /// ExecuteToDataTable does with cmd.ExecuteReader(). Each conversion creates a new
            /// wrapper around the same reader.
            /// </summary>
            public static implicit operator GSSqlDataReader2(SqlDataReader sdr) {
                return new GSSqlDataReader2(sdr);
            }

            public int GetOrdinal(string name) {
                return this.dataReader.GetOrdinal(name);
            }

            public int RecordsAffected { get { return this.dataReader.RecordsAffected; } }

            public int FieldCount { get { return this.dataReader.FieldCount; } }

            public Type GetFieldType(int index) { return this.dataReader.GetFieldType(index); }

            /// <summary>
            /// Looks names up in the cached map. When the map is built here, a result set with two
            /// columns of the same name makes Dictionary.Add throw ArgumentException, whereas Read
            /// keeps only the first. An unknown name throws a plain Exception.
            /// </summary>
            public Type GetFieldType(string name) {
                if (this.dataTypes == null) {
                    this.dataTypes = new Dictionary<string, Type>();
                    for (int i = 0; i < this.dataReader.FieldCount; i++) {
                        string fieldName = this.dataReader.GetName(i);
                        Type fieldType = this.dataReader.GetFieldType(i);
                        this.dataTypes.Add(fieldName, fieldType);
                    }
                }
                if (this.dataTypes.ContainsKey(name)) {
                    return this.dataTypes[name];
                } else {
                    throw new Exception(string.Format("The column '{0}' does not exist in the GSSqlDataReader2.", name));
                }
            }

            /// <summary>
            /// Returns the cached row values as a new array; the values argument is neither read
            /// nor filled, so only the return value carries data. With no current row, reading
            /// currentRow.Values throws NullReferenceException. With duplicate column names only
            /// the first of each is cached, so the array can be shorter than FieldCount.
            /// </summary>
            public object[] GetValues(object[] values) {
                return this.currentRow.Values.ToArray<object>();
            }

            public DataTable GetSchemaTable() { return this.dataReader.GetSchemaTable(); }

            /// <summary>
            /// Clears the cached row first, so name-based getters throw until Read is called on the
            /// new result set.
            /// </summary>
            public bool NextResult() {
                currentRow = null;
                return this.dataReader.NextResult();
            }

            public string GetName(int index) { return this.dataReader.GetName(index); }

            public void Close() { this.dataReader.Close(); }

            /// <summary>
            /// The cached row is cleared before the result is checked, so a Read that returns false
            /// also leaves Get throwing. For each column the first occurrence of a name wins and
            /// later duplicates are skipped, and SQL NULL is stored as null. Example: for "SELECT 1
            /// AS Id, NULL AS Name, 2 AS Id" the cache holds Id = 1 and Name = null, while Get(2)
            /// still returns 2 from the live reader.
            /// </summary>
            public bool Read() {
                bool result = this.dataReader.Read();
                this.currentRow = null;
                if (result) {
                    // dataTypes is filled only if this Read created it, so a map already built by
                    // GetFieldType(string) or an earlier Read is left unchanged.
                    bool initDataTypes = false;
                    if (this.dataTypes == null) {
                        this.dataTypes = new Dictionary<string, Type>();
                        initDataTypes = true;
                    }
                    this.currentRow = new Dictionary<string, object>();
                    for (int i = 0; i < this.dataReader.FieldCount; i++) {
                        string columnName = this.dataReader.GetName(i);
                        if (!this.currentRow.ContainsKey(columnName)) {
                            Type columnType = this.dataReader.GetFieldType(i);
                            if (initDataTypes) {
                                this.dataTypes.Add(columnName, columnType);
                            }
                            object fieldValue = null;
                            if (!this.dataReader.IsDBNull(i)) {
                                fieldValue = this.dataReader.GetValue(i);
                            }
                            this.currentRow.Add(columnName, fieldValue);
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Name lookups go to the row cache, so a successful Read must come first. The
            /// dictionary uses the default case-sensitive comparer, so the name must match exactly
            /// as the reader reported it.
            /// </summary>
            public object Get(string name) {
                if (this.currentRow == null) {
                    throw new Exception("The GSSqlDataReader2 did not retrieve a row of data on the last Read().  Either you have not called Read() or there are no more rows of data available.");
                }
                if (this.currentRow.ContainsKey(name)) {
                    return this.currentRow[name];
                } else {
                    throw new Exception(string.Format("The column '{0}' does not exist in the GSSqlDataReader2.", name));
                }
            }

            /// <summary>
            /// Index lookups read the live reader rather than the cache, but they still require a
            /// cached row, because that is what shows the last Read returned true. An index outside
            /// 0 to FieldCount-1 throws a plain Exception, and DBNull becomes null as in the cache.
            /// </summary>
            public object Get(int index) {
                if (this.currentRow == null) {
                    throw new Exception("The GSSqlDataReader2 did not retrieve a row of data on the last Read().  Either you have not called Read() or there are no more rows of data available.");
                }
                if (index >= this.dataReader.FieldCount || index < 0) {
                    throw new Exception(string.Format("The index '{0}' does not exist in the GSSqlDataReader2.", index));
                }
                object value = this.dataReader.GetValue(index);
                if (value == DBNull.Value) {
                    return null;
                } else {
                    return value;
                }
            }

            public object this[string name] { get { return Get(name); } }

            public object this[int index] { get { return Get(index); } }

            /// <summary>
            /// Trims leading and trailing whitespace, which removes the padding of fixed-width
            /// char(n) columns. Non-string values go through ToString and are trimmed too; null
            /// stays null.
            /// </summary>
            public string GetString(string name) {
                object o = Get(name);
                if (o == null) {
                    return null;
                } else if (o is string) {
                    return ((string)o).Trim();
                } else {
                    return o.ToString().Trim();
                }
                
            }

            /// <summary>
            /// Returns the string untrimmed, so GetString("Code") and GetString(0) can differ for
            /// the same padded column.
            /// </summary>
            public string GetString(int index) {
                object o = Get(index);
                if (o == null) {
                    return null;
                } else if (o is string) {
                    return (string)o;
                } else {
                    return o.ToString();
                }
            }

            /// <summary>
            /// Null becomes 0 from the fallback table. Any other value is unboxed, so the column
            /// must be SQL int; a bigint or smallint column throws InvalidCastException.
            /// </summary>
            public int GetInt(string name) {
                object o = Get(name);
                if (o == null) {
                    return (int)DefaultParameterValues[typeof(int)];
                } else {
                    return (int)o;
                }
            }

            public int GetInt(int index) {
                object o = Get(index);
                if (o == null) {
                    return (int)DefaultParameterValues[typeof(int)];
                } else {
                    return (int)o;
                }
            }

            /// <summary>
            /// Casting object to int? gives null for null and unboxes a boxed Int32; any other
            /// boxed type throws InvalidCastException. The other nullable getters below follow the
            /// same rule for their types.
            /// </summary>
            public int? GetIntNullable(string name) { return (int?)Get(name); }

            public int? GetIntNullable(int index) { return (int?)Get(index); }

            /// <summary>
            /// Null becomes (byte)0; a non-null value must be a tinyint, which arrives as byte.
            /// </summary>
            public byte GetByte(string name) {
                object o = Get(name);
                if (o == null) {
                    return (byte)DefaultParameterValues[typeof(byte)];
                } else {
                    return (byte)o;
                }
            }

            public byte GetByte(int index) {
                object o = Get(index);
                if (o == null) {
                    return (byte)DefaultParameterValues[typeof(byte)];
                } else {
                    return (byte)o;
                }
            }

            public byte? GetByteNullable(string name) { return (byte?)Get(name); }

            public byte? GetByteNullable(int index) { return (byte?)Get(index); }

            /// <summary>
            /// Null becomes DateMinValue, 1900-01-01, rather than DateTime.MinValue.
            /// </summary>
            public DateTime GetDateTime(string name) {
                object o = Get(name);
                if (o == null) {
                    return (DateTime)DefaultParameterValues[typeof(DateTime)];
                } else {
                    return (DateTime)o;
                }
            }

            public DateTime GetDateTime(int index) {
                object o = Get(index);
                if (o == null) {
                    return (DateTime)DefaultParameterValues[typeof(DateTime)];
                } else {
                    return (DateTime)o;
                }
            }

            public DateTime? GetDateTimeNullable(string name) { return (DateTime?)Get(name); }

            public DateTime? GetDateTimeNullable(int index) { return (DateTime?)Get(index); }

            /// <summary>
            /// Null becomes 0.0m; decimal, numeric and money columns unbox here.
            /// </summary>
            public decimal GetDecimal(string name) {
                object o = Get(name);
                if (o == null) {
                    return (decimal)DefaultParameterValues[typeof(decimal)];
                } else {
                    return (decimal)o;
                }
            }

            public decimal GetDecimal(int index) {
                object o = Get(index);
                if (o == null) {
                    return (decimal)DefaultParameterValues[typeof(decimal)];
                } else {
                    return (decimal)o;
                }
            }

            public decimal? GetDecimalNullable(string name) { return (decimal?)Get(name); }

            public decimal? GetDecimalNullable(int index) { return (decimal?)Get(index); }

            /// <summary>
            /// Null becomes false; only a bit column unboxes to bool.
            /// </summary>
            public bool GetBool(string name) {
                object o = Get(name);
                if (o == null) {
                    return (bool)DefaultParameterValues[typeof(bool)];
                } else {
                    return (bool)o;
                }
            }

            public bool GetBool(int index) {
                object o = Get(index);
                if (o == null) {
                    return (bool)DefaultParameterValues[typeof(bool)];
                } else {
                    return (bool)o;
                }
            }

            public bool? GetBoolNullable(string name) { return (bool?)Get(name); }

            public bool? GetBoolNullable(int index) { return (bool?)Get(index); }

            /// <summary>
            /// Null becomes a single space; any other value is unboxed directly to char.
            /// </summary>
            public char GetChar(string name) {
                object o = Get(name);
                if (o == null) {
                    return (char)DefaultParameterValues[typeof(char)];
                } else {
                    return (char)o;
                }
            }

            public char GetChar(int index) {
                object o = Get(index);
                if (o == null) {
                    return (char)DefaultParameterValues[typeof(char)];
                } else {
                    return (char)o;
                }
            }

            public char? GetCharNullable(string name) { return (char?)Get(name); }

            public char? GetCharNullable(int index) { return (char?)Get(index); }

            /// <summary>
            /// Null becomes (short)0; the column must be smallint.
            /// </summary>
            public short GetShort(string name) {
                object o = Get(name);
                if (o == null) {
                    return (short)DefaultParameterValues[typeof(short)];
                } else {
                    return (short)o;
                }
            }

            public short GetShort(int index) {
                object o = Get(index);
                if (o == null) {
                    return (short)DefaultParameterValues[typeof(short)];
                } else {
                    return (short)o;
                }
            }

            public short? GetShortNullable(string name) { return (short?)Get(name); }

            public short? GetShortNullable(int index) { return (short?)Get(index); }

            /// <summary>
            /// Null becomes 0L; the column must be bigint.
            /// </summary>
            public long GetLong(string name) {
                object o = Get(name);
                if (o == null) {
                    return (long)DefaultParameterValues[typeof(long)];
                } else {
                    return (long)o;
                }
            }

            public long GetLong(int index) {
                object o = Get(index);
                if (o == null) {
                    return (long)DefaultParameterValues[typeof(long)];
                } else {
                    return (long)o;
                }
            }

            public long? GetLongNullable(string name) { return (long?)Get(name); }

            public long? GetLongNullable(int index) { return (long?)Get(index); }

            /// <summary>
            /// Null becomes 0.0; SQL float unboxes here, while real arrives as Single and throws.
            /// </summary>
            public double GetDouble(string name) {
                object o = Get(name);
                if (o == null) {
                    return (double)DefaultParameterValues[typeof(double)];
                } else {
                    return (double)o;
                }
            }

            public double GetDouble(int index) {
                object o = Get(index);
                if (o == null) {
                    return (double)DefaultParameterValues[typeof(double)];
                } else {
                    return (double)o;
                }
            }

            public double? GetDoubleNullable(string name) { return (double?)Get(name); }

            public double? GetDoubleNullable(int index) { return (double?)Get(index); }

            /// <summary>
            /// Null becomes Guid.Empty; a non-null value must be a uniqueidentifier.
            /// </summary>
            public Guid GetGuid(string name) {
                object o = Get(name);
                if (o == null) {
                    return (Guid)DefaultParameterValues[typeof(Guid)];
                } else {
                    return (Guid)o;
                }
            }

            public Guid GetGuid(int index) {
                object o = Get(index);
                if (o == null) {
                    return (Guid)DefaultParameterValues[typeof(Guid)];
                } else {
                    return (Guid)o;
                }
            }

            public Guid? GetGuidNullable(string name) { return (Guid?)Get(name); }

            public Guid? GetGuidNullable(int index) { return (Guid?)Get(index); }

            /// <summary>
            /// There is no fallback: null stays null, and a value that is not byte[] throws
            /// InvalidCastException.
            /// </summary>
            public byte[] GetFile(string name) { return (byte[])Get(name); }

            public byte[] GetFile(int index) { return (byte[])Get(index); }

            /// <summary>
            /// Closes the wrapped reader and swallows any exception from Close, so disposal at the
            /// end of a using block does not replace an exception already in flight.
            /// </summary>
            public void Dispose() {
                if (dataReader != null) {
                    try {
                        dataReader.Close();
                    } catch {

                    }

                }
            }

        }
        #endregion

    }
}
