using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MynaAPI;
using StaticClass;
using Xunit;

namespace MynaTool.Tests
{
    public class ApiTests : TestBase
    {
        [Fact]
        public void SignIn_RefusesWrongPasswordAndAcceptsTheCertificate()
        {
            // A wrong password gives 401 twice over, as the return value and as
            // LastErrorResponse.ErrorCode, and leaves AuthAccessKey empty, so no key exists to
            // pass on to the user step.
            AccessApplication acc = new AccessApplication(PortalUrl) { Certificate = TestCertificate() };
            Assert.Equal(401, acc.AuthenticateProvider("P0001", "wrong"));
            Assert.Equal(401, acc.LastErrorResponse.ErrorCode);
            Assert.Equal("", acc.AuthAccessKey);

            Assert.Equal(0, acc.AuthenticateProvider("P0001", "provider-pass"));
            // 事業者認証で受け取っていないアクセス鍵では利用者認証出来ない
            Assert.Equal(401, acc.AuthenticateUserCERT("forged", "P0001", "0312345678", "taro@example.jp", "SYS0001"));
            // The user step succeeds only with the key the provider step just stored, and its
            // result carries the portal's account id.
            Assert.Equal(0, acc.AuthenticateUserCERT(acc.AuthAccessKey, "P0001", "0312345678", "taro@example.jp", "SYS0001"));
            Assert.Equal("AC000001", acc.ResultAuthenticateUser.result.account_id);

            // ResetAccessKet drops the key held by the client, after which a data call such as
            // ReferenceNumber is refused with 401.
            acc.ResetAccessKet();
            Assert.Equal(401, acc.ReferenceNumber("T20261201001"));
        }

        [Fact]
        public void ErrorReply_FillsLastErrorResponse()
        {
            AccessApplication acc = SignedIn();
            // A reference number the portal does not know gives 404. Errors then holds exactly one
            // entry, the error code "REF001", a space and the same detail text.
            Assert.Equal(404, acc.ListApplications("99999999999999999999"));
            Assert.Equal(404, acc.LastErrorResponse.ErrorCode);
            Assert.False(string.IsNullOrEmpty(acc.LastErrorResponse.ErrorTitle));
            Assert.Contains("99999999999999999999", acc.LastErrorResponse.ErrorDetail);
            Assert.Equal(new[] { "REF001 " + acc.LastErrorResponse.ErrorDetail }, acc.LastErrorResponse.Errors);

            // 応答が無い場合も LastErrorResponse を埋めて0以外を返す
            AccessApplication offline = new AccessApplication("http://127.0.0.1:" + FreePort() + "/");
            // FreePort released its port, so nothing answers there. The call still returns
            // non-zero and sets ErrorDetail, but leaves Errors empty.
            Assert.NotEqual(0, offline.AuthenticateProvider("P0001", "provider-pass"));
            Assert.NotNull(offline.LastErrorResponse.ErrorDetail);
            Assert.Empty(offline.LastErrorResponse.Errors);
        }

        [Fact]
        public void ReferenceNumberThenListApplications()
        {
            AccessApplication acc = SignedIn();
            Assert.Equal(0, acc.ReferenceNumber("T20261201001"));
            Assert.True(acc.ResultReferenceNumber.result.finished);
            // The reference_number from the first result is the key for ListApplications.
            // status_name must equal what StatusCodeToName gives for the same code, and
            // LastResponseText keeps the raw reply text.
            Assert.Equal(0, acc.ListApplications(acc.ResultReferenceNumber.result.reference_number));
            ListApplicationsProcedures procedure = acc.ResultListApplications.result._embedded.procedures[0];
            Assert.Equal("002", procedure.status_code);
            Assert.Equal(acc.StatusCodeToName("002"), procedure.status_name);
            Assert.Equal("M0001", procedure._embedded.messages[0].message_id);
            Assert.Contains("12345678901234567890", acc.LastResponseText);
        }

        [Fact]
        public void MessageAndItsDocument()
        {
            AccessApplication acc = SignedIn();
            Assert.Equal(0, acc.MessageApplication("M0001"));
            Assert.Equal("D0001", acc.ResultMessageApplication.result.document_id);
            // The document id comes from the message result, and file_content is the base64 of
            // UTF-8 text.
            Assert.Equal(0, acc.DocumentApplication(acc.ResultMessageApplication.result.document_id));
            DocumentApplicationResult file = acc.ResultDocumentApplication.results[0];
            Assert.Equal("受付通知.txt", file.file_name);
            Assert.StartsWith("受付通知", Encoding.UTF8.GetString(Convert.FromBase64String(file.file_content)));
        }

        [Fact]
        public void Withdrawal_ChangesTheProcedureOnce()
        {
            AccessApplication acc = SignedIn();
            // 確認画面を閉じるボタンで閉じた取下げは送信しない
            DbAccess.ExecuteSQL("INSERT INTO 法人情報 (法人番号, 事業所連番, 法人名, 事業所名) VALUES('1234567890123', 1, '株式会社サンプル', '本社')");
            DbAccess.ExecuteSQL("INSERT INTO 申請情報 (申請番号, 法人番号, 事業所連番, 受付状態, 受付番号) VALUES('20261201100000', '1234567890123', 1, 1, '12345678901234567890')");
            using (ApplistForm form = new ApplistForm(acc))
            {
                // GetListApplications is private, so it is called by reflection, as are the grid
                // field and the button handler below.
                typeof(ApplistForm).GetMethod("GetListApplications", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { "20261201100000", "12345678901234567890" });
                form.Show();
                DataGridView grid = (DataGridView)typeof(ApplistForm).GetField("dgvApplist", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                grid.Rows[0].Selected = true;
                // On each Application.Idle this closes every open form except the list form. The
                // confirmation dialog that btnCancel_Click opens is therefore dismissed without
                // being sent. The handler is removed right after the click so it closes nothing
                // later.
                EventHandler closeDialogs = (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) f.Close(); };
                Application.Idle += closeDialogs;
                typeof(ApplistForm).GetMethod("btnCancel_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Application.Idle -= closeDialogs;
            }
            // Status "002" is unchanged, which shows the dismissed dialog sent no withdrawal.
            Assert.Equal(0, acc.ListApplications("12345678901234567890"));
            Assert.Equal("002", acc.ResultListApplications.result._embedded.procedures[0].status_code);

            // A direct cancel moves the procedure to "004", turns cancel_availability off and
            // records exactly one transmit time.
            Assert.Equal(0, acc.CancelApplicationSet("03", "12345678901234567890", "950A010002015000", "重複して申請したため"));
            Assert.Equal(0, acc.ListApplications("12345678901234567890"));
            ListApplicationsProcedures procedure = acc.ResultListApplications.result._embedded.procedures[0];
            Assert.Equal("004", procedure.status_code);
            Assert.False(procedure.cancel_availability);
            Assert.Single(procedure.cancel_procedure_transmit_datetimes);

            // A further cancel with an empty reason is refused with 400.
            Assert.Equal(400, acc.CancelApplicationSet("03", "12345678901234567890", "950A010002015000", ""));
        }

        [Fact]
        public void ApplistForm_GetListApplicationsWritesTheApplicationAndItsMessages()
        {
            // GetListApplications writes the portal's reply back into the 申請情報 row named by its
            // 申請番号.
            DbAccess.ExecuteSQL("INSERT INTO 申請情報 (申請番号, 法人番号, 受付状態, 受付番号) VALUES('20261201100000', '1234567890123', 1, '12345678901234567890')");
            using (ApplistForm form = new ApplistForm(SignedIn()))
            {
                typeof(ApplistForm).GetMethod("GetListApplications", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { "20261201100000", "12345678901234567890" });
            }

            DataRow app = DbAccess.GetSelectData("SELECT * FROM 申請情報").Rows[0];
            Assert.Equal("002", app["ステータスコード"]);
            Assert.Equal("950A010002015000", app["手続コード"]);
            // The expected value takes the portal's time as one at UTC+9: it is shifted back 9
            // hours to UTC and then converted to local time.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc).AddHours(-9).ToLocalTime(), (DateTime)app["手続送信日時"]);
            Assert.True((bool)app["取下可否"]);
            Assert.Equal(1L, Convert.ToInt64(app["メッセージ数"]));
            Assert.Equal("AC000001", app["アカウントID"]);

            DataRow msg = DbAccess.GetSelectData("SELECT * FROM 申請メッセージ情報 WHERE 申請番号 = '20261201100000'").Rows[0];
            Assert.Equal("M0001", msg["メッセージID"]);
            Assert.Equal(1L, Convert.ToInt64(msg["メッセージ種別"]));
            Assert.True((bool)msg["新着メッセージ"]);
            Assert.Equal("D0001", msg["公文書ID"]);
            // Exactly one 申請レスポンス情報 row of kind 2 is stored for the list reply.
            Assert.Single(DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE レスポンス種別 = 2").Rows);
        }
    }
}
