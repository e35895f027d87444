namespace MynaTool
{
    partial class ApplistForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplistForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvApplist = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGetNo = new System.Windows.Forms.Button();
            this.btnShowErr = new System.Windows.Forms.Button();
            this.dgvMessageList = new System.Windows.Forms.DataGridView();
            this.メッセージID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.受信日時 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.新着 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.タイトル = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.公文書 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.詳細内容 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grpApplicate = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCancelContact = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTransmit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAgencyNumber = new System.Windows.Forms.Label();
            this.lblAgencyNumberName = new System.Windows.Forms.Label();
            this.lblProcedureName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlList = new System.Windows.Forms.Panel();
            this.chkLimited = new System.Windows.Forms.CheckBox();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.txtDownloadFiles = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnSelDIR = new System.Windows.Forms.Button();
            this.txtDownload = new TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.lblContactTarget2 = new System.Windows.Forms.Label();
            this.lblContactName2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOrganPinNumber2 = new System.Windows.Forms.Label();
            this.lblOrganPinNumberName2 = new System.Windows.Forms.Label();
            this.lblOrganInquiryNumbe2 = new System.Windows.Forms.Label();
            this.lblOrganInquiryNumberName2 = new System.Windows.Forms.Label();
            this.lblAgencyNumber2 = new System.Windows.Forms.Label();
            this.lblAgencyNumberName2 = new System.Windows.Forms.Label();
            this.lblProcedureName2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblFacilityName2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMessageDateTime2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblReferenceNumber2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.stsGuid = new System.Windows.Forms.StatusStrip();
            this.stsGuidMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.申請日時 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.事業所名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提出先 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.受付状態 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.受付番号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状態確認日時 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ステータスコード = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ステータス = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessageList)).BeginInit();
            this.grpApplicate.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.stsGuid.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvApplist
            // 
            this.dgvApplist.AllowUserToAddRows = false;
            this.dgvApplist.AllowUserToDeleteRows = false;
            this.dgvApplist.AllowUserToResizeColumns = false;
            this.dgvApplist.AllowUserToResizeRows = false;
            this.dgvApplist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApplist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.申請日時,
            this.事業所名,
            this.提出先,
            this.受付状態,
            this.受付番号,
            this.状態確認日時,
            this.ステータスコード,
            this.ステータス});
            this.dgvApplist.EnableHeadersVisualStyles = false;
            this.dgvApplist.Location = new System.Drawing.Point(3, 53);
            this.dgvApplist.MultiSelect = false;
            this.dgvApplist.Name = "dgvApplist";
            this.dgvApplist.ReadOnly = true;
            this.dgvApplist.RowHeadersVisible = false;
            this.dgvApplist.RowTemplate.Height = 21;
            this.dgvApplist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApplist.Size = new System.Drawing.Size(984, 298);
            this.dgvApplist.TabIndex = 0;
            this.dgvApplist.SelectionChanged += new System.EventHandler(this.dgvApplist_SelectionChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(887, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 38);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "閉じる";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGetNo
            // 
            this.btnGetNo.Location = new System.Drawing.Point(3, 6);
            this.btnGetNo.Name = "btnGetNo";
            this.btnGetNo.Size = new System.Drawing.Size(118, 41);
            this.btnGetNo.TabIndex = 1;
            this.btnGetNo.TabStop = false;
            this.btnGetNo.Text = "申請状態更新";
            this.btnGetNo.UseVisualStyleBackColor = true;
            this.btnGetNo.Click += new System.EventHandler(this.btnGetNo_Click);
            // 
            // btnShowErr
            // 
            this.btnShowErr.Location = new System.Drawing.Point(131, 213);
            this.btnShowErr.Name = "btnShowErr";
            this.btnShowErr.Size = new System.Drawing.Size(114, 30);
            this.btnShowErr.TabIndex = 6;
            this.btnShowErr.Text = "エラー内容確認";
            this.btnShowErr.UseVisualStyleBackColor = true;
            this.btnShowErr.Visible = false;
            this.btnShowErr.Click += new System.EventHandler(this.btnShowErr_Click);
            // 
            // dgvMessageList
            // 
            this.dgvMessageList.AllowUserToAddRows = false;
            this.dgvMessageList.AllowUserToDeleteRows = false;
            this.dgvMessageList.AllowUserToResizeColumns = false;
            this.dgvMessageList.AllowUserToResizeRows = false;
            this.dgvMessageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMessageList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.メッセージID,
            this.受信日時,
            this.新着,
            this.タイトル,
            this.公文書,
            this.詳細内容});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMessageList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMessageList.EnableHeadersVisualStyles = false;
            this.dgvMessageList.Location = new System.Drawing.Point(3, 374);
            this.dgvMessageList.MultiSelect = false;
            this.dgvMessageList.Name = "dgvMessageList";
            this.dgvMessageList.ReadOnly = true;
            this.dgvMessageList.RowHeadersVisible = false;
            this.dgvMessageList.RowTemplate.Height = 21;
            this.dgvMessageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMessageList.Size = new System.Drawing.Size(609, 231);
            this.dgvMessageList.TabIndex = 7;
            this.dgvMessageList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMessageList_CellContentClick);
            // 
            // メッセージID
            // 
            this.メッセージID.HeaderText = "メッセージID";
            this.メッセージID.Name = "メッセージID";
            this.メッセージID.ReadOnly = true;
            this.メッセージID.Visible = false;
            // 
            // 受信日時
            // 
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.受信日時.DefaultCellStyle = dataGridViewCellStyle2;
            this.受信日時.HeaderText = "受信日時";
            this.受信日時.Name = "受信日時";
            this.受信日時.ReadOnly = true;
            this.受信日時.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.受信日時.Width = 125;
            // 
            // 新着
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.新着.DefaultCellStyle = dataGridViewCellStyle3;
            this.新着.HeaderText = "新着";
            this.新着.Name = "新着";
            this.新着.ReadOnly = true;
            this.新着.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.新着.Width = 50;
            // 
            // タイトル
            // 
            this.タイトル.HeaderText = "メッセージタイトル";
            this.タイトル.Name = "タイトル";
            this.タイトル.ReadOnly = true;
            this.タイトル.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.タイトル.Width = 280;
            // 
            // 公文書
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.公文書.DefaultCellStyle = dataGridViewCellStyle4;
            this.公文書.HeaderText = "公文書";
            this.公文書.Name = "公文書";
            this.公文書.ReadOnly = true;
            this.公文書.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.公文書.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.公文書.Width = 60;
            // 
            // 詳細内容
            // 
            this.詳細内容.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.詳細内容.HeaderText = "詳細内容";
            this.詳細内容.Name = "詳細内容";
            this.詳細内容.ReadOnly = true;
            this.詳細内容.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // grpApplicate
            // 
            this.grpApplicate.Controls.Add(this.btnCancel);
            this.grpApplicate.Controls.Add(this.lblCancelContact);
            this.grpApplicate.Controls.Add(this.label4);
            this.grpApplicate.Controls.Add(this.btnShowErr);
            this.grpApplicate.Controls.Add(this.lblEnd);
            this.grpApplicate.Controls.Add(this.label7);
            this.grpApplicate.Controls.Add(this.lblCancel);
            this.grpApplicate.Controls.Add(this.label5);
            this.grpApplicate.Controls.Add(this.lblTransmit);
            this.grpApplicate.Controls.Add(this.label3);
            this.grpApplicate.Controls.Add(this.lblAgencyNumber);
            this.grpApplicate.Controls.Add(this.lblAgencyNumberName);
            this.grpApplicate.Controls.Add(this.lblProcedureName);
            this.grpApplicate.Controls.Add(this.label2);
            this.grpApplicate.Location = new System.Drawing.Point(618, 356);
            this.grpApplicate.Name = "grpApplicate";
            this.grpApplicate.Size = new System.Drawing.Size(377, 249);
            this.grpApplicate.TabIndex = 8;
            this.grpApplicate.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(251, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 31);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "申請を取下げる";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCancelContact
            // 
            this.lblCancelContact.BackColor = System.Drawing.SystemColors.Window;
            this.lblCancelContact.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCancelContact.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCancelContact.Location = new System.Drawing.Point(144, 182);
            this.lblCancelContact.Name = "lblCancelContact";
            this.lblCancelContact.Size = new System.Drawing.Size(225, 18);
            this.lblCancelContact.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 18);
            this.label4.TabIndex = 12;
            this.label4.Text = "取下げ連絡先";
            // 
            // lblEnd
            // 
            this.lblEnd.BackColor = System.Drawing.SystemColors.Window;
            this.lblEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEnd.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEnd.Location = new System.Drawing.Point(144, 127);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(225, 18);
            this.lblEnd.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 18);
            this.label7.TabIndex = 10;
            this.label7.Text = "手続終了日時";
            // 
            // lblCancel
            // 
            this.lblCancel.BackColor = System.Drawing.SystemColors.Window;
            this.lblCancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCancel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCancel.Location = new System.Drawing.Point(144, 100);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(225, 18);
            this.lblCancel.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 18);
            this.label5.TabIndex = 8;
            this.label5.Text = "手続取下げ送信日時";
            // 
            // lblTransmit
            // 
            this.lblTransmit.BackColor = System.Drawing.SystemColors.Window;
            this.lblTransmit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTransmit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransmit.Location = new System.Drawing.Point(144, 72);
            this.lblTransmit.Name = "lblTransmit";
            this.lblTransmit.Size = new System.Drawing.Size(225, 18);
            this.lblTransmit.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "手続送信日時";
            // 
            // lblAgencyNumber
            // 
            this.lblAgencyNumber.BackColor = System.Drawing.SystemColors.Window;
            this.lblAgencyNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAgencyNumber.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAgencyNumber.Location = new System.Drawing.Point(144, 155);
            this.lblAgencyNumber.Name = "lblAgencyNumber";
            this.lblAgencyNumber.Size = new System.Drawing.Size(225, 18);
            this.lblAgencyNumber.TabIndex = 5;
            // 
            // lblAgencyNumberName
            // 
            this.lblAgencyNumberName.Location = new System.Drawing.Point(6, 157);
            this.lblAgencyNumberName.Name = "lblAgencyNumberName";
            this.lblAgencyNumberName.Size = new System.Drawing.Size(132, 18);
            this.lblAgencyNumberName.TabIndex = 4;
            this.lblAgencyNumberName.Text = "申請先番号";
            // 
            // lblProcedureName
            // 
            this.lblProcedureName.BackColor = System.Drawing.SystemColors.Window;
            this.lblProcedureName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProcedureName.Location = new System.Drawing.Point(6, 39);
            this.lblProcedureName.Name = "lblProcedureName";
            this.lblProcedureName.Size = new System.Drawing.Size(363, 18);
            this.lblProcedureName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "手続名称";
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.chkLimited);
            this.pnlList.Controls.Add(this.btnGetNo);
            this.pnlList.Controls.Add(this.grpApplicate);
            this.pnlList.Controls.Add(this.dgvMessageList);
            this.pnlList.Controls.Add(this.dgvApplist);
            this.pnlList.Controls.Add(this.btnExit);
            this.pnlList.Location = new System.Drawing.Point(317, 87);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(1000, 610);
            this.pnlList.TabIndex = 9;
            // 
            // chkLimited
            // 
            this.chkLimited.AutoSize = true;
            this.chkLimited.Checked = true;
            this.chkLimited.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLimited.Location = new System.Drawing.Point(149, 16);
            this.chkLimited.Name = "chkLimited";
            this.chkLimited.Size = new System.Drawing.Size(267, 22);
            this.chkLimited.TabIndex = 2;
            this.chkLimited.TabStop = false;
            this.chkLimited.Text = "表示するデータを直近の１ヶ月間に限定する";
            this.chkLimited.UseVisualStyleBackColor = true;
            this.chkLimited.CheckedChanged += new System.EventHandler(this.chkLimited_CheckedChanged);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.txtDownloadFiles);
            this.pnlDetail.Controls.Add(this.btnBack);
            this.pnlDetail.Controls.Add(this.btnDownload);
            this.pnlDetail.Controls.Add(this.label12);
            this.pnlDetail.Controls.Add(this.btnSelDIR);
            this.pnlDetail.Controls.Add(this.txtDownload);
            this.pnlDetail.Controls.Add(this.label11);
            this.pnlDetail.Controls.Add(this.lblContactTarget2);
            this.pnlDetail.Controls.Add(this.lblContactName2);
            this.pnlDetail.Controls.Add(this.label9);
            this.pnlDetail.Controls.Add(this.groupBox1);
            this.pnlDetail.Controls.Add(this.lblProcedureName2);
            this.pnlDetail.Controls.Add(this.label10);
            this.pnlDetail.Controls.Add(this.lblFacilityName2);
            this.pnlDetail.Controls.Add(this.label8);
            this.pnlDetail.Controls.Add(this.lblMessageDateTime2);
            this.pnlDetail.Controls.Add(this.label6);
            this.pnlDetail.Controls.Add(this.lblReferenceNumber2);
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.lblMessage2);
            this.pnlDetail.Controls.Add(this.lblTitle2);
            this.pnlDetail.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlDetail.Location = new System.Drawing.Point(6, 6);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1000, 610);
            this.pnlDetail.TabIndex = 10;
            this.pnlDetail.Visible = false;
            // 
            // txtDownloadFiles
            // 
            this.txtDownloadFiles.BackColor = System.Drawing.SystemColors.Window;
            this.txtDownloadFiles.Location = new System.Drawing.Point(12, 387);
            this.txtDownloadFiles.Multiline = true;
            this.txtDownloadFiles.Name = "txtDownloadFiles";
            this.txtDownloadFiles.ReadOnly = true;
            this.txtDownloadFiles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDownloadFiles.Size = new System.Drawing.Size(434, 144);
            this.txtDownloadFiles.TabIndex = 22;
            this.txtDownloadFiles.TabStop = false;
            this.txtDownloadFiles.Text = "１\r\n２\r\n３\r\n４\r\n５\r\n６\r\n７\r\n８\r\n９";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(427, 550);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(94, 39);
            this.btnBack.TabIndex = 21;
            this.btnBack.Text = "戻 る";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(840, 431);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(144, 39);
            this.btnDownload.TabIndex = 20;
            this.btnDownload.Text = "ダウンロード";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(464, 360);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(214, 24);
            this.label12.TabIndex = 18;
            this.label12.Text = "公文書ファイルのダウンロード先";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelDIR
            // 
            this.btnSelDIR.Enabled = false;
            this.btnSelDIR.Image = ((System.Drawing.Image)(resources.GetObject("btnSelDIR.Image")));
            this.btnSelDIR.Location = new System.Drawing.Point(949, 387);
            this.btnSelDIR.Name = "btnSelDIR";
            this.btnSelDIR.Size = new System.Drawing.Size(37, 27);
            this.btnSelDIR.TabIndex = 17;
            this.btnSelDIR.TabStop = false;
            this.btnSelDIR.UseVisualStyleBackColor = true;
            this.btnSelDIR.Click += new System.EventHandler(this.btnSelDIR_Click);
            // 
            // txtDownload
            // 
            this.txtDownload.Enabled = false;
            this.txtDownload.Location = new System.Drawing.Point(468, 387);
            this.txtDownload.Name = "txtDownload";
            this.txtDownload.Size = new System.Drawing.Size(475, 27);
            this.txtDownload.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 360);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 24);
            this.label11.TabIndex = 14;
            this.label11.Text = "公文書ファイル";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTarget2
            // 
            this.lblContactTarget2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContactTarget2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblContactTarget2.Location = new System.Drawing.Point(527, 316);
            this.lblContactTarget2.Name = "lblContactTarget2";
            this.lblContactTarget2.Size = new System.Drawing.Size(458, 24);
            this.lblContactTarget2.TabIndex = 13;
            this.lblContactTarget2.Text = "label1";
            this.lblContactTarget2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactName2
            // 
            this.lblContactName2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContactName2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblContactName2.Location = new System.Drawing.Point(118, 316);
            this.lblContactName2.Name = "lblContactName2";
            this.lblContactName2.Size = new System.Drawing.Size(403, 24);
            this.lblContactName2.TabIndex = 12;
            this.lblContactName2.Text = "label1";
            this.lblContactName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 316);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 24);
            this.label9.TabIndex = 11;
            this.label9.Text = "お問い合わせ先";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblOrganPinNumber2);
            this.groupBox1.Controls.Add(this.lblOrganPinNumberName2);
            this.groupBox1.Controls.Add(this.lblOrganInquiryNumbe2);
            this.groupBox1.Controls.Add(this.lblOrganInquiryNumberName2);
            this.groupBox1.Controls.Add(this.lblAgencyNumber2);
            this.groupBox1.Controls.Add(this.lblAgencyNumberName2);
            this.groupBox1.Location = new System.Drawing.Point(12, 213);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(972, 85);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申請先機関の情報";
            // 
            // lblOrganPinNumber2
            // 
            this.lblOrganPinNumber2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOrganPinNumber2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOrganPinNumber2.Location = new System.Drawing.Point(626, 47);
            this.lblOrganPinNumber2.Name = "lblOrganPinNumber2";
            this.lblOrganPinNumber2.Size = new System.Drawing.Size(260, 24);
            this.lblOrganPinNumber2.TabIndex = 14;
            this.lblOrganPinNumber2.Text = "label1";
            this.lblOrganPinNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrganPinNumberName2
            // 
            this.lblOrganPinNumberName2.Location = new System.Drawing.Point(477, 47);
            this.lblOrganPinNumberName2.Name = "lblOrganPinNumberName2";
            this.lblOrganPinNumberName2.Size = new System.Drawing.Size(143, 24);
            this.lblOrganPinNumberName2.TabIndex = 13;
            this.lblOrganPinNumberName2.Text = "機関照会暗証番号";
            this.lblOrganPinNumberName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrganInquiryNumbe2
            // 
            this.lblOrganInquiryNumbe2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOrganInquiryNumbe2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOrganInquiryNumbe2.Location = new System.Drawing.Point(189, 47);
            this.lblOrganInquiryNumbe2.Name = "lblOrganInquiryNumbe2";
            this.lblOrganInquiryNumbe2.Size = new System.Drawing.Size(260, 24);
            this.lblOrganInquiryNumbe2.TabIndex = 12;
            this.lblOrganInquiryNumbe2.Text = "label1";
            this.lblOrganInquiryNumbe2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrganInquiryNumberName2
            // 
            this.lblOrganInquiryNumberName2.Location = new System.Drawing.Point(40, 47);
            this.lblOrganInquiryNumberName2.Name = "lblOrganInquiryNumberName2";
            this.lblOrganInquiryNumberName2.Size = new System.Drawing.Size(143, 24);
            this.lblOrganInquiryNumberName2.TabIndex = 11;
            this.lblOrganInquiryNumberName2.Text = "機関照会番号";
            this.lblOrganInquiryNumberName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAgencyNumber2
            // 
            this.lblAgencyNumber2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAgencyNumber2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAgencyNumber2.Location = new System.Drawing.Point(189, 23);
            this.lblAgencyNumber2.Name = "lblAgencyNumber2";
            this.lblAgencyNumber2.Size = new System.Drawing.Size(260, 24);
            this.lblAgencyNumber2.TabIndex = 10;
            this.lblAgencyNumber2.Text = "label1";
            this.lblAgencyNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAgencyNumberName2
            // 
            this.lblAgencyNumberName2.Location = new System.Drawing.Point(40, 23);
            this.lblAgencyNumberName2.Name = "lblAgencyNumberName2";
            this.lblAgencyNumberName2.Size = new System.Drawing.Size(143, 24);
            this.lblAgencyNumberName2.TabIndex = 9;
            this.lblAgencyNumberName2.Text = "申請先受付番号";
            this.lblAgencyNumberName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcedureName2
            // 
            this.lblProcedureName2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProcedureName2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProcedureName2.Location = new System.Drawing.Point(118, 171);
            this.lblProcedureName2.Name = "lblProcedureName2";
            this.lblProcedureName2.Size = new System.Drawing.Size(350, 24);
            this.lblProcedureName2.TabIndex = 9;
            this.lblProcedureName2.Text = "label1";
            this.lblProcedureName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 171);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 24);
            this.label10.TabIndex = 8;
            this.label10.Text = "手続名称";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFacilityName2
            // 
            this.lblFacilityName2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFacilityName2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFacilityName2.Location = new System.Drawing.Point(635, 171);
            this.lblFacilityName2.Name = "lblFacilityName2";
            this.lblFacilityName2.Size = new System.Drawing.Size(350, 24);
            this.lblFacilityName2.TabIndex = 7;
            this.lblFacilityName2.Text = "label1";
            this.lblFacilityName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(489, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 24);
            this.label8.TabIndex = 6;
            this.label8.Text = "申請先機関名称";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessageDateTime2
            // 
            this.lblMessageDateTime2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessageDateTime2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMessageDateTime2.Location = new System.Drawing.Point(635, 138);
            this.lblMessageDateTime2.Name = "lblMessageDateTime2";
            this.lblMessageDateTime2.Size = new System.Drawing.Size(350, 24);
            this.lblMessageDateTime2.TabIndex = 5;
            this.lblMessageDateTime2.Text = "label1";
            this.lblMessageDateTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(489, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 24);
            this.label6.TabIndex = 4;
            this.label6.Text = "メッセージ更新日時";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReferenceNumber2
            // 
            this.lblReferenceNumber2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReferenceNumber2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblReferenceNumber2.Location = new System.Drawing.Point(118, 138);
            this.lblReferenceNumber2.Name = "lblReferenceNumber2";
            this.lblReferenceNumber2.Size = new System.Drawing.Size(350, 24);
            this.lblReferenceNumber2.TabIndex = 3;
            this.lblReferenceNumber2.Text = "label1";
            this.lblReferenceNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "受付番号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessage2
            // 
            this.lblMessage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessage2.Location = new System.Drawing.Point(12, 54);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(973, 68);
            this.lblMessage2.TabIndex = 1;
            this.lblMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle2
            // 
            this.lblTitle2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitle2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle2.Location = new System.Drawing.Point(12, 21);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(973, 24);
            this.lblTitle2.TabIndex = 0;
            this.lblTitle2.Text = "label1";
            this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stsGuid
            // 
            this.stsGuid.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.stsGuid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stsGuidMessage});
            this.stsGuid.Location = new System.Drawing.Point(0, 619);
            this.stsGuid.Name = "stsGuid";
            this.stsGuid.Size = new System.Drawing.Size(1329, 22);
            this.stsGuid.TabIndex = 11;
            this.stsGuid.Text = "statusStrip1";
            // 
            // stsGuidMessage
            // 
            this.stsGuidMessage.AutoSize = false;
            this.stsGuidMessage.Name = "stsGuidMessage";
            this.stsGuidMessage.Size = new System.Drawing.Size(1314, 17);
            this.stsGuidMessage.Spring = true;
            this.stsGuidMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 申請日時
            // 
            dataGridViewCellStyle5.Format = "g";
            dataGridViewCellStyle5.NullValue = null;
            this.申請日時.DefaultCellStyle = dataGridViewCellStyle5;
            this.申請日時.HeaderText = "申請日時";
            this.申請日時.Name = "申請日時";
            this.申請日時.ReadOnly = true;
            this.申請日時.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.申請日時.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.申請日時.Width = 120;
            // 
            // 事業所名
            // 
            this.事業所名.HeaderText = "事業所名";
            this.事業所名.Name = "事業所名";
            this.事業所名.ReadOnly = true;
            this.事業所名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.事業所名.Width = 280;
            // 
            // 提出先
            // 
            this.提出先.HeaderText = "提出先";
            this.提出先.Name = "提出先";
            this.提出先.ReadOnly = true;
            this.提出先.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.提出先.Width = 240;
            // 
            // 受付状態
            // 
            this.受付状態.HeaderText = "受付状態";
            this.受付状態.Name = "受付状態";
            this.受付状態.ReadOnly = true;
            this.受付状態.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.受付状態.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.受付状態.Width = 90;
            // 
            // 受付番号
            // 
            this.受付番号.HeaderText = "受付番号";
            this.受付番号.Name = "受付番号";
            this.受付番号.ReadOnly = true;
            this.受付番号.Width = 155;
            // 
            // 状態確認日時
            // 
            dataGridViewCellStyle6.Format = "g";
            dataGridViewCellStyle6.NullValue = null;
            this.状態確認日時.DefaultCellStyle = dataGridViewCellStyle6;
            this.状態確認日時.HeaderText = "状態確認日時";
            this.状態確認日時.Name = "状態確認日時";
            this.状態確認日時.ReadOnly = true;
            this.状態確認日時.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.状態確認日時.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.状態確認日時.Visible = false;
            this.状態確認日時.Width = 120;
            // 
            // ステータスコード
            // 
            this.ステータスコード.HeaderText = "ステータスコード";
            this.ステータスコード.Name = "ステータスコード";
            this.ステータスコード.ReadOnly = true;
            this.ステータスコード.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ステータスコード.Visible = false;
            // 
            // ステータス
            // 
            this.ステータス.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ステータス.HeaderText = "ステータス";
            this.ステータス.Name = "ステータス";
            this.ステータス.ReadOnly = true;
            this.ステータス.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ステータス.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApplistForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1329, 641);
            this.ControlBox = false;
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.stsGuid);
            this.Controls.Add(this.pnlDetail);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "ApplistForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "申請内容照会";
            this.Load += new System.EventHandler(this.ApplistForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessageList)).EndInit();
            this.grpApplicate.ResumeLayout(false);
            this.grpApplicate.PerformLayout();
            this.pnlList.ResumeLayout(false);
            this.pnlList.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.stsGuid.ResumeLayout(false);
            this.stsGuid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvApplist;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnGetNo;
        private System.Windows.Forms.Button btnShowErr;
        private System.Windows.Forms.DataGridView dgvMessageList;
        private System.Windows.Forms.GroupBox grpApplicate;
        private System.Windows.Forms.DataGridViewTextBoxColumn メッセージID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 受信日時;
        private System.Windows.Forms.DataGridViewTextBoxColumn 新着;
        private System.Windows.Forms.DataGridViewTextBoxColumn タイトル;
        private System.Windows.Forms.DataGridViewTextBoxColumn 公文書;
        private System.Windows.Forms.DataGridViewButtonColumn 詳細内容;
        private System.Windows.Forms.Label lblProcedureName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAgencyNumber;
        private System.Windows.Forms.Label lblAgencyNumberName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCancelContact;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTransmit;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblFacilityName2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblMessageDateTime2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblReferenceNumber2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblAgencyNumber2;
        private System.Windows.Forms.Label lblAgencyNumberName2;
        private System.Windows.Forms.Label lblProcedureName2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblContactTarget2;
        private System.Windows.Forms.Label lblContactName2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblOrganPinNumber2;
        private System.Windows.Forms.Label lblOrganPinNumberName2;
        private System.Windows.Forms.Label lblOrganInquiryNumbe2;
        private System.Windows.Forms.Label lblOrganInquiryNumberName2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnSelDIR;
        private TextBoxEx txtDownload;
        private System.Windows.Forms.TextBox txtDownloadFiles;
        private System.Windows.Forms.StatusStrip stsGuid;
        private System.Windows.Forms.ToolStripStatusLabel stsGuidMessage;
        private System.Windows.Forms.CheckBox chkLimited;
        private System.Windows.Forms.DataGridViewTextBoxColumn 申請日時;
        private System.Windows.Forms.DataGridViewTextBoxColumn 事業所名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提出先;
        private System.Windows.Forms.DataGridViewTextBoxColumn 受付状態;
        private System.Windows.Forms.DataGridViewTextBoxColumn 受付番号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状態確認日時;
        private System.Windows.Forms.DataGridViewTextBoxColumn ステータスコード;
        private System.Windows.Forms.DataGridViewTextBoxColumn ステータス;
    }
}
