namespace Shuffler
{
	partial class FormQ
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
			this.HelpLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// HelpLabel
			// 
			this.HelpLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HelpLabel.Location = new System.Drawing.Point(0, 0);
			this.HelpLabel.Name = "HelpLabel";
			this.HelpLabel.Padding = new System.Windows.Forms.Padding(8);
			this.HelpLabel.Size = new System.Drawing.Size(320, 240);
			this.HelpLabel.TabIndex = 0;
			this.HelpLabel.Text = "Copy some lines of text, then press Start, F1 or the hotkey: the lines are put back on the clipboard rearranged.\r\n\r\n" +
				"Randomize: the lines are shuffled.\r\n" +
				"Swap: each pair of neighbouring lines changes places.\r\n" +
				"Remove empty lines, Remove duplicate lines: those lines are dropped first.\r\n" +
				"Shuffle on startup: a shuffle runs as soon as the program starts.\r\n" +
				"Sound: a sound plays after each shuffle.\r\n" +
				"On top: the window stays above the others.\r\n\r\n" +
				"The gear button opens the settings: the hotkey, the sound file and the language.";
			// 
			// FormQ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 240);
			this.Controls.Add(this.HelpLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormQ";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Help";
			this.Load += new System.EventHandler(this.FormQ_Load);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label HelpLabel;
	}
}
