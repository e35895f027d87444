/*
 * Main menu that holds the single API client created by Program. The application-status button
 * signs in each time with provider then user authentication, stores the returned account ID,
 * reloads the applicant data and then opens the list form with the same client. The applicant and
 * certificate buttons open their forms without signing in, and afterwards reload the applicant
 * data or the API settings.
 */
using System;
using System.Windows.Forms;
using StaticClass;

namespace MynaTool
{
    /// <summary>
    /// メインメニュー
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// mynaAPIインスタンス（起動中に一つ）
        /// </summary>
        private MynaAPI.AccessApplication mynaAcc { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm(MynaAPI.AccessApplication MynaApiApl)
        {
            InitializeComponent();
            // ApplistForm, AccountForm and CertFrom all receive this same instance, so they share
            // the keys that SignIn stores in it.
            mynaAcc = MynaApiApl;
        }

        /// <summary>
        /// マイナポータルに事業者認証・利用者認証でサインインし、アカウントIDを保存する
        /// </summary>
        public bool SignIn()
        {
            // Because || stops at the first failure, a failed provider authentication skips user
            // authentication and its error is the one shown. The phone number joins the area,
            // local and subscriber parts, for example "03"+"1234"+"5678" gives "0312345678".
            if (mynaAcc.AuthenticateProvider(ControlInfo.GetMynaAPISettings("事業者認証ID"), ControlInfo.GetMynaAPISettings("事業者認証PW")) != 0 ||
                mynaAcc.AuthenticateUserCERT(mynaAcc.AuthAccessKey
                    , ControlInfo.GetMynaAPISettings("事業者認証ID")
                    , DbAccess.AccountInfo["申請者市外局番"] + DbAccess.AccountInfo["申請者市内局番"] + DbAccess.AccountInfo["申請者加入者番号"]
                    , DbAccess.AccountInfo["申請者メールアドレス"]
                    , ControlInfo.GetMynaAPISettings("事業者認証識別子")) != 0)
            {
                // エラーの場合はアクセス鍵をクリアして、エラー内容を表示する
                mynaAcc.ResetAccessKet();
                // ErrorTitle, ErrorDetail and Errors come from whichever call failed; Errors is
                // never null because SetError replaces a missing list with an empty one.
                using (MessageForm msg = new MessageForm())
                {
                    msg.MessageTitle = mynaAcc.LastErrorResponse.ErrorTitle;
                    msg.MessageDetail = mynaAcc.LastErrorResponse.ErrorDetail;
                    msg.MessageList = mynaAcc.LastErrorResponse.Errors;
                    msg.ShowDialog();
                }
                return false;
            }
            // Uses the account ID from the successful user authentication, then reloads
            // AccountInfo so the stored ID is visible.
            DbAccess.SetApiAccountID(ControlInfo.LoginID, mynaAcc.ResultAuthenticateUser.result.account_id);
            DbAccess.GetAccountInfo(ControlInfo.LoginID);
            return true;
        }

        /// <summary>
        /// 申請状況ボタンを押す
        /// </summary>
        private void btnApplist_Click(object sender, EventArgs e)
        {
            // Signing in again on every click obtains fresh keys before the list form uses them.
            if (!SignIn())
            {
                return;
            }
            using (ApplistForm frm = new ApplistForm(mynaAcc))
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 申請者情報ボタンを押す
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            using (AccountForm frm = new AccountForm(DbAccess.AccountInfo, mynaAcc))
            {
                frm.ShowDialog(this);
                // 更新された場合は申請者情報を読み直す
                if (!string.IsNullOrEmpty(frm.AccountID))
                {
                    DbAccess.GetAccountInfo(ControlInfo.LoginID);
                }
            }
        }

        /// <summary>
        /// 電子証明書ボタンを押す
        /// </summary>
        private void btnCert_Click(object sender, EventArgs e)
        {
            using (CertFrom frm = new CertFrom(mynaAcc))
            {
                frm.ShowDialog(this);
            }
            // 保存された電子証明書を次のサインインで使う
            ControlInfo.LoadControlInfo("マイナＡＰＩ設定");
        }

        /// <summary>
        /// 終了ボタンを押す
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
