namespace Shuffler
{
	partial class Form1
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.StartButton = new System.Windows.Forms.Button();
			this.OnTopCheckBox = new System.Windows.Forms.CheckBox();
			this.DuplicateCheckBox = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ActionGroupBox = new System.Windows.Forms.GroupBox();
			this.ActionGroupBoxRadioButton2 = new System.Windows.Forms.RadioButton();
			this.ActionGroupBoxRadioButton1 = new System.Windows.Forms.RadioButton();
			this.QButton = new System.Windows.Forms.Button();
			this.GearButton = new System.Windows.Forms.Button();
			this.SoundCheckBox = new System.Windows.Forms.CheckBox();
			this.ShownCheckBox = new System.Windows.Forms.CheckBox();
			this.EmptyCheckBox = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.ActionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// StartButton
			// 
			this.StartButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StartButton.Location = new System.Drawing.Point(0, 158);
			this.StartButton.Name = "StartButton";
			this.StartButton.Size = new System.Drawing.Size(215, 178);
			this.StartButton.TabIndex = 0;
			this.StartButton.Text = "Start";
			this.StartButton.UseVisualStyleBackColor = true;
			this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
			// 
			// OnTopCheckBox
			// 
			this.OnTopCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OnTopCheckBox.AutoSize = true;
			this.OnTopCheckBox.Location = new System.Drawing.Point(93, 136);
			this.OnTopCheckBox.Name = "OnTopCheckBox";
			this.OnTopCheckBox.Size = new System.Drawing.Size(58, 16);
			this.OnTopCheckBox.TabIndex = 2;
			this.OnTopCheckBox.Text = "On top";
			this.OnTopCheckBox.UseVisualStyleBackColor = true;
			this.OnTopCheckBox.CheckedChanged += new System.EventHandler(this.OnTopCheckBox_CheckedChanged);
			// 
			// DuplicateCheckBox
			// 
			this.DuplicateCheckBox.AutoSize = true;
			this.DuplicateCheckBox.Location = new System.Drawing.Point(12, 92);
			this.DuplicateCheckBox.Name = "DuplicateCheckBox";
			this.DuplicateCheckBox.Size = new System.Drawing.Size(143, 16);
			this.DuplicateCheckBox.TabIndex = 3;
			this.DuplicateCheckBox.Text = "Remove duplicate lines";
			this.DuplicateCheckBox.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.ActionGroupBox);
			this.panel1.Controls.Add(this.QButton);
			this.panel1.Controls.Add(this.GearButton);
			this.panel1.Controls.Add(this.SoundCheckBox);
			this.panel1.Controls.Add(this.ShownCheckBox);
			this.panel1.Controls.Add(this.OnTopCheckBox);
			this.panel1.Controls.Add(this.EmptyCheckBox);
			this.panel1.Controls.Add(this.DuplicateCheckBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(215, 158);
			this.panel1.TabIndex = 4;
			// 
			// ActionGroupBox
			// 
			this.ActionGroupBox.Controls.Add(this.ActionGroupBoxRadioButton2);
			this.ActionGroupBox.Controls.Add(this.ActionGroupBoxRadioButton1);
			this.ActionGroupBox.Location = new System.Drawing.Point(12, 2);
			this.ActionGroupBox.Name = "ActionGroupBox";
			this.ActionGroupBox.Size = new System.Drawing.Size(191, 62);
			this.ActionGroupBox.TabIndex = 11;
			this.ActionGroupBox.TabStop = false;
			// 
			// ActionGroupBoxRadioButton2
			// 
			this.ActionGroupBoxRadioButton2.Location = new System.Drawing.Point(6, 37);
			this.ActionGroupBoxRadioButton2.Name = "ActionGroupBoxRadioButton2";
			this.ActionGroupBoxRadioButton2.Size = new System.Drawing.Size(179, 16);
			this.ActionGroupBoxRadioButton2.TabIndex = 1;
			this.ActionGroupBoxRadioButton2.TabStop = true;
			this.ActionGroupBoxRadioButton2.Text = "Swap";
			this.ActionGroupBoxRadioButton2.UseVisualStyleBackColor = true;
			// 
			// ActionGroupBoxRadioButton1
			// 
			this.ActionGroupBoxRadioButton1.Location = new System.Drawing.Point(6, 15);
			this.ActionGroupBoxRadioButton1.Name = "ActionGroupBoxRadioButton1";
			this.ActionGroupBoxRadioButton1.Size = new System.Drawing.Size(179, 16);
			this.ActionGroupBoxRadioButton1.TabIndex = 0;
			this.ActionGroupBoxRadioButton1.TabStop = true;
			this.ActionGroupBoxRadioButton1.Text = "Randomize";
			this.ActionGroupBoxRadioButton1.UseVisualStyleBackColor = true;
			// 
			// QButton
			// 
			this.QButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.QButton.Image = ((System.Drawing.Image)(resources.GetObject("QButton.Image")));
			this.QButton.Location = new System.Drawing.Point(181, 133);
			this.QButton.Name = "QButton";
			this.QButton.Size = new System.Drawing.Size(22, 22);
			this.QButton.TabIndex = 10;
			this.QButton.UseVisualStyleBackColor = true;
			this.QButton.Click += new System.EventHandler(this.QButton_Click);
			// 
			// GearButton
			// 
			this.GearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.GearButton.Image = ((System.Drawing.Image)(resources.GetObject("GearButton.Image")));
			this.GearButton.Location = new System.Drawing.Point(157, 133);
			this.GearButton.Name = "GearButton";
			this.GearButton.Size = new System.Drawing.Size(22, 22);
			this.GearButton.TabIndex = 9;
			this.GearButton.UseVisualStyleBackColor = true;
			this.GearButton.Click += new System.EventHandler(this.GearButton_Click);
			// 
			// SoundCheckBox
			// 
			this.SoundCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.SoundCheckBox.AutoSize = true;
			this.SoundCheckBox.Location = new System.Drawing.Point(32, 136);
			this.SoundCheckBox.Name = "SoundCheckBox";
			this.SoundCheckBox.Size = new System.Drawing.Size(55, 16);
			this.SoundCheckBox.TabIndex = 8;
			this.SoundCheckBox.Text = "Sound";
			this.SoundCheckBox.UseVisualStyleBackColor = true;
			// 
			// ShownCheckBox
			// 
			this.ShownCheckBox.AutoSize = true;
			this.ShownCheckBox.Location = new System.Drawing.Point(12, 114);
			this.ShownCheckBox.Name = "ShownCheckBox";
			this.ShownCheckBox.Size = new System.Drawing.Size(116, 16);
			this.ShownCheckBox.TabIndex = 7;
			this.ShownCheckBox.Text = "Shuffle on startup";
			this.ShownCheckBox.UseVisualStyleBackColor = true;
			// 
			// EmptyCheckBox
			// 
			this.EmptyCheckBox.AutoSize = true;
			this.EmptyCheckBox.Location = new System.Drawing.Point(12, 70);
			this.EmptyCheckBox.Name = "EmptyCheckBox";
			this.EmptyCheckBox.Size = new System.Drawing.Size(128, 16);
			this.EmptyCheckBox.TabIndex = 6;
			this.EmptyCheckBox.Text = "Remove empty lines";
			this.EmptyCheckBox.UseVisualStyleBackColor = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(215, 336);
			this.Controls.Add(this.StartButton);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Shuffler";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ActionGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button StartButton;
		private System.Windows.Forms.CheckBox OnTopCheckBox;
		private System.Windows.Forms.CheckBox DuplicateCheckBox;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox EmptyCheckBox;
		private System.Windows.Forms.CheckBox ShownCheckBox;
		private System.Windows.Forms.CheckBox SoundCheckBox;
		private System.Windows.Forms.Button GearButton;
		private System.Windows.Forms.Button QButton;
		private System.Windows.Forms.GroupBox ActionGroupBox;
		private System.Windows.Forms.RadioButton ActionGroupBoxRadioButton2;
		private System.Windows.Forms.RadioButton ActionGroupBoxRadioButton1;
	}
}
