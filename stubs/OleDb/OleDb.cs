// Stand-in for the Access database engine (System.Data.OleDb with Microsoft.ACE.OLEDB.12.0),
// which Linux and Mono lack. Only the members that the tool calls are here; the work is handed
// on to SQLite through Mono.Data.Sqlite. The tool's SQL runs as it is written: positional ?
// parameters, Access date literals #yyyy/MM/dd HH:mm:ss# and a data source path with backslashes.
#nullable disable
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
  public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
  {
    public string Provider
    {
      set { this["Provider"] = value; }
    }

    public string DataSource
    {
      set { this["Data Source"] = value; }
    }
  }

  public class OleDbConnection : IDisposable
  {
    internal readonly SqliteConnection Sqlite;

    public OleDbConnection(string connectionString)
    {
      var csb = new DbConnectionStringBuilder { ConnectionString = connectionString };
      // Access の「ファイルが無い」と同じく、無いファイルは作らずに失敗させる
      Sqlite = new SqliteConnection("Data Source=" + csb["Data Source"].ToString().Replace('\\', '/') + ";FailIfMissing=True");
    }

    public void Open() { Sqlite.Open(); }

    public void Close() { Sqlite.Close(); }

    public void Dispose() { Sqlite.Dispose(); }
  }

  public class OleDbParameter
  {
    public OleDbParameter(string name, object value) { Value = value; }

    public object Value { get; }
  }

  public class OleDbCommand
  {
    private readonly string sql;
    private readonly OleDbConnection connection;

    public OleDbCommand(string commandText, OleDbConnection conn)
    {
      sql = commandText;
      connection = conn;
    }

    public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

    public int ExecuteNonQuery()
    {
      using (SqliteCommand cmd = ToSqlite())
      {
        return cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Access SQL を SQLite に渡せる形にする。文字列リテラルの中はそのまま残し、
    /// ? は順番に @p0, @p1… へ、#yyyy/MM/dd HH:mm:ss# は 'yyyy-MM-dd HH:mm:ss' へ置き換える。
    /// </summary>
    internal SqliteCommand ToSqlite()
    {
      var text = new StringBuilder();
      int index = 0;
      for (int i = 0; i < sql.Length; i++)
      {
        char c = sql[i];
        if (c == '\'')
        {
          int end = sql.IndexOf('\'', i + 1);
          while (end + 1 < sql.Length && sql[end + 1] == '\'')
          {
            end = sql.IndexOf('\'', end + 2);
          }
          text.Append(sql, i, end - i + 1);
          i = end;
        }
        else if (c == '?')
        {
          text.Append("@p" + index++);
        }
        else if (c == '#')
        {
          int end = sql.IndexOf('#', i + 1);
          text.Append('\'').Append(sql.Substring(i + 1, end - i - 1).Replace('/', '-')).Append('\'');
          i = end;
        }
        else
        {
          text.Append(c);
        }
      }

      var cmd = new SqliteCommand(text.ToString(), connection.Sqlite);
      for (int i = 0; i < Parameters.Count; i++)
      {
        cmd.Parameters.AddWithValue("@p" + i, Parameters[i].Value);
      }
      return cmd;
    }
  }

  public class OleDbDataAdapter : IDisposable
  {
    private readonly OleDbCommand command;

    public OleDbDataAdapter(OleDbCommand selectCommand) { command = selectCommand; }

    public int Fill(DataTable dataTable)
    {
      using (SqliteCommand cmd = command.ToSqlite())
      using (var adapter = new SqliteDataAdapter(cmd))
      {
        return adapter.Fill(dataTable);
      }
    }

    public void Dispose() { }
  }
}
