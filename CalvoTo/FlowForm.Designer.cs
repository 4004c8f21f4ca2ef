namespace CalvoTo
{
    partial class FlowForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.labelTimeLogin = new System.Windows.Forms.Label();
            this.labelTimeLogin2 = new System.Windows.Forms.Label();
            this.labelTimeLogout = new System.Windows.Forms.Label();
            this.labelTimeLogout1 = new System.Windows.Forms.Label();
            this.labelIPLast = new System.Windows.Forms.Label();
            this.labelTimeUsed = new System.Windows.Forms.Label();
            this.labelIPLast1 = new System.Windows.Forms.Label();
            this.labelBalance = new System.Windows.Forms.Label();
            this.labelTimeUsed1 = new System.Windows.Forms.Label();
            this.labelflowUsed = new System.Windows.Forms.Label();
            this.labelBalance1 = new System.Windows.Forms.Label();
            this.labelFlowRemained = new System.Windows.Forms.Label();
            this.labelflowUsed1 = new System.Windows.Forms.Label();
            this.labelFlowRemained1 = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.labelTimeLogin);
            this.groupBoxInfo.Controls.Add(this.labelTimeLogin2);
            this.groupBoxInfo.Controls.Add(this.labelTimeLogout);
            this.groupBoxInfo.Controls.Add(this.labelTimeLogout1);
            this.groupBoxInfo.Controls.Add(this.labelIPLast);
            this.groupBoxInfo.Controls.Add(this.labelTimeUsed);
            this.groupBoxInfo.Controls.Add(this.labelIPLast1);
            this.groupBoxInfo.Controls.Add(this.labelBalance);
            this.groupBoxInfo.Controls.Add(this.labelTimeUsed1);
            this.groupBoxInfo.Controls.Add(this.labelflowUsed);
            this.groupBoxInfo.Controls.Add(this.labelBalance1);
            this.groupBoxInfo.Controls.Add(this.labelFlowRemained);
            this.groupBoxInfo.Controls.Add(this.labelflowUsed1);
            this.groupBoxInfo.Controls.Add(this.labelFlowRemained1);
            this.groupBoxInfo.Controls.Add(this.labelUser);
            this.groupBoxInfo.Controls.Add(this.buttonOk);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 1);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(371, 285);
            this.groupBoxInfo.TabIndex = 0;
            this.groupBoxInfo.TabStop = false;
            // 
            // labelTimeLogin
            // 
            this.labelTimeLogin.AutoSize = true;
            this.labelTimeLogin.Location = new System.Drawing.Point(152, 198);
            this.labelTimeLogin.Name = "labelTimeLogin";
            this.labelTimeLogin.Size = new System.Drawing.Size(83, 12);
            this.labelTimeLogin.TabIndex = 1;
            this.labelTimeLogin.Text = "上次注销时间:";
            // 
            // labelTimeLogin2
            // 
            this.labelTimeLogin2.AutoSize = true;
            this.labelTimeLogin2.Location = new System.Drawing.Point(53, 198);
            this.labelTimeLogin2.Name = "labelTimeLogin2";
            this.labelTimeLogin2.Size = new System.Drawing.Size(83, 12);
            this.labelTimeLogin2.TabIndex = 1;
            this.labelTimeLogin2.Text = "上次登录时间:";
            // 
            // labelTimeLogout
            // 
            this.labelTimeLogout.AutoSize = true;
            this.labelTimeLogout.Location = new System.Drawing.Point(152, 227);
            this.labelTimeLogout.Name = "labelTimeLogout";
            this.labelTimeLogout.Size = new System.Drawing.Size(83, 12);
            this.labelTimeLogout.TabIndex = 1;
            this.labelTimeLogout.Text = "上次注销时间:";
            // 
            // labelTimeLogout1
            // 
            this.labelTimeLogout1.AutoSize = true;
            this.labelTimeLogout1.Location = new System.Drawing.Point(53, 227);
            this.labelTimeLogout1.Name = "labelTimeLogout1";
            this.labelTimeLogout1.Size = new System.Drawing.Size(83, 12);
            this.labelTimeLogout1.TabIndex = 1;
            this.labelTimeLogout1.Text = "上次注销时间:";
            // 
            // labelIPLast
            // 
            this.labelIPLast.AutoSize = true;
            this.labelIPLast.Location = new System.Drawing.Point(154, 169);
            this.labelIPLast.Name = "labelIPLast";
            this.labelIPLast.Size = new System.Drawing.Size(71, 12);
            this.labelIPLast.TabIndex = 1;
            this.labelIPLast.Text = "上次登录IP:";
            // 
            // labelTimeUsed
            // 
            this.labelTimeUsed.AutoSize = true;
            this.labelTimeUsed.Location = new System.Drawing.Point(152, 136);
            this.labelTimeUsed.Name = "labelTimeUsed";
            this.labelTimeUsed.Size = new System.Drawing.Size(95, 12);
            this.labelTimeUsed.TabIndex = 1;
            this.labelTimeUsed.Text = "本月已使用时间:";
            // 
            // labelIPLast1
            // 
            this.labelIPLast1.AutoSize = true;
            this.labelIPLast1.Location = new System.Drawing.Point(65, 169);
            this.labelIPLast1.Name = "labelIPLast1";
            this.labelIPLast1.Size = new System.Drawing.Size(71, 12);
            this.labelIPLast1.TabIndex = 1;
            this.labelIPLast1.Text = "上次登录IP:";
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.ForeColor = System.Drawing.Color.Red;
            this.labelBalance.Location = new System.Drawing.Point(154, 104);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(35, 12);
            this.labelBalance.TabIndex = 1;
            this.labelBalance.Text = "余额:";
            // 
            // labelTimeUsed1
            // 
            this.labelTimeUsed1.AutoSize = true;
            this.labelTimeUsed1.Location = new System.Drawing.Point(41, 136);
            this.labelTimeUsed1.Name = "labelTimeUsed1";
            this.labelTimeUsed1.Size = new System.Drawing.Size(95, 12);
            this.labelTimeUsed1.TabIndex = 1;
            this.labelTimeUsed1.Text = "本月已使用时间:";
            // 
            // labelflowUsed
            // 
            this.labelflowUsed.AutoSize = true;
            this.labelflowUsed.ForeColor = System.Drawing.Color.Red;
            this.labelflowUsed.Location = new System.Drawing.Point(152, 75);
            this.labelflowUsed.Name = "labelflowUsed";
            this.labelflowUsed.Size = new System.Drawing.Size(71, 12);
            this.labelflowUsed.TabIndex = 1;
            this.labelflowUsed.Text = "已使用流量:";
            // 
            // labelBalance1
            // 
            this.labelBalance1.AutoSize = true;
            this.labelBalance1.Location = new System.Drawing.Point(91, 104);
            this.labelBalance1.Name = "labelBalance1";
            this.labelBalance1.Size = new System.Drawing.Size(35, 12);
            this.labelBalance1.TabIndex = 1;
            this.labelBalance1.Text = "余额:";
            // 
            // labelFlowRemained
            // 
            this.labelFlowRemained.AutoSize = true;
            this.labelFlowRemained.ForeColor = System.Drawing.Color.Red;
            this.labelFlowRemained.Location = new System.Drawing.Point(154, 51);
            this.labelFlowRemained.Name = "labelFlowRemained";
            this.labelFlowRemained.Size = new System.Drawing.Size(83, 12);
            this.labelFlowRemained.TabIndex = 1;
            this.labelFlowRemained.Text = "剩余可用流量:";
            // 
            // labelflowUsed1
            // 
            this.labelflowUsed1.AutoSize = true;
            this.labelflowUsed1.Location = new System.Drawing.Point(65, 75);
            this.labelflowUsed1.Name = "labelflowUsed1";
            this.labelflowUsed1.Size = new System.Drawing.Size(71, 12);
            this.labelflowUsed1.TabIndex = 1;
            this.labelflowUsed1.Text = "已使用流量:";
            // 
            // labelFlowRemained1
            // 
            this.labelFlowRemained1.AutoSize = true;
            this.labelFlowRemained1.Location = new System.Drawing.Point(53, 51);
            this.labelFlowRemained1.Name = "labelFlowRemained1";
            this.labelFlowRemained1.Size = new System.Drawing.Size(83, 12);
            this.labelFlowRemained1.TabIndex = 1;
            this.labelFlowRemained1.Text = "剩余可用流量:";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser.ForeColor = System.Drawing.Color.Blue;
            this.labelUser.Location = new System.Drawing.Point(89, 17);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(94, 24);
            this.labelUser.TabIndex = 1;
            this.labelUser.Text = "uid+NID";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(219, 249);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(146, 30);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "确定";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // FlowForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 298);
            this.Controls.Add(this.groupBoxInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlowForm";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流量信息";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelTimeLogout1;
        private System.Windows.Forms.Label labelIPLast1;
        private System.Windows.Forms.Label labelTimeUsed1;
        private System.Windows.Forms.Label labelBalance1;
        private System.Windows.Forms.Label labelflowUsed1;
        private System.Windows.Forms.Label labelFlowRemained1;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label labelTimeLogin2;
        private System.Windows.Forms.Label labelTimeLogin;
        private System.Windows.Forms.Label labelTimeLogout;
        private System.Windows.Forms.Label labelIPLast;
        private System.Windows.Forms.Label labelTimeUsed;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.Label labelflowUsed;
        private System.Windows.Forms.Label labelFlowRemained;
    }
}
