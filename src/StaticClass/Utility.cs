/*
 * Static helpers for application numbers, path placeholders, Shift_JIS length and full-width
 * checks, a database-backed check for disallowed characters, copying a DataRow into a dictionary,
 * and small UI wrappers for opening URLs and picking files. GetAppNumber reads its folder from
 * ControlInfo, so system settings must already be loaded. InputCheckZenkaku loads its character
 * table once through DbAccess and then reuses it.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace StaticClass
{
  /// <summary>
  /// ユーティリティクラス
  /// </summary>
  public static class Utility
  {
    // アプリパス（コントロールから設定する必要あり）
    static public string AppPath = "";

    // フィールド
    static public Dictionary<string, string> CheckZenkaku;

    /// <summary>
    /// 申請番号を日付に変換します。
    /// </summary>
    /// <param name="AppNumber"></param>
    /// <returns></returns>
    public static DateTime AppNumberToDateTime(string AppNumber)
    {
      // Reads the first 14 characters as year, month, day, hour, minute and second, the layout
      // GetAppNumber produces. A shorter string makes Substring throw, and Parse uses the current
      // culture.
      return DateTime.Parse(AppNumber.Substring(0, 4) + "/" +
        AppNumber.Substring(4, 2) + "/" +
        AppNumber.Substring(6, 2) + " " +
        AppNumber.Substring(8, 2) + ":" +
        AppNumber.Substring(10, 2) + ":" +
        AppNumber.Substring(12, 2));
    }

    /// <summary>
    /// /パスの文字列を置換します。
    /// </summary>
    /// <param name="FilePath"></param>
    /// <returns></returns>
    public static string ConvertPathString(string FilePath)
    {
      // Only the placeholder %AppPath% is replaced. For example, "%AppPath%\Data" becomes the
      // startup folder followed by "\Data" while AppPath is empty.
      if(AppPath.Length == 0)
      {
        return FilePath.Replace("%AppPath%", Application.StartupPath);
      }
      else
      {
        return FilePath.Replace("%AppPath%", AppPath);
      }
    }

    /// <summary>
    /// 申請番号を生成します。
    /// </summary>
    /// <param name="AppNumber"></param>
    /// <returns></returns>
    public static DirectoryInfo GetAppNumber(ref string AppNumber)
    {
      try
      {
        // If the setting is missing, the path is "". CreateDirectory then throws, and the catch
        // below returns null.
        string strSaveDIR = ConvertPathString(ControlInfo.GetSystemSettings("申請データフォルダ"));

        if (Directory.Exists(strSaveDIR) == false)
        {
          Directory.CreateDirectory(strSaveDIR);
        }

        // The number is the current time to the second. Two calls within the same second get the
        // same number, and CreateDirectory returns the existing folder without error.
        AppNumber = DateTime.Now.ToString("yyyyMMddHHmmss");
        return Directory.CreateDirectory(strSaveDIR + "\\" + AppNumber);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // Returns null after showing the error. AppNumber may already hold the new value if the
        // failure came from creating its folder.
        return null;
      }
    }


    /// <summary>
    /// バイト数を返す。
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    public static Int32 GetByteLength(string strValue)
    {
      //Shift_JISでのバイト数を取得
      Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
      // In Shift_JIS, full-width characters take 2 bytes and half-width ones take 1, so "Aあ" gives
      // 3.
      return sjisEnc.GetByteCount(strValue);
    }


    /// <summary>
    /// 全角文字チェック
    /// </summary>
    /// <param name="InputText"></param>
    /// <returns></returns>
    public static bool InputCheckZenkaku(string InputText, out string Description)
    {
      Description = "";

      // The table is loaded once into the shared cache. If it has no rows, true is returned and
      // the cache stays null, so the query runs again on the next call. A duplicate 入力文字 makes Add
      // throw.
      if(CheckZenkaku == null)
      {
        DataTable tmpTbl = DbAccess.GetSelectData("SELECT * FROM 入力文字チェックマスタ WHERE チェック種別='032'");

        if (tmpTbl.Rows.Count == 0)
        {
          return true;
        }

        CheckZenkaku = new Dictionary<string, string>();

        for (int i = 0; i < tmpTbl.Rows.Count; i++)
        {
          CheckZenkaku.Add(tmpTbl.Rows[i]["入力文字"].ToString(), tmpTbl.Rows[i]["説明"].ToString());
        }
      }

      // Text is checked one UTF-16 unit at a time, so the first listed character found decides the
      // result.
      for (int i = 0; i < InputText.Length; i++)
      {
        string txtChar = InputText.Substring(i, 1);

        if(CheckZenkaku.ContainsKey(txtChar) == true)
        {
          // A character X with description D gives "「X」（D）", and a blank description gives just
          // "「X」".
          Description = "「" + txtChar + "」";

          if(CheckZenkaku[txtChar].Length > 0)
          {
            Description += "（" + CheckZenkaku[txtChar] + "）";
          }
 
          return false;
        }
      }

      return true;

    }

    /// <summary>
    /// 数値かどうかチェックします。
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    public static bool IsNumeric(string strValue)
    {
      long result;

      // Accepts optional whitespace and a sign, so "-12" is true. Decimals such as "1.5", values
      // outside the long range, and "" are false.
      return long.TryParse(strValue, out result);
    }

    /// <summary>
    /// 入力文字列が全角かどうかチェックします。
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    public static bool IsZenkaku(string strValue)
    {
      // True only when every character takes 2 bytes. "あい" gives 4 bytes for 2 characters, so
      // true; "あa" gives 3, so false. An empty string gives 0 == 0, so true.
      var bytes = Encoding.GetEncoding("shift-jis").GetByteCount(strValue);

      if (bytes == strValue.Length * 2)
      {
        //全角
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// URLを開きます
    /// </summary>
    /// <param name="Url"></param>
    public static Process OpenUrl(string Url)
    {
      // URLを開く
      return Process.Start(new ProcessStartInfo()
      {
        FileName = Url,
        UseShellExecute = true
      });
    }

    /// <summary>
    /// 行データをDictionaryに転記します。
    /// ※フィールド名をKeyにしています。
    /// </summary>
    /// <param name="RowData"></param>
    /// <returns></returns>
    public static Dictionary<string,string> SetRowdataToDictionary(DataRow RowData)
    {
      Dictionary<string, string> RowDict = new Dictionary<string, string>();

      // Keys are column names and values are ToString() text, so DBNull becomes "".
      for (int i = 0; i < RowData.Table.Columns.Count; i++)
      {
        RowDict.Add(RowData.Table.Columns[i].ColumnName, RowData[i].ToString());
      }

      return RowDict;
    }

    /// <summary>
    /// 開くファイルを選択します。
    /// </summary>
    /// <param name="FilterString"></param>
    /// <returns></returns>
    public static string ShowOpenFileDialog(string TitileFile, string FilterString = "", string DefaultFile = "")
    {
      // OpenFileDialogを開く
      using (OpenFileDialog ofDialog = new OpenFileDialog())
      {
        ofDialog.FileName = DefaultFile;

        // 最初のフォルダを指定する
        // 指定しない（空白）の時は、現在のディレクトリが表示される
        ofDialog.InitialDirectory = "";

        // 絞り込み条件ボタンを指定する
        ofDialog.Filter = FilterString;

        // タイトルを設定する
        ofDialog.Title = "「" + TitileFile + "」のファイルを選択してください";

        // ダイアログを閉じる前に現在のディレクトリを復元するようにする
        ofDialog.RestoreDirectory = true;

        // ダイアログを表示する
        if (ofDialog.ShowDialog() == DialogResult.OK)
        {
          // Returns the chosen path, or "" when the dialog is cancelled.
          return ofDialog.FileName;
        }

        return "";
      }
    }
  }
}
