/*
 * Shared modal dialog for confirmation, error and completion messages. The base form shows the
 * message lines, an icon, an OK button and an optional Cancel button. Clicking a button sets
 * DialogResult, which closes the dialog and becomes the value ShowDialog returns.
 * Form_Confirmation raises its OK or Cancel event before that result is set. Form_Error and
 * Form_Complete take a single message, use fixed icons and hide Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// 確認・エラー・完了ダイアログの共通画面
    /// </summary>
    public partial class Form_Message : Form
    {
        public Form_Message(string title, string[] messages, Icon icon, bool showCancel)
        {
            InitializeComponent();
            this.Text = title;
            // Each array element becomes its own line.
            this.lblMessage.Text = string.Join(Environment.NewLine, messages);
            // icon must not be null.
            this.picIcon.Image = icon.ToBitmap();
            this.btnCancel.Visible = showCancel;
            if (!showCancel) {
                // With Cancel hidden, OK is centred; at the designed client width of 396 and a
                // button width of 75, Left becomes (396 - 75) / 2 = 160.
                this.btnOK.Left = (this.ClientSize.Width - this.btnOK.Width) / 2;
            }
        }

        /// <summary>
        /// Virtual so that a subclass can act before the result is set.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(16, 20);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.TabIndex = 99;
            this.picIcon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular);
            this.lblMessage.Location = new System.Drawing.Point(60, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(320, 80);
            this.lblMessage.TabIndex = 99;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(206, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_Message
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 146);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Message";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }

    /// <summary>
    /// 確認ダイアログ
    /// </summary>
    public class Form_Confirmation : Form_Message
    {
        public delegate void OK();
        public delegate void Cancel();
        public event OK btnOKEvent;
        public event Cancel btnCancelEvent;

        public Form_Confirmation(string title, string[] messages)
            : base(title, messages, SystemIcons.Question, true)
        {
        }

        /// <summary>
        /// Subscribers run while the dialog is still open, before DialogResult closes it.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (btnOKEvent != null) {
                btnOKEvent();
            }
            base.btnOK_Click(sender, e);
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancelEvent != null) {
                btnCancelEvent();
            }
            base.btnCancel_Click(sender, e);
        }
    }

    /// <summary>
    /// エラーダイアログ
    /// </summary>
    public class Form_Error : Form_Message
    {
        /// <summary>
        /// A single message with the error icon and no Cancel button.
        /// </summary>
        public Form_Error(string title, string message)
            : base(title, new string[] { message }, SystemIcons.Error, false)
        {
        }
    }

    /// <summary>
    /// 完了ダイアログ
    /// </summary>
    public class Form_Complete : Form_Message
    {
        public Form_Complete(string title, string message)
            : base(title, new string[] { message }, SystemIcons.Information, false)
        {
        }
    }
}
