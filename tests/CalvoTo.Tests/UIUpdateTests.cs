/*
 * Drives UIUpdate without a window. Its constructor reads the saved account and settings. Connect
 * logs in and reports through its return text, its ref flags and its failedMsg or succeedMsg
 * fields.
 */
using System.IO;
using CalvoTo.Entity;
using CalvoTo.Util;
using CalvoTo.Util.Entity;
using CalvoTo.Util.SystemLib;
using Microsoft.Win32;
using Xunit;

namespace CalvoTo.Tests
{
    // UIUpdate, for a caller that logs in without the window.
    public class UIUpdateTests
    {
        [Fact]
        public void ConnectLogsInWithTheGivenAccount()
        {
            Ui.Fresh("someone", "else");
            // Written before UIUpdate is built, so the constructor reads it into
            // ConfigManager.exitAfterConnect.
            Registery.CUSetRegistery(@"Software\CalvoTo", "ExitAfterConnect", "1");
            try
            {
                UIUpdate ui = new UIUpdate();
                Assert.Equal("someone", ui.user.User);
                Assert.True(ConfigManager.savePassword);
                Assert.True(ConfigManager.exitAfterConnect);

                // With savePassword off, the config file that Fresh wrote is gone after the login
                // attempt.
                ConfigManager.savePassword = false;
                bool isSucceed = true, isFailedMessage = false;
                Assert.Equal("网络连接失败!", ui.Connect(new Account { User = Ui.User, Password = "wrong" }, ref isSucceed, ref isFailedMessage));
                Assert.False(isSucceed);
                Assert.Equal("用户名或密码不对，请重新输入", ui.failedMsg.msg);
                Assert.False(File.Exists(ConfigManager.configFilePath));

                Assert.Equal("网络已成功连接!", ui.Connect(new Account { User = Ui.User, Password = Ui.Password }, ref isSucceed, ref isFailedMessage));
                Assert.True(isSucceed);
                Assert.Equal(Ui.User, ui.succeedMsg.uid);
                Assert.Equal(7168, ui.succeedMsg.flowRemained);
                // Connecting again while online returns the already-connected text and sets
                // isSucceed to false.
                Assert.Equal("网络已经连接,不要重复连接!", ui.Connect(new Account { User = Ui.User, Password = Ui.Password }, ref isSucceed, ref isFailedMessage));
                Assert.False(isSucceed);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\CalvoTo", false);
                // Disconnecting leaves the gateway offline for the next test.
                new NetConnect().DisConnect();
            }
        }
    }
}
