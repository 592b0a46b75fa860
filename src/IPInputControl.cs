/*
 * Builds a row of four numeric text boxes separated by dot labels for typing an IPv4 address, and
 * converts between that row and a dotted string. Each box sends key presses and text changes to
 * the LimitedInputText handlers. SetIPAdressFromString spreads a string over the boxes, and
 * GetAddressValue joins them back. The constructor fills txtOctets, so every other method relies
 * on all four boxes existing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// IPv4アドレスを4つの欄で入力するコントロール
    /// </summary>
    public class IPInputControl : UserControl
    {
        private TextBox[] txtOctets = new TextBox[4];

        public IPInputControl()
        {
            this.SuspendLayout();
            for (int i = 0; i < txtOctets.Length; i++)
            {
                TextBox txt = new TextBox();
                txt.Name = string.Format("txtOctet{0}", i + 1);
                txt.MaxLength = 3;
                txt.TextAlign = HorizontalAlignment.Center;
                // Boxes sit 80 pixels apart and are 60 wide. The dot at i*80+64 sits in the
                // 20-pixel gap; for i=1 the box spans 80..140 and the dot starts at 144.
                txt.Location = new Point(i * 80, 0);
                txt.Size = new Size(60, 25);
                txt.KeyPress += new KeyPressEventHandler(LimitedInputText.KeyPress_Numeric);
                txt.TextChanged += new EventHandler(txtOctet_TextChanged);
                txtOctets[i] = txt;
                this.Controls.Add(txt);
                if (i < txtOctets.Length - 1)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.Location = new Point(i * 80 + 64, 4);
                    dot.Size = new Size(12, 18);
                    this.Controls.Add(dot);
                }
            }
            // The last box starts at 240 and ends at 300, so 338 leaves room to its right.
            this.Size = new Size(338, 25);
            this.ResumeLayout(false);
        }

        private void txtOctet_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        public void ClearText()
        {
            foreach (TextBox txt in txtOctets)
            {
                txt.Text = "";
            }
        }

        /// <summary>
        /// "a.b.c.d" を各欄に設定する（欄が足りない分は空にする）
        /// </summary>
        public void SetIPAdressFromString(string address)
        {
            // Only the first four parts are used, so "1.2.3.4.5" drops the 5. "10.0" fills two
            // boxes and clears the last two.
            string[] octets = address.Split('.');
            for (int i = 0; i < txtOctets.Length; i++)
            {
                txtOctets[i].Text = i < octets.Length ? octets[i] : "";
            }
        }

        /// <summary>
        /// 入力されたアドレスを "a.b.c.d" で返す。全ての欄が空なら "" を返す
        /// </summary>
        public string GetAddressValue()
        {
            string[] octets = new string[txtOctets.Length];
            bool empty = true;
            for (int i = 0; i < txtOctets.Length; i++)
            {
                octets[i] = txtOctets[i].Text;
                // The result is "" only when every box is empty. Otherwise the boxes are joined as
                // they are, so "192", "", "1", "" gives "192..1.", which parseIPv4 later rejects.
                empty &= octets[i].Equals("");
            }
            return empty ? "" : string.Join(".", octets);
        }
    }
}
