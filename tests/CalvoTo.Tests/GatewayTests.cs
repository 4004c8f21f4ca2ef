using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalvoTo.Entity;
using CalvoTo.NetUtil.ReturnMessage;
using CalvoTo.Util.Entity;
using Xunit;

namespace CalvoTo.Tests
{
    // 连接网络, 断开连接 and 流量信息 against the stand-in gateway (stubs/Gateway), which lets pings out only while an account is logged in.
    public class GatewayTests
    {
        /// <summary>
        /// Reads the status bar label, found by its control name.
        /// </summary>
        private static string Status(DALVOLORLogin login)
        {
            return Ui.Get<ToolStripStatusLabel>(login, "toolStripStatusNetState").Text;
        }

        [Fact]
        public void ConnectShowsTheFlowToastThatClosesItself()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start();
                Ui.Type(login, Ui.User, Ui.Password);
                try
                {
                    // Nothing comes back from the click on success; the figures below come from
                    // the information page that ConnectSucceed fetches after Msg=15.
                    Assert.Empty(Ui.Click(login, "buttonConnect"));
                    Assert.Equal("网络连接成功!", Status(login));
                    Assert.Equal("张三", login.succeedMsg.NID);
                    Assert.Equal(7168, login.succeedMsg.flowRemained);
                    Assert.Equal(3072, login.succeedMsg.flowUsed);
                    Assert.Equal(35.67, login.succeedMsg.balance);
                    // Checked with >= because the gateway's Session.Minutes adds the minutes
                    // elapsed since login to the account's stored time.
                    Assert.True(login.succeedMsg.timeUsed >= 1250);
                    // The gateway records the request's remote address at login, and it listens on
                    // 127.0.0.1.
                    Assert.Equal("127.0.0.1", login.succeedMsg.lip);

                    Form toast = Assert.Single(Ui.Open<FlowForm>());
                    Screen screen = Screen.PrimaryScreen;
                    // Bottom right corner, 30 pixels above the bottom edge: on a 1024x768 screen a
                    // 200x100 toast sits at (824, 638).
                    Assert.Equal(screen.Bounds.Width - toast.Width, toast.Left);
                    Assert.Equal(screen.Bounds.Height - toast.Height - 30, toast.Top);
                    string shown = string.Join("|", toast.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
                    Assert.Contains("2020308010101 张三", shown);
                    Assert.Contains("7168MB", shown);
                    Assert.Contains("35.67元", shown);

                    // After 5.5 seconds of pumped messages the toast must have closed on its own
                    // while the login form lives on.
                    Ui.Pump(5500);
                    Assert.Empty(Ui.Open<FlowForm>());
                    Assert.False(login.IsDisposed);
                }
                finally
                {
                    login.netConnect.DisConnect();
                }
            });
        }

        [Fact]
        public void ConnectSavesTheTypedAccountOrDeletesTheSavedOne()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start("someone", "else");
                Ui.Get<CheckBox>(login, "checkBoxSavePassword").Checked = false;
                Ui.Type(login, Ui.User, Ui.Password);
                try
                {
                    Ui.Click(login, "buttonConnect");
                    Assert.Equal("网络连接成功!", Status(login));
                    // With the box unchecked, a successful connect leaves no config file, although
                    // Ui.Start was given another account.
                    Assert.False(File.Exists(ConfigManager.configFilePath));
                    Assert.Equal(new[] { "网络已经连接,不要重复连接!" }, Ui.Click(login, "buttonConnect"));

                    Ui.Get<CheckBox>(login, "checkBoxSavePassword").Checked = true;
                    // The account is expected to be saved even though this click finds the network
                    // already connected.
                    Ui.Click(login, "buttonConnect");
                    Account saved = new Account();
                    ConfigManager.GetAccount(ref saved);
                    Assert.Equal(Ui.User, saved.User);
                    Assert.Equal(Ui.Password, saved.Password);
                }
                finally
                {
                    login.netConnect.DisConnect();
                }
            });
        }

        [Fact]
        public void ConnectRefusesWithItsReason()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start();
                // An account of only a space counts as empty.
                Ui.Type(login, " ", Ui.Password);
                Assert.Equal(new[] { "账户不能为空!" }, Ui.Click(login, "buttonConnect"));
                Ui.Type(login, Ui.User, "");
                Assert.Equal(new[] { "密码不能为空!" }, Ui.Click(login, "buttonConnect"));

                Ui.Type(login, Ui.User, "wrong");
                // The gateway answers 01 for an unknown account or a password that doesn't match.
                Assert.Equal(new[] { "网络连接失败!\n用户名或密码不对，请重新输入" }, Ui.Click(login, "buttonConnect"));
                Ui.Type(login, "2020308010102", Ui.Password);
                // This account gets 04 from the gateway, which answers so for a fee of zero or
                // less; the reason appears both in the returned text and in the status bar.
                Assert.Equal(new[] { "网络连接失败!\n本月超出使用限额或余额不足" }, Ui.Click(login, "buttonConnect"));
                Assert.Equal("网络连接失败!本月超出使用限额或余额不足", Status(login));
                Assert.Empty(Ui.Open<FlowForm>());
                // The login page, padded to 700 characters as the gateway's pages are, carries no
                // Msg, so ParseMsg must reject it.
                Assert.False(new FailedMessage().ParseMsg("<html><head><title>上网注册窗</title></head><body></body></html>".PadRight(700)));
            });
        }

        [Fact]
        public void ConnectWithoutANetworkIsRefused()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start();
                Ui.Type(login, Ui.User, Ui.Password);
                // With lan0 down only loopback stays up; finally brings lan0 back for the other
                // tests.
                Shell("ip link set lan0 down");
                try
                {
                    Assert.Equal(new[] { "网络异常,请检查网线等上网设备" }, Ui.Click(login, "buttonConnect"));
                }
                finally
                {
                    Shell("ip link set lan0 up");
                }
            });
        }

        [Fact]
        public void FlowInfoNeedsALoginThenShowsTheToast()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start(Ui.User, Ui.Password);
                Assert.Equal(new[] { "请先登录网关" }, Ui.Click(login, "buttonSelf"));
                Assert.Equal(new[] { "请先登录网关" }, Ui.Click(login, "流量信息网页版ToolStripMenuItem"));
                Ui.Click(login, "buttonConnect");
                try
                {
                    // Closes the toasts the connect opened, so Assert.Single counts only the one
                    // opened by the menu item.
                    Ui.Open<FlowForm>().ForEach(f => f.Close());
                    Assert.Empty(Ui.Click(login, "流量信息ToolStripMenuItem"));
                    Form toast = Assert.Single(Ui.Open<FlowForm>());
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Width - toast.Width, toast.Left);

                    Ui.Click(login, "流量信息网页版ToolStripMenuItem");
                    // Browser(url) uses the URL as its title.
                    Assert.Equal("http://auth.campus.example/", Assert.Single(Ui.Open<Browser>()).Text);
                }
                finally
                {
                    login.netConnect.DisConnect();
                }
            });
        }

        [Fact]
        public void DisconnectLogsOutOnce()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start(Ui.User, Ui.Password);
                Ui.Click(login, "buttonConnect");
                Assert.Equal("网络连接成功!", Status(login));
                Assert.Equal(new[] { "网络已成功断开!" }, Ui.Click(login, "buttonDisconnect"));
                // Once the address has no session, the gateway answers /F.htm with its login page,
                // so a repeat logout can't get Msg=14.
                Assert.Equal(new[] { "网络已断开,请不要重复断开!" }, Ui.Click(login, "buttonDisconnect"));
            });
        }

        private static void Shell(string command)
        {
            // The command is wrapped in double quotes for sh -c, so it must contain none.
            System.Diagnostics.Process.Start("/bin/sh", "-c \"" + command + "\"").WaitForExit();
        }
    }
}
