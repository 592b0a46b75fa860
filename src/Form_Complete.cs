/*
 * Modal dialog that shows a message with a single OK button. Clicking OK or pressing Enter
 * (AcceptButton) sets DialogResult.OK, which closes a dialog opened with ShowDialog. Subclasses
 * can add buttons through the protected panel and override the virtual click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// 処理完了を知らせるダイアログ（OKボタンのみ）
    /// </summary>
    public class Form_Complete : Form
    {
        protected Label lblMessage;
        protected Button btnOK;
        protected FlowLayoutPanel pnlButtons;

        public Form_Complete(string title, string message)
        {
            InitializeComponent();
            this.Text = title;
            this.lblMessage.Text = message;
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.pnlButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            // lblMessage
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Font = new Font("メイリオ", 9.75F);
            this.lblMessage.Padding = new Padding(16, 12, 16, 0);
            this.lblMessage.Name = "lblMessage";
            // btnOK
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // pnlButtons
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 40;
            this.pnlButtons.Controls.Add(this.btnOK);
            // Form
            this.ClientSize = new Size(400, 160);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOK;
            this.ResumeLayout(false);
        }
    }
}
