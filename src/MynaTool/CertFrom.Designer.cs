namespace MynaTool
{
    partial class CertFrom
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertFrom));
            this.label1 = new System.Windows.Forms.Label();
            this.btnCertSel = new System.Windows.Forms.Button();
            this.txtCertificate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkPwVisible = new System.Windows.Forms.CheckBox();
            this.BtnCommit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "電子証明書ファイル";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCertSel
            // 
            this.btnCertSel.Image = ((System.Drawing.Image)(resources.GetObject("btnCertSel.Image")));
            this.btnCertSel.Location = new System.Drawing.Point(804, 24);
            this.btnCertSel.Name = "btnCertSel";
            this.btnCertSel.Size = new System.Drawing.Size(37, 27);
            this.btnCertSel.TabIndex = 2;
            this.btnCertSel.TabStop = false;
            this.btnCertSel.UseVisualStyleBackColor = true;
            this.btnCertSel.Click += new System.EventHandler(this.btnCertSel_Click);
            // 
            // txtCertificate
            // 
            this.txtCertificate.Location = new System.Drawing.Point(145, 24);
            this.txtCertificate.MaxLength = 200;
            this.txtCertificate.Name = "txtCertificate";
            this.txtCertificate.Size = new System.Drawing.Size(653, 27);
            this.txtCertificate.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(63, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 27);
            this.label2.TabIndex = 3;
            this.label2.Text = "パスワード";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPassword.Location = new System.Drawing.Point(145, 73);
            this.txtPassword.MaxLength = 15;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(132, 27);
            this.txtPassword.TabIndex = 4;
            // 
            // chkPwVisible
            // 
            this.chkPwVisible.Location = new System.Drawing.Point(295, 74);
            this.chkPwVisible.Name = "chkPwVisible";
            this.chkPwVisible.Size = new System.Drawing.Size(173, 27);
            this.chkPwVisible.TabIndex = 5;
            this.chkPwVisible.Text = "パスワードを表示する";
            this.chkPwVisible.UseVisualStyleBackColor = true;
            this.chkPwVisible.CheckedChanged += new System.EventHandler(this.chkPwVisible_CheckedChanged);
            // 
            // BtnCommit
            // 
            this.BtnCommit.Location = new System.Drawing.Point(744, 116);
            this.BtnCommit.Name = "BtnCommit";
            this.BtnCommit.Size = new System.Drawing.Size(95, 34);
            this.BtnCommit.TabIndex = 15;
            this.BtnCommit.Text = "更\u3000新";
            this.BtnCommit.UseVisualStyleBackColor = true;
            this.BtnCommit.Click += new System.EventHandler(this.BtnCommit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(643, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 34);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CertFrom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(853, 171);
            this.ControlBox = false;
            this.Controls.Add(this.BtnCommit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkPwVisible);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCertSel);
            this.Controls.Add(this.txtCertificate);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CertFrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "電子証明書";
            this.Load += new System.EventHandler(this.CertFrom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCertSel;
        private System.Windows.Forms.TextBox txtCertificate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkPwVisible;
        private System.Windows.Forms.Button BtnCommit;
        private System.Windows.Forms.Button btnCancel;
    }
}
