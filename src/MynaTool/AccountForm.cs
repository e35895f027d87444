/*
 * Loads applicant details from a string dictionary into an edit dialog, checks the edited fields,
 * and writes them back to the applicant table. Load copies each dictionary value into its control.
 * The update button checks the fields in screen order and stops at the first failure, showing a
 * message and focusing that field. When a stored account ID exists, provider and then user
 * authentication must both return 0 before the UPDATE runs. AccountID reports the outcome to the
 * caller: empty after cancel, the applicant ID after a save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MynaTool
{
  /// <summary>
  /// 申請者情報入力
  /// 　申請者にマイナンバーカードの認証用パスワードを取得する為、マイナポータルの
  /// 　ID・パスワードを貸与し、制限ユーザーアカウントへの接続を行う為の入力画面
  /// </summary>
  public partial class AccountForm : Form
  {
    /// <summary>
    /// アカウント情報
    /// </summary>
    public string AccountID;
    /// <summary>
    /// アカウント情報
    /// </summary>
    private Dictionary<string, string> diAccount;
    /// <summary>
    /// MYNAGO連携
    /// </summary>
    private MynaAPI.AccessApplication mynaAcc { get; set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="AccountInfo"></param>
    public AccountForm(Dictionary<string, string> AccountInfo, MynaAPI.AccessApplication MynaApiApl)
    {
      InitializeComponent();
      // アカウント情報
      diAccount   = AccountInfo;
      // The dictionary is kept by reference. It is read in Load and read again for the applicant
      // ID in the WHERE clause and in AccountID. mynaAcc is only used on commit.
      mynaAcc     = MynaApiApl;
    }

    /// <summary>
    /// ロード
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LoginidForm_Load(object sender, EventArgs e)
    {
      // Every key read here must exist, since the Dictionary indexer throws on a missing key.
      // These assignments replace the designer's sample texts in every box.
      txtSimei.Text   = diAccount["申請者氏名"];
      // 申請者住所
      txtJyusyo.Text  = diAccount["申請者住所"];
      // 申請者性別
      rdoMan.Checked      = (diAccount["申請者性別"] == "1");
      // Codes "1", "2" and "3" map to man, woman and unknown. Any other value leaves all three
      // unchecked, so commit will ask for a selection.
      rdoWoman.Checked    = (diAccount["申請者性別"] == "2");
      rdoUnknown.Checked  = (diAccount["申請者性別"] == "3");
      // 申請者生年月日
      DateTime birthday;
      // A value that does not parse, such as an empty string, falls back to 1 January 2000, so the
      // picker always holds a date.
      if (DateTime.TryParse(diAccount["申請者生年月日"], out birthday))
      {
        dtpBirthday.Value = birthday;
      }
      else
      {
        dtpBirthday.Value = new DateTime(2000, 1, 1);
      }
      // 連絡先メールアドレス
      txtMail.Text    = diAccount["申請者メールアドレス"];
      // 申請者市外局番
      txtSigai.Text  = diAccount["申請者市外局番"];
      // 申請者市内局番
      txtSinai.Text  = diAccount["申請者市内局番"];
      // 申請者加入者番号
      txtKanyu.Text  = diAccount["申請者加入者番号"];
      // 申請者法人名
      txtHojin.Text = diAccount["申請者法人名"];
      // 申請者法人名カナ
      txtHojinKana.Text = diAccount["申請者法人名カナ"];
    }

    /// <summary>
    /// キャンセル
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // An empty AccountID marks a cancel. A successful save sets it to the applicant ID instead.
      AccountID = "";

      Close();
    }

    /// <summary>
    /// SQL文字列リテラル用に引用符をエスケープする
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string SqlQuote(string value)
    {
      // Doubling each single quote lets the value sit inside a '...' literal, so O'Neil becomes
      // O''Neil. A null value becomes an empty string.
      return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// 更新確定
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnCommit_Click(object sender, EventArgs e)
    {
      // 氏名
      // 未入力？
      if (txtSimei.Text.Length == 0)
      {
        // Each check shows its message, focuses the offending field and returns. Nothing after it
        // runs and nothing is written.
        MessageBox.Show("氏名を入力して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtSimei.Focus();
        return;
      }
      // 全角？
      if (!StaticClass.Utility.IsZenkaku(txtSimei.Text))
      {
        MessageBox.Show("氏名は全角で入力して下さい", "入力誤り",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtSimei.Focus();
        return;
      }
      else
      {
        string ErrMsg;
        // This runs only once the text passed the full-width test. ErrMsg is placed in the message
        // to name the disallowed characters.
        if (!StaticClass.Utility.InputCheckZenkaku(txtSimei.Text, out ErrMsg))
        {
          MessageBox.Show("氏名に" + ErrMsg + "は使用出来ません", "入力出来ない文字があります", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          txtSimei.Focus();
          return;
        }
      }
      // 申請者住所
      // 未入力？
      if (txtJyusyo.Text.Length == 0)
      {
        MessageBox.Show("住所を入力して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtJyusyo.Focus();
        return;
      }
      // 全角？
      if (!StaticClass.Utility.IsZenkaku(txtJyusyo.Text))
      {
        MessageBox.Show("住所は全角で入力して下さい", "入力誤り",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtJyusyo.Focus();
        return;
      }
      else
      {
        string ErrMsg;
        if (!StaticClass.Utility.InputCheckZenkaku(txtJyusyo.Text, out ErrMsg))
        {
          MessageBox.Show("住所に" + ErrMsg + "は使用出来ません", "入力出来ない文字があります", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          txtJyusyo.Focus();
          return;
        }
      }
      // 申請者性別
      if (!rdoMan.Checked && !rdoWoman.Checked && !rdoUnknown.Checked)
      {
        // The three buttons share pnlSex, so at most one can be checked. This catches the case
        // where Load matched no code.
        MessageBox.Show("性別を選択して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        rdoMan.Focus();
        return;
      }
      // 申請者メールアドレス
      if (txtMail.Text.Length == 0)
      {
        // Mail and the three phone parts are only checked for being empty. Their lengths are
        // capped by each box's MaxLength (50, 5, 4, 4).
        MessageBox.Show("メールアドレスを入力して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtMail.Focus();
        return;
      }
      // 電話番号市外
      if (txtSigai.Text.Length == 0)
      {
        MessageBox.Show("電話番号(市外局番)を入力して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtSigai.Focus();
        return;
      }
      // 電話番号市内
      if (txtSinai.Text.Length == 0)
      {
        MessageBox.Show("電話番号(市内局番)を入力して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtSinai.Focus();
        return;
      }
      // 電話番号加入者番号
      if (txtKanyu.Text.Length == 0)
      {
        MessageBox.Show("電話番号(加入者番号)を入力して下さい", "省略出来ません",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtKanyu.Focus();
        return;
      }
      // 申請者法人名
      // 全角？
      if (!StaticClass.Utility.IsZenkaku(txtHojin.Text))
      {
        // Unlike the fields above, corporate name and kana have no empty check here. Any text in
        // them goes through the same full-width and character checks.
        MessageBox.Show("法人名は全角で入力して下さい", "入力誤り",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtHojin.Focus();
        return;
      }
      else
      {
        string ErrMsg;
        if (!StaticClass.Utility.InputCheckZenkaku(txtHojin.Text, out ErrMsg))
        {
          MessageBox.Show("法人名に" + ErrMsg + "は使用出来ません", "入力出来ない文字があります", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          txtHojin.Focus();
          return;
        }
      }
      // 申請者法人名カナ
      // 全角？
      if (!StaticClass.Utility.IsZenkaku(txtHojinKana.Text))
      {
        MessageBox.Show("フリガナは全角で入力して下さい", "入力誤り",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        txtHojinKana.Focus();
        return;
      }
      else
      {
        string ErrMsg;
        if (!StaticClass.Utility.InputCheckZenkaku(txtHojinKana.Text, out ErrMsg))
        {
          MessageBox.Show("フリガナに" + ErrMsg + "は使用出来ません", "入力出来ない文字があります", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          txtHojinKana.Focus();
          return;
        }
      }
      // アカウントが登録されている場合はマイナポータルへ接続し、登録されている情報が使用可能か検査をする
      if (StaticClass.DbAccess.AccountInfo["アカウントID"].Length > 0)
      {
        // Authentication uses the stored AccountInfo values, not the edited boxes. The phone is
        // the three stored parts joined, e.g. "03", "1234", "5678" gives "0312345678".
        int iRet = 0;
        // 事業者認証をする
        iRet = mynaAcc.AuthenticateProvider(StaticClass.ControlInfo.GetMynaAPISettings("事業者認証ID"), StaticClass.ControlInfo.GetMynaAPISettings("事業者認証PW"));
        // A nonzero result is a failure. The retry state is reset and Certificate cleared before
        // returning, so the record stays unchanged and update can be pressed again.
        if (iRet != 0)
        {
          // エラーの場合にはリトライ回数をリセット
          mynaAcc.ResetAccessKet();
          // エラーの場合:エラーメッセージを画面に表示して処理を終了
          System.Windows.Forms.MessageBox.Show("マイナポータルに接続出来ません", "アカウントの更新に失敗しました",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          // 証明書検証オブジェクトを解放（再度接続できるようにする）
          mynaAcc.Certificate = null;
          return;
        }
        // 利用者認証をする
        iRet = mynaAcc.AuthenticateUserCERT(mynaAcc.AuthAccessKey
          , StaticClass.ControlInfo.GetMynaAPISettings("事業者認証ID")
          , StaticClass.DbAccess.AccountInfo["申請者市外局番"] + StaticClass.DbAccess.AccountInfo["申請者市内局番"] + StaticClass.DbAccess.AccountInfo["申請者加入者番号"]
          , StaticClass.DbAccess.AccountInfo["申請者メールアドレス"]
          , StaticClass.ControlInfo.GetMynaAPISettings("事業者認証識別子"));
        // User authentication runs only after provider authentication returned 0, and reads
        // mynaAcc.AuthAccessKey at that point. On failure it recovers the same way as a provider
        // failure.
        if (iRet != 0)
        {
          // エラーの場合にはリトライ回数をリセット
          mynaAcc.ResetAccessKet();
          // エラーの場合:エラーメッセージを画面に表示して処理を終了
          MessageBox.Show("マイナポータルに接続出来ません", "アカウントの更新に失敗しました", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          // 証明書検証オブジェクトを解放（再度接続できるようにする）
          mynaAcc.Certificate = null;
          return;
        }
      }
      //-----------------------------------------------
      // アカウント情報更新
      //-----------------------------------------------
      StaticClass.DbAccess.ExecuteSQL("UPDATE 申請者情報 SET 申請者氏名 = '" + SqlQuote(txtSimei.Text)
        + "',申請者住所 = '" + SqlQuote(txtJyusyo.Text)
        + "',申請者性別 = " + (rdoMan.Checked ? "1" : rdoWoman.Checked ? "2" : "3")
        + ",申請者生年月日 = " + StaticClass.DbAccess.GetDateString(dtpBirthday.Value)
        + ",申請者メールアドレス = '" + SqlQuote(txtMail.Text)
        + "',申請者市外局番 = '" + SqlQuote(txtSigai.Text)
        + "',申請者市内局番 = '" + SqlQuote(txtSinai.Text)
        + "',申請者加入者番号 = '" + SqlQuote(txtKanyu.Text)
        + "',申請者法人名 = '" + SqlQuote(txtHojin.Text)
        + "',申請者法人名カナ = '" + SqlQuote(txtHojinKana.Text)
        + "' WHERE 申請者ID = '" + SqlQuote(diAccount["申請者ID"]) + "'");

      // The UPDATE above writes gender as 1 for man, 2 for woman and 3 otherwise, mirroring Load's
      // codes. AccountID is set only after ExecuteSQL returns.
      AccountID = diAccount["申請者ID"];

      Close();
    }
  }
}
