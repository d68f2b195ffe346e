/*
 * Holds a flat file's rows in memory as dictionaries of cell text keyed by header. LoadFile
 * creates an empty store and runs AppendFileData, which reads the headers and then every row from
 * an already initialized IFlatFileReader. More files can be appended if their header count matches
 * the first one's. GetStoredRows hands out copies of the rows, and MapToObject turns one row
 * dictionary into an object by matching keys to property names through a per-type reflection
 * cache.
 */
namespace Syvetix.Sync.Adapters.FlatFile
{
  using System;
  using System.Collections.Generic;
  using System.Reflection;

  public class FlatFileDataStore
  {
    private List<Dictionary<string, string>> fileHash { get; set; }
    private string[] headers { get; set; }

    /// <summary>
    /// Private, so stores are created only through LoadFile.
    /// </summary>
    private FlatFileDataStore()
    {
      this.fileHash = new List<Dictionary<string, string>>();
    }

    public IEnumerable<Dictionary<string, string>> GetStoredRows()
    {
      foreach (var d in this.fileHash)
      {
        yield return new Dictionary<string, string>(d, StringComparer.OrdinalIgnoreCase);
      }
    }

    public static void AppendFileData(IFlatFileReader reader, FlatFileDataStore store)
    {
      string[] headers = reader.GetHeaders();

      if (headers == null || headers.Length < 1)
      {
        // No rows are read when the reader reports no headers.
        return;
      }

      // if this is the first time being read then save off the headers
      if (store.headers == null || store.headers.Length == 0)
      {
        store.headers = headers;
      }

      // have to check seperately since if it is the first time then we dont know the length until headers are read...
      if (store.headers.Length != headers.Length)
      {
        // Only the count is compared; row keys come from the current reader's headers, so an
        // appended file with the same count but other names adds rows under its own keys.
        throw new InvalidOperationException("Header length of appended data does not match header length of existing data.");
      }

      // Process every row
      object[] row;
      while ((row = reader.GetNextDataLine()) != null)
      {
        var dict = new Dictionary<string, string>();
        for (int i = 0; i < headers.Length; i++)
        {
          // With headers [Id, Name, Id] and the row [1, a, 2], the second Id is skipped and the
          // row becomes {Id: 1, Name: a}.
          var header = headers[i];
          
          //Grabbing the head should just throw out any duplicated header columns
          //This mimics behavior like when making a SQL query
          if (!dict.ContainsKey(header))
          {
            string cellVal = null;
            // Short rows leave missing cells null, and cells beyond the header count are ignored.
            if (row.Length > i && row[i] != null)
            {
              cellVal = row[i].ToString();
            }
            dict.Add(header, cellVal);
          }
        }

        store.fileHash.Add(dict);
      }
    }

    public static FlatFileDataStore LoadFile(IFlatFileReader reader)
    {
      FlatFileDataStore store = new FlatFileDataStore();

      AppendFileData(reader, store);

      return store;
    }

    private static Dictionary<Type, Dictionary<string, PropertyInfo>> MapperPropertyInfoCache = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

    public static T MapToObject<T>(Dictionary<string, string> reader)
    {
      Type objectType = typeof(T);
      // Requires T to have a public parameterless constructor.
      T newObject = (T)Activator.CreateInstance(objectType);

      if (!MapperPropertyInfoCache.ContainsKey(objectType))
      {
        MapperPropertyInfoCache.Add(objectType, new Dictionary<string, PropertyInfo>());

        foreach (PropertyInfo property in objectType.GetProperties())
        {
          // Each property is keyed by its exact, upper-case and lower-case name, so a key matches
          // only in one of those three forms: Name matches "Name", "NAME" and "name" but not
          // "nAme".
          MapperPropertyInfoCache[objectType][property.Name] = property;
          MapperPropertyInfoCache[objectType][property.Name.ToUpper()] = property;
          MapperPropertyInfoCache[objectType][property.Name.ToLower()] = property;
        }
      }

      foreach (var pair in reader)
      {
        var propName = pair.Key;
        PropertyInfo propertyInfo;
		
        if (MapperPropertyInfoCache[objectType].TryGetValue(propName, out propertyInfo))
        {
          if (true == propertyInfo.CanWrite && !propertyInfo.PropertyType.IsEnum)
          {
            if (propertyInfo.PropertyType.IsValueType || propertyInfo.PropertyType == typeof(string))
            {
              object propVal = pair.Value;

              try
              {
                if (propertyInfo.PropertyType != typeof(string) && propVal != null)
                {
                  Type targetType = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                  // Nullable types convert to their underlying type, so "42" for an int? property
                  // becomes the int 42; a value that fails to convert with one of the caught
                  // exceptions leaves the property unchanged.
                  propVal = Convert.ChangeType(propVal, targetType);
                }
                propertyInfo.SetValue(newObject, propVal);
              }
              catch (ArgumentException) { }
              catch (FormatException) { }
              catch (InvalidCastException) { }
              catch (OverflowException) { }
            }
          }
        }
      }

      return newObject;
    }
  }
}
