/*
 * Static helpers meant to be attached to TextBox key and text-change events to limit what a user
 * can enter. KeyDown_LimitedInputText does its own Ctrl+C, Ctrl+V and Ctrl+X handling through the
 * clipboard, so that a paste is cut to a maximum length. The KeyPress_ methods cancel a disallowed
 * character before it reaches the box. The TextChange_ methods strip every disallowed character
 * from the whole text after a change. Methods that take a permitted symbol list pass it through
 * SymbolRegexEscap first, so those symbols can sit inside a regex character class.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// TextBoxの入力を制限する共通メソッド用のクラス
    /// </summary>
    public static class LimitedInputText
    {
        /// <summary>
        /// 文字数制限
        /// </summary>
        /// <param name="sender">to (object sender)</param>
        /// <param name="e">to (KeyEventArgs e)</param>
        /// <param name="maxSize">最大文字数</param>
        public static void KeyDown_LimitedInputText(TextBox sender, KeyEventArgs e, int maxSize)
        {
            // Only C, V and X with Control held do anything; every other key, and these letters
            // without Control, leaves the box untouched.
            switch (e.KeyCode)
            {
                case Keys.C: //"Control + C"の場合
                    if ((e.Modifiers & Keys.Control) == Keys.Control)
                    {
                        // The true argument keeps the copied text on the clipboard after the
                        // application exits.
                        Clipboard.SetDataObject(sender.SelectedText, true);
                    }
                    break;
                case Keys.V: //"Control + V"の場合
                    {
                        if (((e.Modifiers & Keys.Control) == Keys.Control) && Clipboard.ContainsText())
                        {
                            string bufString = "";
                            int movePos = sender.SelectionStart;

                            // With an empty box the clipboard text becomes the whole text, and the
                            // caret goes to its end.
                            if (sender.Text.Equals(""))
                            {
                                bufString = Clipboard.GetText();
                                movePos = Clipboard.GetText().Length;
                            }
                            else
                            {
                                // The selection is replaced by the clipboard text. Example: text
                                // "abcdef" with SelectionStart 2, SelectionLength 2 and clipboard
                                // "XY" gives "abXYef", with the caret at 4.
                                bufString = sender.Text.Substring(0, movePos) + Clipboard.GetText() + sender.Text.Substring(movePos + sender.SelectionLength);
                                movePos = sender.SelectionStart + Clipboard.GetText().Length;
                            }
                            // The text is cut from the end, not the pasted part alone. Continuing
                            // the example with maxSize 5, "abXYef" becomes "abXYe" and the caret
                            // moves to 5.
                            if (bufString.Length > maxSize)
                            {
                                bufString = bufString.Substring(0, maxSize);
                                movePos = maxSize;
                            }
                            sender.Text = bufString;
                            sender.Select(movePos, 0);
                        }
                        break;
                    }

                case Keys.X: //"Control + X"の場合
                    if ((e.Modifiers & Keys.Control) == Keys.Control)
                    {
                        Clipboard.SetDataObject(sender.SelectedText, true);
                        sender.SelectedText = "";
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 入力キー制限：なし
        /// </summary>
        /// <param name="e">to (KeyPressEventArgs e)</param>
        public static void KeyPress_None(object sender, KeyPressEventArgs e)
        {
            // Character code 8 is backspace, so the box can only be erased, never typed into.
            if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        } // End Of KeyPress_None

        /// <summary>
        /// 入力キー制限：数値
        /// </summary>
        /// <param name="e">to (KeyPressEventArgs e)</param>
        public static void KeyPress_Numeric(object sender, KeyPressEventArgs e)
        {
            // Each key is tested on its own, so only a single digit or backspace gets through.
            Regex r = new Regex(@"[0-9]");
            if (!r.IsMatch(e.KeyChar.ToString()) && e.KeyChar != 8)
            {
                //イベントはキャンセルする
                e.Handled = true;
            }
        } // End Of KeyPress_Numeric

        /// <summary>
        /// 入力キー制限：数値＆アルファベット（記号許可）
        /// </summary>
        /// <param name="sender">(object sender)</param>
        /// <param name="e">(KeyPressEventArgs e)</param>
        /// <param name="escapeSymbols">正規表現エスケープ対象シンボル</param>
        public static void KeyPress_NumericAlphaLimitedSymbol(object sender, KeyPressEventArgs e, string permitSymbol, string escapeSymbols)
        {
            // The escaped symbols join the class. For example, permitSymbol ".-" with
            // escapeSymbols "." gives the pattern [0-9a-zA-Z\.-].
            Regex r = new Regex(@"[0-9a-zA-Z" + SymbolRegexEscap(permitSymbol,escapeSymbols) + "]");
            if (!r.IsMatch(e.KeyChar.ToString()) && e.KeyChar != 8)
            {
                //イベントはキャンセルする
                e.Handled = true;
            }
        } // End Of KeyPress_NumericAlphaLimitedSymbol()

        /// <summary>
        /// 入力制限：数値
        /// </summary>
        /// <param name="sender">to (object sender)</param>
        /// <param name="e">to (EventArgs e)</param>
        public static void TextChange_Numeric(TextBox sender, EventArgs e)
        {
            // This also cleans pasted or programmatically set text. For example, "12a3" becomes
            // "123".
            string pattern = @"[^0-9]";
            //変更された文字列にパターンマッチさせる
            sender.Text = System.Text.RegularExpressions.Regex.Replace(sender.Text,
                pattern, "");
        } // End Of TextChange_Numeric

        /// <summary>
        /// 入力制限：数値（記号許可）
        /// </summary>
        /// <param name="sender">to (object sender)</param>
        /// <param name="e">to (EventArgs e)</param>
        /// <param name="escapeSymbols">正規表現エスケープ対象シンボル</param>
        public static void TextChange_NumericLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols)
        {
            // Same as TextChange_Numeric, except that the escaped permitted symbols are kept as
            // well as digits.
            string pattern = @"[^0-9" + SymbolRegexEscap(permitSymbol,escapeSymbols) + "]";
            //変更された文字列にパターンマッチさせる
            sender.Text = System.Text.RegularExpressions.Regex.Replace(sender.Text,
                pattern, "");
        } // End Of TextChange_NumericLimitedSymbol

        /// <summary>
        /// 入力制限：数値＆アルファベット（記号許可）
        /// </summary>
        /// <param name="sender">to (object sender)</param>
        /// <param name="e">to (EventArgs e)</param>
        /// <param name="escapeSymbols">正規表現エスケープ対象シンボル</param>
        public static void TextChange_NumericAlphaLimitedSymbol(TextBox sender, EventArgs e, string permitSymbol, string escapeSymbols)
        {
            // Keeps digits, ASCII letters and the escaped permitted symbols; everything else is
            // removed.
            string pattern = @"[^0-9a-zA-Z" + SymbolRegexEscap(permitSymbol,escapeSymbols) + "]";
            //変更された文字列にパターンマッチさせる
            sender.Text = System.Text.RegularExpressions.Regex.Replace(sender.Text,
                pattern, "");
        } // End Of TextChange_NumericAlphaLimitedSymbol

        /// <summary>
        /// シンボルの正規表現エスケープ
        /// </summary>
        /// <param name="symbol">シンボル</param>
        /// <returns>正規表現エスケープしたシンボル</returns>
        public static string SymbolRegexEscap(string symbol, string escapeSymbols)
        {
            string regexSymbols = symbol; //対象文字列
            // Each character listed in escapeSymbols gets a backslash in front of every place it
            // occurs in symbol. For example, symbol "-." with escapeSymbols "." becomes "-\.".
            for (int i = 0; i < escapeSymbols.Length; ++i)
            { 
                string escapeBufStr = escapeSymbols[i].ToString();
                string escapeString = @"\" + escapeBufStr;
                regexSymbols = regexSymbols.Replace(escapeBufStr, escapeString);
            }
            // Doubled backslashes are collapsed. For example, with escapeSymbols ".\" the symbol
            // "." first becomes "\.", then "\\.", and this step turns it back into "\.".
            regexSymbols = regexSymbols.Replace(@"\\", @"\");
            return regexSymbols;
        }
    }

    
}
