/*
 * Tests ControlInfo's settings cache and DbAccess on the per-test database copy. They cover
 * per-category loading and reloading, account lookup codes, the exception when the database folder
 * is missing, the insert-or-update of UpdateResponseInfo, and Utility.InputCheckZenkaku driven by
 * the input character master table.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using StaticClass;
using Xunit;

namespace MynaTool.Tests
{
    public class DatabaseTests : TestBase
    {
        [Fact]
        public void ControlInfo_LoadsEachCategoryAndReloadsOnlyTheOneUpdated()
        {
            Assert.Equal("1.0.0", ControlInfo.GetSystemSettings("システムバージョン"));
            Assert.Equal("1", ControlInfo.GetAccountSettings("申請者ID"));
            // A key missing from a category reads as an empty string, not null.
            Assert.Equal("", ControlInfo.GetMynaAPISettings("ない設定"));

            // Both updates reach the database, but only マイナＡＰＩ設定 is reloaded. The Get* calls serve
            // cached values, so the system version still reads "1.0.0".
            ControlInfo.UpdateMymaAPISettings("電子証明書", @"C:\証明書\user.pfx");
            ControlInfo.UpdateSystemSettings("システムバージョン", "9.9.9");
            ControlInfo.LoadControlInfo("マイナＡＰＩ設定");

            Assert.Equal(@"C:\証明書\user.pfx", ControlInfo.GetMynaAPISettings("電子証明書"));
            Assert.Equal("1.0.0", ControlInfo.GetSystemSettings("システムバージョン"));
            // GetAccountInfo gives 0 for a known applicant id and -1 for an unknown one.
            Assert.Equal(0, DbAccess.GetAccountInfo("1"));
            Assert.Equal(-1, DbAccess.GetAccountInfo("存在しない"));

            // 開けないデータベースはその理由の例外になる
            DbAccess.DataBaseDIR = Path.Combine(WorkDir, "無い");
            // Once DataBaseDIR points at a folder that does not exist, the next access throws a
            // DbException.
            Assert.IsAssignableFrom<DbException>(Record.Exception(() => DbAccess.GetAccountInfo("1")));
        }

        [Fact]
        public void UpdateResponseInfo_InsertsOnceThenUpdatesWithAccessDate()
        {
            // The start time is one second back, so rows written within the current second still
            // match the >= filter.
            DateTime before = DateTime.Now.AddSeconds(-1);
            // The same number and kind twice leave one row holding the later JSON; a different
            // kind adds a second row, giving two rows in all.
            DbAccess.UpdateResponseInfo("20261201100000", 3, "M0001", "{\"a\":1}");
            DbAccess.UpdateResponseInfo("20261201100000", 3, "M0001", "{\"a\":2}");
            DbAccess.UpdateResponseInfo("20261201100000", 4, "M0001", "{\"b\":1}");

            DataTable tbl = DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE 更新日時 >= " + DbAccess.GetDateString(before) + " ORDER BY レスポンス種別");
            Assert.Equal(2, tbl.Rows.Count);
            Assert.Equal("{\"a\":2}", tbl.Rows[0]["レスポンス情報"]);
            Assert.InRange((DateTime)tbl.Rows[0]["更新日時"], before, DateTime.Now);
            // No row carries an update time in the future.
            Assert.Empty(DbAccess.GetSelectData("SELECT * FROM 申請レスポンス情報 WHERE 更新日時 > " + DbAccess.GetDateString(DateTime.Now.AddMinutes(1))).Rows);
        }

        [Fact]
        public void InputCheckZenkaku_RejectsCharactersOfTheMaster()
        {
            // Two rows under code '032' and one under '001' are added. 山 under '001' still passes,
            // while the '032' characters fail. A description is shown in brackets after the
            // character, and a character with none is shown alone.
            DbAccess.ExecuteSQL("INSERT INTO 入力文字チェックマスタ VALUES('032', ?, ?)", DbAccess.CreateParameter("髙"), DbAccess.CreateParameter("はしご高"));
            DbAccess.ExecuteSQL("INSERT INTO 入力文字チェックマスタ VALUES('032', ?, '')", DbAccess.CreateParameter("﨑"));
            DbAccess.ExecuteSQL("INSERT INTO 入力文字チェックマスタ VALUES('001', ?, '')", DbAccess.CreateParameter("山"));

            Assert.False(Utility.InputCheckZenkaku("髙山", out string description));
            Assert.Equal("「髙」（はしご高）", description);
            Assert.False(Utility.InputCheckZenkaku("山﨑", out description));
            Assert.Equal("「﨑」", description);
            Assert.True(Utility.InputCheckZenkaku("山田", out description));
            Assert.Equal("", description);
        }
    }
}
