namespace NetworkMoniteringnitRenvivel
{
	partial class IPInputControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label0 = new System.Windows.Forms.Label();
			this.IPTxtBox3 = new System.Windows.Forms.TextBox();
			this.IPTxtBox2 = new System.Windows.Forms.TextBox();
			this.IPTxtBox1 = new System.Windows.Forms.TextBox();
			this.IPTxtBox0 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(249, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(15, 23);
			this.label2.TabIndex = 99;
			this.label2.Text = ".";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(161, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(15, 23);
			this.label1.TabIndex = 99;
			this.label1.Text = ".";
			// 
			// label0
			// 
			this.label0.AutoSize = true;
			this.label0.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label0.Location = new System.Drawing.Point(73, 4);
			this.label0.Name = "label0";
			this.label0.Size = new System.Drawing.Size(15, 23);
			this.label0.TabIndex = 99;
			this.label0.Text = ".";
			// 
			// IPTxtBox3
			// 
			this.IPTxtBox3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IPTxtBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.IPTxtBox3.Location = new System.Drawing.Point(264, 0);
			this.IPTxtBox3.MaxLength = 3;
			this.IPTxtBox3.Name = "IPTxtBox3";
			this.IPTxtBox3.Size = new System.Drawing.Size(73, 25);
			this.IPTxtBox3.TabIndex = 4;
			this.IPTxtBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IPTxtBox3.TextChanged += new System.EventHandler(this.IPTxtBox3_TextChanged);
			this.IPTxtBox3.Enter += new System.EventHandler(this.IPTxtBox3_Enter);
			this.IPTxtBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox3_KeyDown);
			this.IPTxtBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox3_KeyPress);
			// 
			// IPTxtBox2
			// 
			this.IPTxtBox2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IPTxtBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.IPTxtBox2.Location = new System.Drawing.Point(176, 0);
			this.IPTxtBox2.MaxLength = 3;
			this.IPTxtBox2.Name = "IPTxtBox2";
			this.IPTxtBox2.Size = new System.Drawing.Size(73, 25);
			this.IPTxtBox2.TabIndex = 3;
			this.IPTxtBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IPTxtBox2.TextChanged += new System.EventHandler(this.IPTxtBox2_TextChanged);
			this.IPTxtBox2.Enter += new System.EventHandler(this.IPTxtBox2_Enter);
			this.IPTxtBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox2_KeyDown);
			this.IPTxtBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox2_KeyPress);
			// 
			// IPTxtBox1
			// 
			this.IPTxtBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IPTxtBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.IPTxtBox1.Location = new System.Drawing.Point(88, 0);
			this.IPTxtBox1.MaxLength = 3;
			this.IPTxtBox1.Name = "IPTxtBox1";
			this.IPTxtBox1.Size = new System.Drawing.Size(73, 25);
			this.IPTxtBox1.TabIndex = 2;
			this.IPTxtBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IPTxtBox1.TextChanged += new System.EventHandler(this.IPTxtBox1_TextChanged);
			this.IPTxtBox1.Enter += new System.EventHandler(this.IPTxtBox1_Enter);
			this.IPTxtBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox1_KeyDown);
			this.IPTxtBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox1_KeyPress);
			// 
			// IPTxtBox0
			// 
			this.IPTxtBox0.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IPTxtBox0.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.IPTxtBox0.Location = new System.Drawing.Point(0, 0);
			this.IPTxtBox0.MaxLength = 3;
			this.IPTxtBox0.Name = "IPTxtBox0";
			this.IPTxtBox0.Size = new System.Drawing.Size(73, 25);
			this.IPTxtBox0.TabIndex = 1;
			this.IPTxtBox0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.IPTxtBox0.TextChanged += new System.EventHandler(this.IPTxtBox0_TextChanged);
			this.IPTxtBox0.Enter += new System.EventHandler(this.IPTxtBox0_Enter);
			this.IPTxtBox0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPTxtBox0_KeyDown);
			this.IPTxtBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPTxtBox0_KeyPress);
			// 
			// IPInputControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.IPTxtBox3);
			this.Controls.Add(this.IPTxtBox2);
			this.Controls.Add(this.IPTxtBox1);
			this.Controls.Add(this.IPTxtBox0);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label0);
			this.Name = "IPInputControl";
			this.Size = new System.Drawing.Size(341, 25);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.TextBox IPTxtBox3;
		private System.Windows.Forms.TextBox IPTxtBox2;
		private System.Windows.Forms.TextBox IPTxtBox1;
		private System.Windows.Forms.TextBox IPTxtBox0;
	}
}
