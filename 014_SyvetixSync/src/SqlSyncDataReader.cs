namespace Syvetix.Sync
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using static Syvetix.SqlUtils2;

    /// <summary>
    /// A wrapper around the <see cref="GSSqlDataReader2"/>.
    /// </summary>
    public class SqlSyncDataReader : IDisposable
    {
        private readonly GSSqlDataReader2 _innerReader;

        /// <summary>
        /// Used to make exception messages clearer.
        /// </summary>
        private readonly string _tableName;

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlSyncDataReader"/> class.
        /// </summary>
        /// <param name="innerReader">The inner reader.</param>
        /// <param name="tableName">Name of the table (null if not known).</param>
        public SqlSyncDataReader(GSSqlDataReader2 innerReader, string tableName = null)
        {
            this._innerReader = innerReader;
            this._tableName = tableName;
        }

        /// <summary>
        /// Gets the field count.
        /// </summary>
        /// <value>The field count.</value>
        public int FieldCount
        {
            get
            {
                return this._innerReader.FieldCount;
            }
        }

        /// <summary>
        /// Gets the records affected.
        /// </summary>
        /// <value>The records affected.</value>
        public int RecordsAffected
        {
            get
            {
                return this._innerReader.RecordsAffected;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.Object"/> with the specified index.
        /// </summary>
        /// <value>The <see cref="System.Object"/>.</value>
        /// <param name="index">The index.</param>
        /// <returns>The object.</returns>
        public object this[int index]
        {
            get
            {
                return this.Get(index);
            }
        }

        /// <summary>
        /// Gets the <see cref="System.Object"/> with the specified name.
        /// </summary>
        /// <value>The <see cref="System.Object"/>.</value>
        /// <param name="name">The name.</param>
        /// <returns>The object.</returns>
        public object this[string name]
        {
            get
            {
                return this.Get(name);
            }
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            this._innerReader.Close();
        }

        /// <summary>
        /// dispose of this instance.
        /// </summary>
        public void Dispose()
        {
            this._innerReader.Dispose();
        }

        /// <summary>
        /// Gets the object at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The object at the index.</returns>
        public object Get(int index)
        {
            return this.Get(
                (r, i) => r.Get(i),
                index);
        }

        /// <summary>
        /// Gets the object for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The object of the field.</returns>
        public object Get(string name)
        {
            return this.Get(
                (r, n) => r.Get(n),
                name);
        }

        /// <summary>
        /// Gets a boolean at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The boolean value.</returns>
        public bool GetBool(int index)
        {
            return this.Get<bool>(
                (r, i) => r.GetBool(i),
                index);
        }

        /// <summary>
        /// Gets a boolean for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The boolean value.</returns>
        public bool GetBool(string name)
        {
            return this.Get<bool>(
                (r, n) => r.GetBool(n),
                name);
        }

        /// <summary>
        /// Gets the nullable boolean at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public bool? GetBoolNullable(int index)
        {
            return this.Get<bool?>(
                (r, i) => r.GetBoolNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable boolean for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public bool? GetBoolNullable(string name)
        {
            return this.Get<bool?>(
                (r, n) => r.GetBoolNullable(n),
                name);
        }

        /// <summary>
        /// Gets a byte at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The byte value.</returns>
        public int GetByte(int index)
        {
            return this.Get<byte>(
                (r, i) => r.GetByte(i),
                index);
        }

        /// <summary>
        /// Gets a byte for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The byte value.</returns>
        public int GetByte(string name)
        {
            return this.Get<byte>(
                (r, n) => r.GetByte(n),
                name);
        }

        /// <summary>
        /// Gets a nullable byte at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public int? GetByteNullable(int index)
        {
            var result = this.Get<byte?>(
                (r, i) => r.GetByteNullable(i),
                index);
            return result.HasValue ? (int)result.GetValueOrDefault() : (int?)null;
        }

        /// <summary>
        /// Gets a nullable byte for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public int? GetByteNullable(string name)
        {
            var result = this.Get<byte?>(
                (r, n) => r.GetByteNullable(n),
                name);
            return result.HasValue ? (int)result.GetValueOrDefault() : (int?)null;
        }

        /// <summary>
        /// Gets a char at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The char value.</returns>
        public char GetChar(int index)
        {
            return this.Get<char>(
                (r, i) => r.GetChar(i),
                index);
        }

        /// <summary>
        /// Gets a char for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The char value.</returns>
        public char GetChar(string name)
        {
            return this.Get<char>(
                (r, n) => r.GetChar(n),
                name);
        }

        /// <summary>
        /// Gets the nullable char at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public char? GetCharNullable(int index)
        {
            return this.Get<char?>(
                (r, i) => r.GetCharNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable char for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public char? GetCharNullable(string name)
        {
            return this.Get<char?>(
                (r, n) => r.GetCharNullable(n),
                name);
        }

        /// <summary>
        /// Gets a date time at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The date time value.</returns>
        public DateTime GetDateTime(int index)
        {
            return this.Get<DateTime>(
                (r, i) => r.GetDateTime(i),
                index);
        }

        /// <summary>
        /// Gets a date time for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The date time value.</returns>
        public DateTime GetDateTime(string name)
        {
            return this.Get<DateTime>(
                (r, n) => r.GetDateTime(n),
                name);
        }

        /// <summary>
        /// Gets the nullable date time at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public DateTime? GetDateTimeNullable(int index)
        {
            return this.Get<DateTime?>(
                (r, i) => r.GetDateTimeNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable date time for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public DateTime? GetDateTimeNullable(string name)
        {
            return this.Get<DateTime?>(
                (r, n) => r.GetDateTimeNullable(n),
                name);
        }

        /// <summary>
        /// Gets a decimal at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The decimal value.</returns>
        public decimal GetDecimal(int index)
        {
            return this.Get<decimal>(
                (r, i) => r.GetDecimal(i),
                index);
        }

        /// <summary>
        /// Gets a decimal for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The decimal value.</returns>
        public decimal GetDecimal(string name)
        {
            return this.Get<decimal>(
                (r, n) => r.GetDecimal(n),
                name);
        }

        /// <summary>
        /// Gets the nullable decimal at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public decimal? GetDecimalNullable(int index)
        {
            return this.Get<decimal?>(
                (r, i) => r.GetDecimalNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable decimal for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public decimal? GetDecimalNullable(string name)
        {
            return this.Get<decimal?>(
                (r, n) => r.GetDecimalNullable(n),
                name);
        }

        /// <summary>
        /// Gets a double at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The double value.</returns>
        public double GetDouble(int index)
        {
            return this.Get<double>(
                (r, i) => r.GetDouble(i),
                index);
        }

        /// <summary>
        /// Gets a double for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The double value.</returns>
        public double GetDouble(string name)
        {
            return this.Get<double>(
                (r, n) => r.GetDouble(n),
                name);
        }

        /// <summary>
        /// Gets the nullable double at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public double? GetDoubleNullable(int index)
        {
            return this.Get<double?>(
                (r, i) => r.GetDoubleNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable double for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public double? GetDoubleNullable(string name)
        {
            return this.Get<double?>(
                (r, n) => r.GetDoubleNullable(n),
                name);
        }

        /// <summary>
        /// Gets the data type of the field at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>
        /// Type representing the data type.
        /// </returns>
        public Type GetFieldType(int index)
        {
            return this.Get<Type>(
                (r, i) => r.GetFieldType(i),
                index);
        }

        /// <summary>
        /// Gets the type of the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>
        /// Type representing the data type.
        /// </returns>
        public Type GetFieldType(string name)
        {
            return this.Get<Type>(
                (r, n) => r.GetFieldType(n),
                name);
        }

        /// <summary>
        /// Gets a byte array at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The byte array.</returns>
        public byte[] GetFile(int index)
        {
            return this.Get<byte[]>(
                (r, i) => r.GetFile(i),
                index);
        }

        /// <summary>
        /// Gets a byte array for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The byte array.</returns>
        public byte[] GetFile(string name)
        {
            return this.Get<byte[]>(
                (r, n) => r.GetFile(n),
                name);
        }

        /// <summary>
        /// Gets a guid at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The guid value.</returns>
        public Guid GetGuid(int index)
        {
            return this.Get<Guid>(
                (r, i) => r.GetGuid(i),
                index);
        }

        /// <summary>
        /// Gets a guid for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The guid value.</returns>
        public Guid GetGuid(string name)
        {
            return this.Get<Guid>(
                (r, n) => r.GetGuid(n),
                name);
        }

        /// <summary>
        /// Gets the nullable guid at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public Guid? GetGuidNullable(int index)
        {
            return this.Get<Guid?>(
                (r, i) => r.GetGuidNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable guid for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public Guid? GetGuidNullable(string name)
        {
            return this.Get<Guid?>(
                (r, n) => r.GetGuidNullable(n),
                name);
        }

        /// <summary>
        /// Gets a int at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The int value.</returns>
        public int GetInt(int index)
        {
            return this.Get<int>(
                (r, i) => r.GetInt(i),
                index);
        }

        /// <summary>
        /// Gets a int for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The int value.</returns>
        public int GetInt(string name)
        {
            return this.Get<int>(
                (r, n) => r.GetInt(n),
                name);
        }

        /// <summary>
        /// Gets the nullable int at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public int? GetIntNullable(int index)
        {
            return this.Get<int?>(
                (r, i) => r.GetIntNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable int for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public int? GetIntNullable(string name)
        {
            return this.Get<int?>(
                (r, n) => r.GetIntNullable(n),
                name);
        }

        /// <summary>
        /// Gets a long at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The long value.</returns>
        public long GetLong(int index)
        {
            return this.Get<long>(
                (r, i) => r.GetLong(i),
                index);
        }

        /// <summary>
        /// Gets a long for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The long value.</returns>
        public long GetLong(string name)
        {
            return this.Get<long>(
                (r, n) => r.GetLong(n),
                name);
        }

        /// <summary>
        /// Gets the nullable long at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public long? GetLongNullable(int index)
        {
            return this.Get<long?>(
                (r, i) => r.GetLongNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable long for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public long? GetLongNullable(string name)
        {
            return this.Get<long?>(
                (r, n) => r.GetLongNullable(n),
                name);
        }

        /// <summary>
        /// Gets the name of the column at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The column name as string.</returns>
        public string GetName(int index)
        {
            return this._innerReader.GetName(index);
        }

        /// <summary>
        /// Gets the index of the column with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The index of the column.</returns>
        public int GetOrdinal(string name)
        {
            return this._innerReader.GetOrdinal(name);
        }

        /// <summary>
        /// Gets a data table that contains schema information about each column in the result set.
        /// </summary>
        /// <returns>
        /// A <see cref="DataTable"/> that contains schema information about the columns in the result set.
        /// </returns>
        public DataTable GetSchemaTable()
        {
            return this._innerReader.GetSchemaTable();
        }

        /// <summary>
        /// Gets a short at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The short value.</returns>
        public short GetShort(int index)
        {
            return this.Get<short>(
                (r, i) => r.GetShort(i),
                index);
        }

        /// <summary>
        /// Gets a short for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The short value.</returns>
        public short GetShort(string name)
        {
            return this.Get<short>(
                (r, n) => r.GetShort(n),
                name);
        }

        /// <summary>
        /// Gets the nullable short at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value or null.</returns>
        public short? GetShortNullable(int index)
        {
            return this.Get<short?>(
                (r, i) => r.GetShortNullable(i),
                index);
        }

        /// <summary>
        /// Gets a nullable short for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The value or null.</returns>
        public short? GetShortNullable(string name)
        {
            return this.Get<short?>(
                (r, n) => r.GetShortNullable(n),
                name);
        }

        /// <summary>
        /// Gets a string at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The string value.</returns>
        public string GetString(int index)
        {
            return this.Get<string>(
                (r, i) => r.GetString(i),
                index);
        }

        /// <summary>
        /// Gets a string for the field with the given name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The string value.</returns>
        public string GetString(string name)
        {
            return this.Get<string>(
                (r, n) => r.GetString(n),
                name);
        }

        /// <summary>
        /// Gets the values of the current row from the inner reader.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns>The object array of values.</returns>
        public object[] GetValues(object[] values)
        {
            return this._innerReader.GetValues(values);
        }

        /// <summary>
        /// Initializes the next result set in a reader that returns multiple result sets,
        /// and makes it the current result set for the reader.
        /// </summary>
        /// <returns>
        /// True if there are more result sets; otherwise, false.
        /// </returns>
        public bool NextResult()
        {
            return this._innerReader.NextResult();
        }

        /// <summary>
        /// Reads this instance.
        /// </summary>
        /// <returns>Whether there are more rows.</returns>
        public bool Read()
        {
            return this._innerReader.Read();
        }

        /// <summary>
        /// Gets the value at the index using the provided getter function.
        /// </summary>
        /// <typeparam name="TValue">The value type.</typeparam>
        /// <param name="getter">Which method to use.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <returns>The value.</returns>
        private TValue Get<TValue>(Func<GSSqlDataReader2, int, TValue> getter, int columnIndex)
        {
            try
            {
                return getter.Invoke(this._innerReader, columnIndex);
            }
            catch (InvalidCastException i)
            {
                throw new SqlSyncDataReaderCastException(columnIndex, typeof(TValue), this._tableName, i);
            }
        }

        /// <summary>
        /// Gets the value of the named column using the provided getter function.
        /// </summary>
        /// <typeparam name="TValue">The value type.</typeparam>
        /// <param name="getter">Which method to use.</param>
        /// <param name="columnName">The column name.</param>
        /// <returns> The value. </returns>
        /// <exception cref="SqlSyncDataReaderCastException">The inner value cannot be converted to the requested type.</exception>
        private TValue Get<TValue>(Func<GSSqlDataReader2, string, TValue> getter, string columnName)
        {
            try
            {
                return getter.Invoke(this._innerReader, columnName);
            }
            catch (InvalidCastException i)
            {
                throw new SqlSyncDataReaderCastException(columnName, typeof(TValue), this._tableName, i);
            }
        }
    }

    /// <summary>
    /// A catch-all exception type for any issued encountered in the <see cref="SqlSyncDataReader"/> class.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification = "Reviewed.")]
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "Reviewed.")]
    public class SqlSyncDataReaderException : KBArticleException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlSyncDataReaderException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="inner">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        /// <param name="kbArticleID">The id of the kb article that applies to the exception, or 0 for none.</param>
        public SqlSyncDataReaderException(string message, Exception inner = null, int kbArticleID = 0)
            : base(kbArticleID, message, inner)
        {
        }
    }

    /// <summary>
    /// An exception thrown when <see cref="SqlSyncDataReader"/> is unable to convert the data column to the expected value type.
    /// </summary>
    public class SqlSyncDataReaderCastException : SqlSyncDataReaderException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlSyncDataReaderCastException"/> class.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="expectedType">The expected type.</param>
        /// <param name="tableName">Name of the table (null if not known).</param>
        /// <param name="inner">The exception that is the cause of this exception (or null for none).</param>
        public SqlSyncDataReaderCastException(string columnName, Type expectedType, string tableName = null, Exception inner = null)
          : base(FormatMessage(tableName, columnName, null, expectedType), inner, 2231)
        {
            this.TableName = tableName;
            this.ColumnName = columnName;
            this.ColumnIndex = null;
            this.ExpectedType = expectedType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlSyncDataReaderCastException"/> class.
        /// </summary>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="expectedType">The expected type.</param>
        /// <param name="tableName">Name of the table (null if not known).</param>
        /// <param name="inner">The exception that is the cause of this exception (or null for none).</param>
        public SqlSyncDataReaderCastException(int columnIndex, Type expectedType, string tableName = null, Exception inner = null)
          : base(FormatMessage(tableName, null, columnIndex, expectedType), inner, 2231)
        {
            this.TableName = tableName;
            this.ColumnName = null;
            this.ColumnIndex = columnIndex;
            this.ExpectedType = expectedType;
        }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public string TableName { get; private set; }

        /// <summary>
        /// Gets the name of the column.
        /// </summary>
        /// <value>The name of the column.</value>
        public string ColumnName { get; private set; }

        /// <summary>
        /// Gets the index of the column.
        /// </summary>
        /// <value>The index of the column.</value>
        public int? ColumnIndex { get; private set; }

        /// <summary>
        /// Gets the expected type.
        /// </summary>
        /// <value>The expected type.</value>
        public Type ExpectedType { get; private set; }

        /// <summary>
        /// Formats a human-readable message for the cast exception.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="expectedType">Expected type of the column.</param>
        /// <returns>A message describing the problem.</returns>
        private static string FormatMessage(string tableName, string columnName, int? columnIndex, Type expectedType)
        {
            var mesageBuilder = new StringBuilder(" ");

            if (!string.IsNullOrWhiteSpace(columnName))
            {
                mesageBuilder.AppendFormat("in column \"{0}\" ", columnName);
            }
            else if (columnIndex.HasValue)
            {
                mesageBuilder.AppendFormat("in column at index {0} ", columnIndex.Value);
            }

            if (!string.IsNullOrWhiteSpace(tableName))
            {
                mesageBuilder.AppendFormat("in table \"{0}\" ", tableName);
            }

            return string.Format(
                "The Sync Connector expects to see a {0} data type{1}, but a different data type is present.",
                expectedType.Name,
                mesageBuilder);
        }
    }
}
