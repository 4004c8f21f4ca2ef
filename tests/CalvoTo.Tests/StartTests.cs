/*
 * Checks the main window at start: the fields filled from a saved account, the reset and >>
 * buttons, and hiding to the tray. Each test starts the window through Ui.Run and Ui.Start and
 * reaches its private controls by field name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalvoTo.Tests
{
    public class StartTests
    {
        [Fact]
        public void SavedAccountFillsTheFields()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start(Ui.User, Ui.Password);
                // The title carries the version 2.7.3, which the About box test also expects.
                Assert.Equal("CAU网关登录器-2.7.3", login.Text);
                Assert.Equal(Ui.User, Ui.Get<TextBox>(login, "textBoxUserID").Text);
                Assert.Equal(Ui.Password, Ui.Get<TextBox>(login, "textBoxPassword").Text);
                Assert.True(Ui.Get<CheckBox>(login, "checkBoxSavePassword").Checked);
                Assert.Equal("有线网络", Ui.Get<ToolStripStatusLabel>(login, "toolStripStatusNetStateType").Text);
            });
        }

        [Fact]
        public void ResetClearsTheFieldsAndMoreSwapsTheButtonsForTheSettings()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start(Ui.User, Ui.Password);
                Ui.Click(login, "buttonReset");
                Assert.Equal("", Ui.Get<TextBox>(login, "textBoxUserID").Text);
                Assert.Equal("", Ui.Get<TextBox>(login, "textBoxPassword").Text);

                // Both group boxes are fetched once, and the same objects are checked after each
                // click.
                GroupBox settings = Ui.Get<GroupBox>(login, "groupBoxMoreSettings");
                GroupBox buttons = Ui.Get<GroupBox>(login, "groupBoxButton");
                // Each click toggles: the first shows the settings, hides the buttons and turns
                // the text to <<, and the second restores both.
                Ui.Click(login, "buttonMore");
                Assert.Equal("<<", Ui.Get<Button>(login, "buttonMore").Text);
                Assert.True(settings.Visible);
                Assert.False(buttons.Visible);
                Ui.Click(login, "buttonMore");
                Assert.Equal(">>", Ui.Get<Button>(login, "buttonMore").Text);
                Assert.False(settings.Visible);
                Assert.True(buttons.Visible);
            });
        }

        [Fact]
        public void MinimizeHidesTheWindowToTheTray()
        {
            Ui.Run(() =>
            {
                DALVOLORLogin login = Ui.Start();
                // WM_SYSCOMMAND (0x112) with SC_MINIMIZE (0xF020) is the message Windows sends for
                // the minimize button.
                object[] minimize = { Message.Create(login.Handle, 0x112, (IntPtr)0xF020, IntPtr.Zero) };
                // WndProc is protected, so it is called by reflection, with the message wrapped in
                // an object array.
                typeof(DALVOLORLogin).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, minimize);
                Assert.False(login.Visible);
                Assert.Equal("CAU网关登录器小化到此处", Ui.Get<NotifyIcon>(login, "notifyIcon").BalloonTipText);
                // The tray menu items show and hide the window, and exit disposes it.
                Ui.Click(login, "显示SToolStripMenuItem");
                Assert.True(login.Visible);
                Ui.Click(login, "隐藏HToolStripMenuItem");
                Assert.False(login.Visible);
                Ui.Click(login, "退出EToolStripMenuItem");
                Assert.True(login.IsDisposed);
            });
        }
    }
}
