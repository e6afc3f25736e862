/*
 * Implements a settings panel where the user edits a web access username and password, and on save
 * hands them to the main form. Load and MoveInThisView both call updateControlView, which clears
 * the text boxes and refills them from the main form's stored config, decoding the password from
 * Base64. isAlterConfigContents re-encodes the current input and compares it with that loaded
 * snapshot, and alterCancelConfirm uses the result to ask whether to discard edits. The save
 * button confirms, validates the username and then the password, and runs the main form's save
 * dialog, write and zip steps in that order. ZipEncoder is a UTF-8 encoder that turns backslashes
 * into forward slashes before encoding.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
	/// <summary>
	/// Holds a username and a password; everywhere in this control the password is kept as the
	/// Base64 text of its UTF-8 bytes. As a struct of two strings, its default Equals compares both
	/// fields by string value.
	/// </summary>
	public struct WebAccessConfig
	{
		public WebAccessConfig (string username, string password)
		{
			this.username = username;
			this.password = password;
		}

		public string username;
		public string password;
	}

	public class WebAccessControl : BaseControl
	{

		#region メンバ
		/// <summary>
		/// Snapshot filled by readConfigFile; the baseline that change detection compares against.
		/// </summary>
		private WebAccessConfig webAccessConfig;
		/// <summary>
		/// Rebuilt from the text boxes on every isAlterConfigContents call.
		/// </summary>
		private WebAccessConfig newWebAccessConfig;
		#endregion

		private System.ComponentModel.IContainer components;
		private Panel pnlWebUserSetting;
		private TextBox txtWebPassword_conf;
		private TextBox txtWebPassword;
		private TextBox txtWebUserName;
		private Label lblWebAccessPasswordConf;
		private Label lblWebAccessPassword;
		private Label lblWebAccessUserName;
		private Label lblWebUserSetting;
		private PictureBox picIcon;
		private Button btnSaveConfigure;

		public override void MoveInThisView ()
		{
			this.updateControlView ();
		}

		/// <summary>
		/// The base check runs first and a true from it is returned at once. Otherwise only the
		/// name and password boxes are compared, and the confirmation box plays no part.
		/// </summary>
		public override bool isAlterConfigContents (object ctrl)
		{
			bool retFlag = false;

			// 破棄画面をキャンセル指定された場合は、変更有り無しに関わらず保持
			if (base.alterCancelConfirm (ctrl))
			{
				return true;
			}

			// Encoded exactly as on save, so it matches the stored Base64 form. Example: loaded
			// password "abc" is "YWJj"; typing "abcd" gives "YWJjZA==", which differs, so the
			// result is true.
			this.newWebAccessConfig = new WebAccessConfig (
				this.txtWebUserName.Text,
				Convert.ToBase64String (Encoding.UTF8.GetBytes (this.txtWebPassword.Text)));

			if (!this.newWebAccessConfig.Equals (this.webAccessConfig))
			{
				retFlag = true;
			}

			return retFlag;
		}

		/// <summary>
		/// Returns false only when a change is detected and the confirmation dialog does not return
		/// OK. A true from the base check, no change, or an OK answer all return true.
		/// </summary>
		public override bool alterCancelConfirm (object ctrl)
		{
			bool retFlag = true;

			if (base.alterCancelConfirm (ctrl))
			{
				return true;
			}

			// isAlterConfigContents repeats the base check before comparing, so the base method
			// runs twice on this path.
			if (this.isAlterConfigContents (ctrl))
			{
				// 変更があった場合は、変更を元に戻すかを確認
				string message_title = m_main.dsAileConfig.getMessageTitle ("AS001CNF002");
				string message_body = m_main.dsAileConfig.getMessage ("AS001I007");

				Form_Confirmation fComf = new Form_Confirmation (message_title, new string[] { message_body });
				fComf.btnOKEvent += new Form_Confirmation.OK (this.confirmOKEvent);
				fComf.btnCancelEvent += new Form_Confirmation.Cancel (this.confirmCancelEvent);
				// Any result other than OK, including closing the dialog, counts as a refusal.
				if (fComf.ShowDialog () == DialogResult.OK)
				{
					retFlag = true;
				}
				else
				{
					retFlag = false;
				}
			}

			return retFlag;
		}

		// インスタンス設定
		public WebAccessControl ()
		{
			InitializeComponent ();
		}

		private void WebAccessControl_Load (object sender, EventArgs e)
		{
			this.updateControlView ();
		}

		/// <summary>
		/// Clearing and reloading discard any unsaved edits. The save handler also calls this after
		/// writing, to show the stored values.
		/// </summary>
		public void updateControlView ()
		{
			// main form がバインドされていない場合は、ここで処理を終了
			if (this.m_main == null)
			{
				return;
			}

			// Clearing first also empties the confirmation box, which readConfigFile never
			// refills.
			initControls ();
			this.readConfigFile ();
		}

		private void initControls ()
		{
			this.txtWebUserName.Text = "";
			this.txtWebPassword.Text = "";
			this.txtWebPassword_conf.Text = "";
		}

		private void readConfigFile ()
		{
			if (this.m_main == null)
			{
				return;
			}
			// Passed by ref so the main form fills the field in place.
			m_main.readWebAccessConfig (ref this.webAccessConfig);

			this.txtWebUserName.Text = this.webAccessConfig.username;
			// Convert.FromBase64String throws a FormatException if the stored password is not
			// valid Base64.
			this.txtWebPassword.Text = Encoding.UTF8.GetString (Convert.FromBase64String (this.webAccessConfig.password));
		}


		private void confirmOKEvent ()
		{
		}

		private void confirmCancelEvent ()
		{
		}

		#region 入力チェック
		/// <summary>
		/// The username is checked first, and the password only if the name passes, so at most one
		/// error text is returned. On success message stays empty.
		/// </summary>
		private bool validateWebAccessUser (string userName, string passwd, string conf_passwd, ref string message)
		{
			bool isDone = true;
			string retMessage = string.Empty;

			// ユーザー名チェック
			isDone = validateUserName (userName, ref retMessage);

			// パスワードチェック
			if (isDone)
			{
				isDone = validatePasswd (passwd, conf_passwd, ref retMessage);
			}

			message = retMessage;
			return isDone;
		}

		private bool validateUserName (string userName, ref string message)
		{
			string chkMessage = string.Empty;
			bool retState = true;

			// ユーザー名のチェック
			retState = inputValidation.validateUserName (userName, new int[] { 3, 32 }, "._@-", ref chkMessage);
			if (!retState)
			{
				// chkMessage comes back as a message key and is turned into display text here.
				message = m_main.dsAileConfig.getMessage (chkMessage);
			}

			return retState;
		}

		private bool validatePasswd (string passwd, string conf_passwd, ref string message)
		{
			string chkMessage = string.Empty;
			bool retState = true;

			// パスワードのチェック
			retState = inputValidation.validatePassword (passwd, conf_passwd, new int[] { 5, 32 }, "._@-", ref chkMessage);
			if (!retState)
			{
				message = m_main.dsAileConfig.getMessage (chkMessage);
			}

			return retState;
		}
		#endregion

		// 実行ボタンのイベント
		private void btnSaveConfigure_Click (object sender, EventArgs e)
		{
			// Steps run in order: confirm, validate, save dialog, write config, zip, reload,
			// completion notice. Declining the first dialog or the save dialog leaves the stored
			// config untouched. A validation failure shows the error text and writes nothing.
			Form_Confirmation fComf = new Form_Confirmation (
				Properties.Resources.WEBSETTING,
				new string[] { m_main.dsAileConfig.getMessage ("AS001I004") });
			fComf.btnOKEvent += new Form_Confirmation.OK (confirmOKEvent);
			fComf.btnCancelEvent += new Form_Confirmation.Cancel (confirmCancelEvent);

			if (DialogResult.OK == fComf.ShowDialog ())
			{
				// 入力チェック
				string message = string.Empty;
				if (this.validateWebAccessUser (this.txtWebUserName.Text, this.txtWebPassword.Text, this.txtWebPassword_conf.Text, ref message))
				{
					// 保存ダイアログを表示
					if (m_main.saveAs () == DialogResult.OK)
					{
						// Webアクセスユーザー情報を保存
						m_main.writeWebAccessConfig (new WebAccessConfig (
							this.txtWebUserName.Text,								// ユーザー名
							Convert.ToBase64String (Encoding.UTF8.GetBytes (this.txtWebPassword.Text))));	// パスワード

						// .zip に保存
						m_main.saveAsZip ();

						// Reloading shows the values just written and empties the confirmation
						// box.
						this.updateControlView ();

						string message_body = m_main.dsAileConfig.getMessage ("AS005I001");

						Form_Complete fComp = new Form_Complete (Properties.Resources.WEBSETTING, message_body);
						fComp.ShowDialog ();
						fComp.Dispose ();
					}

				}
				else
				{
					// 入力チェックエラー
					Form_Error fErr = new Form_Error (m_main.dsAileConfig.getMessageTitle ("AS001ERR004"), message);
					fErr.ShowDialog ();
					fErr.Dispose ();
				}

			}

			// Forms shown with ShowDialog are not disposed when they close, so the confirmation
			// form is disposed here on every path.
			fComf.Dispose ();
		}

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose, then lets the base class
		/// release the rest.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates and lays out the child controls. Layout is suspended during setup and resumed at
		/// the end, so it is computed once rather than after every property change.
		/// </summary>
		private void InitializeComponent ()
		{
			this.btnSaveConfigure = new Button ();
			this.pnlWebUserSetting = new Panel ();
			this.picIcon = new PictureBox ();
			this.txtWebPassword_conf = new TextBox ();
			this.txtWebPassword = new TextBox ();
			this.txtWebUserName = new TextBox ();
			this.lblWebAccessPasswordConf = new Label ();
			this.lblWebAccessPassword = new Label ();
			this.lblWebAccessUserName = new Label ();
			this.lblWebUserSetting = new Label ();
			this.pnlWebUserSetting.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit ();
			this.SuspendLayout ();
			// 
			// btnSaveConfigure
			// 
			this.btnSaveConfigure.Location = new System.Drawing.Point (308, 202);
			this.btnSaveConfigure.Name = "btnSaveConfigure";
			this.btnSaveConfigure.Size = new System.Drawing.Size (75, 23);
			this.btnSaveConfigure.TabIndex = 2;
			this.btnSaveConfigure.Text = "設定保存";
			this.btnSaveConfigure.UseVisualStyleBackColor = true;
			this.btnSaveConfigure.Click += new EventHandler (this.btnSaveConfigure_Click);
			// 
			// pnlWebUserSetting
			// 
			this.pnlWebUserSetting.BackColor = System.Drawing.Color.White;
			this.pnlWebUserSetting.Controls.Add (this.picIcon);
			this.pnlWebUserSetting.Controls.Add (this.txtWebPassword_conf);
			this.pnlWebUserSetting.Controls.Add (this.txtWebPassword);
			this.pnlWebUserSetting.Controls.Add (this.txtWebUserName);
			this.pnlWebUserSetting.Controls.Add (this.lblWebAccessPasswordConf);
			this.pnlWebUserSetting.Controls.Add (this.lblWebAccessPassword);
			this.pnlWebUserSetting.Controls.Add (this.lblWebAccessUserName);
			this.pnlWebUserSetting.Controls.Add (this.lblWebUserSetting);
			this.pnlWebUserSetting.Location = new System.Drawing.Point (6, 7);
			this.pnlWebUserSetting.Name = "pnlWebUserSetting";
			this.pnlWebUserSetting.Size = new System.Drawing.Size (667, 179);
			this.pnlWebUserSetting.TabIndex = 1;
			// 
			// picIcon
			// 
			this.picIcon.Image = Properties.Resources.WebUserSettingSubIcon;
			this.picIcon.Location = new System.Drawing.Point (14, 8);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size (25, 25);
			this.picIcon.TabIndex = 7;
			this.picIcon.TabStop = false;
			// 
			// txtWebPassword_conf
			// 
			this.txtWebPassword_conf.Font = new System.Drawing.Font ("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Turns off the input method editor for this box; the other two text boxes do the
			// same.
			this.txtWebPassword_conf.ImeMode = ImeMode.Disable;
			this.txtWebPassword_conf.Location = new System.Drawing.Point (187, 112);
			// Matches the upper bound of 32 used in validatePasswd.
			this.txtWebPassword_conf.MaxLength = 32;
			this.txtWebPassword_conf.Name = "txtWebPassword_conf";
			// Masks the typed characters; the password box below does the same.
			this.txtWebPassword_conf.PasswordChar = '*';
			this.txtWebPassword_conf.Size = new System.Drawing.Size (342, 25);
			this.txtWebPassword_conf.TabIndex = 4;
			// 
			// txtWebPassword
			// 
			this.txtWebPassword.Font = new System.Drawing.Font ("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtWebPassword.ImeMode = ImeMode.Disable;
			this.txtWebPassword.Location = new System.Drawing.Point (187, 75);
			this.txtWebPassword.MaxLength = 32;
			this.txtWebPassword.Name = "txtWebPassword";
			this.txtWebPassword.PasswordChar = '*';
			this.txtWebPassword.Size = new System.Drawing.Size (342, 25);
			this.txtWebPassword.TabIndex = 3;
			// 
			// txtWebUserName
			// 
			this.txtWebUserName.Font = new System.Drawing.Font ("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtWebUserName.ImeMode = ImeMode.Disable;
			this.txtWebUserName.Location = new System.Drawing.Point (187, 37);
			this.txtWebUserName.MaxLength = 32;
			this.txtWebUserName.Name = "txtWebUserName";
			this.txtWebUserName.Size = new System.Drawing.Size (342, 25);
			this.txtWebUserName.TabIndex = 1;
			// 
			// lblWebAccessPasswordConf
			// 
			this.lblWebAccessPasswordConf.BackColor = System.Drawing.Color.FromArgb (255, 224, 192);
			this.lblWebAccessPasswordConf.Font = new System.Drawing.Font ("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblWebAccessPasswordConf.Location = new System.Drawing.Point (54, 115);
			this.lblWebAccessPasswordConf.Name = "lblWebAccessPasswordConf";
			this.lblWebAccessPasswordConf.Size = new System.Drawing.Size (126, 20);
			this.lblWebAccessPasswordConf.TabIndex = 99;
			this.lblWebAccessPasswordConf.Text = "パスワード(確認)";
			// 
			// lblWebAccessPassword
			// 
			this.lblWebAccessPassword.BackColor = System.Drawing.Color.FromArgb (255, 224, 192);
			this.lblWebAccessPassword.Font = new System.Drawing.Font ("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblWebAccessPassword.Location = new System.Drawing.Point (54, 77);
			this.lblWebAccessPassword.Name = "lblWebAccessPassword";
			this.lblWebAccessPassword.Size = new System.Drawing.Size (126, 20);
			this.lblWebAccessPassword.TabIndex = 99;
			this.lblWebAccessPassword.Text = "パスワード";
			// 
			// lblWebAccessUserName
			// 
			this.lblWebAccessUserName.BackColor = System.Drawing.Color.FromArgb (255, 224, 192);
			this.lblWebAccessUserName.Font = new System.Drawing.Font ("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblWebAccessUserName.Location = new System.Drawing.Point (54, 39);
			this.lblWebAccessUserName.Name = "lblWebAccessUserName";
			this.lblWebAccessUserName.Size = new System.Drawing.Size (126, 20);
			this.lblWebAccessUserName.TabIndex = 99;
			this.lblWebAccessUserName.Text = "ユーザー名";
			// 
			// lblWebUserSetting
			// 
			this.lblWebUserSetting.AutoSize = true;
			this.lblWebUserSetting.Font = new System.Drawing.Font ("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblWebUserSetting.Location = new System.Drawing.Point (39, 10);
			this.lblWebUserSetting.Name = "lblWebUserSetting";
			this.lblWebUserSetting.Size = new System.Drawing.Size (87, 20);
			this.lblWebUserSetting.TabIndex = 99;
			this.lblWebUserSetting.Text = "ユーザー変更";
			// 
			// WebAccessControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add (this.btnSaveConfigure);
			this.Controls.Add (this.pnlWebUserSetting);
			this.Margin = new Padding (4);
			this.Name = "WebAccessControl";
			this.Size = new System.Drawing.Size (678, 509);
			// Hooks the Load event, so the stored config is read when the control is first shown.
			this.Load += new EventHandler (this.WebAccessControl_Load);
			this.pnlWebUserSetting.ResumeLayout (false);
			this.pnlWebUserSetting.PerformLayout ();
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit ();
			this.ResumeLayout (false);
		}
	}

	/// <summary>
	/// Only GetBytes(string) is overridden. Other encoding overloads keep the plain UTF-8 behavior
	/// with no slash replacement.
	/// </summary>
	public class ZipEncoder : System.Text.UTF8Encoding
	{
		public ZipEncoder ()
		{
		}

		public override byte[] GetBytes (string s)
		{
			// Example: "dir\\sub\\a.txt" becomes "dir/sub/a.txt" before it is encoded to bytes.
			s = s.Replace ("\\", "/");
			return base.GetBytes (s);
		}
	}
}
