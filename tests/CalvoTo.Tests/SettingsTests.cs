/*
 * Checks that the settings boxes of the main window are saved and read back when a new window
 * starts, and that deleting all info clears them. Each test runs through Ui.Run and Ui.Start and
 * reads the Run value with RunEntry. Ui.Start resets only the config file and ConfigManager's
 * fields, not the registry, so each test calls Forget in a finally block and leaves no key or Run
 * value behind.
 */
using System.IO;
using System.Windows.Forms;
using CalvoTo.Util.Entity;
using CalvoTo.Util.SystemLib;
using Microsoft.Win32;
using Xunit;

namespace CalvoTo.Tests
{
    // The settings boxes under >>, kept in the registry (Mono keeps it in files); each test removes what it writes.
    public class SettingsTests
    {
        private const string Settings = @"Software\CalvoTo";
        private const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// Returns null when the Run key is missing or has no CalvoTo value; otherwise it returns
        /// the stored path, which the tests compare with Application.ExecutablePath.
        /// </summary>
        private static object RunEntry()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Run))
            {
                return key == null ? null : key.GetValue("CalvoTo");
            }
        }

        private static void Forget()
        {
            // The false argument keeps a missing key from throwing, so Forget also works when a
            // test failed before it wrote anything.
            Registry.CurrentUser.DeleteSubKeyTree(Settings, false);
            Registery.LMDeleteRegistery(Run, "CalvoTo");
        }

        [Fact]
        public void EachChoiceIsSavedAndReadBackAtTheNextStart()
        {
            Ui.Run(() =>
            {
                try
                {
                    DALVOLORLogin login = Ui.Start(Ui.User, Ui.Password);
                    // Opens groupBoxMoreSettings, where these boxes sit.
                    Ui.Click(login, "buttonMore");
                    Assert.True(Ui.Get<CheckBox>(login, "checkBoxWindowStart").Enabled);
                    Assert.Equal(new[] { "【连接网络后退出】设置【成功】\n" }, Ui.Click(login, "checkBoxExitAfterConnect"));
                    Assert.Equal(new[] { "【开机启动项】添加【成功】\n" }, Ui.Click(login, "checkBoxWindowStart"));
                    Assert.Equal(Application.ExecutablePath, RunEntry());
                    Assert.Equal(new[] { "【取消保存密码】设置【成功】\n" }, Ui.Click(login, "checkBoxSavePassword"));
                    login.Dispose();

                    // Ui.Start() with no account sets ConfigManager's fields to false and deletes
                    // the config file, so any box checked here can only have been read back from
                    // the registry.
                    login = Ui.Start();
                    Assert.True(Ui.Get<CheckBox>(login, "checkBoxExitAfterConnect").Checked);
                    Assert.True(Ui.Get<CheckBox>(login, "checkBoxWindowStart").Checked);
                    Assert.False(Ui.Get<CheckBox>(login, "checkBoxAutoConnect").Checked);
                    Ui.Click(login, "buttonMore");
                    // One click opens a single box whose text holds two lines, so both messages
                    // are asserted as one string.
                    Assert.Equal(new[] { "【保存密码】设置【成功】\n【开机启动项】删除【成功】\n" }, Ui.Click(login, "checkBoxWindowStart"));
                    Assert.Null(RunEntry());
                    Assert.Equal(new[] { "【取消连接网络退出程序】设置【成功】\n" }, Ui.Click(login, "checkBoxExitAfterConnect"));
                    // Unchecking writes "0" rather than removing the value.
                    Assert.True(Registery.CUCheckRegistery(Settings, "ExitAfterConnect", "0"));
                }
                finally
                {
                    Forget();
                }
            });
        }

        [Fact]
        public void AutoConnectConnectsOnceTheWindowIsShown()
        {
            Ui.Run(() =>
            {
                // Written before Ui.Start so the new window reads it; Start pumps messages for 300
                // ms, and the status label is checked as soon as that time ends.
                Registery.CUSetRegistery(Settings, "AutoConnect", "1");
                DALVOLORLogin login = null;
                try
                {
                    login = Ui.Start(Ui.User, Ui.Password);
                    Assert.True(Ui.Get<CheckBox>(login, "checkBoxAutoConnect").Checked);
                    Assert.Equal("网络连接成功!", Ui.Get<ToolStripStatusLabel>(login, "toolStripStatusNetState").Text);
                }
                finally
                {
                    Forget();
                    // Disconnects so the next test does not find the gateway already connected.
                    new NetConnect().DisConnect();
                }
            });
        }

        [Fact]
        public void DeleteAllInfoRemovesTheAccountAndEverySettingAfterAYes()
        {
            Ui.Run(() =>
            {
                // Both settings are written outside the window so that the Yes answer has
                // something to remove.
                Registery.CUSetRegistery(Settings, "ExitAfterConnect", "1");
                Registery.LMSetRegistery(Run, "CalvoTo", Application.ExecutablePath);
                try
                {
                    DALVOLORLogin login = Ui.Start(Ui.User, Ui.Password);
                    // Answering No shows only the confirmation and leaves the config file in
                    // place.
                    Assert.Equal(new[] { "确认删除所有配置信息?" }, Ui.Click(login, "DeleteAllInfoToolStripMenuItem", DialogResult.No));
                    Assert.True(File.Exists(ConfigManager.configFilePath));

                    // Yes gives the confirmation and then a second box reporting the deletion.
                    Assert.Equal(new[] { "确认删除所有配置信息?", "所有配置信息均已删除" }, Ui.Click(login, "DeleteAllInfoToolStripMenuItem", DialogResult.Yes));
                    Assert.False(File.Exists(ConfigManager.configFilePath));
                    Assert.Equal("", Ui.Get<TextBox>(login, "textBoxUserID").Text);
                    Assert.Null(RunEntry());
                    // Deleting all info writes ExitAfterConnect as "0" rather than removing the
                    // value.
                    Assert.True(Registery.CUCheckRegistery(Settings, "ExitAfterConnect", "0"));

                    login.Dispose();
                    // A new start shows that nothing was left for the boxes to read back.
                    login = Ui.Start();
                    Assert.False(Ui.Get<CheckBox>(login, "checkBoxExitAfterConnect").Checked);
                    Assert.False(Ui.Get<CheckBox>(login, "checkBoxWindowStart").Checked);
                }
                finally
                {
                    Forget();
                }
            });
        }
    }
}
