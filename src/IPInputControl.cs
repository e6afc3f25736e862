/*
 * Edits one dotted address in four boxes of up to three digits each, with dot labels between them.
 * Key handlers allow only digits and backspace, move focus forward on '.' or on a third character,
 * and move focus with Left/Right at a box's edges. Entering a box selects all of its text.
 * SetIPAdressFromString fills the boxes through the IPText array, and the two getters join them
 * back into one dotted string.
 */
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
	public partial class IPInputControl : UserControl
	{
		/// <summary>
		/// The four boxes in address order, so index i holds the i-th dotted part.
		/// </summary>
		TextBox[] IPText;

		public IPInputControl()
		{
			InitializeComponent();

			//TextBoxを配列に登録
			IPText = new TextBox[4];
			// Must come after InitializeComponent, because the box fields are created there.
			IPText[0] = IPTxtBox0;
			IPText[1] = IPTxtBox1;
			IPText[2] = IPTxtBox2;
			IPText[3] = IPTxtBox3;
		}

		public string GetAddressValue()
		{
			string ipAdress="";
			//空白かどうかを確認し空白の場合は、値を空白にする
			if ((IPTxtBox0.Text != "") || (IPTxtBox1.Text != "") || (IPTxtBox2.Text != "") || (IPTxtBox3.Text != ""))
			{
				// One non-empty box is enough to build the whole string, so partly filled input
				// still yields four dot-separated parts, each passed through
				// UtilString.TrimHeadZeroString. All four empty returns the empty string.
				ipAdress = UtilString.TrimHeadZeroString(IPTxtBox0.Text) + "." + UtilString.TrimHeadZeroString(IPTxtBox1.Text) + "." + UtilString.TrimHeadZeroString(IPTxtBox2.Text) + "." + UtilString.TrimHeadZeroString(IPTxtBox3.Text);
			}
			return ipAdress;
		}

		public string GetNtpAddressValue()
		{
			string ipAdress = "";
			//空白かどうかを確認し空白の場合は、値を空白にする
			if ((IPTxtBox0.Text != "") || (IPTxtBox1.Text != "") || (IPTxtBox2.Text != "") || (IPTxtBox3.Text != ""))
			{
				// Same rule as GetAddressValue, but each part goes through TrimHeadZeroStringNtp.
				ipAdress = UtilString.TrimHeadZeroStringNtp(IPTxtBox0.Text) + "." + UtilString.TrimHeadZeroStringNtp(IPTxtBox1.Text) + "." + UtilString.TrimHeadZeroStringNtp(IPTxtBox2.Text) + "." + UtilString.TrimHeadZeroStringNtp(IPTxtBox3.Text);
			}
			return ipAdress;
		}

		public void SetIPAdressFromString(string ip)
		{
			//IPアドレスの値を取得
			string[] ipArray = ip.Split('.');
			//取得した値の個数が異常な場合は空白にして終了する
			//IPアドレスは 数値4つで表現されるのでそれ以外は異常とみなす
			if (ipArray.Length != 4)
			{
				// Input that does not split into exactly four parts clears every box, for example
				// "10.0.0" (three parts) or "" (one part).
				for (int i = 0; i < IPText.Length; i++)
				{
					IPText[i].Text = "";
				}
				return;
			}

			for (int i=0;i< IPText.Length; i++)
			{
				// Parts are copied as given, with no range check. Each assignment raises
				// TextChanged, which hands the box to LimitedInputText.TextChange_Numeric.
				IPText[i].Text = ipArray[i];
			}
		}

		private void IPTxtBox0_TextChanged(object sender, System.EventArgs e)
		{
			LimitedInputText.TextChange_Numeric((TextBox)sender, e);
		}

		private void IPTxtBox1_TextChanged(object sender, System.EventArgs e)
		{
			LimitedInputText.TextChange_Numeric((TextBox)sender, e);
		}

		private void IPTxtBox2_TextChanged(object sender, System.EventArgs e)
		{
			LimitedInputText.TextChange_Numeric((TextBox)sender, e);
		}

		private void IPTxtBox3_TextChanged(object sender, System.EventArgs e)
		{
			LimitedInputText.TextChange_Numeric((TextBox)sender, e);
		}

		public void ClearText()
		{
			IPTxtBox0.Text = "";
			IPTxtBox1.Text = "";
			IPTxtBox2.Text = "";
			IPTxtBox3.Text = "";
		}

		/// <summary>
		/// ピリオドの入力時または2桁入力済みの場合は次のコントロールへフォーカスを移し、
		/// 半角数字・バックスペース以外の入力をキャンセルする。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void KeyPress_NumericOnlyInput(object sender, KeyPressEventArgs e)
		{
			TextBox t = (TextBox)sender;
			// Length minus SelectionLength counts the characters that will remain after the key.
			// At two, this key is the third, which matches MaxLength 3, so focus moves on. Because
			// the Enter handler selects all, typing over "192" counts as zero and does not jump. A
			// '.' also moves focus and is then cancelled below.
			if ((e.KeyChar == '.') || (t.Text.Length - t.SelectionLength == 2))
			{
				if (e.KeyChar != '\b')	//BackSpaceはここでは弾かない
				{
					// Moves forward among tab stops in TabIndex order 1 to 4 without wrapping, so
					// in the last box focus stays.
					SelectNextControl(ActiveControl, true, true, false, false);
				}
			}

			//半角数字、バックスペース以外の入力をキャンセルする
			if (e.KeyChar < '0' || '9' < e.KeyChar)
			{
				if (e.KeyChar != '\b')
				{
					//バックスペースは除く
					e.Handled = true;
				}
			}
		}

        private void IPTxtBox0_KeyPress(object sender, KeyPressEventArgs e)
        {
			KeyPress_NumericOnlyInput(sender, e);
		}

		private void IPTxtBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
			KeyPress_NumericOnlyInput(sender, e);
		}

		private void IPTxtBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
			KeyPress_NumericOnlyInput(sender, e);
		}

		private void IPTxtBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
			KeyPress_NumericOnlyInput(sender, e);
		}

		/// <summary>
		/// 引数渡しのTextboxを選択状態にする処理
		/// </summary>
		/// <param name="sender"></param>
		private void Enter_TextSelectAll(TextBox sender)
		{
			sender.SelectAll();
		}

		private void IPTxtBox0_Enter(object sender, System.EventArgs e)
		{
			Enter_TextSelectAll(IPTxtBox0);
		}

		private void IPTxtBox1_Enter(object sender, System.EventArgs e)
		{
			Enter_TextSelectAll(IPTxtBox1);
		}

		private void IPTxtBox2_Enter(object sender, System.EventArgs e)
		{
			Enter_TextSelectAll(IPTxtBox2);
		}

		private void IPTxtBox3_Enter(object sender, System.EventArgs e)
		{
			Enter_TextSelectAll(IPTxtBox3);
		}

		//フォーカス移行キー制御を実装
		private void IPTxtBox0_KeyDown(object sender, KeyEventArgs e)
		{
			focusMove(sender, e);
		}

		private void IPTxtBox1_KeyDown(object sender, KeyEventArgs e)
		{
			focusMove(sender, e);
		}

		private void IPTxtBox2_KeyDown(object sender, KeyEventArgs e)
		{
			focusMove(sender, e);
		}

		private void IPTxtBox3_KeyDown(object sender, KeyEventArgs e)
		{
			focusMove(sender, e);
		}
		/// <summary>
		/// Left / Right キーの押下によって、フォーカス移行制御を行う
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">KeyEventArgs</param>
		private void focusMove(object sender, KeyEventArgs e)
		{
			TextBox t = (TextBox)sender;
			
			// Left moves back only when the box is empty or the caret is at 0. Right moves on only
			// when the box is empty or the caret is at the end, for example SelectionStart 3 in
			// "192". Other keys are left alone.
			switch (e.KeyCode)
			{
				case Keys.Left: //フォーカスを前のコントロールへ移動する
							//空白でなく、カーソルが先頭以外にある場合はスルー
					if (!((t.Text.Length == 0) || (t.SelectionStart == 0)))
					{
						break;
					}
					SelectNextControl(ActiveControl, false, true, false, false);
					break;
				case Keys.Right://フォーカスを次のコントロールへ移動する
							//空白、またはカーソルが末尾にある場合のみ移動する
					if ((t.Text.Length == 0) || (t.SelectionStart == t.Text.Length))
					{
						SelectNextControl(ActiveControl, true, true, false, false);
					}
					break;
			}
		}// focusMove
	}
}
