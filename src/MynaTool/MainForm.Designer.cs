namespace MynaTool
{
    partial class MainForm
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
            this.btnApplist = new System.Windows.Forms.Button();
            this.btnAccount = new System.Windows.Forms.Button();
            this.btnCert = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnApplist
            // 
            this.btnApplist.Location = new System.Drawing.Point(20, 20);
            this.btnApplist.Name = "btnApplist";
            this.btnApplist.Size = new System.Drawing.Size(200, 40);
            this.btnApplist.TabIndex = 1;
            this.btnApplist.Text = "申請状況";
            this.btnApplist.UseVisualStyleBackColor = true;
            this.btnApplist.Click += new System.EventHandler(this.btnApplist_Click);
            // 
            // btnAccount
            // 
            this.btnAccount.Location = new System.Drawing.Point(20, 70);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(200, 40);
            this.btnAccount.TabIndex = 2;
            this.btnAccount.Text = "申請者情報";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btnCert
            // 
            this.btnCert.Location = new System.Drawing.Point(20, 120);
            this.btnCert.Name = "btnCert";
            this.btnCert.Size = new System.Drawing.Size(200, 40);
            this.btnCert.TabIndex = 3;
            this.btnCert.Text = "電子証明書";
            this.btnCert.UseVisualStyleBackColor = true;
            this.btnCert.Click += new System.EventHandler(this.btnCert_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 170);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(200, 40);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "終\u3000了";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(240, 220);
            this.Controls.Add(this.btnApplist);
            this.Controls.Add(this.btnAccount);
            this.Controls.Add(this.btnCert);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MynaTool";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnApplist;
        private System.Windows.Forms.Button btnAccount;
        private System.Windows.Forms.Button btnCert;
        private System.Windows.Forms.Button btnExit;
    }
}
