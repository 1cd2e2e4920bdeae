/*
 * A settings dialog for the hotkey, the shuffle sound file and the language. The constructor lists
 * every *.utf8 file in the Language folder as a language and preselects the one named by
 * Form1.__Language_. Callers set and read the controls only through the wrapper properties. The
 * chosen language comes back as an index into the static __List1_, which the constructor refills
 * each time a dialog is built.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;

namespace Shuffler
{
	public partial class Form91 : Form
	{
		/// <summary>
		/// Static, so code outside the dialog can reach the open instance; the tests poll it after
		/// clicking the gear button.
		/// </summary>
		public static Form91 Form91Instance;

		// The language names in the order LanguageComboBox lists them.
		public static List<string> __List1_ = new List<string>();

		public Form91()
		{
			InitializeComponent();

			// The list is static and refilled by every new dialog, so without this the names would
			// repeat on each opening.
			__List1_.Clear();
			// With no Language folder the list stays empty, the combo box gets no items and
			// IndexOf gives -1.
			if (Directory.Exists("Language"))
			{
				foreach (string file in Directory.GetFiles("Language", "*.utf8", System.IO.SearchOption.TopDirectoryOnly))
				{
					// Language\English.utf8 becomes English; the order is whatever GetFiles
					// returns.
					__List1_.Add(Path.GetFileNameWithoutExtension(file));
				}
			}
			LanguageComboBox.Items.AddRange(__List1_.ToArray());
			// A language missing from the list gives -1, which leaves nothing selected rather than
			// throwing.
			LanguageComboBox.SelectedIndex = __List1_.IndexOf(Form1.__Language_);
		}

		public bool HotKeyEnableCheckBoxChecked
		{
			get { return HotKeyEnableCheckBox.Checked; }
			set { HotKeyEnableCheckBox.Checked = value; }
		}

		public bool HotKeyShiftCheckBoxChecked
		{
			get { return HotKeyShiftCheckBox.Checked; }
			set { HotKeyShiftCheckBox.Checked = value; }
		}

		public bool HotKeyCtrlCheckBoxChecked
		{
			get { return HotKeyCtrlCheckBox.Checked; }
			set { HotKeyCtrlCheckBox.Checked = value; }
		}

		public bool HotKeyAltCheckBoxChecked
		{
			get { return HotKeyAltCheckBox.Checked; }
			set { HotKeyAltCheckBox.Checked = value; }
		}

		public bool HotKeyWinCheckBoxChecked
		{
			get { return HotKeyWinCheckBox.Checked; }
			set { HotKeyWinCheckBox.Checked = value; }
		}

		// A key name that Enum.Parse(typeof(Keys), ...) reads, such as F2.
		public string HotKeyTextBoxText
		{
			get { return HotKeyTextBox.Text; }
			set { HotKeyTextBox.Text = value; }
		}

		public string ShuffleSoundTextBoxText
		{
			get { return ShuffleSoundTextBox.Text; }
			set { ShuffleSoundTextBox.Text = value; }
		}

		/// <summary>
		/// Read-only; the caller maps it back to a name through __List1_, and -1 means no language
		/// was chosen.
		/// </summary>
		public int LanguageComboBoxSelectedIndex
		{
			get { return LanguageComboBox.SelectedIndex; }
		}
	}
}
