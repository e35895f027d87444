/*
 * Startup sequence: loads settings, stops if the applicant in the settings has no stored record,
 * and offers an available update before anything else. It then builds the API client with its log
 * path and, when one is configured, a certificate file, and runs the main menu with that client.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using StaticClass;

namespace MynaTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ControlInfo.LoadControlInfo();
            ControlInfo.LoginID = ControlInfo.GetAccountSettings("申請者ID");
            // A non-zero result means the applicant record is missing, so the tool exits before
            // any network access.
            if (DbAccess.GetAccountInfo(ControlInfo.LoginID) != 0)
            {
                MessageBox.Show("申請者情報が登録されていません", "起動出来ません", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // 更新データがあれば、利用者に確認して更新プログラムを起動し終了する
            string downloadURL = LiveUpdate.Exists(ControlInfo.GetSystemSettings("アップデートURL"), ControlInfo.GetSystemSettings("システムバージョン"), ControlInfo.LoginID);
            // An empty string means no update; "Network Error" is also treated as no update, so
            // the tool still starts when the update check cannot connect.
            if (downloadURL.Length > 0 && downloadURL != "Network Error")
            {
                if (MessageBox.Show("新しいバージョンがあります。更新しますか？", "アップデート", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The tool ends after starting the updater, without showing the main menu.
                    LiveUpdate.Execute(downloadURL);
                    return;
                }
            }

            MynaAPI.AccessApplication mynaAcc = new MynaAPI.AccessApplication(ControlInfo.GetMynaAPISettings("接続先URL"));
            mynaAcc.LogFilePaht = Utility.ConvertPathString(ControlInfo.GetSystemSettings("ログファイル"));
            if (ControlInfo.GetMynaAPISettings("電子証明書").Length > 0)
            {
                try
                {
                    // Reads the certificate file path and its password from the API settings; if
                    // loading fails, Certificate stays null and sign-in returns -1 until a
                    // certificate is chosen.
                    mynaAcc.Certificate = new X509Certificate2(ControlInfo.GetMynaAPISettings("電子証明書"), ControlInfo.GetMynaAPISettings("電子証明書PW"), X509KeyStorageFlags.Exportable);
                }
                catch (Exception)
                {
                    // 開けない場合は電子証明書画面で指定し直す
                }
            }

            Application.Run(new MainForm(mynaAcc));
        }
    }
}
