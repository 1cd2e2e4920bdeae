/*
 * Help window: the constructor puts the assembly's name and version above the designer's help
 * text, and Load places the window against the main window's right edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Shuffler
{
	public partial class FormQ : Form
	{
		public FormQ()
		{
			InitializeComponent();

			System.Reflection.AssemblyName assembly = typeof(FormQ).Assembly.GetName();
			HelpLabel.Text = assembly.Name + " " + assembly.Version + "\r\n\r\n" + HelpLabel.Text;
		}

		private void FormQ_Load(object sender, EventArgs e)
		{
			// Shown beside the main window.
			Form form1 = Application.OpenForms["Form1"];
			// The designer sets StartPosition to Manual, so this Location holds; the window's left
			// edge meets the right edge of the main window, with the tops aligned.
			this.Location = new Point(form1.Right, form1.Top);
		}
	}
}
