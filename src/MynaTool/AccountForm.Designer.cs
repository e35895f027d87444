using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MynaTool
{
  public partial class AccountForm : Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    /// <summary>
    /// 氏名
    /// </summary>
    private Label label1;
    /// <summary>
    /// 氏名
    /// </summary>
    private TextBox txtSimei;
    /// <summary>
    /// 住所
    /// </summary>
    private Label label2;
    /// <summary>
    /// 住所
    /// </summary>
    private TextBox txtJyusyo;
    private Label label3;
    private Panel pnlSex;
    private RadioButton rdoUnknown;
    private RadioButton rdoWoman;
    private RadioButton rdoMan;
    private Label label4;
    private DateTimePicker dtpBirthday;
    private Label label5;
    private TextBox txtMail;
    private Label label6;
    private TextBox txtSigai;
    private Label label7;
    private TextBox txtSinai;
    private TextBox txtKanyu;
    private TextBox txtHojin;
    private Label label8;
    private TextBox txtHojinKana;
    private Button BtnCommit;
    private Button btnCancel;
    private Label label25;
    private Label label24;
    private Label label23;
    private Label label9;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.txtSimei = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtJyusyo = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.pnlSex = new System.Windows.Forms.Panel();
      this.rdoUnknown = new System.Windows.Forms.RadioButton();
      this.rdoWoman = new System.Windows.Forms.RadioButton();
      this.rdoMan = new System.Windows.Forms.RadioButton();
      this.label4 = new System.Windows.Forms.Label();
      this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
      this.label5 = new System.Windows.Forms.Label();
      this.txtMail = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.txtSigai = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.txtSinai = new System.Windows.Forms.TextBox();
      this.txtKanyu = new System.Windows.Forms.TextBox();
      this.txtHojin = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.txtHojinKana = new System.Windows.Forms.TextBox();
      this.BtnCommit = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.label25 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.pnlSex.SuspendLayout();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label1.Location = new System.Drawing.Point(12, 24);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(68, 24);
      this.label1.TabIndex = 1;
      this.label1.Text = "氏　名";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSimei
      // 
      this.txtSimei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
      this.txtSimei.Location = new System.Drawing.Point(86, 23);
      this.txtSimei.MaxLength = 20;
      this.txtSimei.Name = "txtSimei";
      this.txtSimei.Size = new System.Drawing.Size(270, 27);
      this.txtSimei.TabIndex = 3;
      this.txtSimei.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５";
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label2.Location = new System.Drawing.Point(12, 57);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(68, 24);
      this.label2.TabIndex = 4;
      this.label2.Text = "住　所";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtJyusyo
      // 
      this.txtJyusyo.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
      this.txtJyusyo.Location = new System.Drawing.Point(86, 56);
      this.txtJyusyo.MaxLength = 50;
      this.txtJyusyo.Name = "txtJyusyo";
      this.txtJyusyo.Size = new System.Drawing.Size(661, 27);
      this.txtJyusyo.TabIndex = 5;
      this.txtJyusyo.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５１２３４５６７８９０１２３４５６７８９０１２３４５";
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label3.Location = new System.Drawing.Point(12, 92);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(68, 24);
      this.label3.TabIndex = 6;
      this.label3.Text = "性　別";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pnlSex
      // 
      this.pnlSex.Controls.Add(this.rdoUnknown);
      this.pnlSex.Controls.Add(this.rdoWoman);
      this.pnlSex.Controls.Add(this.rdoMan);
      this.pnlSex.Location = new System.Drawing.Point(86, 89);
      this.pnlSex.Name = "pnlSex";
      this.pnlSex.Size = new System.Drawing.Size(194, 29);
      this.pnlSex.TabIndex = 7;
      // 
      // rdoUnknown
      // 
      this.rdoUnknown.AutoSize = true;
      this.rdoUnknown.Location = new System.Drawing.Point(121, 3);
      this.rdoUnknown.Name = "rdoUnknown";
      this.rdoUnknown.Size = new System.Drawing.Size(53, 24);
      this.rdoUnknown.TabIndex = 2;
      this.rdoUnknown.TabStop = true;
      this.rdoUnknown.Text = "不明";
      this.rdoUnknown.UseVisualStyleBackColor = true;
      // 
      // rdoWoman
      // 
      this.rdoWoman.AutoSize = true;
      this.rdoWoman.Location = new System.Drawing.Point(62, 3);
      this.rdoWoman.Name = "rdoWoman";
      this.rdoWoman.Size = new System.Drawing.Size(53, 24);
      this.rdoWoman.TabIndex = 1;
      this.rdoWoman.TabStop = true;
      this.rdoWoman.Text = "女性";
      this.rdoWoman.UseVisualStyleBackColor = true;
      // 
      // rdoMan
      // 
      this.rdoMan.AutoSize = true;
      this.rdoMan.Location = new System.Drawing.Point(3, 3);
      this.rdoMan.Name = "rdoMan";
      this.rdoMan.Size = new System.Drawing.Size(53, 24);
      this.rdoMan.TabIndex = 0;
      this.rdoMan.TabStop = true;
      this.rdoMan.Text = "男性";
      this.rdoMan.UseVisualStyleBackColor = true;
      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label4.Location = new System.Drawing.Point(317, 92);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(68, 24);
      this.label4.TabIndex = 8;
      this.label4.Text = "生年月日";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dtpBirthday
      // 
      this.dtpBirthday.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.dtpBirthday.Location = new System.Drawing.Point(391, 89);
      this.dtpBirthday.Name = "dtpBirthday";
      this.dtpBirthday.Size = new System.Drawing.Size(143, 27);
      this.dtpBirthday.TabIndex = 9;
      // 
      // label5
      // 
      this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label5.Location = new System.Drawing.Point(12, 141);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(109, 24);
      this.label5.TabIndex = 10;
      this.label5.Text = "メールアドレス";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtMail
      // 
      this.txtMail.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.txtMail.Location = new System.Drawing.Point(127, 140);
      this.txtMail.MaxLength = 50;
      this.txtMail.Name = "txtMail";
      this.txtMail.Size = new System.Drawing.Size(488, 27);
      this.txtMail.TabIndex = 11;
      this.txtMail.Text = "1234567890";
      // 
      // label6
      // 
      this.label6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label6.Location = new System.Drawing.Point(12, 174);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(109, 24);
      this.label6.TabIndex = 12;
      this.label6.Text = "電話番号";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSigai
      // 
      this.txtSigai.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.txtSigai.Location = new System.Drawing.Point(127, 173);
      this.txtSigai.MaxLength = 5;
      this.txtSigai.Name = "txtSigai";
      this.txtSigai.Size = new System.Drawing.Size(49, 27);
      this.txtSigai.TabIndex = 13;
      this.txtSigai.Text = "12345";
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(12, 223);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(68, 27);
      this.label7.TabIndex = 16;
      this.label7.Text = "法人名";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSinai
      // 
      this.txtSinai.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.txtSinai.Location = new System.Drawing.Point(182, 173);
      this.txtSinai.MaxLength = 4;
      this.txtSinai.Name = "txtSinai";
      this.txtSinai.Size = new System.Drawing.Size(49, 27);
      this.txtSinai.TabIndex = 14;
      this.txtSinai.Text = "12345";
      // 
      // txtKanyu
      // 
      this.txtKanyu.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.txtKanyu.Location = new System.Drawing.Point(237, 173);
      this.txtKanyu.MaxLength = 4;
      this.txtKanyu.Name = "txtKanyu";
      this.txtKanyu.Size = new System.Drawing.Size(49, 27);
      this.txtKanyu.TabIndex = 15;
      this.txtKanyu.Text = "12345";
      // 
      // txtHojin
      // 
      this.txtHojin.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
      this.txtHojin.Location = new System.Drawing.Point(86, 223);
      this.txtHojin.MaxLength = 50;
      this.txtHojin.Name = "txtHojin";
      this.txtHojin.Size = new System.Drawing.Size(661, 27);
      this.txtHojin.TabIndex = 17;
      this.txtHojin.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５１２３４５６７８９０１２３４５６７８９０１２３４５";
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(12, 256);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(68, 27);
      this.label8.TabIndex = 18;
      this.label8.Text = "フリガナ";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtHojinKana
      // 
      this.txtHojinKana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
      this.txtHojinKana.Location = new System.Drawing.Point(86, 256);
      this.txtHojinKana.MaxLength = 50;
      this.txtHojinKana.Name = "txtHojinKana";
      this.txtHojinKana.Size = new System.Drawing.Size(661, 27);
      this.txtHojinKana.TabIndex = 19;
      this.txtHojinKana.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５１２３４５６７８９０１２３４５６７８９０１２３４５";
      // 
      // BtnCommit
      // 
      this.BtnCommit.Location = new System.Drawing.Point(652, 300);
      this.BtnCommit.Name = "BtnCommit";
      this.BtnCommit.Size = new System.Drawing.Size(95, 34);
      this.BtnCommit.TabIndex = 21;
      this.BtnCommit.Text = "更　新";
      this.BtnCommit.UseVisualStyleBackColor = true;
      this.BtnCommit.Click += new System.EventHandler(this.BtnCommit_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(551, 300);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(95, 34);
      this.btnCancel.TabIndex = 20;
      this.btnCancel.Text = "キャンセル";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label25.Location = new System.Drawing.Point(125, 300);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(128, 18);
      this.label25.TabIndex = 24;
      this.label25.Text = "の項目は必須項目です";
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label24.Location = new System.Drawing.Point(91, 300);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(32, 18);
      this.label24.TabIndex = 23;
      this.label24.Text = "太字";
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.label23.Location = new System.Drawing.Point(13, 300);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(80, 18);
      this.label23.TabIndex = 22;
      this.label23.Text = "※タイトルが";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(12, 318);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(334, 20);
      this.label9.TabIndex = 25;
      this.label9.Text = "（利用者が法人の場合は法人名・フリガナも必須です）";
      // 
      // AccountForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(764, 361);
      this.ControlBox = false;
      this.Controls.Add(this.label9);
      this.Controls.Add(this.label25);
      this.Controls.Add(this.label24);
      this.Controls.Add(this.label23);
      this.Controls.Add(this.BtnCommit);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.txtHojinKana);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.txtHojin);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.txtKanyu);
      this.Controls.Add(this.txtSinai);
      this.Controls.Add(this.txtSigai);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.txtMail);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.dtpBirthday);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.pnlSex);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.txtJyusyo);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.txtSimei);
      this.Controls.Add(this.label1);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "AccountForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "申請者情報";
      this.Load += new System.EventHandler(this.LoginidForm_Load);
      this.pnlSex.ResumeLayout(false);
      this.pnlSex.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
