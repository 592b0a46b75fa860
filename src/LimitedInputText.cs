/*
 * Static helpers that filter what a WinForms TextBox accepts, meant to be wired to its KeyDown,
 * KeyPress and TextChanged events. KeyDown_LimitedInputText handles Ctrl+C, Ctrl+X and Ctrl+V
 * itself, and cuts pasted text to a maximum length. The KeyPress_ methods refuse a typed character
 * by setting e.Handled. The TextChange_ methods rewrite Text, deleting every character outside an
 * allowed set, or inside it for camera names. The symbol-based variants build their regex
 * character classes through SymbolRegexEscap, which puts a backslash before the listed characters
 * first.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using System.Text.RegularExpressions;

namespace NetworkMoniteringnitGardevo
{
    public static class LimitedInputText
    {

        /// <summary>
        /// Takes the box, the key event and the largest length the text may reach after a paste.
        /// Keys other than C, X and V are ignored, and C, X and V do nothing here unless Ctrl is
        /// held.
        /// </summary>
        public static void KeyDown_LimitedInputText(TextBox sender, KeyEventArgs e, int maxSize)
        {
            string newBuffer = "";
            int cursol = 0;
            switch (e.KeyCode)
            {
                // OnlyCopy
                case Keys.C:
                    if ((e.Modifiers & Keys.Control) == Keys.Control)
                    {
                        // The second argument keeps the copied text on the clipboard after the
                        // application exits.
                        Clipboard.SetDataObject(sender.SelectedText, true);
                    }
                    break;
                //Cut
                case Keys.X:
                    if ((e.Modifiers & Keys.Control) == Keys.Control)
                    {
                        Clipboard.SetDataObject(sender.SelectedText, true);
                        sender.SelectedText = "";
                    }
                    break;

                // Paste
                case Keys.V:
                    // Paste only acts when Ctrl is held and the clipboard holds text; otherwise
                    // Text is left as it is.
                    if ((e.Modifiers & Keys.Control) == Keys.Control && Clipboard.ContainsText())
                    {
                        if (sender.Text.Equals(""))
                        {
                            newBuffer = Clipboard.GetText();
                            cursol = Clipboard.GetText().Length;
                        }
                        else
                        {
                            // Puts the clipboard text in at SelectionStart and moves the caret to
                            // just after the inserted text.
                            newBuffer = sender.Text.Substring(0, sender.SelectionStart) + Clipboard.GetText() + sender.Text.Substring(sender.SelectionStart);
                            cursol = sender.SelectionStart + Clipboard.GetText().Length;
                        }
                        // Example: maxSize 5, Text "abc", caret at 1 and clipboard "XYZ" give
                        // "aXYZbc" (6 chars). That is cut to "aXYZb", with the caret at 5, the
                        // end.
                        if (newBuffer.Length > maxSize)
                        {
                            newBuffer = newBuffer.Substring(0, maxSize);
                            cursol = maxSize;
                        }
                        sender.Text = newBuffer;
                        // A selection length of 0 leaves a bare caret rather than highlighted
                        // text.
                        sender.Select(cursol, 0);
                    }
                    break;
            }
        }

        public static void KeyPress_None(object sender, KeyPressEventArgs e)
        {

            // Char 8 is backspace, so every typed character is blocked except a backspace.
            if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        public static void KeyPress_Numeric(object sender, KeyPressEventArgs e)
        {
            // Each typed character is tested as a one-character string. Backspace is let through
            // so the user can still erase.
            Regex regex = new Regex("[0-9]");
            if (!regex.IsMatch(e.KeyChar.ToString()) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        //Input-Text: [0-9a-zA-Z+??????????????????]
        public static void KeyPress_NumericAlphaLimitedSymbol(object sender, KeyPressEventArgs e, string permitSymbol, string escapeSymbols)
        {
            // Example: permitSymbol "._" with escapeSymbols "." builds the class [0-9a-zA-Z\._].
            Regex regex = new Regex((@"[0-9a-zA-Z" + SymbolRegexEscap(permitSymbol, escapeSymbols) + "]"));
            if (!regex.IsMatch(e.KeyChar.ToString()) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        //?????????[0-9]??????
        public static void TextChange_Numeric(TextBox sender, EventArgs e)
        {
            //?????????[0-9]
            string matchString = "[^0-9]";
            // Catches text that arrives without a KeyPress, such as a paste. Every non-digit is
            // deleted, so "12a-3" becomes "123".
            sender.Text = Regex.Replace(sender.Text, matchString, "");
        }
        //??????[0-9]?????????
        public static void TextChange_NumericLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols)
        {
            //??????[0-9????????????]
            string matchString = "[^0-9" + SymbolRegexEscap(permitSymbol, escapeSymbols) + "]";
            // Same clean-up as TextChange_Numeric, except that the permitSymbol characters also
            // survive. With "." permitted, "1.2x" becomes "1.2".
            sender.Text = Regex.Replace(sender.Text, matchString, "");
        }
        //??????[0-9a-zA-Z???????????????]
        public static void TextChange_NumericAlphaLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols)
        {
            //??????[0-9a-zA-Z????????????]
            string matchString = "[^0-9a-zA-Z" + SymbolRegexEscap(permitSymbol, escapeSymbols) + "]";
            sender.Text = Regex.Replace(sender.Text, matchString, "");
        }

        /// <summary>
        /// Returns symbol with a backslash before every occurrence of each character in
        /// escapeSymbols, ready to go inside a regex character class. An empty escapeSymbols
        /// returns symbol unchanged. Example: symbol "._" with escapeSymbols "." gives "\._".
        /// </summary>
        public static string SymbolRegexEscap(string symbol, string escapeSymbols)
        {
            string baseSymbol = symbol;
            for (int i = 0; i < escapeSymbols.Length; i++)
            {
                string escapeSymbol = escapeSymbols[i].ToString();
                //????????????????????????????????????????????????????????????\??????+????????????
                string afterSymbol = "\\" + escapeSymbol;
                // Each pass works on the output of the previous passes, so "\" comes first in
                // escapeSymbols: backslashes added earlier would be doubled again.
                baseSymbol = baseSymbol.Replace(escapeSymbol, afterSymbol);
            }
            return baseSymbol;
        }


        //Paste????????????Symbol?????????????????????System.IO.Path.GetFileName(Clipboard.GetText())????????????
        //InputText: [0-9a-zA-Z????????????\]
        public static void KeyPress_NumericAlphaPathLimitedSymbol(object sender, KeyPressEventArgs e, string permitSymbol, string escapeSymbols)
        {
            Regex regex = new Regex((@"[0-9a-zA-Z\" + SymbolRegexEscap(permitSymbol, escapeSymbols) + "]"));
            if (regex.IsMatch(e.KeyChar.ToString()) || e.KeyChar == 8)
            {
                // Unlike the other KeyPress_ methods, this one also sets Handled to false when the
                // key is accepted.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        //[0-9a-zA-Z????????????\]
        public static void TextChange_NumericAlphaPathLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols)
        {
            //??????[0-9a-zA-Z????????????\]
            string matchString = "[^0-9a-zA-Z\\" + SymbolRegexEscap(permitSymbol, escapeSymbols) + "]";
            sender.Text = Regex.Replace(sender.Text, matchString, "");
        }

        //Camera name????????????Symbol????????????????????????\??????
        //InputText: [0-9a-zA-Z????????????]
        public static void KeyPress_NumericAlphaPathLimitedSymbolCameraName(object sender, KeyPressEventArgs e, string permitSymbol, string escapeSymbols)
        {
            //??????&????????????
            if (e.KeyChar.Equals('&'))
            {
                // Only the ampersand is refused. permitSymbol and escapeSymbols are not used here,
                // so every other character gets through.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        //[0-9a-zA-Z????????????]
        public static void TextChange_NumericAlphaPathLimitedSymbolCameraName(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols)
        {
            //??????[0-9a-zA-Z????????????]
            string matchString = "[" + SymbolRegexEscap(permitSymbol, escapeSymbols) + "]";
            // Here the escaped permitSymbol characters form a positive class, so they are the ones
            // removed and everything else is kept.
            string newString = Regex.Replace(sender.Text, matchString, "");
            // Text is reassigned only when something was removed, and the caret is then placed at
            // the end of the cleaned text.
            if (sender.Text != newString)
            {
                sender.Text = Regex.Replace(sender.Text, matchString, "");
                sender.SelectionStart = sender.Text.Length;
            }
        }
    }
}
