/*
 * Runs MessageForm's private load handler by reflection and reads the heading label. The heading
 * is WindowTitle when one is set; otherwise it is a fixed text, and MessageTitle is not used for
 * it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MynaTool.Tests
{
    public class MessageFormTests
    {
        private static string Heading(MessageForm form)
        {
            typeof(MessageForm).GetMethod("ErrorForm_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            return ((Label)typeof(MessageForm).GetField("lblMsgTitle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
        }

        [Fact]
        public void Heading_IsTheWindowTitleOnlyWhenOneIsSet()
        {
            using (MessageForm form = new MessageForm { MessageTitle = "認証エラー" })
            {
                Assert.Equal("マイナポータルAPIの呼出でエラーが発生しました", Heading(form));
            }
            using (MessageForm form = new MessageForm { WindowTitle = "下記の申請データを取下げます" })
            {
                Assert.Equal("下記の申請データを取下げます", Heading(form));
            }
        }
    }
}
