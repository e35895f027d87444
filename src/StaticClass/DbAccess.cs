/*
 * Wraps an Access database reached through OLE DB. It builds the connection string, opens a fresh
 * connection for each helper call, and offers select and non-query helpers whose "?" placeholders
 * are bound by position. Most helpers open and dispose their own connection. The overloads that
 * take an OleDbConnection let a caller run several statements on one connection, as
 * UpdateResponseInfo and SetApiAccountID do. Some query results are kept in static fields for
 * other code to read. Date and time values are written into the SQL text as Access #...# literals
 * through GetDateString.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace StaticClass
{
  static public class DbAccess
  {
    // フィールド
    static public Dictionary<string, string> AccountInfo;
    /// <summary>
    /// Replaced as a whole on every GetCorpList call.
    /// </summary>
    static public DataTable CorpList;
    /// <summary>
    /// When empty, the database file is looked for in the executable's startup folder.
    /// </summary>
    static public string DataBaseDIR = "";


    /// <summary>
    /// DBConnが開く
    /// </summary>
    /// <returns></returns>
    static public OleDbConnection DBOpen()
    {
      try
      {
        // The caller owns the returned open connection and must dispose it; the helpers here do so
        // with using blocks.
        OleDbConnection conn = new OleDbConnection(GetConnectstrings());
        conn.Open();

        return conn;
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    /// <summary>
    /// SQLパラメータを生成します。
    /// </summary>
    /// <param name="Value"></param>
    /// <returns></returns>
    static public OleDbParameter CreateParameter(string Value)
    {
      // A null value is bound as an empty string, not as DBNull. The "?" name has no effect,
      // because OleDb binds by position.
      return new OleDbParameter("?", Value ?? "");
    }

    /// <summary>
    /// アカウント情報取得
    /// </summary>
    /// <param name="LoginID"></param>
    /// <returns></returns>
    static public int GetAccountInfo(string LoginID)
    {
      DataTable tbl = GetSelectData("SELECT * FROM 申請者情報 WHERE 申請者ID = ?", CreateParameter(LoginID));

      // Returns -1 when no applicant row matches and 0 after caching the first row.
      if(tbl.Rows.Count == 0)
      {
        return -1;
      }
      else
      {
        AccountInfo = Utility.SetRowdataToDictionary(tbl.Rows[0]);
        return 0;
      }
    }

    /// <summary>
    /// DB Connect strings
    /// </summary>
    /// <returns></returns>
    static public string GetConnectstrings()
    {

      string strDBFile;

      // For example, DataBaseDIR "D:\Data" gives the file path "D:\Data\MynaToolDB.accdb".
      if(DataBaseDIR.Length == 0)
      {
        strDBFile = Application.StartupPath + "\\MynaToolDB.accdb";
      }
      else
      {
        strDBFile = DataBaseDIR + "\\MynaToolDB.accdb";
      }



      OleDbConnectionStringBuilder csb =
            new OleDbConnectionStringBuilder();
      //Accessデータベースへの接続文字列を指定することに使っている
      csb.Provider = "Microsoft.ACE.OLEDB.12.0";

      csb.DataSource = strDBFile;
      csb.Add("Jet OLEDB:Database Password", "YOUR_DB_PASSWORD");
      return csb.ConnectionString;
    }


    /// <summary>
    /// 法人情報を取得します。
    /// </summary>
    /// <param name="CorpName"></param>
    static public void GetCorpList(string CorpName)
    {
      // A non-empty name is wrapped as "%name%" for a partial LIKE match sorted by 法人番号. An empty
      // name loads the whole table, sorted by 個人事業主, 法人番号 and 事業所連番.
      if(CorpName.Length > 0)
      {
        CorpList = GetSelectData("SELECT * FROM 法人情報 WHERE 事業所名 Like ? ORDER BY 法人番号", CreateParameter("%" + CorpName + "%"));
      }
      else
      {
        CorpList = GetSelectData("SELECT * FROM 法人情報 ORDER BY 個人事業主, 法人番号, 事業所連番");
      }
    }

    /// <summary>
    /// Access日時文字列を返す。
    /// </summary>
    /// <param name="DateValue"></param>
    /// <returns></returns>
    public static string GetDateString(DateTime DateValue)
    {
      // Gives an Access date literal such as "#yyyy/MM/dd HH:mm:ss#" that is pasted into the SQL
      // text, not bound. In a custom format, "/" is replaced by the current culture's date
      // separator.
      return "#" + DateValue.ToString("yyyy/MM/dd HH:mm:ss") + "#";

    }


    /// <summary>
    /// DBより情報を取得する。
    /// </summary>
    /// <param name="SelectSQL"></param>
    /// <returns></returns>
    static public DataTable GetSelectData(string SelectSQL)
    {
      DataTable resultTbl = new DataTable();

      // The connection is disposed when the using block ends, even if Fill throws.
      using (var OleConn = DBOpen())
      {
        //Accessのデータベースに接続するSQLcommandを作成する

        using (OleDbDataAdapter AdapterCmd = new OleDbDataAdapter(new OleDbCommand(SelectSQL, OleConn)))
        {
          AdapterCmd.Fill(resultTbl);

        }

        OleConn.Close();
      }

      return resultTbl;
    }

    /// <summary>
    /// パラメータ付きでDBより情報を取得する。
    /// </summary>
    /// <param name="SelectSQL"></param>
    /// <param name="Parameters"></param>
    /// <returns></returns>
    static public DataTable GetSelectData(string SelectSQL, params OleDbParameter[] Parameters)
    {
      DataTable resultTbl = new DataTable();

      using (var OleConn = DBOpen())
      {
        OleDbCommand selectCmd = new OleDbCommand(SelectSQL, OleConn);
        // Parameters are bound in array order, so their order must match the "?" marks in
        // SelectSQL.
        selectCmd.Parameters.AddRange(Parameters);

        using (OleDbDataAdapter AdapterCmd = new OleDbDataAdapter(selectCmd))
        {
          AdapterCmd.Fill(resultTbl);
        }

        OleConn.Close();
      }

      return resultTbl;
    }



    /// <summary>
    /// SQLを実行します（自動実行用）
    /// </summary>
    /// <param name="ExecSQL"></param>
    /// <returns></returns>
    static public Int32 ExecuteSQL(string ExecSQL)
    {
      Int32 resturnData = 0;

      using (var OleConn = DBOpen())
      {
        // Returns the number of rows affected.
        resturnData = new OleDbCommand(ExecSQL, OleConn).ExecuteNonQuery();

        OleConn.Close();
      }

      return resturnData;
    }


    /// <summary>
    /// Runs on the caller's open connection and leaves it open, so several statements can share one
    /// connection.
    /// </summary>
    static public Int32 ExecuteSQL(string ExecSQL, OleDbConnection OleConn)
    {
      Int32 returnData = new OleDbCommand(ExecSQL, OleConn).ExecuteNonQuery();

      return returnData;
    }

    /// <summary>
    /// パラメータ付きでSQLを実行します。
    /// </summary>
    /// <param name="ExecSQL"></param>
    /// <param name="Parameters"></param>
    /// <returns></returns>
    static public Int32 ExecuteSQL(string ExecSQL, params OleDbParameter[] Parameters)
    {
      Int32 resturnData = 0;

      using (var OleConn = DBOpen())
      {
        resturnData = ExecuteSQL(ExecSQL, OleConn, Parameters);

        OleConn.Close();
      }

      return resturnData;
    }


    /// <summary>
    /// Same as above, with positional parameters added in array order.
    /// </summary>
    static public Int32 ExecuteSQL(string ExecSQL, OleDbConnection OleConn, params OleDbParameter[] Parameters)
    {
      OleDbCommand execCmd = new OleDbCommand(ExecSQL, OleConn);
      execCmd.Parameters.AddRange(Parameters);

      return execCmd.ExecuteNonQuery();
    }


    /// <summary>
    /// レスポンス情報を更新します。
    /// </summary>
    /// <param name="AppNumber"></param>
    /// <param name="ResponseType"></param>
    /// <param name="ResponseID"></param>
    /// <param name="ResponseText"></param>
    static public void UpdateResponseInfo(string AppNumber, Int32 ResponseType, string ResponseID, string ResponseText)
    {
      using (var OleConn = DBOpen())
      {
        // Works as an upsert. It first updates the row for this application number, type and ID,
        // and inserts a new row only when the update affected zero rows. ResponseType and the
        // timestamp are written into the SQL text, while the strings are bound.
        if (ExecuteSQL("UPDATE 申請レスポンス情報 SET レスポンス情報 = ?, 更新日時 = " + GetDateString(DateTime.Now) + " WHERE 申請番号 = ? AND レスポンス種別 = " + ResponseType.ToString() + " AND レスポンスID = ?", OleConn, CreateParameter(ResponseText), CreateParameter(AppNumber), CreateParameter(ResponseID)) == 0)
        {
          // VALUES lists no columns, so the table's column order must be: application number,
          // type, ID, response text, timestamp.
          ExecuteSQL("INSERT INTO 申請レスポンス情報 VALUES(?, " + ResponseType.ToString() + ", ?, ?, " + GetDateString(DateTime.Now) + ")", OleConn, CreateParameter(AppNumber), CreateParameter(ResponseID), CreateParameter(ResponseText));
        }

        OleConn.Close();
      }
    }



    /// <summary>
    /// レコードＩＤを探す。
    /// </summary>
    /// <returns></returns>
    static public DataTable SearchRecID(string RecKBN, string Jyusyo1, string Jyusyo2)
    {
      // RecKBN becomes part of the table name, choosing which 提出先判定住所_ table is read. Only rows
      // whose validity period includes the current time match.
      string strSQL = "SELECT * FROM 提出先判定住所_" + RecKBN +
        " WHERE 適用開始日付 <= " + GetDateString(DateTime.Now) +
        " AND 適用終了日付 >= " + GetDateString(DateTime.Now) +
        " AND 都道府県 = ?" +
        " AND 住所１ = ?";

      //Accessのデータベースに接続するSQLcommandを作成する
      DataTable jyusyoTbl = new DataTable();

      using (var OleConn = DBOpen())
      {
        //Accessのデータベースに接続するSQLcommandを作成する
        OleDbCommand jyusyoCmd = new OleDbCommand(strSQL, OleConn);
        jyusyoCmd.Parameters.Add(CreateParameter(Jyusyo1));
        jyusyoCmd.Parameters.Add(CreateParameter(Jyusyo2));

        using (OleDbDataAdapter AdapterCmd = new OleDbDataAdapter(jyusyoCmd))
        {
          AdapterCmd.Fill(jyusyoTbl);
        }


        // With no matching address, the caller gets an empty table with the address table's
        // columns.
        if (jyusyoTbl.Rows.Count == 0)
        {
          return jyusyoTbl;
        }

        strSQL = "SELECT * FROM 提出先情報_" + RecKBN +
          " WHERE 適用開始日付 <= " + GetDateString(DateTime.Now) +
          " AND 適用終了日付 >= " + GetDateString(DateTime.Now) +
          " AND 提出先情報ID = ?";

        OleDbCommand infoCmd = new OleDbCommand(strSQL, OleConn);
        // When several address rows match, only the first row's 提出先情報ID is used.
        infoCmd.Parameters.Add(CreateParameter(jyusyoTbl.Rows[0]["提出先情報ID"].ToString()));

        // The result is replaced, so on success the caller gets 提出先情報 rows, not address rows.
        jyusyoTbl = new DataTable();

        using (OleDbDataAdapter AdapterCmd = new OleDbDataAdapter(infoCmd))
        {
          AdapterCmd.Fill(jyusyoTbl);

        }

        OleConn.Close();
      }
      return jyusyoTbl;
    }

    /// <summary>
    /// アカウントID更新
    /// </summary>
    /// <param name="LoginID"></param>
    /// <param name="AccountID"></param>
    static public void SetApiAccountID(string LoginID, string AccountID)
    {
      using (var OleConn = DBOpen())
      {
        // Updates only the database; DbAccess.AccountInfo is not refreshed.
        ExecuteSQL("UPDATE 申請者情報 SET アカウントID = ? WHERE 申請者ID = ?", OleConn, CreateParameter(AccountID), CreateParameter(LoginID));
        OleConn.Close();
      }

    }
  }
}
