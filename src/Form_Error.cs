/*
 * Variant of the completion dialog that shows its message in red; the layout and OK behaviour are
 * inherited unchanged.
 */
using System.Drawing;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// エラーを知らせるダイアログ（OKボタンのみ、メッセージは赤字）
    /// </summary>
    public class Form_Error : Form_Complete
    {
        public Form_Error(string title, string message) : base(title, message)
        {
            this.lblMessage.ForeColor = Color.Red;
        }
    }
}
