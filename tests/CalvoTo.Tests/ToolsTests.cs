/*
 * Clicks menu items through Ui.Click and checks the messages they show or the Browser windows they
 * open.
 */
using System.Linq;
using Xunit;

namespace CalvoTo.Tests
{
    // 工具 and 帮助: the taskbar (stubs/Shell32, stubs/user32), the web pages and the About box.
    public class ToolsTests
    {
        [Fact]
        public void PinToTheTaskbarOnceThenUnpin()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start();
                try
                {
                    Assert.Equal(new[] { "锁定程序到任务栏成功，可以快速从任务栏启动了" }, Ui.Click(login, "锁定到任务栏LToolStripMenuItem"));
                    // A second pin fails because the program is already pinned, so the first pin
                    // must have started from an unpinned taskbar.
                    Assert.Equal(new[] { "锁定程序到任务栏失败，请重新锁定或手动锁定(或者已经在任务栏锁定)" }, Ui.Click(login, "锁定到任务栏LToolStripMenuItem"));
                }
                finally
                {
                    // Unpinning in finally restores the taskbar even if an assert above failed.
                    Assert.Equal(new[] { "从任务栏解锁成功" }, Ui.Click(login, "从任务栏解锁UToolStripMenuItem"));
                }
            });
        }

        [Fact]
        public void EachPageOpensInABrowserWindow()
        {
            Ui.Run(() =>
            {
                // The account holds a space and the password holds &, = and #, which carry meaning
                // in a URL or a form body.
                DALVOLORLogin login = Ui.Start("2020 3080", "p&ss=#");
                Ui.Click(login, "自助服务SToolStripMenuItem");
                Ui.Click(login, "教务系统JToolStripMenuItem");
                Ui.Click(login, "反馈RToolStripMenuItem");
                Ui.Click(login, "在线更新ToolStripMenuItem");
                // Ui.Open lists the Browser windows in Application.OpenForms order, so the titles
                // are matched in click order.
                Assert.Equal(new[]
                {
                    "http://203.0.113.20/Self/LoginFromGatewayAction",
                    "http://203.0.113.30/",
                    "【CAU网关登录器】意见反馈",
                    "【CAU网关登录器】在线更新"
                }, Ui.Open<Browser>().Select(browser => browser.Text));
            });
        }

        [Fact]
        public void AboutShowsTheProductAndItsVersion()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start();
                // Assert.Single checks that exactly one box opened and returns its text.
                string about = Assert.Single(Ui.Click(login, "关于AToolStripMenuItem1"));
                Assert.Contains("CAU网关登录器", about);
                Assert.Contains("版本 2.7.3", about);
            });
        }
    }
}
