/*
 * Shows a configurable message dialog whose contents are set through properties before it is
 * shown. Load reads those properties once and copies them into the labels and the list box. It
 * then gives one to three buttons their text and DialogResult and centres them in pnlButton. Shown
 * moves focus to the default button and locks button 1 while the agreement checkbox is visible;
 * ticking the box unlocks it. Each button closes the form, so the caller reads DialogResult and
 * RemarksText afterwards. The clipboard button copies the version and all message text as a single
 * block.
 */
using System;
using System.Windows.Forms;

namespace MynaTool
{
    /// <summary>
    /// エラー画面フォーム
    /// </summary>
    /// <remarks>
    /// マイナポータルAPIの呼出でエラーが発生しました
    /// [メッセージ１]
    ///  [メッセージ２]
    /// 　[メッセージ詳細]
    /// </remarks>
    public partial class MessageForm : Form
    {
        /// <summary>
        /// ウィンドウタイトルプロパティ
        /// </summary>
        public string WindowTitle { get; set; }

        /// <summary>
        /// メッセージタイトルプロパティ
        /// </summary>
        public string MessageTitle { get; set; }

        /// <summary>
        /// メッセージ詳細プロパティ
        /// </summary>
        /// <remarks>　[メッセージ詳細]</remarks>
        public string MessageDetail { get; set; }

        /// <summary>
        /// メッセージリストプロパティ
        /// </summary>
        /// <remarks> 　[ｘｘｘＡＰＩ応答詳細]
        ///  resCd           ：[00]
        ///  resMessage      ：[待ち時間の発生しないＡＰＩコール]</remarks>
        public string[] MessageList { get; set; }

        /// <summary>
        /// When true, the agreement checkbox is shown, and Shown disables button 1 until the box is
        /// ticked.
        /// </summary>
        public bool VisibleAgreed;
        /// <summary>
        /// When true, the remarks box is shown. If the agreement checkbox is hidden, Load moves the
        /// remarks box to the checkbox's position and widens it to the panel's width.
        /// </summary>
        public bool VisibleRemarks;
        /// <summary>
        /// Controls whether the copy-to-clipboard button is visible.
        /// </summary>
        public bool VisibleSetCripboard;
        /// <summary>
        /// Applied to txtRemarks.WatermarkText only when VisibleRemarks is true.
        /// </summary>
        public string WatermarkRemarks;

        /// <summary>
        /// メッセージ・ボタンの組み合わせプロパティ
        /// </summary>
        public MessageBoxButtons MessageBoxButtons { get; set; }

        /// <summary>
        /// デフォルトボタンプロパティ
        /// </summary>
        public MessageBoxDefaultButton MessageBoxDefaultButton { get; set; }

        /// <summary>
        /// Reads and writes txtRemarks directly. Load clears the text, so a value set before the
        /// form loads is lost; read it after the dialog closes to get what the user typed.
        /// </summary>
        public string RemarksText
        {
            get { return txtRemarks.Text; }
            set { txtRemarks.Text = value; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MessageForm()
        {
            // The string properties default to "" because Load reads WindowTitle.Length, which
            // would throw on null. MessageList stays null, and Load treats that as an empty list.
            this.InitializeComponent();
            this.WindowTitle = "";
            this.MessageTitle = "";
            this.MessageDetail = "";
            this.MessageBoxButtons = System.Windows.Forms.MessageBoxButtons.OK;
            this.MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button1;
            VisibleAgreed = false;
            VisibleRemarks = false;
            VisibleSetCripboard = false;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void ErrorForm_Load(object sender, EventArgs e)
        {
            // An empty WindowTitle leaves the designer's default caption in lblMsgTitle. The
            // form's own Text is never set from it.
            if (this.WindowTitle.Length > 0)
            {
                lblMsgTitle.Text = this.WindowTitle;
            }
            lblDetail1.Text = this.MessageTitle;
            lblDetail2.Text = this.MessageDetail;
            txtMsgLIst.Text = "";
            if (this.MessageList != null)
            {
                // Lines are joined with CRLF and no trailing newline, so {"a","b"} becomes
                // "a\r\nb".
                for (int counter = 0; counter < this.MessageList.Length; counter++)
                {
                    if (counter > 0)
                    {
                        txtMsgLIst.Text += "\r\n";
                    }
                    txtMsgLIst.Text += this.MessageList[counter];
                }
            }

            // With the designer sizes, y = (63 - 37) / 2 = 13, which centres every button
            // vertically in the panel.
            int x, y,w;
            // ボタンパネルの垂直位置の計算
            y = (pnlButton.Size.Height - btnButton1.Size.Height) / 2;
            // ボタン表示の設定
            switch (this.MessageBoxButtons)
            {
                // A single button is centred: x = (567 - 98) / 2 = 234.
                case System.Windows.Forms.MessageBoxButtons.OK:
                    btnButton1.Text = "ＯＫ";
                    btnButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
                    btnButton2.Visible = false;
                    btnButton3.Visible = false;
                    // ボタン１のの水平位置の計算
                    x = (pnlButton.Size.Width - btnButton1.Size.Width) / 2;
                    // ボタン１の表示位置を設定
                    btnButton1.Location = new System.Drawing.Point(x, y);
                    break;
                // For two buttons the three gaps are equal: w = (567 - 196) / 3 = 123. Button 1
                // goes at x = 123 and button 2 at 123 + 98 + 123 = 344, leaving 125 on the right
                // after integer division.
                case System.Windows.Forms.MessageBoxButtons.OKCancel:
                    btnButton1.Text = "ＯＫ";
                    btnButton2.Text = "キャンセル";
                    btnButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
                    btnButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    btnButton3.Visible = false;
                    // ボタン１、２の間隔の計算
                    w = (pnlButton.Size.Width - (btnButton1.Size.Width * 2)) / 3;
                    // 水平位置の初期化
                    x = w;
                    // ボタン１の表示位置を計算
                    btnButton1.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン２の表示位置を計算
                    btnButton2.Location = new System.Drawing.Point(x, y);
                    break;
                // Uses the same two-button layout as OKCancel, but returns Yes and No.
                case System.Windows.Forms.MessageBoxButtons.YesNo:
                    btnButton1.Text = "はい";
                    btnButton2.Text = "いいえ";
                    btnButton1.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    btnButton2.DialogResult = System.Windows.Forms.DialogResult.No;
                    btnButton3.Visible = false;
                    // ボタン１、２の間隔の計算
                    w = (pnlButton.Size.Width - (btnButton1.Size.Width * 2)) / 3;
                    // 水平位置の初期化
                    x = w;
                    // ボタン１の表示位置を計算
                    btnButton1.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン２の表示位置を計算
                    btnButton2.Location = new System.Drawing.Point(x, y);
                    break;
                // Uses the same two-button layout, with button 1 returning Retry.
                case System.Windows.Forms.MessageBoxButtons.RetryCancel:
                    btnButton1.Text = "再実行";
                    btnButton2.Text = "キャンセル";
                    btnButton1.DialogResult = System.Windows.Forms.DialogResult.Retry;
                    btnButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    btnButton3.Visible = false;
                    // ボタン１、２の間隔の計算
                    w = (pnlButton.Size.Width - (btnButton1.Size.Width * 2)) / 3;
                    // 水平位置の初期化
                    x = w;
                    // ボタン１の表示位置を計算
                    btnButton1.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン２の表示位置を計算
                    btnButton2.Location = new System.Drawing.Point(x, y);
                    break;
                // For three buttons, w = (567 - 294) / 4 = 68, which places them at x = 68, 234
                // and 400. Each step uses button 1's width, which is correct because all three are
                // 98 wide.
                case System.Windows.Forms.MessageBoxButtons.YesNoCancel:
                    btnButton1.Text = "はい";
                    btnButton2.Text = "いいえ";
                    btnButton3.Text = "キャンセル";
                    btnButton1.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    btnButton2.DialogResult = System.Windows.Forms.DialogResult.No;
                    btnButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    // ボタン１、２、３の間隔の計算
                    w = (pnlButton.Size.Width - (btnButton1.Size.Width * 3)) / 4;
                    // 水平位置の初期化
                    x = w;
                    // ボタン１の表示位置を計算
                    btnButton1.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン２の表示位置を計算
                    btnButton2.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン３の表示位置を計算
                    btnButton3.Location = new System.Drawing.Point(x, y);
                    break;
                // Abort, Retry and Ignore go to buttons 1, 2 and 3 in that order.
                case System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore:
                    btnButton1.Text = "終了";
                    btnButton2.Text = "再実行";
                    btnButton3.Text = "無視";
                    btnButton1.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    btnButton2.DialogResult = System.Windows.Forms.DialogResult.Retry;
                    btnButton3.DialogResult = System.Windows.Forms.DialogResult.Ignore;
                    // ボタン１、２、３の間隔の計算
                    w = (pnlButton.Size.Width - (btnButton1.Size.Width * 3)) / 4;
                    // 水平位置の初期化
                    x = w;
                    // ボタン１の表示位置を計算
                    btnButton1.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン２の表示位置を計算
                    btnButton2.Location = new System.Drawing.Point(x, y);
                    x += btnButton1.Size.Width + w;
                    // ボタン３の表示位置を計算
                    btnButton3.Location = new System.Drawing.Point(x, y);
                    break;
            }

            // A MessageBoxButtons value not matched above keeps the designer's labels and
            // positions and sets no DialogResult.
            chkAgreed.Visible = VisibleAgreed;
            txtRemarks.Visible = VisibleRemarks;
            if (VisibleRemarks)
            {
                if (!VisibleAgreed)
                {
                    txtRemarks.Location = chkAgreed.Location;
                    txtRemarks.Width = this.pnlButton.Width;
                }
                txtRemarks.WatermarkText = WatermarkRemarks;
            }
            // The text is cleared whether or not the remarks box is visible.
            txtRemarks.Text = "";
            this.btnCripboard.Visible = VisibleSetCripboard;
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because the controls are only visible at that
        /// point.
        /// </summary>
        private void MessageForm_Shown(object sender, EventArgs e)
        {
            switch (MessageBoxDefaultButton)
            {
                case MessageBoxDefaultButton.Button1:
                    btnButton1.Focus();
                    break;
                case MessageBoxDefaultButton.Button2:
                    if(btnButton2.Enabled)
                       btnButton2.Focus();
                    break;
                case MessageBoxDefaultButton.Button3:
                    if (btnButton2.Enabled)
                        btnButton3.Focus();
                    break;
            }
            // This runs after focus is set, so button 1 stays disabled until the agreement box is
            // ticked.
            if (chkAgreed.Visible)
                btnButton1.Enabled = false;
        }

        private void chkAgreed_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the box disables button 1 again.
            btnButton1.Enabled = chkAgreed.Checked;
        }

        /// <summary>
        /// Close ends the dialog, and the caller's result is the DialogResult that Load gave this
        /// button.
        /// </summary>
        private void btnButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCripboard_Click(object sender, EventArgs e)
        {
            // The copied text holds, one per line: the version from the settings, WindowTitle in
            // 【】, MessageTitle and MessageDetail in 「」, then the whole message list.
            System.Windows.Forms.Clipboard.SetText("システムVer:" + StaticClass.ControlInfo.GetSystemSettings("システムバージョン") + "\r\n【" + WindowTitle + "】" + "\r\n「" + MessageTitle + "」" + "\r\n「" + MessageDetail + "」" + "\r\n" + txtMsgLIst.Text);
        }
    }
}
