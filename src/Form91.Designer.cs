namespace Shuffler
{
	partial class Form91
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
			this.HotKeyEnableCheckBox = new System.Windows.Forms.CheckBox();
			this.HotKeyShiftCheckBox = new System.Windows.Forms.CheckBox();
			this.HotKeyCtrlCheckBox = new System.Windows.Forms.CheckBox();
			this.HotKeyAltCheckBox = new System.Windows.Forms.CheckBox();
			this.HotKeyWinCheckBox = new System.Windows.Forms.CheckBox();
			this.HotKeyTextBox = new System.Windows.Forms.TextBox();
			this.ShuffleSoundLabel = new System.Windows.Forms.Label();
			this.ShuffleSoundTextBox = new System.Windows.Forms.TextBox();
			this.LanguageLabel = new System.Windows.Forms.Label();
			this.LanguageComboBox = new System.Windows.Forms.ComboBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// HotKeyEnableCheckBox
			// 
			this.HotKeyEnableCheckBox.AutoSize = true;
			this.HotKeyEnableCheckBox.Location = new System.Drawing.Point(12, 12);
			this.HotKeyEnableCheckBox.Name = "HotKeyEnableCheckBox";
			this.HotKeyEnableCheckBox.Size = new System.Drawing.Size(60, 16);
			this.HotKeyEnableCheckBox.TabIndex = 0;
			this.HotKeyEnableCheckBox.Text = "Hotkey";
			this.HotKeyEnableCheckBox.UseVisualStyleBackColor = true;
			// 
			// HotKeyShiftCheckBox
			// 
			this.HotKeyShiftCheckBox.AutoSize = true;
			this.HotKeyShiftCheckBox.Location = new System.Drawing.Point(12, 34);
			this.HotKeyShiftCheckBox.Name = "HotKeyShiftCheckBox";
			this.HotKeyShiftCheckBox.Size = new System.Drawing.Size(48, 16);
			this.HotKeyShiftCheckBox.TabIndex = 1;
			this.HotKeyShiftCheckBox.Text = "Shift";
			this.HotKeyShiftCheckBox.UseVisualStyleBackColor = true;
			// 
			// HotKeyCtrlCheckBox
			// 
			this.HotKeyCtrlCheckBox.AutoSize = true;
			this.HotKeyCtrlCheckBox.Location = new System.Drawing.Point(70, 34);
			this.HotKeyCtrlCheckBox.Name = "HotKeyCtrlCheckBox";
			this.HotKeyCtrlCheckBox.Size = new System.Drawing.Size(44, 16);
			this.HotKeyCtrlCheckBox.TabIndex = 2;
			this.HotKeyCtrlCheckBox.Text = "Ctrl";
			this.HotKeyCtrlCheckBox.UseVisualStyleBackColor = true;
			// 
			// HotKeyAltCheckBox
			// 
			this.HotKeyAltCheckBox.AutoSize = true;
			this.HotKeyAltCheckBox.Location = new System.Drawing.Point(128, 34);
			this.HotKeyAltCheckBox.Name = "HotKeyAltCheckBox";
			this.HotKeyAltCheckBox.Size = new System.Drawing.Size(40, 16);
			this.HotKeyAltCheckBox.TabIndex = 3;
			this.HotKeyAltCheckBox.Text = "Alt";
			this.HotKeyAltCheckBox.UseVisualStyleBackColor = true;
			// 
			// HotKeyWinCheckBox
			// 
			this.HotKeyWinCheckBox.AutoSize = true;
			this.HotKeyWinCheckBox.Location = new System.Drawing.Point(186, 34);
			this.HotKeyWinCheckBox.Name = "HotKeyWinCheckBox";
			this.HotKeyWinCheckBox.Size = new System.Drawing.Size(42, 16);
			this.HotKeyWinCheckBox.TabIndex = 4;
			this.HotKeyWinCheckBox.Text = "Win";
			this.HotKeyWinCheckBox.UseVisualStyleBackColor = true;
			// 
			// HotKeyTextBox
			// 
			this.HotKeyTextBox.Location = new System.Drawing.Point(12, 56);
			this.HotKeyTextBox.Name = "HotKeyTextBox";
			this.HotKeyTextBox.Size = new System.Drawing.Size(100, 19);
			this.HotKeyTextBox.TabIndex = 5;
			// 
			// ShuffleSoundLabel
			// 
			this.ShuffleSoundLabel.AutoSize = true;
			this.ShuffleSoundLabel.Location = new System.Drawing.Point(12, 86);
			this.ShuffleSoundLabel.Name = "ShuffleSoundLabel";
			this.ShuffleSoundLabel.Size = new System.Drawing.Size(84, 12);
			this.ShuffleSoundLabel.TabIndex = 6;
			this.ShuffleSoundLabel.Text = "Sound file (.wav)";
			// 
			// ShuffleSoundTextBox
			// 
			this.ShuffleSoundTextBox.Location = new System.Drawing.Point(12, 102);
			this.ShuffleSoundTextBox.Name = "ShuffleSoundTextBox";
			this.ShuffleSoundTextBox.Size = new System.Drawing.Size(230, 19);
			this.ShuffleSoundTextBox.TabIndex = 7;
			// 
			// LanguageLabel
			// 
			this.LanguageLabel.AutoSize = true;
			this.LanguageLabel.Location = new System.Drawing.Point(12, 132);
			this.LanguageLabel.Name = "LanguageLabel";
			this.LanguageLabel.Size = new System.Drawing.Size(54, 12);
			this.LanguageLabel.TabIndex = 8;
			this.LanguageLabel.Text = "Language";
			// 
			// LanguageComboBox
			// 
			this.LanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LanguageComboBox.Location = new System.Drawing.Point(12, 148);
			this.LanguageComboBox.Name = "LanguageComboBox";
			this.LanguageComboBox.Size = new System.Drawing.Size(230, 20);
			this.LanguageComboBox.TabIndex = 9;
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(86, 180);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 10;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			// 
			// CancelButton1
			// 
			this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton1.Location = new System.Drawing.Point(167, 180);
			this.CancelButton1.Name = "CancelButton1";
			this.CancelButton1.Size = new System.Drawing.Size(75, 23);
			this.CancelButton1.TabIndex = 11;
			this.CancelButton1.Text = "Cancel";
			this.CancelButton1.UseVisualStyleBackColor = true;
			// 
			// Form91
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelButton1;
			this.ClientSize = new System.Drawing.Size(254, 215);
			this.Controls.Add(this.HotKeyEnableCheckBox);
			this.Controls.Add(this.HotKeyShiftCheckBox);
			this.Controls.Add(this.HotKeyCtrlCheckBox);
			this.Controls.Add(this.HotKeyAltCheckBox);
			this.Controls.Add(this.HotKeyWinCheckBox);
			this.Controls.Add(this.HotKeyTextBox);
			this.Controls.Add(this.ShuffleSoundLabel);
			this.Controls.Add(this.ShuffleSoundTextBox);
			this.Controls.Add(this.LanguageLabel);
			this.Controls.Add(this.LanguageComboBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancelButton1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form91";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox HotKeyEnableCheckBox;
		private System.Windows.Forms.CheckBox HotKeyShiftCheckBox;
		private System.Windows.Forms.CheckBox HotKeyCtrlCheckBox;
		private System.Windows.Forms.CheckBox HotKeyAltCheckBox;
		private System.Windows.Forms.CheckBox HotKeyWinCheckBox;
		private System.Windows.Forms.TextBox HotKeyTextBox;
		private System.Windows.Forms.Label ShuffleSoundLabel;
		private System.Windows.Forms.TextBox ShuffleSoundTextBox;
		private System.Windows.Forms.Label LanguageLabel;
		private System.Windows.Forms.ComboBox LanguageComboBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button CancelButton1;
	}
}
