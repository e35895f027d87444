using StaticClass;
using Xunit;

namespace MynaTool.Tests
{
    public class MainFormTests : TestBase
    {
        [Fact]
        public void SignIn_StoresTheAccountIdOfThePortal()
        {
            ControlInfo.UpdateMymaAPISettings("事業者認証ID", "P0001");
            ControlInfo.UpdateMymaAPISettings("事業者認証PW", "provider-pass");
            ControlInfo.UpdateMymaAPISettings("事業者認証識別子", "SYS0001");
            DbAccess.ExecuteSQL("UPDATE 申請者情報 SET 申請者メールアドレス = 'taro@example.jp', 申請者市外局番 = '03', 申請者市内局番 = '1234', 申請者加入者番号 = '5678'");
            // The settings are written first and then all categories are reloaded, so SignIn sees
            // them. The three phone columns join into the "0312345678" that the portal expects.
            ControlInfo.LoadControlInfo();
            ControlInfo.LoginID = ControlInfo.GetAccountSettings("申請者ID");
            Assert.Equal(0, DbAccess.GetAccountInfo(ControlInfo.LoginID));

            using (MainForm form = new MainForm(new MynaAPI.AccessApplication(PortalUrl) { Certificate = TestCertificate() }))
            {
                Assert.True(form.SignIn());
            }

            Assert.Equal("AC000001", DbAccess.AccountInfo["アカウントID"]);
            Assert.Equal("AC000001", DbAccess.GetSelectData("SELECT アカウントID FROM 申請者情報 WHERE 申請者ID = '1'").Rows[0][0]);
        }
    }
}
