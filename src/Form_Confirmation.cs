/*
 * Extends the completion dialog with a Cancel button and two events. OK raises btnOKEvent and then
 * returns OK. Cancel, or Escape through CancelButton, raises btnCancelEvent and returns Cancel.
 * The message lines are joined with newlines into the single label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// OK／キャンセルを選ぶ確認ダイアログ
    /// ShowDialogは押されたボタンに応じてOKまたはCancelを返す
    /// </summary>
    public class Form_Confirmation : Form_Complete
    {
        public delegate void OK();
        public delegate void Cancel();

        public event OK btnOKEvent;
        public event Cancel btnCancelEvent;

        protected Button btnCancel;

        public Form_Confirmation(string title, string[] messages) : base(title, string.Join(Environment.NewLine, messages))
        {
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.pnlButtons.Controls.Add(this.btnCancel);
            // The panel flows right to left, so moving Cancel to index 0 places it at the far
            // right, with OK to its left.
            this.pnlButtons.Controls.SetChildIndex(this.btnCancel, 0);
            this.CancelButton = this.btnCancel;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (btnOKEvent != null)
            {
                btnOKEvent();
            }
            base.btnOK_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancelEvent != null)
            {
                btnCancelEvent();
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
