/*
 * Runs a Windows Forms window that logs an account into a network gateway, logs it out, and shows
 * its traffic information. On Load, LoadInitData creates the helper objects, shows the network
 * state, and fills the account and option check boxes from the config file, registry and
 * ConfigManager; on Shown it may call Connect at once. Connect validates the text boxes, saves or
 * deletes the config file, and uses GetNetState and a two-host Ping to choose between an error,
 * "already connected" and a real login. A login reply is parsed into succeedMsg or failedMsg, and
 * succeedMsg feeds a FlowForm popup that slides up at the bottom right. Every field created in
 * LoadInitData stays null until Load fires, so Connect and the ping-based handlers must not run
 * before it.
 */
namespace CalvoTo
{
    public class DALVOLORLogin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled from the config file in LoadInitData and from the text boxes by GetAccount; the
        /// same instance goes to SaveAccount, ConnectSucceed and UpdateChoice.
        /// </summary>
        public CalvoTo.Entity.Account user;
        /// <summary>
        /// Created in LoadInitData; its GetNetState and Ping decide every connected or disconnected
        /// branch in this form.
        /// </summary>
        public CalvoTo.Util.SystemLib.NetState netState;
        /// <summary>
        /// One instance is reused for every login and traffic query; each ParseMsg call refills it,
        /// and this same object is handed to each FlowForm.
        /// </summary>
        public CalvoTo.NetUtil.ReturnMessage.SucceedMessage succeedMsg;
        public CalvoTo.NetUtil.ReturnMessage.FailedMessage failedMsg;
        /// <summary>
        /// Performs the login, logout and traffic query; its static LoginForm builds the
        /// self-service form data.
        /// </summary>
        public CalvoTo.Util.Entity.NetConnect netConnect;
        /// <summary>
        /// Compared with m.Msg in WndProc to pick out system-menu commands.
        /// </summary>
        private int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// Declared long so it can be compared directly with WParam.ToInt64() in WndProc.
        /// </summary>
        private long SC_MINIMIZE = 0xF020L;
        private long SC_CLOSE = 0xF060L;
        /// <summary>
        /// Written by setTimerKiller and read by timerKiller_Tick; all pending timers share it, so
        /// a timer that fires uses the name from the latest call.
        /// </summary>
        private string killedWindowName = null;

        public DALVOLORLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the helpers are created first because the later steps and every handler
        /// use them; then each saved option is applied to both its check box and the matching
        /// static ConfigManager flag. The flags are only ever set to true here, so an option that
        /// is off keeps whatever value ConfigManager already holds.
        /// </summary>
        public void LoadInitData()
        {
            //初始化网络状态
            netState = new CalvoTo.Util.SystemLib.NetState();
            user = new CalvoTo.Entity.Account();
            succeedMsg = new CalvoTo.NetUtil.ReturnMessage.SucceedMessage();
            failedMsg = new CalvoTo.NetUtil.ReturnMessage.FailedMessage();
            netConnect = new CalvoTo.Util.Entity.NetConnect();
            // Called for its side effect of filling netStateMessage; the returned bool is ignored
            // here.
            netState.GetNetState();
           
            toolStripStatusNetStateType.Text = netState.netStateMessage;//显示网络状态类型
            //初始化账户信息
            if (System.IO.File.Exists(CalvoTo.Util.Entity.ConfigManager.configFilePath))
            {
                //获取账户信息
                CalvoTo.Util.Entity.ConfigManager.GetAccount(ref user);
                //设置保存密码
                this.checkBoxSavePassword.Checked = true;
                CalvoTo.Util.Entity.ConfigManager.savePassword = true;
                //设置输入框信息
                SetAccount();
            }
            notifyIcon.Visible = true;
            //判断开机启动
            if (CalvoTo.Util.Entity.ConfigManager.CheckAutoStart(CalvoTo.Util.Entity.ConfigManager.autoRunKeyName))
            {
                this.checkBoxWindowStart.Checked = true;
                CalvoTo.Util.Entity.ConfigManager.startWithWindows = true;
            }
           
            // Runs after the autostart check, so the box can show as checked while being disabled
            // when the program lacks administrator rights.
            if (CalvoTo.Util.Entity.ConfigManager.runAsAdministrator == false)
            {
                this.checkBoxWindowStart.Enabled = false;
                this.checkBoxWindowStart.Text = "开机启动(请管理员权限运行)";
            }

            //判断自动连接
            if (CalvoTo.Util.SystemLib.Registery.CUCheckRegistery(@"Software\CalvoTo", "ExitAfterConnect", "1"))
            {
                this.checkBoxExitAfterConnect.Checked = true;
                CalvoTo.Util.Entity.ConfigManager.exitAfterConnect = true;
            }
            if (CalvoTo.Util.SystemLib.Registery.CUCheckRegistery(@"Software\CalvoTo", "AutoConnect", "1"))
            {
                this.checkBoxAutoConnect.Checked = true;
                CalvoTo.Util.Entity.ConfigManager.autoConnect = true;
            }

        }
        
        //输入框赋予用户实例 GetAccount
        public void GetAccount()
        {
            user.User = textBoxUserID.Text;
            user.Password = textBoxPassword.Text;
        }

        //赋值输入框 SetAccount
        public void SetAccount()
        {
            textBoxUserID.Text = user.User;
            textBoxPassword.Text = user.Password;
        }

        //点击连接按钮
        private void buttonConnect_Click(object sender, System.EventArgs e)
        {
            this.Connect();
        }

        /// <summary>
        /// 连接网络
        /// </summary>
        public void Connect()
        {
            if (CalvoTo.Util.Validate.DataValidate.IsEmpty(textBoxUserID.Text))
            {
                System.Windows.Forms.MessageBox.Show("账户不能为空!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            if (CalvoTo.Util.Validate.DataValidate.IsEmpty(textBoxPassword.Text))
            {
                System.Windows.Forms.MessageBox.Show("密码不能为空!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // Must run before SaveAccount so that the saved account matches what is typed rather
            // than what was loaded.
            GetAccount();
            //保存账户
            if (this.checkBoxSavePassword.Checked)
            {
                CalvoTo.Util.Entity.ConfigManager.SaveAccount(user);
            }
            if (!this.checkBoxSavePassword.Checked && System.IO.File.Exists(CalvoTo.Util.Entity.ConfigManager.configFilePath))
            {
                System.IO.File.Delete(CalvoTo.Util.Entity.ConfigManager.configFilePath);
            }
            //连接网络
            if (netState.GetNetState())
            {
                // Comes after GetNetState, so a dead link is reported as a hardware fault, not as
                // "already connected"; a reply from either host counts as logged in.
                if (netState.Ping("203.0.113.10", "203.0.113.11"))
                {
                    toolStripStatusNetState.Text = "网络已经连接,不要重复连接!";
                    System.Windows.Forms.MessageBox.Show("网络已经连接,不要重复连接!", "网络状况", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // Default text; if ConnectSucceed leaves it unchanged through the ref parameter,
                // this default is what ParseMsg receives.
                string resMsg = "获取流量信息失败";
                if (netConnect.ConnectSucceed(user, ref resMsg))
                {
                    succeedMsg.ParseMsg(resMsg);//返回信息
                    toolStripStatusNetState.Text = "网络连接成功!";
                    // Uses the values filled by the ParseMsg call two lines above; it is shown
                    // only in the exit-after-connect branch.
                    string showMsg = "网络已成功连接!\n剩余可用流量:" + succeedMsg.flowRemained + "MB\n余额：" + succeedMsg.balance + "元\n已使用流量:" + succeedMsg.flowUsed + "MB\n";
                    // This branch needs exitAfterConnect to be false and the one at the next check
                    // needs it to be true, so at most one of them runs per login.
                    if (succeedMsg.ParseMsg(resMsg) && !CalvoTo.Util.Entity.ConfigManager.exitAfterConnect)
                    {
                        FlowForm flowForm = new FlowForm(succeedMsg);
                        flowForm.Show();
                        // The window is placed flush with the right edge and 30 pixels above the
                        // bottom; for a 1920x1080 screen and a 300x200 form that is (1620, 850).
                        // SWP_NOSIZE keeps the current size, so the 50x50 is not applied.
                        CalvoTo.Util.SystemLib.PopupWindow.SetWindowPos(flowForm.Handle, 100, (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - flowForm.Width), (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - flowForm.Height - 30), 50, 50, CalvoTo.Util.SystemLib.PopupWindow.SWP_NOSIZE);
                        // Plays a 500 ms animation from bottom to top (AW_VER_NEGATIVE).
                        CalvoTo.Util.SystemLib.PopupWindow.AnimateWindow(flowForm.Handle, 500, CalvoTo.Util.SystemLib.PopupWindow.AW_VER_NEGATIVE);
                        //5秒后自动关闭窗口
                        this.setTimerKiller("", 5000);
                    }

                    if (CalvoTo.Util.Entity.ConfigManager.exitAfterConnect)
                    {
                        //2秒后自动关闭网页
                        this.setTimerKiller("", 2000);
                        System.Windows.Forms.MessageBox.Show(showMsg, "网络状况", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        System.Windows.Forms.Application.Exit();
                    }
                }
                else
                {
                    // Parses the same resMsg that ConnectSucceed filled, so the reason shown comes
                    // from the server's reply or from the default text.
                    failedMsg.ParseMsg(resMsg);
                    toolStripStatusNetState.Text = "网络连接失败!" + failedMsg.msg;
                    System.Windows.Forms.MessageBox.Show("网络连接失败!\n" + failedMsg.msg, "网络状况", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else {
                toolStripStatusNetState.Text = "网络异常,请检查网线等上网设备";
                System.Windows.Forms.MessageBox.Show("网络异常,请检查网线等上网设备", "网络状况", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //点击断开按钮
        private void buttonDisconnect_Click(object sender, System.EventArgs e)
        {
            if (!netState.Ping("203.0.113.10", "203.0.113.11"))
            {
                toolStripStatusNetState.Text = "网络已断开,请不要重复断开!";
                System.Windows.Forms.MessageBox.Show("网络已断开,请不要重复断开!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                if (netConnect.DisConnect())
                {
                    toolStripStatusNetState.Text = "网络已成功断开!";
                    System.Windows.Forms.MessageBox.Show("网络已成功断开!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    toolStripStatusNetState.Text = "网络断开失败!";
                    System.Windows.Forms.MessageBox.Show("网络断开失败!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
        //窗体加载显示后
        private void DALVOLORLogin_Shown(object sender, System.EventArgs e)
        {
            //判断是否自动连接
            if (CalvoTo.Util.Entity.ConfigManager.autoConnect)
            {
                this.Connect();
            }
        }

        private void DALVOLORLogin_Load(object sender, System.EventArgs e)
        {
            this.LoadInitData();
        }

        /// <summary>
        /// 设置定时关闭窗口 
        /// </summary>
        /// <param name="windowName">要关闭窗口的名称</param>
        /// <param name="millsecond">间隔毫秒数</param>
        public void setTimerKiller(string windowName, int millsecond)
        {
            killedWindowName = windowName;
            System.Windows.Forms.Timer ktimer = new System.Windows.Forms.Timer();
            ktimer.Interval = millsecond;
            ktimer.Tick += new System.EventHandler(this.timerKiller_Tick);
            ktimer.Start();
        }
        //定时关闭窗口
        private void timerKiller_Tick(object sender, System.EventArgs e)
        {
            CalvoTo.Util.SystemLib.SystemWindow.KillWindows(killedWindowName);
            (sender as System.Windows.Forms.Timer).Stop();//停止计时器
            sender = null;
        }

        //按钮重置输入
        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            textBoxUserID.Text = "";
            textBoxPassword.Text = "";
        }


        //重写WndProc方法,将窗口最小化到通知区域
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                if (m.WParam.ToInt64() == SC_MINIMIZE)
                {
                    this.Hide(); //使窗体隐藏
                    this.notifyIcon.BalloonTipTitle = "提示";
                    this.notifyIcon.BalloonTipText = "CAU网关登录器小化到此处";
                    this.notifyIcon.ShowBalloonTip(1000);
                    return;
                }
            }
            base.WndProc(ref m);
        }
        //按钮更多设置
        private void buttonMore_Click(object sender, System.EventArgs e)
        {
            if ((sender as System.Windows.Forms.Button).Text.Equals(">>"))
            {
                (sender as System.Windows.Forms.Button).Text = "<<";
                this.groupBoxMoreSettings.Visible = true;
                this.groupBoxMoreSettings.Enabled = true;
                this.groupBoxButton.Visible = false;
                this.groupBoxButton.Enabled = false;
            }
            else {
                (sender as System.Windows.Forms.Button).Text = ">>";
                this.groupBoxMoreSettings.Visible = false;
                this.groupBoxMoreSettings.Enabled = false;
                this.groupBoxButton.Visible = true;
                this.groupBoxButton.Enabled = true;
            }
        }
        //Check框选择后自动更新注册表
        private void CheckboxUpdate(object sender, System.EventArgs e)
        {
            string resMsg="";
            if (CalvoTo.Util.Entity.ConfigManager.UpdateChoice(this.checkBoxSavePassword.Checked, this.checkBoxWindowStart.Checked, this.checkBoxAutoConnect.Checked, this.checkBoxExitAfterConnect.Checked,ref resMsg,user))
            {
                System.Windows.Forms.MessageBox.Show(resMsg, "状态更新成功", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else {
                System.Windows.Forms.MessageBox.Show(resMsg, "状态更新失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        //点击流量信息按钮
        private void buttonSelf_Click(object sender, System.EventArgs e)
        {
            if (!netState.Ping("203.0.113.10", "203.0.113.11"))
            {
                System.Windows.Forms.MessageBox.Show("请先登录网关", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            this.GetFlowInfo();
            this.setTimerKiller("", 5000);
        }
        //显示流量信息
        public void GetFlowInfo()
        {
            string Msg="";
            netConnect.GetFlowInfo(ref Msg);
            if (succeedMsg.ParseMsg(Msg))
            {
                //显示流量信息
                FlowForm flowForm = new FlowForm(succeedMsg);
                flowForm.Show();
                flowForm.BringToFront();
                // Same bottom-right placement and animation as after a successful login in
                // Connect.
                CalvoTo.Util.SystemLib.PopupWindow.SetWindowPos(flowForm.Handle, 100, (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - flowForm.Width), (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - flowForm.Height - 30), 50, 50, CalvoTo.Util.SystemLib.PopupWindow.SWP_NOSIZE);
                CalvoTo.Util.SystemLib.PopupWindow.AnimateWindow(flowForm.Handle, 500, CalvoTo.Util.SystemLib.PopupWindow.AW_VER_NEGATIVE);
            }
        }
        //点击流量信息(网页版)
        private void 流量信息网页版ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!netState.Ping("203.0.113.10", "203.0.113.11"))
            {
                System.Windows.Forms.MessageBox.Show("请先登录网关", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            string url = "http://auth.campus.example/";

            Browser browser = new Browser(url);
            browser.Show();
        }
        //点击意见反馈
        private void 反馈RToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string title = "【CAU网关登录器】意见反馈";
            string url = "http://mail.qq.com/cgi-bin/qm_share?t=qm_mailme&email=FEEDBACK_MAIL_TOKEN";
            Browser browser = new Browser(title, url);
            browser.Show();
        }

        //点击自助服务
        private void 自助服务SToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string url = "http://203.0.113.20/Self/LoginFromGatewayAction";
            string form = CalvoTo.Util.Entity.NetConnect.LoginForm(textBoxUserID.Text.Trim(), textBoxPassword.Text.Trim());
            Browser browser = new Browser(url, url, form);
            browser.Show();
        }
        //点击在线更新
        private void 在线更新ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Browser browser = new Browser("【CAU网关登录器】在线更新", "https://updates.netlogin.example/releases");
            browser.Show();
        }

        /// <summary>
        /// Used by both the tray menu and File &gt; Exit; disposing the form also disposes
        /// components, which holds the tray icon.
        /// </summary>
        private void toolStripMenuItemExit_Click(object sender, System.EventArgs e)
        {
            this.Dispose(true);
            System.Windows.Forms.Application.Exit();
        }

        //点击关于
        private void 关于AToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CalvoTo.AboutBox box = new AboutBox();
            box.ShowDialog();
        }
        //点击隐藏
        private void 隐藏HToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }
        //点击显示
        private void 显示SToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Show();
            this.BringToFront();
        }
        //点击教务系统
        private void 教务系统JToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Browser JWbrowser = new Browser("http://203.0.113.30/");
            JWbrowser.Show();
        }
        //点击删除所有信息
        private void DeleteAllInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("确认删除所有配置信息?", "警告", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (System.IO.File.Exists(CalvoTo.Util.Entity.ConfigManager.configFilePath))
                {
                    System.IO.File.Delete(CalvoTo.Util.Entity.ConfigManager.configFilePath);
                }
                checkBoxSavePassword.Checked = false;
                checkBoxAutoConnect.Checked = false;
                checkBoxExitAfterConnect.Checked = false;
                checkBoxWindowStart.Checked = false;
                textBoxUserID.Text = "";
                textBoxPassword.Text = "";
                string resMsg = "";
                if (CalvoTo.Util.Entity.ConfigManager.UpdateChoice(this.checkBoxSavePassword.Checked, this.checkBoxWindowStart.Checked, this.checkBoxAutoConnect.Checked, this.checkBoxExitAfterConnect.Checked, ref resMsg, user))
                {
                    System.Windows.Forms.MessageBox.Show("所有配置信息均已删除", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("配置信息删除失败", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                }

            }
        }
        //点击锁定到任务栏
        private void 锁定ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.setTimerKiller("", 5000);
            if (CalvoTo.Util.SystemLib.Tools.Widget.PinToTaskBar(true, System.Windows.Forms.Application.ExecutablePath))
            {
                System.Windows.Forms.MessageBox.Show("锁定程序到任务栏成功，可以快速从任务栏启动了", "锁定到任务栏", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else {
                System.Windows.Forms.MessageBox.Show("锁定程序到任务栏失败，请重新锁定或手动锁定(或者已经在任务栏锁定)", "锁定到任务栏", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

            }
        }
        //点击解锁
        private void 解锁ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.setTimerKiller("", 5000);
            if (CalvoTo.Util.SystemLib.Tools.Widget.PinToTaskBar(false, System.Windows.Forms.Application.ExecutablePath))
            {
                System.Windows.Forms.MessageBox.Show("从任务栏解锁成功", "从任务栏解锁", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else {
                System.Windows.Forms.MessageBox.Show("从任务栏解锁失败，请重新或手动解锁", "从任务栏解锁", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            
            }
        }

        //初始化
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose, not from finalization, and then lets
        /// the base form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the layout. Enter clicks Connect (AcceptButton) and Esc clicks
        /// Disconnect (CancelButton). The more-settings box starts hidden and disabled, and the
        /// save-password box starts checked. Load and Shown are hooked here, which sets the order
        /// LoadInitData then auto-connect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALVOLORLogin));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxUserID = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.checkBoxSavePassword = new System.Windows.Forms.CheckBox();
            this.checkBoxWindowStart = new System.Windows.Forms.CheckBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.流量信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSelf = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelMain = new System.Windows.Forms.Label();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自助服务SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.流量信息网页版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.锁定到任务栏LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从任务栏解锁UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.教务系统JToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteAllInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反馈RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.groupBoxMoreSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxExitAfterConnect = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoConnect = new System.Windows.Forms.CheckBox();
            this.groupBoxAction = new System.Windows.Forms.GroupBox();
            this.buttonMore = new System.Windows.Forms.Button();
            this.groupBoxButton = new System.Windows.Forms.GroupBox();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.labelNetStateInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusNetStateType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusNetState = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStripNotifyIcon.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.groupBoxInput.SuspendLayout();
            this.groupBoxMoreSettings.SuspendLayout();
            this.groupBoxAction.SuspendLayout();
            this.groupBoxButton.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.Font = new System.Drawing.Font("隶书", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonConnect.Location = new System.Drawing.Point(23, 20);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(101, 34);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "连接网络";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonDisconnect.Font = new System.Drawing.Font("隶书", 15F);
            this.buttonDisconnect.Location = new System.Drawing.Point(23, 60);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(101, 34);
            this.buttonDisconnect.TabIndex = 1;
            this.buttonDisconnect.Text = "断开连接";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.labelUser.Location = new System.Drawing.Point(26, 28);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(59, 28);
            this.labelUser.TabIndex = 2;
            this.labelUser.Text = "账户:";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.labelPassword.Location = new System.Drawing.Point(26, 68);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(59, 28);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "密码:";
            // 
            // textBoxUserID
            // 
            this.textBoxUserID.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUserID.Location = new System.Drawing.Point(94, 28);
            this.textBoxUserID.Name = "textBoxUserID";
            this.textBoxUserID.Size = new System.Drawing.Size(285, 35);
            this.textBoxUserID.TabIndex = 0;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.textBoxPassword.Location = new System.Drawing.Point(94, 69);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(285, 35);
            this.textBoxPassword.TabIndex = 1;
            // 
            // checkBoxSavePassword
            // 
            this.checkBoxSavePassword.AutoSize = true;
            this.checkBoxSavePassword.Checked = true;
            this.checkBoxSavePassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSavePassword.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.checkBoxSavePassword.Location = new System.Drawing.Point(16, 20);
            this.checkBoxSavePassword.Name = "checkBoxSavePassword";
            this.checkBoxSavePassword.Size = new System.Drawing.Size(101, 28);
            this.checkBoxSavePassword.TabIndex = 6;
            this.checkBoxSavePassword.Text = "保存密码";
            this.checkBoxSavePassword.UseVisualStyleBackColor = true;
            this.checkBoxSavePassword.Click += new System.EventHandler(this.CheckboxUpdate);
            // 
            // checkBoxWindowStart
            // 
            this.checkBoxWindowStart.AutoSize = true;
            this.checkBoxWindowStart.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.checkBoxWindowStart.Location = new System.Drawing.Point(15, 18);
            this.checkBoxWindowStart.Name = "checkBoxWindowStart";
            this.checkBoxWindowStart.Size = new System.Drawing.Size(101, 28);
            this.checkBoxWindowStart.TabIndex = 7;
            this.checkBoxWindowStart.Text = "开机启动";
            this.checkBoxWindowStart.UseVisualStyleBackColor = true;
            this.checkBoxWindowStart.Click += new System.EventHandler(this.CheckboxUpdate);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "CAU网关登录器";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.显示SToolStripMenuItem_Click);
            // 
            // contextMenuStripNotifyIcon
            // 
            this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示SToolStripMenuItem,
            this.隐藏HToolStripMenuItem,
            this.流量信息ToolStripMenuItem,
            this.toolStripMenuItemExit});
            this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
            this.contextMenuStripNotifyIcon.Size = new System.Drawing.Size(125, 92);
            // 
            // 显示SToolStripMenuItem
            // 
            this.显示SToolStripMenuItem.Name = "显示SToolStripMenuItem";
            this.显示SToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.显示SToolStripMenuItem.Text = "显示";
            this.显示SToolStripMenuItem.Click += new System.EventHandler(this.显示SToolStripMenuItem_Click);
            // 
            // 隐藏HToolStripMenuItem
            // 
            this.隐藏HToolStripMenuItem.Name = "隐藏HToolStripMenuItem";
            this.隐藏HToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.隐藏HToolStripMenuItem.Text = "隐藏";
            this.隐藏HToolStripMenuItem.Click += new System.EventHandler(this.隐藏HToolStripMenuItem_Click);
            // 
            // 流量信息ToolStripMenuItem
            // 
            this.流量信息ToolStripMenuItem.Name = "流量信息ToolStripMenuItem";
            this.流量信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.流量信息ToolStripMenuItem.Text = "流量信息";
            this.流量信息ToolStripMenuItem.Click += new System.EventHandler(this.buttonSelf_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemExit.Text = "退出";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // buttonSelf
            // 
            this.buttonSelf.Font = new System.Drawing.Font("隶书", 15F);
            this.buttonSelf.Location = new System.Drawing.Point(142, 60);
            this.buttonSelf.Name = "buttonSelf";
            this.buttonSelf.Size = new System.Drawing.Size(101, 34);
            this.buttonSelf.TabIndex = 10;
            this.buttonSelf.Text = "流量信息";
            this.buttonSelf.UseVisualStyleBackColor = true;
            this.buttonSelf.Click += new System.EventHandler(this.buttonSelf_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Font = new System.Drawing.Font("隶书", 15F);
            this.buttonReset.Location = new System.Drawing.Point(142, 20);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(101, 34);
            this.buttonReset.TabIndex = 10;
            this.buttonReset.Text = "重置输入";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // labelMain
            // 
            this.labelMain.AutoSize = true;
            this.labelMain.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMain.ForeColor = System.Drawing.Color.Blue;
            this.labelMain.Location = new System.Drawing.Point(129, 25);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(197, 27);
            this.labelMain.TabIndex = 8;
            this.labelMain.Text = "CAU网关登录器";
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.工具TToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(476, 25);
            this.menuStripMain.TabIndex = 12;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.退出EToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            // 
            // 退出EToolStripMenuItem
            // 
            this.退出EToolStripMenuItem.Name = "退出EToolStripMenuItem";
            this.退出EToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.退出EToolStripMenuItem.Text = "退出(&E)";
            this.退出EToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自助服务SToolStripMenuItem,
            this.流量信息网页版ToolStripMenuItem,
            this.锁定到任务栏LToolStripMenuItem,
            this.从任务栏解锁UToolStripMenuItem,
            this.教务系统JToolStripMenuItem,
            this.DeleteAllInfoToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.工具TToolStripMenuItem.Text = "工具(&T)";
            // 
            // 自助服务SToolStripMenuItem
            // 
            this.自助服务SToolStripMenuItem.Name = "自助服务SToolStripMenuItem";
            this.自助服务SToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.自助服务SToolStripMenuItem.Text = "自助服务(&S)";
            this.自助服务SToolStripMenuItem.Click += new System.EventHandler(this.自助服务SToolStripMenuItem_Click);
            // 
            // 流量信息网页版ToolStripMenuItem
            // 
            this.流量信息网页版ToolStripMenuItem.Name = "流量信息网页版ToolStripMenuItem";
            this.流量信息网页版ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.流量信息网页版ToolStripMenuItem.Text = "流量信息(网页版&W)";
            this.流量信息网页版ToolStripMenuItem.Click += new System.EventHandler(this.流量信息网页版ToolStripMenuItem_Click);
            // 
            // 锁定到任务栏LToolStripMenuItem
            // 
            this.锁定到任务栏LToolStripMenuItem.Name = "锁定到任务栏LToolStripMenuItem";
            this.锁定到任务栏LToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.锁定到任务栏LToolStripMenuItem.Text = "锁定到任务栏(&L)";
            this.锁定到任务栏LToolStripMenuItem.Click += new System.EventHandler(this.锁定ToolStripMenuItem_Click);
            // 
            // 从任务栏解锁UToolStripMenuItem
            // 
            this.从任务栏解锁UToolStripMenuItem.Name = "从任务栏解锁UToolStripMenuItem";
            this.从任务栏解锁UToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.从任务栏解锁UToolStripMenuItem.Text = "从任务栏解锁(&U)";
            this.从任务栏解锁UToolStripMenuItem.Click += new System.EventHandler(this.解锁ToolStripMenuItem_Click);
            // 
            // 教务系统JToolStripMenuItem
            // 
            this.教务系统JToolStripMenuItem.Name = "教务系统JToolStripMenuItem";
            this.教务系统JToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.教务系统JToolStripMenuItem.Text = "教务系统(&J)";
            this.教务系统JToolStripMenuItem.Click += new System.EventHandler(this.教务系统JToolStripMenuItem_Click);
            // 
            // DeleteAllInfoToolStripMenuItem
            // 
            this.DeleteAllInfoToolStripMenuItem.Name = "DeleteAllInfoToolStripMenuItem";
            this.DeleteAllInfoToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.DeleteAllInfoToolStripMenuItem.Text = "删除保存的所有信息(&D)";
            this.DeleteAllInfoToolStripMenuItem.Click += new System.EventHandler(this.DeleteAllInfoToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.反馈RToolStripMenuItem,
            this.在线更新ToolStripMenuItem,
            this.关于AToolStripMenuItem1});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 反馈RToolStripMenuItem
            // 
            this.反馈RToolStripMenuItem.Name = "反馈RToolStripMenuItem";
            this.反馈RToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.反馈RToolStripMenuItem.Text = "反馈/建议(&R)";
            this.反馈RToolStripMenuItem.Click += new System.EventHandler(this.反馈RToolStripMenuItem_Click);
            // 
            // 在线更新ToolStripMenuItem
            // 
            this.在线更新ToolStripMenuItem.Name = "在线更新ToolStripMenuItem";
            this.在线更新ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.在线更新ToolStripMenuItem.Text = "在线更新";
            this.在线更新ToolStripMenuItem.Click += new System.EventHandler(this.在线更新ToolStripMenuItem_Click);
            // 
            // 关于AToolStripMenuItem1
            // 
            this.关于AToolStripMenuItem1.Name = "关于AToolStripMenuItem1";
            this.关于AToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.关于AToolStripMenuItem1.Text = "关于(&A)";
            this.关于AToolStripMenuItem1.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.textBoxUserID);
            this.groupBoxInput.Controls.Add(this.textBoxPassword);
            this.groupBoxInput.Controls.Add(this.labelPassword);
            this.groupBoxInput.Controls.Add(this.labelUser);
            this.groupBoxInput.Location = new System.Drawing.Point(26, 55);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(422, 122);
            this.groupBoxInput.TabIndex = 13;
            this.groupBoxInput.TabStop = false;
            // 
            // groupBoxMoreSettings
            // 
            this.groupBoxMoreSettings.Controls.Add(this.checkBoxWindowStart);
            this.groupBoxMoreSettings.Controls.Add(this.checkBoxExitAfterConnect);
            this.groupBoxMoreSettings.Controls.Add(this.checkBoxAutoConnect);
            this.groupBoxMoreSettings.Enabled = false;
            this.groupBoxMoreSettings.Location = new System.Drawing.Point(123, 0);
            this.groupBoxMoreSettings.Name = "groupBoxMoreSettings";
            this.groupBoxMoreSettings.Size = new System.Drawing.Size(299, 122);
            this.groupBoxMoreSettings.TabIndex = 16;
            this.groupBoxMoreSettings.TabStop = false;
            this.groupBoxMoreSettings.Visible = false;
            // 
            // checkBoxExitAfterConnect
            // 
            this.checkBoxExitAfterConnect.AutoSize = true;
            this.checkBoxExitAfterConnect.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.checkBoxExitAfterConnect.Location = new System.Drawing.Point(15, 72);
            this.checkBoxExitAfterConnect.Name = "checkBoxExitAfterConnect";
            this.checkBoxExitAfterConnect.Size = new System.Drawing.Size(155, 28);
            this.checkBoxExitAfterConnect.TabIndex = 7;
            this.checkBoxExitAfterConnect.Text = "连接后退出程序";
            this.checkBoxExitAfterConnect.UseVisualStyleBackColor = true;
            this.checkBoxExitAfterConnect.Click += new System.EventHandler(this.CheckboxUpdate);
            // 
            // checkBoxAutoConnect
            // 
            this.checkBoxAutoConnect.AutoSize = true;
            this.checkBoxAutoConnect.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.checkBoxAutoConnect.Location = new System.Drawing.Point(15, 46);
            this.checkBoxAutoConnect.Name = "checkBoxAutoConnect";
            this.checkBoxAutoConnect.Size = new System.Drawing.Size(101, 28);
            this.checkBoxAutoConnect.TabIndex = 7;
            this.checkBoxAutoConnect.Text = "自动连接";
            this.checkBoxAutoConnect.UseVisualStyleBackColor = true;
            this.checkBoxAutoConnect.Click += new System.EventHandler(this.CheckboxUpdate);
            // 
            // groupBoxAction
            // 
            this.groupBoxAction.Controls.Add(this.buttonMore);
            this.groupBoxAction.Controls.Add(this.checkBoxSavePassword);
            this.groupBoxAction.Controls.Add(this.groupBoxButton);
            this.groupBoxAction.Controls.Add(this.groupBoxMoreSettings);
            this.groupBoxAction.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxAction.Location = new System.Drawing.Point(26, 165);
            this.groupBoxAction.Name = "groupBoxAction";
            this.groupBoxAction.Size = new System.Drawing.Size(422, 114);
            this.groupBoxAction.TabIndex = 14;
            this.groupBoxAction.TabStop = false;
            // 
            // buttonMore
            // 
            this.buttonMore.Font = new System.Drawing.Font("隶书", 15F, System.Drawing.FontStyle.Bold);
            this.buttonMore.Location = new System.Drawing.Point(43, 63);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(74, 40);
            this.buttonMore.TabIndex = 11;
            this.buttonMore.Text = ">>";
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // groupBoxButton
            // 
            this.groupBoxButton.Controls.Add(this.buttonReset);
            this.groupBoxButton.Controls.Add(this.buttonSelf);
            this.groupBoxButton.Controls.Add(this.buttonDisconnect);
            this.groupBoxButton.Controls.Add(this.buttonConnect);
            this.groupBoxButton.Location = new System.Drawing.Point(123, 0);
            this.groupBoxButton.Name = "groupBoxButton";
            this.groupBoxButton.Size = new System.Drawing.Size(299, 114);
            this.groupBoxButton.TabIndex = 16;
            this.groupBoxButton.TabStop = false;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelNetStateInfo,
            this.toolStripStatusNetStateType,
            this.toolStripStatusNetState});
            this.statusStripMain.Location = new System.Drawing.Point(0, 290);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(476, 22);
            this.statusStripMain.TabIndex = 15;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // labelNetStateInfo
            // 
            this.labelNetStateInfo.Name = "labelNetStateInfo";
            this.labelNetStateInfo.Size = new System.Drawing.Size(83, 17);
            this.labelNetStateInfo.Text = "当前网络状态:";
            // 
            // toolStripStatusNetStateType
            // 
            this.toolStripStatusNetStateType.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusNetStateType.Name = "toolStripStatusNetStateType";
            this.toolStripStatusNetStateType.Size = new System.Drawing.Size(26, 17);
            this.toolStripStatusNetStateType.Text = "......";
            // 
            // toolStripStatusNetState
            // 
            this.toolStripStatusNetState.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusNetState.Name = "toolStripStatusNetState";
            this.toolStripStatusNetState.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusNetState.Text = "######";
            // 
            // DALVOLORLogin
            // 
            this.AcceptButton = this.buttonConnect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonDisconnect;
            this.ClientSize = new System.Drawing.Size(476, 312);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.labelMain);
            this.Controls.Add(this.groupBoxAction);
            this.Controls.Add(this.groupBoxInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "DALVOLORLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAU网关登录器-2.7.3";
            this.Load += new System.EventHandler(this.DALVOLORLogin_Load);
            this.Shown += new System.EventHandler(this.DALVOLORLogin_Shown);
            this.contextMenuStripNotifyIcon.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxInput.PerformLayout();
            this.groupBoxMoreSettings.ResumeLayout(false);
            this.groupBoxMoreSettings.PerformLayout();
            this.groupBoxAction.ResumeLayout(false);
            this.groupBoxAction.PerformLayout();
            this.groupBoxButton.ResumeLayout(false);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The controls below are created and placed by InitializeComponent. The handlers read only
        /// the text boxes, check boxes, status labels, group boxes and tray icon.
        /// </summary>
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxUserID;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.CheckBox checkBoxSavePassword;
        private System.Windows.Forms.CheckBox checkBoxWindowStart;
        /// <summary>
        /// Made visible both in InitializeComponent and again in LoadInitData; it is the only way
        /// back to a window hidden by minimizing.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem 显示SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏HToolStripMenuItem;
        private System.Windows.Forms.Label labelMain;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 教务系统JToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem1;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonSelf;
        private System.Windows.Forms.ToolStripMenuItem 自助服务SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反馈RToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxInput;
        private System.Windows.Forms.GroupBox groupBoxAction;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel labelNetStateInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusNetStateType;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusNetState;
        private System.Windows.Forms.ToolStripMenuItem 在线更新ToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxAutoConnect;
        private System.Windows.Forms.GroupBox groupBoxMoreSettings;
        private System.Windows.Forms.CheckBox checkBoxExitAfterConnect;
        private System.Windows.Forms.Button buttonMore;
        private System.Windows.Forms.ToolStripMenuItem 流量信息网页版ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteAllInfoToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxButton;
        private System.Windows.Forms.ToolStripMenuItem 流量信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 锁定到任务栏LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 从任务栏解锁UToolStripMenuItem;
    }
}
