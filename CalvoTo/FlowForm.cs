/*
 * Shows the details of a successful login: the constructor copies fields of a SucceedMessage into
 * labels, adding unit suffixes, and the OK button closes the form.
 */
using CalvoTo.NetUtil;
using System;
using System.Windows.Forms;
using CalvoTo.NetUtil.ReturnMessage;

namespace CalvoTo
{
    public partial class FlowForm : Form
    {
        public FlowForm(SucceedMessage succeedMsg)
        {
            InitializeComponent();
            // The labels exist only after InitializeComponent has run, so these assignments must
            // come after it and replace the designer's placeholder text.
            labelUser.Text = succeedMsg.uid + " " + succeedMsg.NID;
            labelFlowRemained.Text = succeedMsg.flowRemained + "MB";
            labelflowUsed.Text = succeedMsg.flowUsed + "MB";
            labelBalance.Text = succeedMsg.balance + "元";
            labelTimeUsed.Text = succeedMsg.timeUsed + "Min";
            labelIPLast.Text = succeedMsg.lip;
            labelTimeLogout.Text = succeedMsg.etime;
            labelTimeLogin.Text = succeedMsg.stime;
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
