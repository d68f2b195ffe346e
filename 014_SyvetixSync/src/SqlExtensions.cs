/*
 * Maps the current row of a SqlSyncDataReader onto a new T by matching column names to T's public
 * properties. Each type's property lookup is built once and kept in a static cache shared across
 * threads. Columns that are unmatched, read-only, enum-typed or of a reference type other than
 * string are skipped, and string values are trimmed.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using static Syvetix.SqlUtils2;
using SmartFormat.Core;

namespace Syvetix.Sync
{
  public static class SqlExtensions
  {
    /// <summary>
    /// Each property is stored under its exact, upper-case and lower-case name, so "CUSTOMERID" or
    /// "customerid" matches CustomerId, but "customerId" does not.
    /// </summary>
    static Dictionary<Type, Dictionary<string, PropertyInfo>> MapperPropertyInfoCache = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

    public static T MapToObject<T>(this SqlSyncDataReader reader)
    {
      Type type = typeof(T);
      int fieldCount = reader.FieldCount;
      // T needs a public parameterless constructor, because Activator.CreateInstance<T> throws
      // otherwise.
      T result = Activator.CreateInstance<T>();

      Dictionary<string, PropertyInfo> props;
      // The lock makes the check-and-fill step atomic, so two threads cannot both add the same
      // type.
      lock (MapperPropertyInfoCache)
      {
        if (!MapperPropertyInfoCache.ContainsKey(type))
        {
          MapperPropertyInfoCache.Add(type, new Dictionary<string, PropertyInfo>());
          foreach (var prop in type.GetProperties())
          {
            MapperPropertyInfoCache[type][prop.Name] = prop;
            MapperPropertyInfoCache[type][prop.Name.ToUpper()] = prop;
            MapperPropertyInfoCache[type][prop.Name.ToLower()] = prop;
          }
        }
        props = MapperPropertyInfoCache[type];
      }

      for (int i = 0; i < fieldCount; i++)
      {
        string columnName = reader.GetName(i);

        PropertyInfo prop = null;
        if (!props.TryGetValue(columnName, out prop))
        {
          continue;
        }
        if (!prop.CanWrite)
        {
          continue;
        }
        if (prop.PropertyType.IsEnum)
        {
          continue;
        }
        if (!prop.PropertyType.IsValueType && prop.PropertyType != typeof(string))
        {
          continue;
        }
        object value = reader[i];
        // A non-string value bound for a string property is converted with ToString and trimmed,
        // for example int 42 becomes "42".
        if (!(value is string) && !(value is String) && prop.PropertyType == typeof(string) && value != null)
        {
          value = reader[i].ToString().Trim();
        }
        if (value is string)
        {
          value = reader[i].ToString().Trim();
        }
        try
        {
          prop.SetValue(result, value);
        }
        catch (ArgumentException e)
        {
          // SetValue throws ArgumentException when the value's type does not fit the property, for
          // example a long into an int; it is rethrown with the column index and target type.
          throw new SqlSyncDataReaderCastException(i, prop.PropertyType, null, e);
        }
      }
      return result;
    }
  }
}
