/*
 * Lets the user pick a .pfx/.p12 certificate file and its password, loads that certificate onto
 * the shared MynaAPI.AccessApplication, and saves the path and password in the settings. On load
 * the two text boxes are filled from the settings keys "電子証明書" and "電子証明書PW". The browse button
 * fills the path, and the checkbox switches password masking between '*' and '\0', where '\0'
 * shows plain text. Commit first checks the path, then builds the certificate. When an account ID
 * is stored, it also authenticates the provider and updates the account's certificate on the
 * portal. Only after all of that succeeds are the settings rewritten and the form closed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace MynaTool
{
    /// <summary>
    /// 電子証明書指定入力フォーム
    /// </summary>
    public partial class CertFrom : Form
    {
        /// <summary>
        /// mynaAPIインスタンス
        /// </summary>
        private MynaAPI.AccessApplication mynaAcc { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertFrom(MynaAPI.AccessApplication MynaApiApl)
        {
            // mynaAcc is kept so that BtnCommit_Click can set Certificate on the same instance the
            // caller passed in.
            InitializeComponent();
            mynaAcc = MynaApiApl;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void CertFrom_Load(object sender, EventArgs e)
        {
            // 情報設定ファイルから電子証明書情報を取得
            this.txtCertificate.Text = StaticClass.ControlInfo.GetMynaAPISettings("電子証明書");
            // 情報設定ファイルから電子証明書パスワードを取得
            this.txtPassword.Text = StaticClass.ControlInfo.GetMynaAPISettings("電子証明書PW");
        }

        /// <summary>
        ///  パスワードを表示する
        /// </summary>
        private void chkPwVisible_CheckedChanged(object sender, EventArgs e)
        {
            // パスワードを表示する
            if (this.chkPwVisible.Checked == true)
                this.txtPassword.PasswordChar = '\0';
            // パスワードを表示しない
            else
                this.txtPassword.PasswordChar = '*';
        }

        /// <summary>
        /// キャンセルボタンを押す
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The control box is hidden, so this button is the only way to leave without saving,
            // and the settings are left as they were.
            this.Close();
        }

        /// <summary>
        /// 更新ボタンを押す
        /// </summary>
        /// <remarks>
        /// 電子証明書が正しいかチェック
        /// 不正なら、エラーを表示して入力状態に戻る
        /// 正しい場合、情報設定テーブルに電子証明書情報とパスワードを保存して、フォームを閉じる。
        /// </remarks>
        private void BtnCommit_Click(object sender, EventArgs e)
        {
            // 入力チェック
            // 電子証明書ファイル名　未入力
            if (this.txtCertificate.Text.Length == 0)
            {
                // An empty path is rejected before File.Exists runs, so the user gets a specific
                // message instead of the "does not exist" one.
                MessageBox.Show("電子証明書ファイルを指定して下さい", "電子証明書が開けません", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtCertificate.Focus();
                return;
            }
            // 電子証明書ファイルが存在しない
            if (!File.Exists(this.txtCertificate.Text))
            {
                // A path that does not name an existing file stops here, before X509Certificate2
                // is asked to open it.
                MessageBox.Show("電子証明書ファイルが存在しません", "電子証明書が開けません", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtCertificate.Focus();
                return;
            }
            // LogFilePaht is read before Certificate is assigned and written back right after, so
            // the value it held before the assignment is kept.
            try
            {
                //ログ集がリセットされる対策
                string LogPath = mynaAcc.LogFilePaht;

                // 電子証明書ファイルを読み込ませる
                this.mynaAcc.Certificate = new X509Certificate2(this.txtCertificate.Text
                                                                    ,this.txtPassword.Text
                                                                    ,X509KeyStorageFlags.Exportable);
                //ログ集がリセットされる対策
                mynaAcc.LogFilePaht = LogPath;
                // With no account ID stored, the portal steps are skipped and only the local
                // settings are saved.
                if (StaticClass.DbAccess.AccountInfo["アカウントID"].Length > 0)
                {
                    //マイナポータル API の呼出に必要な事業者認証を、事業者認証 PW を
                    //使用して取得し、認証アクセス鍵にセットする。
                    if (mynaAcc.AuthenticateProvider(StaticClass.ControlInfo.GetMynaAPISettings("事業者認証ID")
                                                    , StaticClass.ControlInfo.GetMynaAPISettings("事業者認証PW")) != 0)
                    {
                        //アプリケーションの認証アクセス鍵をクリアする。
                        //ログ集がリセットされる対策
                        mynaAcc.ResetAccessKet();
                        // A nonzero return from AuthenticateProvider counts as failure. The
                        // certificate just loaded is removed from mynaAcc, and the method returns
                        // before the settings are written, so the saved path and password keep
                        // their earlier values.
                        MessageBox.Show("マイナポータルに接続出来ません", "アカウントの更新に失敗しました", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.mynaAcc.Certificate = null;
                        return;
                    }

                    // The phone number joins area code, local code and subscriber number with no
                    // separators. For example, "03", "1234" and "5678" become "0312345678".
                    if (mynaAcc.AccountCertUpdateUser(mynaAcc.AuthAccessKey
                                                    , StaticClass.ControlInfo.GetMynaAPISettings("事業者認証ID")
                                                    , StaticClass.DbAccess.AccountInfo["アカウントID"]
                                                    , StaticClass.DbAccess.AccountInfo["申請者市外局番"] + StaticClass.DbAccess.AccountInfo["申請者市内局番"] + StaticClass.DbAccess.AccountInfo["申請者加入者番号"]
                                                    , StaticClass.DbAccess.AccountInfo["申請者メールアドレス"]
                                                    , StaticClass.ControlInfo.GetMynaAPISettings("事業者認証識別子")
                                                    , StaticClass.ControlInfo.GetMynaAPISettings("事業者認証識別子")) != 0)
                    {
                        // アプリケーションの認証アクセス鍵をクリアする。
                        //ログ集がリセットされる対策
                        mynaAcc.ResetAccessKet();
                        // If the account update returns nonzero, the same rollback applies: the
                        // access key is reset, the certificate is cleared and the settings stay
                        // unchanged.
                        MessageBox.Show("マイナポータルに接続出来ません", "アカウントの更新に失敗しました", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.mynaAcc.Certificate = null;
                        return;
                    }

                    //アプリケーションの認証アクセス鍵をクリアする。
                    //ログ集がリセットされる対策
                    mynaAcc.ResetAccessKet();
                }

                // 情報設定ファイルを更新
                StaticClass.ControlInfo.UpdateMymaAPISettings("電子証明書", this.txtCertificate.Text);
                // The settings are updated only after the certificate has loaded and, when an
                // account exists, both portal calls have returned 0.
                StaticClass.ControlInfo.UpdateMymaAPISettings("電子証明書PW", this.txtPassword.Text);
                // このフォームを閉じる
                this.Close();
            }
            catch (Exception)
            {
                // Every exception thrown in the try block ends up here with this message. The form
                // stays open, and the settings keep their earlier values.
                MessageBox.Show("パスワードが違います", "電子証明書が開けません", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtCertificate.Focus();
            }
        }

        /// <summary>
        /// 電子証明書ファイル選択
        /// </summary>
        private void btnCertSel_Click(object sender, EventArgs e)
        {
            // 標準のＯＰＥＮファイルダイアログ
            string filePath = StaticClass.Utility.ShowOpenFileDialog("電子証明書", "X.509電子証明書(*.pfx;*.p12)|*.pfx;*.p12", "");
            // ファイルを選択した場合
            if (filePath.Length > 0)
            {
                //200バイトまで
                if (StaticClass.Utility.GetByteLength(filePath) > 200)
                {
                    // A path whose GetByteLength exceeds 200 is refused, and the text box keeps
                    // whatever it held before. The same limit of 200 is set as the text box's
                    // MaxLength.
                    MessageBox.Show("ファイルの置き場所を変えて下さい", "パス文字列が長すぎます", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // 画面に表示する
                this.txtCertificate.Text = filePath;
            }
            // フォーカスを戻す
            this.txtCertificate.Focus();
        }
    }
}
