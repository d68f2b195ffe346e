/*
 * Runs a SqlCommand and writes its result set to a stream as tab-separated text, with one header
 * line of column names followed by one line per row. ToTab casts the reader to GSSqlDataReader2
 * and fills each line from GetHeaders and then GetValues. Values are joined without quoting.
 * Disposing the StreamWriter also closes toStream.
 */
using static Syvetix.SqlUtils2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;

namespace Syvetix.Sync
{
  public class QueryDumper
  {
    public static void ToTab(SqlCommand com, Stream toStream)
    {
      using (StreamWriter output = new StreamWriter(toStream))
      {
        using (GSSqlDataReader2 reader = (GSSqlDataReader2)com.ExecuteReader())
        {
          string[] headers = GetHeaders(reader);
          output.WriteLine(String.Join("\t", headers));
          while (reader.Read())
          {
            string[] values = GetValues(reader);
            output.WriteLine(String.Join("\t", values));
          }
        }
      }
    }

    static string[] GetValues(GSSqlDataReader2 reader)
    {
      List<string> values = new List<string>();
      for (int i = 0; i < reader.FieldCount; i++)
      {
        values.Add(reader.GetString(i));
      }
      return values.ToArray();
    }

    static string[] GetHeaders(GSSqlDataReader2 reader)
    {
      List<string> headers = new List<string>();
      for (int i = 0; i < reader.FieldCount; i++)
      {
        object o = reader.GetName(i);
        // A column name that is null or DBNull becomes an empty header, which keeps the header
        // count equal to the value count per row.
        if (o == DBNull.Value || o == null)
        {
          headers.Add(string.Empty);
        }
        else
        {
          headers.Add(o.ToString());
        }
      }
      return headers.ToArray();
    }
  }
}
