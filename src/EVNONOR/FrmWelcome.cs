using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVNONOR
{
    /// <summary>
    /// The welcome dialog that Form1_Load shows before it builds the filter pages. It closes by
    /// itself after two seconds: timer1 of Form1 keeps ticking while this dialog is open, and its
    /// sixth tick reaches controls that Load has not built yet.
    /// </summary>
    public class FrmWelcome : Form
    {
        private Label lbWelcome;
        private Button btOK;
        private Timer tmClose;

        public FrmWelcome()
        {
            this.lbWelcome = new Label();
            this.lbWelcome.Location = new Point(12, 20);
            this.lbWelcome.Size = new Size(276, 24);
            this.lbWelcome.TextAlign = ContentAlignment.MiddleCenter;
            this.lbWelcome.Text = "欢迎使用免费缩水软件！";

            this.btOK = new Button();
            this.btOK.Location = new Point(113, 60);
            this.btOK.Size = new Size(75, 23);
            this.btOK.Text = "确定";
            this.btOK.DialogResult = DialogResult.OK;

            this.tmClose = new Timer();
            this.tmClose.Interval = 2000;
            this.tmClose.Tick += new EventHandler(this.tmClose_Tick);
            this.tmClose.Enabled = true;

            this.ClientSize = new Size(300, 100);
            this.Controls.Add(this.lbWelcome);
            this.Controls.Add(this.btOK);
            this.AcceptButton = this.btOK;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "欢迎";
        }

        private void tmClose_Tick(object sender, EventArgs e)
        {
            this.tmClose.Enabled = false;
            this.Close();
        }
    }
}
