/*
 * Checks a server for a newer version and installs the package it offers. Exists posts the user ID
 * and version as JSON and returns the response body with its first and last characters removed.
 * Any exception there becomes "Network Error". Execute downloads a zip named in the URL, extracts
 * it under a LiveUpdate folder, and starts the updater program found inside, passing the base
 * folder as its argument. It does not wait for the updater to finish.
 */
#nullable disable
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;

namespace StaticClass
{
  /// <summary>
  /// バージョンチェク結果を格納するクラス
  /// </summary>
  public class ResultLiveUpdate
  {
    /// <summary>
    /// Filled by System.Text.Json, which matches property names case-sensitively by default, so the
    /// JSON keys must be exactly statusCode and body.
    /// </summary>
    public int statusCode { get; set; }
    public string body { get; set; }
  }

  /// <summary>
  /// ライブアップデートデータ取得
  /// </summary>
  public static class LiveUpdate
  {
    public static void Execute(string DownloadURL, bool ToolExe = true)
    {

      // The file name is the text between the last '/' and the first '?'. For
      // ".../pkg/Update.zip?k=1", PasIndex points at the final 'p' and the name is "Update.zip". A
      // URL without '?' makes PasIndex -2, and Substring throws.
      int PasIndex = DownloadURL.IndexOf('?') - 1;
      int StaIndex = DownloadURL.Substring(0, PasIndex).LastIndexOf('/') + 1;

      // With ToolExe false, both folders are resolved two levels above the current directory
      // instead of the startup folder.
      string LiveUpdateDIR = ToolExe == true ? @".\LiveUpdate\" : @"..\..\LiveUpdate\";
      string BaseDIR = ToolExe == true ? Application.StartupPath : @"..\..\";
      string DownloadFileName = DownloadURL.Substring(StaIndex, (PasIndex - StaIndex + 1));
      // Drops the last four characters, so "Update.zip" extracts into ".\LiveUpdate\Update".
      string UpdateDIR = LiveUpdateDIR + DownloadFileName.Substring(0, DownloadFileName.Length - 4);

      if (Directory.Exists(LiveUpdateDIR) == false)
      {
        Directory.CreateDirectory(LiveUpdateDIR);
      }

      // An old extraction is deleted first, because ExtractToDirectory throws IOException if a
      // destination file already exists.
      if (Directory.Exists(UpdateDIR) == true)
      {
        Directory.Delete(UpdateDIR, true);
      }

      WebRequest webReq = WebRequest.Create(DownloadURL);
      using (var webRes = (HttpWebResponse)webReq.GetResponse())
      using (Stream webStream = webRes.GetResponseStream())
      using (var newFile = new FileStream(LiveUpdateDIR + DownloadFileName, FileMode.Create, FileAccess.Write))
      {
        // Copies the response in 1 KB chunks until Read returns 0 at the end of the stream.
        byte[] downLoadBuffer = new byte[1024];
        while (true)
        {
          int size = webStream.Read(downLoadBuffer, 0, downLoadBuffer.Length);
          if (size == 0) break;
          newFile.Write(downLoadBuffer, 0, size);
        }

        newFile.Close();
        webStream.Close();
      }

      // Entry names in the archive are decoded as Shift_JIS.
      ZipFile.ExtractToDirectory(LiveUpdateDIR + DownloadFileName, UpdateDIR, Encoding.GetEncoding("shift_jis"));

      string ProcessName = Process.GetCurrentProcess().ProcessName;
      string UpdateProgram;

      // A process name ending in "64" selects ToolUpdater_64.exe; any other name selects
      // ToolUpdater.exe.
      if(ProcessName.Substring(ProcessName.Length - 2) == "64")
      {
        UpdateProgram = "ToolUpdater_64.exe";
      }
      else
      {
        UpdateProgram = "ToolUpdater.exe";
      }

      // If the updater is missing, a warning is shown and the method returns, leaving the
      // downloaded zip and the extracted folder in place.
      if(File.Exists(UpdateDIR + "\\" + UpdateProgram) == false)
      {
        MessageBox.Show("アップデートデータが不正です", "更新出来ませんでした", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      ProcessStartInfo NyPsi = new ProcessStartInfo()
      {
        FileName = Path.GetFullPath((UpdateDIR + "\\" + UpdateProgram).Replace('\\', Path.DirectorySeparatorChar)),
        Arguments = BaseDIR,
        UseShellExecute = false,
        WorkingDirectory = UpdateDIR
      };
      Process.Start(NyPsi);
    }



    /// <summary>
    /// 更新データ有無チェック
    /// </summary>
    /// <param name="UpdateURL"></param>
    /// <param name="Version"></param>
    /// <param name="UID"></param>
    /// <param name="PW"></param>
    /// <returns></returns>
    public static string Exists(string UpdateURL, string Version, string UID, string PW = "")
    {
      try
      {
        // リクエスト///////////////////////////////////


        // サーバーのURL
        WebRequest webReq = WebRequest.Create(UpdateURL);
        webReq.Method = "POST";
        webReq.ContentType = "application/json";

        // 送信データ
        string reqstr = @"{""uid"":""" + UID + @""",""ver"":""" + Version + @"""}";
        byte[] data = Encoding.ASCII.GetBytes(reqstr);


        using (Stream stReq = webReq.GetRequestStream())
        {
          stReq.Write(data, 0, data.Length);
          stReq.Close();
        }

        // 受信//////////////////////////////////////////
        string strResult;
        using (var webRes = webReq.GetResponse())
        {
          var streamRes = webRes.GetResponseStream();

          // 受信データを読み込む
          StreamReader srRes = new StreamReader(streamRes, Encoding.UTF8);
          strResult = srRes.ReadToEnd();
          srRes.Close();
        }

        var jso = new JsonSerializerOptions();
        jso.Converters.Add(new JsonStringEnumConverter());

        ResultLiveUpdate resultData = JsonSerializer.Deserialize<ResultLiveUpdate>(strResult, jso);
        // Removes the first and last characters of body, so a body of "\"1.2.0\"" returns 1.2.0. A
        // null body or one shorter than two characters throws, and the method returns "Network
        // Error".
        return resultData.body.Substring(1, resultData.body.Length - 2);

      }
      catch (Exception ex)
      {
        return "Network Error";
      }
    }
  }
}
