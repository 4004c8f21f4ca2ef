/*
 * Drives the campus gateway login window: LoadInitData, run from the Load event, creates the
 * shared NetState, Account, message and NetConnect objects and fills the controls from the config
 * file and registry, and every handler below relies on those objects existing. Connect checks the
 * input, saves or deletes the stored account, probes the network, then logs in through NetConnect
 * and shows the parsed flow and balance in a sliding popup. Checkbox clicks push all four option
 * states to ConfigManager at once. Minimizing hides the window behind the tray icon, and a
 * one-shot timer hands a window name to SystemWindow.KillWindows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using CalvoTo.Util.SystemLib;
using CalvoTo.Util.Validate;
using CalvoTo.Util.Entity;
using CalvoTo.NetUtil;
using CalvoTo.NetUtil.ReturnMessage;
using CalvoTo.Entity;
using Microsoft.Win32;

namespace CalvoTo
{
    public partial class DALVOLORLogin : Form
    {
        public Account user;
        public NetState netState;
        public SucceedMessage succeedMsg;
        public FailedMessage failedMsg;
        public NetConnect netConnect;

        /// <summary>
        /// Holds the name for the next timerKiller_Tick; each setTimerKiller call overwrites it, so
        /// timers that are still pending all use the most recent name.
        /// </summary>
        private String killedWindowName = "";

        /// <summary>
        /// Win32 system-command message; WndProc compares the minimize command code below against
        /// the message's WParam.
        /// </summary>
        int WM_SYSCOMMAND = 0x112;
        long SC_MINIMIZE = 0xF020;
        long SC_CLOSE = 0xf060;

        public DALVOLORLogin()
        {
            InitializeComponent();
        }

        /**加载初始数据
         * 
         */
        public void LoadInitData()
        {
            // The objects must be created here, before Shown can call Connect, because Connect and
            // the Ping-based handlers dereference them without null checks.
            netState = new NetState();
            user = new Account();
            succeedMsg = new SucceedMessage();
            failedMsg = new FailedMessage();
            netConnect = new NetConnect();

            //网络状态检测
            netState.GetNetState();
            // The status bar shows the state message produced by the GetNetState call just above.
            toolStripStatusNetStateType.Text = netState.netStateMessage;

            // A config file on disk is taken to mean the password was saved, so the checkbox and
            // ConfigManager.savePassword are switched on and the stored account is copied into the
            // text boxes.
            if (File.Exists(ConfigManager.configFilePath))
            {
                ConfigManager.GetAccount(ref user);
                checkBoxSavePassword.Checked = true;
                ConfigManager.savePassword = true;
                ///将保存的账户信息传递给文本框
                SetAccount();
            }

            notifyIcon.Visible = true;

            if (ConfigManager.CheckAutoStart(ConfigManager.autoRunKeyName))
            {
                // Setting Checked in code does not raise Click, so loading state here never
                // triggers CheckboxUpdate or its message boxes.
                checkBoxWindowStart.Checked = true;
                ConfigManager.startWithWindows = true;
            }

            // Without administrator rights the auto-start checkbox is greyed out and its text says
            // why.
            if (!ConfigManager.runAsAdministrator)
            {
                checkBoxWindowStart.Enabled = false;
                checkBoxWindowStart.Text = "开机启动(请管理员权限运行)";
            }

            // Each option counts as on only when its value under the current-user key equals the
            // string "1".
            if (Registery.CUCheckRegistery(@"Software\CalvoTo", "ExitAfterConnect", "1"))
            {
                checkBoxExitAfterConnect.Checked = true;
                ConfigManager.exitAfterConnect = true;
            }

            if (Registery.CUCheckRegistery(@"Software\CalvoTo", "AutoConnect", "1"))
            {
                checkBoxAutoConnect.Checked = true;
                ConfigManager.autoConnect = true;
            }
        }

        /**获取用户输入
         * 
         */
        public void GetAccount()
        {
            // Copies the text boxes into the shared Account; Connect calls this only after both
            // fields pass the empty check.
            user.User = textBoxUserID.Text;
            user.Password = textBoxPassword.Text;
        }

        /**设置用户输入
         * 
         */
        public void SetAccount()
        {
            textBoxUserID.Text = user.User;
            textBoxPassword.Text = user.Password;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            Connect();
        }

        public void Connect()
        {
            // The empty checks run on the raw text boxes before GetAccount, so an empty field
            // leaves the previous account object unchanged.
            if (DataValidate.IsEmpty(textBoxUserID.Text))
            {
                MessageBox.Show("账户不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (DataValidate.IsEmpty(textBoxPassword.Text))
            {
                MessageBox.Show("密码不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            GetAccount();

            // Saving and deleting are exclusive: checked saves the account, unchecked removes any
            // existing config file.
            if (checkBoxSavePassword.Checked)
            {
                ConfigManager.SaveAccount(user);
            }

            if (!checkBoxSavePassword.Checked && File.Exists(ConfigManager.configFilePath))
            {
                File.Delete(ConfigManager.configFilePath);
            }

            if (netState.GetNetState())
            {
                // A successful Ping while the network is up is treated as already logged in, so no
                // second login is attempted.
                if (netState.Ping("203.0.113.1", "203.0.113.2"))
                {
                    toolStripStatusNetState.Text = "网络已经连接,不要重复连接!";
                    MessageBox.Show("网络已经连接,不要重复连接!", "网络状况", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Preset text passed by ref; ConnectSucceed replaces it with the server response
                // that is parsed in both branches.
                String temp = "获取流量信息失败";

                if (netConnect.ConnectSucceed(user, ref temp))
                {
                    succeedMsg.ParseMsg(temp);
                    toolStripStatusNetState.Text = "网络连接成功!";
                    String strMessage = "网络已成功连接!\n剩余可用流量:" + succeedMsg.flowRemained + "MB\n" + "余额：" + succeedMsg.balance + "元\n已使用流量:" + succeedMsg.flowUsed + "MB\n";

                    // The popup is skipped when exit-after-connect is on, because that path shows
                    // a message box and quits.
                    if (succeedMsg.ParseMsg(temp)&&(!ConfigManager.exitAfterConnect))
                    {
                        #region SlideBallon
                        FlowForm flowForm = new FlowForm(succeedMsg);
                        flowForm.Show();
                        // Puts the popup at the bottom-right corner, 30 pixels above the screen
                        // bottom; on a 1920x1080 screen a 300x200 form lands at (1620, 850).
                        // SWP_NOSIZE means the 50, 50 size arguments are ignored.
                        PopupWindow.SetWindowPos(flowForm.Handle, 0x64, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - flowForm.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - flowForm.Height - 30, 50, 50, PopupWindow.SWP_NOSIZE);
                        PopupWindow.AnimateWindow(flowForm.Handle, 500, PopupWindow.AW_VER_NEGATIVE);
                        setTimerKiller("", 5 * 1000);
                        #endregion
                    }

                    if (ConfigManager.exitAfterConnect)
                    {
                        // The timer starts before the modal message box, which keeps pumping
                        // messages, so the tick can fire after 2 seconds while the box is still
                        // open; the application exits once the box is closed.
                        this.setTimerKiller("", 2 * 1000);
                        MessageBox.Show(strMessage, "网络状况", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Exit();
                    }
                }
                else
                {
                    failedMsg.ParseMsg(temp);
                    toolStripStatusNetState.Text = "网络连接失败!" + failedMsg.msg;
                    MessageBox.Show("网络连接失败!\n" + failedMsg.msg, "网络状况", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                toolStripStatusNetState.Text = "网络异常,请检查网线等上网设备";
                MessageBox.Show("网络异常,请检查网线等上网设备", "网络状况", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            // A failed Ping is read as already offline, so DisConnect is not called.
            if (!netState.Ping("203.0.113.1", "203.0.113.2"))
            {
                toolStripStatusNetState.Text = "网络已断开,请不要重复断开!";
                MessageBox.Show("网络已断开,请不要重复断开!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (netConnect.DisConnect())
            {
                toolStripStatusNetState.Text = "网络已成功断开!";
                MessageBox.Show("网络已成功断开!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                toolStripStatusNetState.Text = "网络断开失败!";
                MessageBox.Show("网络断开失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //加载完毕自动连接
        private void DALVOLORLogin_Shown(object sender, EventArgs e)
        {

            // Runs after Load, so the objects and the autoConnect flag from LoadInitData are
            // already set when Connect is called.
            if (ConfigManager.autoConnect)
            {
                Connect();
            }
        }

        private void DALVOLORLogin_Load(object sender, EventArgs e)
        {
            LoadInitData();
        }

        /// <summary>
        /// Each call creates a new WinForms timer on the UI thread; its first tick calls
        /// KillWindows once with the stored name and then stops the timer.
        /// </summary>
        public void setTimerKiller(String windowName, int millsecond)
        {
            this.killedWindowName = windowName;
            System.Windows.Forms.Timer timerKiller = new System.Windows.Forms.Timer();
            timerKiller.Interval = millsecond;
            timerKiller.Tick += new EventHandler(timerKiller_Tick);
            timerKiller.Start();
        }

        private void timerKiller_Tick(object sender, EventArgs e)
        {
            CalvoTo.Util.SystemLib.SystemWindow.KillWindows(killedWindowName);
            ((System.Windows.Forms.Timer)sender).Stop();
            sender = null;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            textBoxUserID.Text = "";
            textBoxPassword.Text = "";
        }

        protected override void WndProc(ref Message m)
        {
            // Only the minimize system command is handled; all other messages reach base.WndProc.
            if (m.Msg == WM_SYSCOMMAND)
            {
                //最小化
                if (m.WParam.ToInt64() == SC_MINIMIZE)
                {
                    this.Hide();
                    notifyIcon.BalloonTipTitle = "提示";
                    notifyIcon.BalloonTipText = "CAU网关登录器小化到此处";
                    notifyIcon.ShowBalloonTip(1000);
                    // Returning before base.WndProc keeps the system from minimizing the window;
                    // it has already been hidden, with a one-second balloon on the tray icon.
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private void buttonMore_Click(object sender, EventArgs e)
        {
            // The button's own text records which panel is showing; both group boxes sit at the
            // same spot, so showing one and hiding the other swaps them.
            if (((Button)sender).Text.Equals(">>"))
            {
                ((Button)sender).Text = "<<";
                groupBoxMoreSettings.Visible = true;
                groupBoxMoreSettings.Enabled = true;
                groupBoxButton.Visible = false;
                groupBoxButton.Enabled = false;
            }
            else
            {
                ((Button)sender).Text = ">>";
                groupBoxMoreSettings.Visible = false;
                groupBoxMoreSettings.Enabled = false;
                groupBoxButton.Visible = true;
                groupBoxButton.Enabled = true;
            }
        }

        private void CheckboxUpdate(object sender, EventArgs e)
        {
            String tempMsg = "";
            // All four checkbox states are sent on every click, whichever box was clicked. The
            // account passed in is whatever the shared object last held from the config file or
            // from Connect, not the current text box contents.
            if (ConfigManager.UpdateChoice(checkBoxSavePassword.Checked,
                    checkBoxWindowStart.Checked,
                    checkBoxAutoConnect.Checked,
                    checkBoxExitAfterConnect.Checked, ref tempMsg, user))
            {
                MessageBox.Show(tempMsg, "状态更新成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(tempMsg, "状态更新失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //获取详细的流量
        private void buttonSelf_Click(object sender, EventArgs e)
        {
            if (!netState.Ping("203.0.113.1", "203.0.113.2"))
            {
                MessageBox.Show("请先登录网关", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GetFlowInfo();
            setTimerKiller("", 5 * 1000);
        }

        public void GetFlowInfo()
        {
            #region SlideBallon

            String temp = "";
            // temp starts empty, and if ParseMsg rejects the result no popup appears and the user
            // sees nothing.
            netConnect.GetFlowInfo(ref temp);

            // succeedMsg is shared with Connect, so this parse replaces the values from the last
            // login.
            if (succeedMsg.ParseMsg(temp))
            {
                FlowForm flowForm = new FlowForm(succeedMsg);
                flowForm.Show();
                PopupWindow.SetWindowPos(flowForm.Handle, 0x64, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - flowForm.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - flowForm.Height - 30, 50, 50, PopupWindow.SWP_NOSIZE);
                PopupWindow.AnimateWindow(flowForm.Handle, 500, PopupWindow.AW_VER_NEGATIVE);
            }

            #endregion
        }

        private void 流量信息网页版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!netState.Ping("203.0.113.1", "203.0.113.2"))
            {
                MessageBox.Show("请先登录网关", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string url = "http://auth.campus.example/";
            Browser browser = new Browser(url);
            browser.Show();
        }

        private void 反馈RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string title = "【CAU网关登录器】意见反馈";
            string url = "http://mail.qq.com/cgi-bin/qm_share?t=qm_mailme&email=FEEDBACK_EMAIL_TOKEN";
            Browser browser = new Browser(title, url);
            browser.Show();
        }

        private void 自助服务SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String url = "http://203.0.113.3/Self/LoginFromGatewayAction";
            // Builds the form from the trimmed text boxes, not from the stored account, so unsaved
            // edits are used; the URL is passed twice along with the form string.
            String form = NetConnect.LoginForm(textBoxUserID.Text.Trim(), textBoxPassword.Text.Trim());
            Browser browser = new Browser(url, url, form);
            browser.Show();
        }

        private void 在线更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String title = "【CAU网关登录器】在线更新";
            String url = "https://updates.example/releases";
            Browser wb = new Browser(title, url);
            wb.Show();
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Disposes the form before Application.Exit.
            this.Dispose(true);
            Application.Exit();
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void 隐藏HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void 显示SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        private void 教务系统JToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Browser wb = new Browser(@"http://203.0.113.4/");
            wb.Show();
        }

        private void DeleteAllInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除所有配置信息?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                if (File.Exists(ConfigManager.configFilePath))
                {
                    File.Delete(ConfigManager.configFilePath);
                }
                // Clearing Checked in code raises no Click, so the single UpdateChoice below
                // pushes all four false states in one call.
                checkBoxSavePassword.Checked = false;
                checkBoxAutoConnect.Checked = false;
                checkBoxExitAfterConnect.Checked = false;
                checkBoxWindowStart.Checked = false;
                textBoxUserID.Text = "";
                textBoxPassword.Text = "";
                String tempMsg = "";
                if (ConfigManager.UpdateChoice(checkBoxSavePassword.Checked,
                    checkBoxWindowStart.Checked,
                    checkBoxAutoConnect.Checked,
                    checkBoxExitAfterConnect.Checked, ref tempMsg, user))
                {
                    MessageBox.Show("所有配置信息均已删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("配置信息删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void 锁定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The timer starts before the pin call and the result box, so it can tick while that
            // box is open.
            setTimerKiller("", 5 * 1000);
            if (CalvoTo.Util.SystemLib.Tools.Widget.PinToTaskBar(true, Application.ExecutablePath))
            {
                MessageBox.Show("锁定程序到任务栏成功，可以快速从任务栏启动了", "锁定到任务栏", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("锁定程序到任务栏失败，请重新锁定或手动锁定", "锁定到任务栏", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 解锁ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setTimerKiller("", 5 * 1000);
            // Passing false to PinToTaskBar reverses the pin done by the handler above.
            if (CalvoTo.Util.SystemLib.Tools.Widget.PinToTaskBar(false, Application.ExecutablePath))
            {
                MessageBox.Show("从任务栏解锁成功", "从任务栏解锁", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("从任务栏解锁失败，请重新或手动解锁", "从任务栏解锁", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
