namespace CalvoTo
{
    partial class DALVOLORLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.menuStripMain.Size = new System.Drawing.Size(476, 24);
            this.menuStripMain.TabIndex = 12;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.退出EToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            // 
            // 退出EToolStripMenuItem
            // 
            this.退出EToolStripMenuItem.Name = "退出EToolStripMenuItem";
            this.退出EToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.退出EToolStripMenuItem.Text = "退出(&E)";
            this.退出EToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自助服务SToolStripMenuItem,
            this.流量信息网页版ToolStripMenuItem,
            this.教务系统JToolStripMenuItem,
            this.DeleteAllInfoToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.工具TToolStripMenuItem.Text = "工具(&T)";
            // 
            // 自助服务SToolStripMenuItem
            // 
            this.自助服务SToolStripMenuItem.Name = "自助服务SToolStripMenuItem";
            this.自助服务SToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.自助服务SToolStripMenuItem.Text = "自助服务(&S)";
            this.自助服务SToolStripMenuItem.Click += new System.EventHandler(this.自助服务SToolStripMenuItem_Click);
            // 
            // 流量信息网页版ToolStripMenuItem
            // 
            this.流量信息网页版ToolStripMenuItem.Name = "流量信息网页版ToolStripMenuItem";
            this.流量信息网页版ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.流量信息网页版ToolStripMenuItem.Text = "流量信息(网页版&W)";
            this.流量信息网页版ToolStripMenuItem.Click += new System.EventHandler(this.流量信息网页版ToolStripMenuItem_Click);
            // 
            // 教务系统JToolStripMenuItem
            // 
            this.教务系统JToolStripMenuItem.Name = "教务系统JToolStripMenuItem";
            this.教务系统JToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.教务系统JToolStripMenuItem.Text = "教务系统(&J)";
            this.教务系统JToolStripMenuItem.Click += new System.EventHandler(this.教务系统JToolStripMenuItem_Click);
            // 
            // DeleteAllInfoToolStripMenuItem
            // 
            this.DeleteAllInfoToolStripMenuItem.Name = "DeleteAllInfoToolStripMenuItem";
            this.DeleteAllInfoToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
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
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 反馈RToolStripMenuItem
            // 
            this.反馈RToolStripMenuItem.Name = "反馈RToolStripMenuItem";
            this.反馈RToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.反馈RToolStripMenuItem.Text = "反馈/建议(&R)";
            this.反馈RToolStripMenuItem.Click += new System.EventHandler(this.反馈RToolStripMenuItem_Click);
            // 
            // 在线更新ToolStripMenuItem
            // 
            this.在线更新ToolStripMenuItem.Name = "在线更新ToolStripMenuItem";
            this.在线更新ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.在线更新ToolStripMenuItem.Text = "在线更新";
            this.在线更新ToolStripMenuItem.Click += new System.EventHandler(this.在线更新ToolStripMenuItem_Click);
            // 
            // 关于AToolStripMenuItem1
            // 
            this.关于AToolStripMenuItem1.Name = "关于AToolStripMenuItem1";
            this.关于AToolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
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
            this.labelNetStateInfo.Size = new System.Drawing.Size(82, 17);
            this.labelNetStateInfo.Text = "当前网络状态:";
            // 
            // toolStripStatusNetStateType
            // 
            this.toolStripStatusNetStateType.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusNetStateType.Name = "toolStripStatusNetStateType";
            this.toolStripStatusNetStateType.Size = new System.Drawing.Size(25, 17);
            this.toolStripStatusNetStateType.Text = "......";
            // 
            // toolStripStatusNetState
            // 
            this.toolStripStatusNetState.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusNetState.Name = "toolStripStatusNetState";
            this.toolStripStatusNetState.Size = new System.Drawing.Size(49, 17);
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
            this.Text = "CAU网关登录器-2.7.2";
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

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxUserID;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.CheckBox checkBoxSavePassword;
        private System.Windows.Forms.CheckBox checkBoxWindowStart;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Label labelMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem 显示SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏HToolStripMenuItem;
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
    }
}
