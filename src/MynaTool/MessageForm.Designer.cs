namespace MynaTool
{
    partial class MessageForm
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
            this.lblMsgTitle = new System.Windows.Forms.Label();
            this.lblDetail1 = new System.Windows.Forms.Label();
            this.lblDetail2 = new System.Windows.Forms.Label();
            this.btnButton1 = new System.Windows.Forms.Button();
            this.txtMsgLIst = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnButton3 = new System.Windows.Forms.Button();
            this.btnButton2 = new System.Windows.Forms.Button();
            this.chkAgreed = new System.Windows.Forms.CheckBox();
            this.txtRemarks = new TextBoxEx();
            this.btnCripboard = new System.Windows.Forms.Button();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMsgTitle
            // 
            this.lblMsgTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMsgTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMsgTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMsgTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMsgTitle.Location = new System.Drawing.Point(-2, -2);
            this.lblMsgTitle.Name = "lblMsgTitle";
            this.lblMsgTitle.Size = new System.Drawing.Size(595, 33);
            this.lblMsgTitle.TabIndex = 0;
            this.lblMsgTitle.Text = "マイナポータルAPIの呼出でエラーが発生しました";
            this.lblMsgTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDetail1
            // 
            this.lblDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetail1.Location = new System.Drawing.Point(5, 39);
            this.lblDetail1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDetail1.Name = "lblDetail1";
            this.lblDetail1.Size = new System.Drawing.Size(576, 23);
            this.lblDetail1.TabIndex = 1;
            this.lblDetail1.Text = "label2";
            this.lblDetail1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetail2
            // 
            this.lblDetail2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetail2.Location = new System.Drawing.Point(5, 66);
            this.lblDetail2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDetail2.Name = "lblDetail2";
            this.lblDetail2.Size = new System.Drawing.Size(576, 23);
            this.lblDetail2.TabIndex = 2;
            this.lblDetail2.Text = "label2";
            this.lblDetail2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnButton1
            // 
            this.btnButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnButton1.Location = new System.Drawing.Point(64, 17);
            this.btnButton1.Margin = new System.Windows.Forms.Padding(2);
            this.btnButton1.Name = "btnButton1";
            this.btnButton1.Size = new System.Drawing.Size(98, 37);
            this.btnButton1.TabIndex = 0;
            this.btnButton1.Text = "1";
            this.btnButton1.UseVisualStyleBackColor = true;
            this.btnButton1.Click += new System.EventHandler(this.btnButton1_Click);
            // 
            // txtMsgLIst
            // 
            this.txtMsgLIst.Location = new System.Drawing.Point(9, 99);
            this.txtMsgLIst.Multiline = true;
            this.txtMsgLIst.Name = "txtMsgLIst";
            this.txtMsgLIst.ReadOnly = true;
            this.txtMsgLIst.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMsgLIst.Size = new System.Drawing.Size(575, 214);
            this.txtMsgLIst.TabIndex = 5;
            this.txtMsgLIst.TabStop = false;
            // 
            // pnlButton
            // 
            this.pnlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlButton.Controls.Add(this.btnButton3);
            this.pnlButton.Controls.Add(this.btnButton2);
            this.pnlButton.Controls.Add(this.btnButton1);
            this.pnlButton.Location = new System.Drawing.Point(9, 359);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(567, 63);
            this.pnlButton.TabIndex = 6;
            // 
            // btnButton3
            // 
            this.btnButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnButton3.Location = new System.Drawing.Point(385, 15);
            this.btnButton3.Margin = new System.Windows.Forms.Padding(2);
            this.btnButton3.Name = "btnButton3";
            this.btnButton3.Size = new System.Drawing.Size(98, 37);
            this.btnButton3.TabIndex = 2;
            this.btnButton3.Text = "3";
            this.btnButton3.UseVisualStyleBackColor = true;
            this.btnButton3.Click += new System.EventHandler(this.btnButton3_Click);
            // 
            // btnButton2
            // 
            this.btnButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnButton2.Location = new System.Drawing.Point(234, 15);
            this.btnButton2.Margin = new System.Windows.Forms.Padding(2);
            this.btnButton2.Name = "btnButton2";
            this.btnButton2.Size = new System.Drawing.Size(98, 37);
            this.btnButton2.TabIndex = 1;
            this.btnButton2.Text = "2";
            this.btnButton2.UseVisualStyleBackColor = true;
            this.btnButton2.Click += new System.EventHandler(this.btnButton2_Click);
            // 
            // chkAgreed
            // 
            this.chkAgreed.AutoSize = true;
            this.chkAgreed.Location = new System.Drawing.Point(9, 319);
            this.chkAgreed.Name = "chkAgreed";
            this.chkAgreed.Size = new System.Drawing.Size(179, 27);
            this.chkAgreed.TabIndex = 7;
            this.chkAgreed.Text = "上記内容に同意します";
            this.chkAgreed.UseVisualStyleBackColor = true;
            this.chkAgreed.CheckedChanged += new System.EventHandler(this.chkAgreed_CheckedChanged);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(202, 319);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(379, 30);
            this.txtRemarks.TabIndex = 8;
            this.txtRemarks.Visible = false;
            // 
            // btnCripboard
            // 
            this.btnCripboard.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCripboard.Location = new System.Drawing.Point(362, 319);
            this.btnCripboard.Name = "btnCripboard";
            this.btnCripboard.Size = new System.Drawing.Size(219, 30);
            this.btnCripboard.TabIndex = 9;
            this.btnCripboard.Text = "メッセージをクリップボードに複写";
            this.btnCripboard.UseVisualStyleBackColor = true;
            this.btnCripboard.Visible = false;
            this.btnCripboard.Click += new System.EventHandler(this.btnCripboard_Click);
            // 
            // MessageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(594, 434);
            this.ControlBox = false;
            this.Controls.Add(this.btnCripboard);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.chkAgreed);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.txtMsgLIst);
            this.Controls.Add(this.lblDetail2);
            this.Controls.Add(this.lblDetail1);
            this.Controls.Add(this.lblMsgTitle);
            this.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ErrorForm_Load);
            this.Shown += new System.EventHandler(this.MessageForm_Shown);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMsgTitle;
        private System.Windows.Forms.Label lblDetail1;
        private System.Windows.Forms.Label lblDetail2;
        private System.Windows.Forms.Button btnButton1;
        private System.Windows.Forms.TextBox txtMsgLIst;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnButton2;
        private System.Windows.Forms.Button btnButton3;
        private System.Windows.Forms.CheckBox chkAgreed;
        private TextBoxEx txtRemarks;
        private System.Windows.Forms.Button btnCripboard;
    }
}
