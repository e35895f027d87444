/*
 * Lists stored applications from the local database, refreshes their state through the mynaAcc API
 * client, and shows each application's messages, withdrawal controls and downloadable official
 * documents. RefreshApplist fills Applist and dgvApplist in the same row order, so the handlers
 * that act on a selection turn the selected grid row index into an Applist row.
 * dgvApplist_SelectionChanged records the chosen number in ApplicationNumber and loads that
 * application's messages. Opening a message fills pnlDetail from mynaAcc.ResultMessageApplication,
 * which btnDownload_Click reads later, so a download always concerns the message opened last.
 * Message and document responses are cached in 申請レスポンス情報 or in files under the Response folder,
 * and cached copies are deserialized instead of calling the API again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using System.IO;
using MynaAPI;

namespace MynaTool
{
    public partial class ApplistForm : Form
    {
        /// <summary>
        /// Result of the last RefreshApplist query. Its rows are added to dgvApplist in the same
        /// order, so a grid row index is also the index of its DataRow here. Changing one without
        /// the other breaks every handler that maps the grid selection back to data.
        /// </summary>
        public DataTable Applist;
        /// <summary>
        /// 申請番号 of the application whose messages are currently listed. The selection handler skips
        /// its work when the new selection has this number, and the message, cancel and download
        /// handlers use it as the key for their queries. RefreshApplist empties it so that the
        /// reselected row is loaded again.
        /// </summary>
        string ApplicationNumber = "";
        /// <summary>
        /// API client passed in by the constructor. Besides making calls it holds their last
        /// results and errors (LastErrorResponse, LastResponseText and the Result properties),
        /// which the handlers read right after each call. ResultMessageApplication also carries
        /// state from opening a message to downloading its document.
        /// </summary>
        private AccessApplication mynaAcc { get; set; }

        /// <summary>
        /// SQLの文字列リテラルに埋め込む値のエスケープ
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, and
            // turns null into an empty literal; for example it's becomes it''s. Values from API
            // responses and database rows pass through here before being put between quotes, while
            // numbers and booleans are appended unquoted.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// フォルダ配下のファイルパスを作成する（フォルダ外を指す場合はnull）
        /// </summary>
        private static string CombineInFolder(string folder, string name)
        {
            // Normalizes the folder and forces exactly one trailing separator, so the prefix test
            // cannot match a sibling folder: with folder C:\Out, a result in C:\Out2 does not
            // start with C:\Out\.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves . and .. segments in the joined name, so a name such as
            // ..\x.pdf under C:\Out becomes C:\x.pdf.
            string fullPath = Path.GetFullPath(baseDir + name);
            // Returns the resolved path only when it still lies under the folder, comparing
            // without regard to case; the C:\x.pdf example gives null. Every caller in this class
            // checks for null before touching the file.
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }

        /// <summary>
        /// 申請内容照会APIの結果を元に、指定した申請の情報を更新する
        /// </summary>
        /// <param name="AppNumber">アプリケーション番号</param>
        /// <param name="ReferenceNumber">受付番号</param>
        private void GetListApplications(string AppNumber, string ReferenceNumber)
        {
            int res;
            // A return of 0 is treated as success, after which the parsed reply is read from
            // ResultListApplications.
            res = mynaAcc.ListApplications(ReferenceNumber);

            switch (res)
            {
                case 0:
                    break;
                // A 400 result opens no dialog: its error detail is saved as the row's 処理結果メッセージ
                // with a fresh 状態確認日時, and the method returns before any success fields are
                // written, so a batch refresh goes on quietly.
                case 400:
                    StaticClass.DbAccess.ExecuteSQL("UPDATE 申請情報 SET 状態確認日時 = " + StaticClass.DbAccess.GetDateString(DateTime.Now) +
                                                    ", 処理結果メッセージ = '" + EscapeSql(mynaAcc.LastErrorResponse.ErrorDetail) + "'" +
                                                    " WHERE 申請番号 = '" + EscapeSql(AppNumber) + "'");
                    return;
                // Any other nonzero code shows the client's last error in a dialog and returns
                // without touching the database.
                default:
                    using (MessageForm msg = new MessageForm())
                    {
                        msg.MessageTitle = mynaAcc.LastErrorResponse.ErrorTitle;
                        msg.MessageDetail = mynaAcc.LastErrorResponse.ErrorDetail;
                        msg.MessageList = mynaAcc.LastErrorResponse.Errors;
                        msg.ShowDialog();
                    }
                    return;
            }
            //正常応答を受信した場合
            String str = "UPDATE 申請情報 SET 状態確認日時 = " + StaticClass.DbAccess.GetDateString(DateTime.Now) +
                         ", 処理結果メッセージ = '" + EscapeSql(mynaAcc.ResultListApplications.metadata.detail) + "'" +
                         ", 手続コード = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0].procedure_code) + "'" +
                         ", ステータスコード = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0].status_code) + "'";
            // Only the first procedure of the reply is read. Date strings are parsed with
            // RoundtripKind, so a UTC or offset marker is reflected in the DateTime before
            // GetDateString formats it. A null date leaves its column out of the SET list, so the
            // stored value stays as it was.
            if (mynaAcc.ResultListApplications.result._embedded.procedures[0].procedure_transmit_datetime != null)
            {
                DateTime tmpDate = DateTime.Parse(mynaAcc.ResultListApplications.result._embedded.procedures[0].procedure_transmit_datetime, null, System.Globalization.DateTimeStyles.RoundtripKind);
                str += ", 手続送信日時 = " + StaticClass.DbAccess.GetDateString(tmpDate);
            }
            // Edit transmissions arrive as a history array and only the last entry is stored; with
            // three entries i is 2. An empty array leaves 手続補正送信日時 untouched. The array itself has
            // to be present, since Length is read directly.
            if (mynaAcc.ResultListApplications.result._embedded.procedures[0].edit_procedure_transmit_datetimes.Length != 0)
            {
                int i = mynaAcc.ResultListApplications.result._embedded.procedures[0].edit_procedure_transmit_datetimes.Length - 1;
                DateTime tmpDate = DateTime.Parse(mynaAcc.ResultListApplications.result._embedded.procedures[0].edit_procedure_transmit_datetimes[i].datetimes, null, System.Globalization.DateTimeStyles.RoundtripKind);
                str += ", 手続補正送信日時 = " + StaticClass.DbAccess.GetDateString(tmpDate);
            }
            // Withdrawal transmissions follow the same rule: the last entry of the array goes to
            // 手続取下送信日時.
            if (mynaAcc.ResultListApplications.result._embedded.procedures[0].cancel_procedure_transmit_datetimes.Length != 0)
            {
                int i = mynaAcc.ResultListApplications.result._embedded.procedures[0].cancel_procedure_transmit_datetimes.Length - 1;
                DateTime tmpDate = DateTime.Parse(mynaAcc.ResultListApplications.result._embedded.procedures[0].cancel_procedure_transmit_datetimes[i].datetimes, null, System.Globalization.DateTimeStyles.RoundtripKind);
                str += ", 手続取下送信日時 = " + StaticClass.DbAccess.GetDateString(tmpDate);
            }
            if (mynaAcc.ResultListApplications.result._embedded.procedures[0].procedure_end_datetime != null)
            {
                DateTime tmpDate = DateTime.Parse(mynaAcc.ResultListApplications.result._embedded.procedures[0].procedure_end_datetime, null, System.Globalization.DateTimeStyles.RoundtripKind);
                str += ", 手続終了日時 = " + StaticClass.DbAccess.GetDateString(tmpDate);
            }
            str += ", 申請先受付番号名称 = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0].agency_number_name) + "'";
            str += ", 申請先受付番号 = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0].agency_number) + "'";
            // bool.ToString gives True or False, which is appended without quotes, as is the
            // following 取下理由設定可否 value. The selection and cancel handlers read both columns back
            // with a (bool) cast.
            str += ", 取下可否= " + mynaAcc.ResultListApplications.result._embedded.procedures[0].cancel_availability.ToString();
            str += ", 取下理由設定可否 = " + mynaAcc.ResultListApplications.result._embedded.procedures[0].cancel_cause_availability.ToString();
            str += ", 取下連絡先 = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0].cancel_contact_name) + "'";
            // Stores how many messages the reply carried; the message rows themselves are written
            // in the loop below.
            str += ", メッセージ数 = " + mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages.Length.ToString();
            // The account id comes from the client's last authentication result, so
            // ResultAuthenticateUser has to be filled before this update runs.
            str += ", アカウントID = '" + EscapeSql(mynaAcc.ResultAuthenticateUser.result.account_id) + "'";
            // The update is keyed by the local 申請番号 passed in, not by the reference number used
            // for the API call.
            str += " WHERE 申請番号 = '" + EscapeSql(AppNumber) + "'";

            //申請情報の更新
            StaticClass.DbAccess.ExecuteSQL(str);

            //メッセージ情報の更新とレスポンスを記録する
            for (int i = 0; i < mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages.Length; i++)
            {
                // Each message is upserted: an UPDATE keyed by 申請番号 and メッセージID is tried first,
                // and when ExecuteSQL returns 0 the message is treated as new and inserted.
                // message_type and the new_arrivals bool are written unquoted.
                str = "UPDATE 申請メッセージ情報 SET メッセージ種別 = " + mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].message_type +
                                                  ", 新着メッセージ = " + mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].new_arrivals.ToString();
                if (mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].datetime != null)
                {
                    DateTime tmpDate = DateTime.Parse(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].datetime, null, System.Globalization.DateTimeStyles.RoundtripKind);
                    str += ", メッセージ受信日時 = " + StaticClass.DbAccess.GetDateString(tmpDate);
                }
                str += ", タイトル = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].title) + "'";
                str += ", 公文書ID = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].document_id) + "'";
                str += " WHERE 申請番号 = '" + EscapeSql(AppNumber) + "'";
                str += " AND メッセージID = '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].message_id) + "'";
                res = StaticClass.DbAccess.ExecuteSQL(str);
                if (res == 0)
                {
                    str = "INSERT INTO 申請メッセージ情報( 申請番号, メッセージID, メッセージ種別, 新着メッセージ, メッセージ受信日時, タイトル, 公文書ID) VALUES('" +
                        EscapeSql(AppNumber) + "', '" +
                        EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].message_id) + "', " +
                        mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].message_type + ", " +
                        mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].new_arrivals.ToString();
                    if (mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].datetime != null)
                    {
                        DateTime tmpDate = DateTime.Parse(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].datetime, null, System.Globalization.DateTimeStyles.RoundtripKind);
                        str += ", " + StaticClass.DbAccess.GetDateString(tmpDate);
                    }
                    else
                    {
                        // The INSERT names seven columns, so a message without a datetime gets an
                        // empty literal in the メッセージ受信日時 position and the VALUES list keeps seven
                        // entries.
                        str += ", ''";
                    }
                    str += ", '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].title) + "'";
                    str += ", '" + EscapeSql(mynaAcc.ResultListApplications.result._embedded.procedures[0]._embedded.messages[i].document_id) + "')";

                    StaticClass.DbAccess.ExecuteSQL(str);
                }
            }
            //レスポンスの記録処理
            StaticClass.DbAccess.UpdateResponseInfo(AppNumber, 2, "", mynaAcc.LastResponseText);

            // The raw reply has been recorded as response type 2 for this application. The grid is
            // not touched here, so callers run RefreshApplist afterwards to show the new values.
            return;
        }

        /// <summary>
        /// 申請情報を画面に表示する
        /// </summary>
        private void RefreshApplist()
        {
            // Clearing the grid first keeps rows and Applist aligned, because Applist is replaced
            // below and each query row becomes exactly one grid row.
            dgvApplist.Rows.Clear();
            string selectID = ApplicationNumber;
            // The current selection is remembered and ApplicationNumber emptied. When the same
            // application is reselected at the end, the selection handler then skips its early
            // return and reloads messages and buttons from the fresh data.
            ApplicationNumber = "";
            // Joins each application to its 法人情報 row on both 法人番号 and 事業所連番, so an application
            // without a matching company row is not listed.
            string str = "SELECT AP.申請番号, HO.法人名, HO.事業所名, AP.提出先名, AP.手続名, AP.状態確認日時, AP.受付状態, AP.仮受付番号, AP.受付番号, AP.処理結果メッセージ, AP.手続コード, AP.手続送信日時, AP.手続取下送信日時, AP.手続終了日時, AP.申請先受付番号名称, AP.申請先受付番号, AP.ステータスコード, AP.取下可否, AP.取下理由設定可否, AP.取下連絡先 FROM 申請情報 AP INNER JOIN 法人情報 HO ON AP.法人番号 = HO.法人番号 AND AP.事業所連番 = HO.事業所連番";
            if (chkLimited.Checked)
            {
                // 申請番号 is compared as text with the yyyyMMdd of one month ago followed by six
                // zeros, which keeps numbers from midnight of that day onward. The filter works
                // only if 申請番号 starts with the date in yyyyMMdd form.
                str += " WHERE 申請番号 >= '" + DateTime.Now.AddMonths(-1).ToString("yyyyMMdd") + "000000'";
            }
            // Newest first, again by the text order of 申請番号.
            str += " ORDER BY AP.申請番号 DESC";
            Applist = StaticClass.DbAccess.GetSelectData(str);
            foreach (DataRow dr in Applist.Rows)
            {
                //申請一覧の表示
                int i = dgvApplist.Rows.Add();
                // The cell gets a DateTime derived from the application number, and the column's g
                // format displays it.
                dgvApplist.Rows[i].Cells["申請日時"].Value = StaticClass.Utility.AppNumberToDateTime(dr["申請番号"].ToString());
                dgvApplist.Rows[i].Cells["事業所名"].Value = dr["事業所名"].ToString();
                dgvApplist.Rows[i].Cells["提出先"].Value = dr["提出先名"].ToString();
                // The cast requires 状態確認日時 to hold a date in every row; a DBNull there makes the
                // cast throw.
                dgvApplist.Rows[i].Cells["状態確認日時"].Value = (DateTime)dr["状態確認日時"];
                // Codes 0, 1, 2 and 9 get labels and anything else shows 不明. btnCancel_Click
                // repeats the same mapping in its confirmation dialog.
                switch (dr["受付状態"].ToString())
                {
                    case "0":
                        dgvApplist.Rows[i].Cells["受付状態"].Value = "受付待ち";
                        break;
                    case "1":
                        dgvApplist.Rows[i].Cells["受付状態"].Value = "受付済み";
                        break;
                    case "2":
                        dgvApplist.Rows[i].Cells["受付状態"].Value = "受付エラー";
                        break;
                    case "9":
                        dgvApplist.Rows[i].Cells["受付状態"].Value = "取下げ送信";
                        break;
                    default:
                        dgvApplist.Rows[i].Cells["受付状態"].Value = "不明";
                        break;
                }
                // An empty 受付番号 shows as blank. Otherwise the number is cut into groups of four,
                // with everything after the sixteenth character as the last group:
                // 12345678901234567890 becomes 1234-5678-9012-3456-7890. A non-empty number needs
                // at least 16 characters for these Substring calls.
                if (dr["受付番号"].ToString().Length == 0)
                {
                    dgvApplist.Rows[i].Cells["受付番号"].Value = "";
                }
                else
                {
                    dgvApplist.Rows[i].Cells["受付番号"].Value = dr["受付番号"].ToString().Substring(0, 4) + "-" + dr["受付番号"].ToString().Substring(4, 4) + "-"
                                                               + dr["受付番号"].ToString().Substring(8, 4) + "-" + dr["受付番号"].ToString().Substring(12, 4) + "-" + dr["受付番号"].ToString().Substring(16);
                }
                dgvApplist.Rows[i].Cells["ステータスコード"].Value = dr["ステータスコード"].ToString();
                // The hidden ステータスコード cell keeps the raw code, and ステータス shows the name the API
                // client maps it to.
                dgvApplist.Rows[i].Cells["ステータス"].Value = mynaAcc.StatusCodeToName(dr["ステータスコード"].ToString());

                // Reselects the previously selected application if it is still listed. Setting
                // Selected raises SelectionChanged, which reloads the details because
                // ApplicationNumber was emptied.
                if (dr["申請番号"].ToString() == selectID)
                {
                    dgvApplist.Rows[i].Selected = true;
                }
            }
        }
        /// <summary>
        /// レスポンスデータをファイルから戻す
        /// </summary>
        /// <param name="AppNumber">申請番号</param>
        /// <param name="ResponseType">レスポンスタイプ</param>
        /// <param name="ResponseID">レスポンスID</param>
        private string GetResponseText(string AppNumber, int ResponseType, string ResponseID)
        {
            // The file name joins the 申請番号, the response type and the response id with no
            // separator; number A, type 5 and id D give A5D in the Response folder under the
            // executable's directory.
            string fileName = CombineInFolder(Application.StartupPath + "\\Response", AppNumber + ResponseType.ToString() + ResponseID);
            string strBuff = "";
            // Returns an empty string when the name resolves outside the folder or no file exists,
            // and callers treat empty text as missing data.
            if (fileName != null && File.Exists(fileName))
            {
                // Files are read as Shift_JIS, the same encoding PutResponseText writes.
                using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding("shift_jis")))
                {
                    strBuff = sr.ReadToEnd();
                }
            }
            return strBuff;
        }
        /// <summary>
        /// レスポンスデータをファイルに保存する
        /// </summary>
        /// <param name="AppNumber">申請番号</param>
        /// <param name="ResponseType">レスポンスタイプ</param>
        /// <param name="ResponseID">レスポンスID</param>
        /// <param name="ResponseText">データ</param>
        private void PutResponseText(string AppNumber, int ResponseType, string ResponseID, string ResponseText)
        {
            string path = Application.StartupPath + "\\Response";
            string fileName = CombineInFolder(path, AppNumber + ResponseType.ToString() + ResponseID);
            // A name that resolves outside the Response folder is dropped silently: nothing is
            // written and no error is reported.
            if (fileName == null)
            {
                return;
            }
            // The folder is created on first use.
            if (Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }
            // append is false, so an existing file with the same key is overwritten.
            using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis")))
            {
                sw.Write(ResponseText);
            }
        }

        /// <summary>
        /// 照会内容照会画面の表示
        /// </summary>
        public ApplistForm(AccessApplication MynaApiApl)
        {
            InitializeComponent();
            mynaAcc = MynaApiApl;

            // The designer lays the form out at 1329x641 with pnlList offset. Here the form
            // shrinks to 1024x680 and pnlList moves to (6,6), the spot pnlDetail also uses, so the
            // two panels overlay each other and are swapped through Visible.
            this.Size = new Size(1024, 680);
            pnlList.Location = new Point(6, 6);
        }

        /// <summary>
        /// 申請内容画面表示時処理
        /// </summary>
        private void ApplistForm_Load(object sender, EventArgs e)
        {
            //列ヘッダーのセンタリング
            dgvMessageList.Columns["新着"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvMessageList.Columns["公文書"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvMessageList.Columns["詳細内容"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // This is where Applist is first assigned, so the handlers that read it depend on Load
            // having run.
            RefreshApplist();
        }
        /// <summary>
        /// 申請一覧の行選択に関する処理
        /// </summary>
        private void dgvApplist_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing happens while no row is selected, for example while the grid is being
            // cleared.
            if (dgvApplist.SelectedRows.Count == 0) return;
            // Reselecting the application already shown returns early, so its messages are not
            // queried again.
            if (Applist.Rows[dgvApplist.SelectedRows[0].Index]["申請番号"].ToString() == ApplicationNumber)
            {
                return;
            }
            DataRow dr = Applist.Rows[dgvApplist.SelectedRows[0].Index];
            lblProcedureName.Text = dr["手続名"].ToString();
            DateTime hDt;
            // DBNull turns into an empty string, which TryParse rejects, so a missing date shows
            // as a blank label.
            if (DateTime.TryParse(dr["手続送信日時"].ToString(), out hDt))
            {
                lblTransmit.Text = hDt.ToString("yyyy/MM/dd HH:mm");
            }
            else
            {
                lblTransmit.Text = "";
            }
            if (DateTime.TryParse(dr["手続取下送信日時"].ToString(), out hDt))
            {
                lblCancel.Text = hDt.ToString("yyyy/MM/dd HH:mm");
            }
            else
            {
                lblCancel.Text = "";
            }
            if (DateTime.TryParse(dr["手続終了日時"].ToString(), out hDt))
            {
                lblEnd.Text = hDt.ToString("yyyy/MM/dd HH:mm");
            }
            else
            {
                lblEnd.Text = "";
            }
            lblAgencyNumberName.Text = dr["申請先受付番号名称"].ToString();
            // The agency number is shown only when the stored data has a name for it.
            if (lblAgencyNumberName.Text.Length > 0)
            {
                lblAgencyNumber.Visible = true;
                lblAgencyNumber.Text = dr["申請先受付番号"].ToString();
            }
            else
            {
                lblAgencyNumber.Visible = false;
            }
            lblCancelContact.Text = dr["取下連絡先"].ToString();

            // State 2 replaces the cancel button with the error button at the same spot. State 9
            // shows the cancel button disabled as 取下げ不可. Other states enable it only when 取下可否 is
            // true; the (bool) cast needs that column to be non-null.
            switch (dr["受付状態"].ToString())
            {
                case "2":
                    btnCancel.Visible = false;
                    btnShowErr.Location = new Point(btnCancel.Location.X, btnCancel.Location.Y);
                    btnShowErr.Visible = true;
                    break;
                case "9":
                    btnShowErr.Visible = false;
                    btnCancel.Visible = true;
                    btnCancel.Text = "取下げ不可";
                    btnCancel.Enabled = false;
                    break;
                default:
                    btnShowErr.Visible = false;
                    btnCancel.Visible = true;
                    if ((bool)dr["取下可否"])
                    {
                        btnCancel.Text = "申請を取下げる";
                        btnCancel.Enabled = true;
                    }
                    else
                    {
                        btnCancel.Text = "取下げ不可";
                        btnCancel.Enabled = false;
                    }
                    break;
            }
            //選択行にメッセージリストの表示
            dgvMessageList.Rows.Clear();
            // ApplicationNumber changes only here, before the message query, so the later click
            // handlers key their queries on this application.
            ApplicationNumber = dr["申請番号"].ToString();
            // Messages are listed newest first by メッセージ受信日時.
            DataTable dt = StaticClass.DbAccess.GetSelectData("SELECT * FROM 申請メッセージ情報 WHERE 申請番号 ='" + EscapeSql(ApplicationNumber) + "' ORDER BY メッセージ受信日時 DESC");
            // With no messages the list stays empty and the button column setup is skipped.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataGridViewButtonColumn dgvbtn = (DataGridViewButtonColumn)dgvMessageList.Columns["詳細内容"];
            // Every button in the column shows the column's Text instead of a cell value.
            dgvbtn.UseColumnTextForButtonValue = true;
            dgvbtn.Text = "表 示";
            foreach (DataRow dr2 in dt.Rows)
            {
                int i = dgvMessageList.Rows.Add();
                dgvMessageList.Rows[i].Cells["メッセージID"].Value = dr2["メッセージID"].ToString();
                // The cast requires メッセージ受信日時 to hold a date value.
                dgvMessageList.Rows[i].Cells["受信日時"].Value = (DateTime)dr2["メッセージ受信日時"];
                // The 新着 and 公文書 cells stay empty unless the new flag is set or a document id
                // exists.
                if ((bool)dr2["新着メッセージ"])
                {
                    dgvMessageList.Rows[i].Cells["新着"].Value = "新着";
                }
                dgvMessageList.Rows[i].Cells["タイトル"].Value = dr2["タイトル"].ToString();
                if (dr2["公文書ID"].ToString().Length > 0)
                {
                    dgvMessageList.Rows[i].Cells["公文書"].Value = "あり";
                }
                dgvMessageList.Rows[i].Cells["詳細内容"].ToolTipText = "メッセージの詳細内容画面を表示します";
            }
        }
        /// <summary>
        /// メッセージリストのボタン押下時の処理
        /// </summary>
        private void dgvMessageList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the button column go on; the hidden メッセージID cell of that row
            // identifies the message.
            if (dgvMessageList.Columns[e.ColumnIndex].Name != "詳細内容") return;
            string msgID = dgvMessageList.Rows[e.RowIndex].Cells["メッセージID"].Value.ToString();
            if (msgID.Length == 0)
            {
                return;
            }
            // A stored type 3 response for this application and message means the detail was
            // fetched before and can be reused without an API call.
            DataTable dt = StaticClass.DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE 申請番号 = '" + EscapeSql(ApplicationNumber) + "' AND レスポンス種別 = 3 AND レスポンスID = '" + EscapeSql(msgID) + "'");
            if (dt.Rows.Count == 0)
            {
                //指定したメッセージのレスポンスが存在しない場合は、APIを実行する場合
                stsGuidMessage.Text = "マイナポータルサイトに照会中";
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // On failure the error dialog is shown, the status text and cursor are reset, and
                // the list panel stays visible.
                if (mynaAcc.MessageApplication(msgID) !=0)
                {
                    using (MessageForm MsgFrm = new MessageForm())
                    {
                        MsgFrm.MessageTitle = mynaAcc.LastErrorResponse.ErrorTitle;
                        MsgFrm.MessageDetail = mynaAcc.LastErrorResponse.ErrorDetail;
                        MsgFrm.MessageList = mynaAcc.LastErrorResponse.Errors;
                        MsgFrm.ShowDialog();
                    }
                    stsGuidMessage.Text = "";
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The reply is stored first, so the next click on this message takes the cached
                // path. The message is then marked as read in the database and in the grid.
                StaticClass.DbAccess.UpdateResponseInfo(ApplicationNumber, 3, msgID, mynaAcc.LastResponseText);
                StaticClass.DbAccess.ExecuteSQL("UPDATE 申請メッセージ情報 SET 新着メッセージ = false WHERE 申請番号 = '" + EscapeSql(ApplicationNumber) +"' AND メッセージID = '" + EscapeSql(msgID) + "'");
                dgvMessageList.Rows[e.RowIndex].Cells["新着"].Value = "";

                stsGuidMessage.Text = "";
                this.Cursor = Cursors.Default;
            }
            else
            {
                //レスポンス情報のデシリアライズ
                JsonSerializerOptions option = new JsonSerializerOptions();
                option.Converters.Add(new JsonStringEnumConverter());
                // The cached JSON is deserialized into the client's ResultMessageApplication, so
                // the code below reads that property in both branches.
                mynaAcc.ResultMessageApplication = System.Text.Json.JsonSerializer.Deserialize<ResultMessageApplicationInfo>(dt.Rows[0]["レスポンス情報"].ToString(), option);
            }
            // pnlDetail is moved onto the list panel's spot before it is shown.
            pnlDetail.Location = new Point(6, 6);
            MessageApplicationResult res = mynaAcc.ResultMessageApplication.result;
            lblTitle2.Text = res.title;
            lblMessage2.Text = res.message_content;
            lblReferenceNumber2.Text = res.reference_number;
            lblFacilityName2.Text = res.facility_name;
            if (DateTime.TryParse(res.message_datetime, out DateTime hDt))
            {
                lblMessageDateTime2.Text = hDt.ToString("yyyy/MM/dd HH:mm");
            }
            else
            {
                lblMessageDateTime2.Text = "";
            }
            lblProcedureName2.Text = res.procedure_name;
            lblAgencyNumberName2.Text = res.agency_number_name;
            lblAgencyNumber2.Text = res.agency_number;
            lblOrganInquiryNumberName2.Text = res.organ_inquiry_number_name;
            lblOrganInquiryNumbe2.Text = res.organ_inquiry_number;
            lblOrganPinNumberName2.Text = res.organ_pin_number_name;
            lblOrganPinNumber2.Text = res.organ_pin_number;
            lblContactName2.Text = res.contact.contact_name;
            lblContactTarget2.Text = res.contact.contact_target;
            txtDownload.Text = "";
            // Without a document id every download control is disabled, so btnDownload_Click runs
            // only for a message whose document_id is set.
            if (res.document_id == null)
            {
                txtDownloadFiles.Text = "";
                txtDownload.WatermarkText = "";
                txtDownloadFiles.Enabled = false;
                txtDownload.Enabled = false;
                btnDownload.Enabled = false;
                btnSelDIR.Enabled = false;
            }
            else
            {
                // File names are joined with CRLF, one per line of the multiline box; files a.pdf
                // and b.xml give a.pdf, a line break, then b.xml.
                for (int i = 0; i < res.files.Length; i++)
                {
                    if (i == 0)
                    {
                        txtDownloadFiles.Text = res.files[i].file_name;
                    }
                    else
                    {
                        txtDownloadFiles.Text += "\r\n" + res.files[i].file_name;
                    }
                }

                txtDownloadFiles.Enabled = true;
                // The default download folder comes from the system settings, passed through
                // ConvertPathString.
                txtDownload.Text = StaticClass.Utility.ConvertPathString(StaticClass.ControlInfo.GetSystemSettings("公文書ダウンロードフォルダ"));
                txtDownload.WatermarkText = "(公文書の保存先を選択して下さい)";
                txtDownload.Enabled = true;
                btnDownload.Enabled = true;
                btnSelDIR.Enabled = true;
            }
            // Showing the detail hides the list; btnBack_Click reverses this.
            pnlDetail.Visible = true;
            pnlList.Visible = false;
        }

        /// <summary>
        /// CLOSEボタンクリック時の処理
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 状態更新ボタンクリック時の処理
        /// </summary>
        private void btnGetNo_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter cancels the batch.
            if (DialogResult.No == MessageBox.Show("進行中の申請データを一括で照会します", "よろしいですか", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }
            stsGuidMessage.Text = "マイナポータルサイトに照会中";
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the status text and wait cursor paint before the blocking API calls.
            Application.DoEvents();
            // The finally block resets the status text and cursor even when a failed call returns
            // early.
            try
            {
                string refNo = "";
                foreach (DataRow dr in Applist.Rows)
                {
                    // refNo is reset for each row and stays non-empty only for rows whose status
                    // still has to be queried.
                    refNo = "";
                    // Rows in state 0 hold only a 仮受付番号, which is sent to get the application's
                    // state.
                    switch (dr["受付状態"].ToString())
                    {
                        case "0":
                            //申請状態の取得
                            int res = mynaAcc.ReferenceNumber(dr["仮受付番号"].ToString());
                            // Any failure here shows the error and ends the whole batch, skipping
                            // the remaining rows and the final RefreshApplist.
                            if (res != 0)
                            {
                                using (MessageForm msg = new MessageForm())
                                {
                                    msg.MessageTitle = mynaAcc.LastErrorResponse.ErrorTitle;
                                    msg.MessageDetail = mynaAcc.LastErrorResponse.ErrorDetail;
                                    msg.MessageList = mynaAcc.LastErrorResponse.Errors;
                                    msg.ShowDialog();
                                }
                                return;
                            }
                            //正常応答を受信した場合

                            bool blnErr = false;
                            String str = "UPDATE 申請情報 SET 状態確認日時 = " + StaticClass.DbAccess.GetDateString(DateTime.Now) +
                                         ", 処理結果メッセージ = '" + EscapeSql(mynaAcc.ResultReferenceNumber.metadata.detail) + "'";
                            // A finished reply moves the row to state 1 and keeps the new number
                            // in refNo, so this row's procedure status is also queried in the same
                            // pass.
                            if (mynaAcc.ResultReferenceNumber.result.finished)
                            {
                                str += ", 受付状態 = 1, 受付番号 = '" + EscapeSql(mynaAcc.ResultReferenceNumber.result.reference_number) + "'";
                                refNo = mynaAcc.ResultReferenceNumber.result.reference_number;
                            }
                            else
                            {
                                // If the reply is not finished, a non-empty list in any of the
                                // three error arrays marks the row as state 2. Without errors the
                                // state stays 0 and the row is tried again on the next batch.
                                if (mynaAcc.ResultReferenceNumber.errors != null)
                                {
                                    if (mynaAcc.ResultReferenceNumber.errors.Length != 0)
                                    {
                                        blnErr = true;
                                    }
                                }
                                if (mynaAcc.ResultReferenceNumber.unity_input_errors != null)
                                {
                                    if (mynaAcc.ResultReferenceNumber.unity_input_errors.Length != 0)
                                    {
                                        blnErr = true;
                                    }
                                }
                                if (mynaAcc.ResultReferenceNumber.unity_attachment_errors != null)
                                {
                                    if (mynaAcc.ResultReferenceNumber.unity_attachment_errors.Length != 0)
                                    {
                                        blnErr = true;
                                    }
                                }
                                if (blnErr)
                                {
                                    str += ", 受付状態 = 2";
                                }
                            }
                            str += " WHERE 申請番号 = '" + EscapeSql(dr["申請番号"].ToString()) + "'";

                            //申請情報の更新
                            StaticClass.DbAccess.ExecuteSQL(str);
                            //レスポンスを記録する
                            if (blnErr)
                            {
                                // Only replies with errors are stored, as response type 1 with an
                                // empty id, which is the key btnShowErr_Click looks up.
                                StaticClass.DbAccess.UpdateResponseInfo(dr["申請番号"].ToString(), 1, "", mynaAcc.LastResponseText);
                            }
                            break;
                    }
                    // dr still holds the state read before this pass, so a row just moved from 0
                    // to 1 does not match here and keeps the refNo set above.
                    switch (dr["受付状態"].ToString())
                    {
                        case "1":
                        case "9":
                            refNo = dr["受付番号"].ToString();
                            string strStatus = dr["ステータスコード"].ToString();
                            // Rows in state 1 or 9 are queried by their stored number, except
                            // those whose status code is one of these five, which are skipped.
                            if (strStatus == "003" ||
                                strStatus == "004" ||
                                strStatus == "006" ||
                                strStatus == "008" ||
                                strStatus == "010")
                            {
                                refNo = "";
                            }
                            break;
                    }

                    if (refNo.Length > 0)
                    {
                        // GetListApplications handles its own errors, so a failure there, unlike
                        // in the first step, lets the loop go on to the next row.
                        GetListApplications(dr["申請番号"].ToString(), refNo);
                    }
                }
                // Reloads the grid so the updated rows appear, keeping the current selection.
                RefreshApplist();
            }
            finally
            {
                stsGuidMessage.Text = "";
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds a readable error list for a state 2 application from its stored type 1 response
        /// and shows it in a dialog with VisibleSetCripboard set.
        /// </summary>
        private void btnShowErr_Click(object sender, EventArgs e)
        {
            if (dgvApplist.SelectedRows.Count == 0) return;
            DataRow dr = Applist.Rows[dgvApplist.SelectedRows[0].Index];
            if (dr["受付状態"].ToString() == "2")
            {
                // The empty レスポンスID matches how btnGetNo_Click stores this response.
                DataTable dt = StaticClass.DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE 申請番号 = '" + EscapeSql(dr["申請番号"].ToString()) + "' AND レスポンス種別 = 1 AND レスポンスID = ''");
                // Without a stored response there is nothing to show, and the click does nothing.
                if (dt.Rows.Count == 0) return;
                //レスポンス情報のデシリアライズ
                JsonSerializerOptions option = new JsonSerializerOptions();
                option.Converters.Add(new JsonStringEnumConverter());
                ResultReferenceNumberInfo res = JsonSerializer.Deserialize<ResultReferenceNumberInfo>(dt.Rows[0]["レスポンス情報"].ToString(), option);

                List<string> messages = new List<string>();
                // General errors become one code and message line each.
                if (res.errors != null)
                {
                    foreach (ErrorList err in res.errors)
                    {
                        messages.Add(err.code + " " + err.message);
                    }
                }
                if (res.unity_input_errors != null && res.unity_input_errors.Length != 0)
                {
                    messages.Add( "[統一入力フォームエラー]");
                    foreach (InputErrorLIst err in res.unity_input_errors)
                    {
                        // Each field error is preceded by the field's 項目名 when 入力項目情報 knows its
                        // id, or by the raw id otherwise, so every such error takes two lines. dt
                        // is reused because the response row is no longer needed.
                        dt = StaticClass.DbAccess.GetSelectData("SELECT 項目名 FROM 入力項目情報 WHERE 項目ID = '" + EscapeSql(err.item_id) + "'");
                        if (dt.Rows.Count == 0)
                        {
                            messages.Add("ID:" + err.item_id);
                        }
                        else
                        {
                            messages.Add("項目名:" + dt.Rows[0]["項目名"].ToString());
                        }
                        messages.Add(err.code + " " + err.message);
                    }
                }
                if (res.unity_attachment_errors != null && res.unity_attachment_errors.Length != 0)
                {
                    messages.Add("[統一入力入力フォームエラー]");
                    // Attachment errors follow the same two-line pattern under their own heading.
                    foreach (InputErrorLIst err in res.unity_attachment_errors)
                    {
                        dt = StaticClass.DbAccess.GetSelectData("SELECT 項目名 FROM 入力項目情報 WHERE 項目ID = '" + EscapeSql(err.item_id) + "'");
                        if (dt.Rows.Count == 0)
                        {
                            messages.Add("ID:" + err.item_id);
                        }
                        else
                        {
                            messages.Add("項目名:" + dt.Rows[0]["項目名"].ToString());
                        }
                        messages.Add(err.code + " " + err.message);
                    }
                }
                using (MessageForm msg = new MessageForm())
                {
                    msg.WindowTitle = "申請番号：" + dr["申請番号"].ToString() + "のエラー内容";
                    msg.MessageTitle = res.metadata.title;
                    msg.MessageDetail = res.metadata.detail;
                    msg.MessageList = messages.ToArray();
                    msg.VisibleSetCripboard = true;
                    msg.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 取り下げボタンクリック時の処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Works on the selected grid row, whose DataRow supplies both the dialog text and the
            // values sent.
            if (dgvApplist.SelectedRows.Count == 0) return;
            string strRemarks;
            DataRow dr = Applist.Rows[dgvApplist.SelectedRows[0].Index];

            using (MessageForm msg = new MessageForm())
            {
                msg.WindowTitle = "下記の申請データを取下げます";
                msg.MessageTitle = "法人名：" + dr["法人名"].ToString();
                msg.MessageDetail = "提出先：" + dr["提出先名"].ToString();
                List<string> messages = new List<string>();
                messages.Add(dr["手続名"].ToString());
                messages.Add("");
                messages.Add("申請日時：" + StaticClass.Utility.AppNumberToDateTime(dr["申請番号"].ToString()).ToString("yyyy/MM/dd HH:mm"));
                switch (dr["受付状態"].ToString())
                {
                    case "0":
                        messages.Add("受付状態：受付待ち");
                        break;
                    case "1":
                        messages.Add("受付状態：受付済み");
                        break;
                    case "2":
                        messages.Add("受付状態：受付エラー");
                        break;
                    case "9":
                        messages.Add("受付状態：取下げ送信");
                        break;
                    default:
                        messages.Add("受付状態：不明");
                        break;
                }
                messages.Add("");
                messages.Add("ステータス：" + mynaAcc.StatusCodeToName(dr["ステータスコード"].ToString()));
                messages.Add("");
                messages.Add("申請取下げデータを送信します。よろしいですか？");
                msg.MessageList = messages.ToArray();
                msg.VisibleAgreed = false;
                // The remarks box is offered only when 取下理由設定可否 is true for this application.
                if ((bool)dr["取下理由設定可否"])
                {
                    msg.VisibleRemarks = true;
                    msg.WatermarkRemarks = "(取下げ理由を入力して下さい)";
                }
                else
                {
                    msg.VisibleRemarks = false;
                }
                msg.MessageBoxButtons = MessageBoxButtons.YesNo;
                msg.MessageBoxDefaultButton = MessageBoxDefaultButton.Button2;
                msg.ShowDialog();
                // Only Yes goes on to send the withdrawal. No or the close button aborts.
                if (msg.DialogResult != DialogResult.Yes)
                {
                    return;
                }
                // The remark is copied out before the using block disposes the dialog.
                strRemarks = msg.RemarksText;
            }

            stsGuidMessage.Text = "マイナポータルサイトに取下げ申請を送信中";
            this.Cursor = Cursors.WaitCursor;
            // DoEvents paints the status text and cursor before the blocking send.
            Application.DoEvents();
            // The withdrawal uses the stored 受付番号 and 手続コード, written by btnGetNo_Click and
            // GetListApplications.
            if (mynaAcc.CancelApplicationSet("03", dr["受付番号"].ToString(), dr["手続コード"].ToString(), strRemarks) !=0)
            {
                stsGuidMessage.Text = "";
                this.Cursor = Cursors.Default;
                using (MessageForm msg = new MessageForm())
                {
                    msg.MessageTitle = mynaAcc.LastErrorResponse.ErrorTitle;
                    msg.MessageDetail = mynaAcc.LastErrorResponse.ErrorDetail;
                    msg.MessageList = mynaAcc.LastErrorResponse.Errors;
                    msg.ShowDialog();
                }
                return;
            }
            //正常応答を受信した場合
            //申請情報の更新
            StaticClass.DbAccess.ExecuteSQL("UPDATE 申請情報 SET 状態確認日時 = " + StaticClass.DbAccess.GetDateString(DateTime.Now) +
                                            ", 処理結果メッセージ = '" + EscapeSql(mynaAcc.ResultCancelApplicationSet.metadata.detail) + "'" +
                                            ", 受付状態 = 9" +
                                            " WHERE 申請番号 = '" + EscapeSql(dr["申請番号"].ToString()) + "'");
            // After the row is marked as state 9, its latest procedure data is fetched.
            // ApplicationNumber equals the selected row's 申請番号 here, because selecting the row set
            // it.
            GetListApplications(ApplicationNumber, Applist.Rows[dgvApplist.SelectedRows[0].Index]["受付番号"].ToString());
            
            stsGuidMessage.Text = "";
            this.Cursor = Cursors.Default;
            MessageBox.Show("申請取下げデータを送信しました", "正常終了", MessageBoxButtons.OK, MessageBoxIcon.None);
            // Redrawing the grid shows the row as 取下げ送信, and the selection handler then shows its
            // cancel button disabled.
            RefreshApplist();
        }
        /// <summary>
        /// 押下時の処理
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Only visibility changes; the detail labels and ResultMessageApplication keep the
            // last opened message.
            pnlList.Visible = true;
            pnlDetail.Visible = false;
        }
        /// <summary>
        /// ダウンロード先選択ボタン押下時の処理
        /// </summary>
        private void btnSelDIR_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            fbd.Description = "公文書の保存先フォルダを指定して下さい";
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            // The dialog starts in C:\Temp, and the chosen path replaces the text box only when
            // the user confirms with OK.
            fbd.SelectedPath = @"C:\Temp";
            fbd.ShowNewFolderButton = true;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                txtDownload.Text = fbd.SelectedPath;
            }
        }
        /// <summary>
        /// ダウンロードボタンのクリック処理
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // An empty folder field stops the download with a prompt.
            if (txtDownload.Text.Length == 0)
            {
                MessageBox.Show("ダウンロード先のフォルダを指定して下さい", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDownload.Focus();
                return;
            }

            // A missing folder is created; if that fails, the download stops.
            if (Directory.Exists(txtDownload.Text) == false)
            {
                try
                {
                    Directory.CreateDirectory(txtDownload.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("ダウンロード先のフォルダが存在しません", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDownload.Focus();
                    return;
                }
            }
            // The overwrite question appears whenever the folder contains any file at its top
            // level, not only files with the same names.
            if (Directory.GetFiles(txtDownload.Text, "*.*", SearchOption.TopDirectoryOnly).Length != 0)
            {
                if (DialogResult.No == MessageBox.Show("ダウンロード先の同名ファイルは上書きされます", "よろしいですか", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    txtDownload.Focus();
                    return;
                }
            }

            //公開元ドキュメントIDの取得
            string strDocID = mynaAcc.ResultMessageApplication.result.document_id;
            // document_id comes from the message last opened in the detail panel. The button is
            // enabled only when it is non-null, and an empty id ends the click silently.
            if (strDocID.Length == 0)
            {
                return;
            }
            //レスポンスの確認
            DataTable dt = StaticClass.DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE 申請番号 = '" + EscapeSql(ApplicationNumber) + "' AND レスポンス種別 = 4 AND レスポンスID = '" + EscapeSql(strDocID) + "'");
            // A cached document response comes in one of two forms: a type 4 row holds the JSON in
            // the database, while a type 5 row holds no text and refers to a file under the
            // Response folder keyed by 申請番号, 5 and the document id.
            if (dt.Rows.Count == 0)
            {
                // With neither form cached the API is called; then a type 5 row with empty text is
                // recorded and the full reply is written to the file.
                dt = StaticClass.DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE 申請番号 = '" + EscapeSql(ApplicationNumber) + "' AND レスポンス種別 = 5 AND レスポンスID = '" + EscapeSql(strDocID) + "'");
                if (dt.Rows.Count == 0)
                {
                    stsGuidMessage.Text = "マイナポータルサイトに照会中";
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    //上記で公開された公開済みの行政機関からの通知ファイルを受領する
                    if (mynaAcc.DocumentApplication(strDocID) !=0)
                    {
                        using (MessageForm MsgFrm = new MessageForm())
                        {
                            MsgFrm.MessageTitle = mynaAcc.LastErrorResponse.ErrorTitle;
                            MsgFrm.MessageDetail = mynaAcc.LastErrorResponse.ErrorDetail;
                            MsgFrm.MessageList = mynaAcc.LastErrorResponse.Errors;
                            MsgFrm.ShowDialog();
                        }
                        stsGuidMessage.Text = "";
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    StaticClass.DbAccess.UpdateResponseInfo(ApplicationNumber, 5, strDocID, "");
                    PutResponseText(ApplicationNumber, 5, strDocID, mynaAcc.LastResponseText);
                    stsGuidMessage.Text = "";
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    //応答ファイルの存在確認から応答データを取得
                    string strRes = GetResponseText(ApplicationNumber, 5, strDocID);
                    // When the file behind a type 5 row is gone, the download aborts with an
                    // error; the row stays, so later clicks take the same path and do not call the
                    // API again.
                    if (strRes.Length == 0)
                    {
                        MessageBox.Show("レスポンスの情報が削除されました", "ダウンロードエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    //JSONにデシリアライズ
                    JsonSerializerOptions option = new JsonSerializerOptions();
                    option.Converters.Add(new JsonStringEnumConverter());
                    mynaAcc.ResultDocumentApplication = System.Text.Json.JsonSerializer.Deserialize<ResultDocumentApplicationInfo>(strRes, option);
                }
            }
            else
            {
                //レスポンス情報のデシリアライズ
                JsonSerializerOptions option = new JsonSerializerOptions();
                option.Converters.Add(new JsonStringEnumConverter());
                mynaAcc.ResultDocumentApplication = System.Text.Json.JsonSerializer.Deserialize<ResultDocumentApplicationInfo>(dt.Rows[0]["レスポンス情報"].ToString(), option);
            }
            // Each result's file_content is Base64-decoded and written under its file_name, and
            // FileMode.Create overwrites an existing file of that name.
            foreach (DocumentApplicationResult res in mynaAcc.ResultDocumentApplication.results)
            {
                //応答データをファイルに変換する
                byte[] bytBlob = System.Convert.FromBase64String(res.file_content);
                // A name that resolves outside the chosen folder stops the loop; files written for
                // earlier results stay on disk.
                string saveFileName = CombineInFolder(txtDownload.Text, res.file_name);
                if (saveFileName == null)
                {
                    MessageBox.Show("公文書のファイル名が不正です：" + res.file_name, "ダウンロードエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // ファイル ストリームを作成し、指定したバイト配列を書き込む
                using (System.IO.FileStream fs = new System.IO.FileStream(saveFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    fs.Write(bytBlob, 0, bytBlob.Length);

                    // ファイルを閉じる
                    fs.Close();
                }
            }
            MessageBox.Show("公文書をダウンロードしました", "正常終了", MessageBoxButtons.OK, MessageBoxIcon.None);

            // Opens the download folder through the shell after the success message.
            System.Diagnostics.Process.Start(txtDownload.Text);

            btnBack.Focus();
        }

        /// <summary>
        /// 申請状態の絞り込み条件が変わった時のイベント処理
        /// </summary>
        private void chkLimited_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the one-month limit reruns the query and rebuilds the grid, keeping the
            // selection if that application is still listed.
            RefreshApplist();
        }
    }
}
