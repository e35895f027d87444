/*
 * Keeps rows of the 制御情報 table in three in-memory dictionaries, one per category, and serves
 * string lookups from them. LoadControlInfo fills the cache through DbAccess.GetSelectData, and
 * the Get methods read only that cache, so a load must run before any lookup. The Update methods
 * write straight to the database with DbAccess.ExecuteSQL and leave the cache untouched. A value
 * changed that way is seen only after LoadControlInfo runs again for its category.
 */
#nullable disable
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace StaticClass
{
  static public class ControlInfo
  {
    // フィールド
    static private Dictionary<string, string> AccountSettings = new Dictionary<string, string>();
    static private Dictionary<string, string> SystemSettings = new Dictionary<string, string>();
    static private Dictionary<string, string> MynaAPISettings = new Dictionary<string, string>();
    static public string LoginID;

    /// <summary>
    /// 制御情報をLoadします。
    /// </summary>
    static public void LoadControlInfo(string CategoryName = "")
    {
      // A known category clears only its own dictionary, and "" clears all three. Any other name
      // clears nothing, but the query below is still filtered by it, so the rows it returns fall
      // to the default branch and are dropped.
      switch (CategoryName)
      {
        case "アカウント設定":
          AccountSettings.Clear();
          break;

        case "マイナＡＰＩ設定":
          MynaAPISettings.Clear();
          break;

        case "システム設定":
          SystemSettings.Clear();
          break;

        case "":
          AccountSettings.Clear();
          MynaAPISettings.Clear();
          SystemSettings.Clear();
          break;

        default:
          break;

      }

      // 制御情報取得
      string strSQL = "SELECT カテゴリ, キー, データ FROM 制御情報";
      OleDbParameter[] prms = new OleDbParameter[0];

      // An empty name adds no WHERE clause, so every category is read in one query.
      if(CategoryName.Length > 0)
      {
        strSQL += " WHERE カテゴリ = ?";
        prms = new OleDbParameter[] { DbAccess.CreateParameter(CategoryName) };
      }

      DataTable tbl = DbAccess.GetSelectData(strSQL, prms);

      for (int i = 0; i < tbl.Rows.Count; i++)
      {
        string strCategory = tbl.Rows[i]["カテゴリ"].ToString();
        string strKey = tbl.Rows[i]["キー"].ToString();
        string strData = tbl.Rows[i]["データ"].ToString();

        // Dictionary.Add throws ArgumentException if the same key appears twice within one
        // category, or if a key is still cached because its dictionary was not cleared above.
        switch (strCategory)
        {
          case "アカウント設定":
            AccountSettings.Add(strKey, strData);
            break;

          case "マイナＡＰＩ設定":
            MynaAPISettings.Add(strKey, strData);
            break;

          case "システム設定":
            SystemSettings.Add(strKey, strData);
            break;

          default:
            break;
        }
      }
    }
    /// <summary>
    /// Returns "" for an unknown key, so callers cannot tell a missing key from a stored empty
    /// value.
    /// </summary>
    static public string GetAccountSettings(string SettingName)
    {
      if (AccountSettings.ContainsKey(SettingName) == true)
      {
        return AccountSettings[SettingName];
      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// マイナAPI設定を返します。
    /// </summary>
    /// <param name="SettingName"></param>
    /// <returns></returns>
    static public string GetMynaAPISettings(string SettingName)
    {
      if (MynaAPISettings.ContainsKey(SettingName) == true)
      {
        return MynaAPISettings[SettingName];
      }
      else
      {
        return "";
      }
    }


    /// <summary>
    /// システム設定を返します。
    /// </summary>
    /// <param name="SettingName"></param>
    /// <returns></returns>
    static public string GetSystemSettings(string SettingName)
    {
      if(SystemSettings.ContainsKey(SettingName) == true)
      {
        return SystemSettings[SettingName];
      }
      else
      {
        return "";
      }
    }


    /// <summary>
    /// アカウント設定を更新します。
    /// </summary>
    /// <param name="SettingName"></param>
    /// <param name="SettingValue"></param>
    static public void UpdateAccountSettings(string SettingName,string SettingValue)
    {
      // OleDb binds "?" by position, so the value comes first and the key second, matching the
      // SQL. If no row has this key, nothing is updated and nothing is inserted.
      DbAccess.ExecuteSQL("UPDATE 制御情報 SET データ = ? WHERE カテゴリ = 'アカウント設定' AND キー = ?", DbAccess.CreateParameter(SettingValue), DbAccess.CreateParameter(SettingName));
    }

    /// <summary>
    /// マイナAPI設定を更新します。
    /// </summary>
    /// <param name="SettingName"></param>
    /// <param name="SettingValue"></param>
    static public void UpdateMymaAPISettings(string SettingName, string SettingValue)
    {
      // Writes to the database only; GetMynaAPISettings keeps returning the old value until
      // LoadControlInfo reloads this category.
      DbAccess.ExecuteSQL("UPDATE 制御情報 SET データ = ? WHERE カテゴリ = 'マイナＡＰＩ設定' AND キー = ?", DbAccess.CreateParameter(SettingValue), DbAccess.CreateParameter(SettingName));
    }

    /// <summary>
    /// システム設定を更新します。
    /// </summary>
    /// <param name="SettingName"></param>
    /// <param name="SettingValue"></param>
    static public void UpdateSystemSettings(string SettingName, string SettingValue)
    {
      // Same positional binding as the other updates, with the category fixed in the SQL text.
      DbAccess.ExecuteSQL("UPDATE 制御情報 SET データ = ? WHERE カテゴリ = 'システム設定' AND キー = ?", DbAccess.CreateParameter(SettingValue), DbAccess.CreateParameter(SettingName));
    }

  }
}
