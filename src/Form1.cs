/*
 * Reorders the lines of the clipboard text, either at random or by swapping each pair of
 * neighbours, and writes the result back to the clipboard. The Start button, F1 or a system-wide
 * hotkey runs this. On load, the form moves older "Languages" and "Sounds" folders to their new
 * names. ReadConfig then restores the window and the options from the tab-separated ini.utf8, and
 * ControlFormat2 loads the sound, sets the control captions from a language file and registers the
 * hotkey. ControlFormat2 reads the ini text on its first call, while _Starting_ is true, and reads
 * the static Form91.Form91Instance on later calls; FormClosing writes the settings back in the
 * same key-tab-value format.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Media;
using Alphaleonis.Win32.Filesystem;
using System.Linq;

namespace Shuffler
{
	public partial class Form1 : Form
	{
		// P/Invoke 宣言を次に示します。これらは、user32.dllライブラリからのものです。
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int RegisterHotKey(IntPtr HWnd, int ID, int MOD_KEY, int KEY);
		/// <summary>
		/// UnregisterHotKey releases the combination held under an ID, so ControlFormat2 can
		/// register a new one under the same HOTKEY_ID_01.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int UnregisterHotKey(IntPtr HWnd, int ID);

		/// <summary>
		/// One generator is reused for every shuffle; Next(1, Count + 1) returns a 1-based position
		/// from 1 to Count.
		/// </summary>
		System.Random RAN = new System.Random();
		const int NotFound = -1;

		/// <summary>
		/// Holds candidate language file paths only while ControlFormat2 looks for a fallback; it
		/// is cleared before and after that search.
		/// </summary>
		List<string> __TempStList0_ = new List<string>();
		/// <summary>
		/// Whole ini text as read at startup. An empty string means the file could not be read:
		/// Load then closes the form and FormClosing skips saving. FormClosing also compares
		/// against it so unchanged settings are not rewritten.
		/// </summary>
		public static string __FormClosingAllText_;
		static string __ShuffleSound_;
		public SoundPlayer soundplayerShuffleSound;

		public static string __Language_;
		static string __LanguageAllText_ = "";
		/// <summary>
		/// _Starting_ stays true until the first ControlFormat2 finishes and chooses the ini text
		/// over the dialog as the source. _LastLineIsEmpty_ records whether the clipboard text
		/// ended with a line break.
		/// </summary>
		static bool _Starting_ = true,
			_LastLineIsEmpty_ = false,
			_HotKeyEnableCheckBoxChecked_,
			_HotKeyShiftCheckBoxChecked_,
			_HotKeyCtrlCheckBoxChecked_,
			_HotKeyAltCheckBoxChecked_,
			_HotKeyWinCheckBoxChecked_;
		static string _HotKeyTextBoxText_;

		static int _0_,
			_1_,
			_2_,
			_3_;

		static string _st1_;

		/// <summary>
		/// WM_HOTKEY is the Win32 message posted when a registered hotkey is pressed; WndProc
		/// matches its WParam against HOTKEY_ID_01.
		/// </summary>
		private const int WM_HOTKEY = 0x0312;
		private const int HOTKEY_ID_01 = 1;
		/// <summary>
		/// _HashSet_ removes duplicate lines when that option is on; __StList_ is the input line
		/// list and __StList2_ receives the output order.
		/// </summary>
		HashSet<string> _HashSet_ = new HashSet<string>();

		List<string> __StList_ = new List<string>();
		List<string> __StList2_ = new List<string>();

		public Form1()
		{
			InitializeComponent();
		}

		public void Form1_Load(object sender, EventArgs e)
		{
			// Makes the relative paths "ini.utf8", "Language" and "Sound" resolve next to the
			// executable, whatever directory it was launched from.
			System.IO.Directory.SetCurrentDirectory(Application.StartupPath);

			//最初の"Language"は古いバージョンの名前
			if (Directory.Exists("Languages"))
			{
				if (Directory.Exists("Language"))
				{
					Directory.Delete("Language", true);
				}

				// An existing "Language" folder is deleted first, so the renamed folder fully
				// replaces it.
				Directory.Move("Languages", "Language", MoveOptions.ReplaceExisting);
			}

			//最初の"Sound"は古いバージョンの名前
			if (Directory.Exists("Sounds"))
			{
				if (Directory.Exists("Sound"))
				{
					Directory.Delete("Sound", true);
				}

				//前回のイベントで音が消された可能性が無い訳でも無いから、存在確認しないで一応移動させちゃう

				Directory.Move("Sounds", "Sound", MoveOptions.ReplaceExisting);

				_st1_ = File.ReadAllText("ini.utf8");
				// Rewrites the stored sound path to the new folder name, e.g.
				// "ShuffleSound\tSounds\x.wav" becomes "ShuffleSound\tSound\x.wav".
				_st1_ = Regex.Replace(_st1_, @"(ShuffleSound)\tSounds\\", @"$1"+"\tSound" + @"\", RegexOptions.Multiline);
				File.WriteAllText("ini.utf8", _st1_);
			}

			// ReadConfig must run before ControlFormat2, because on its first call ControlFormat2
			// parses __FormClosingAllText_.
			ReadConfig();
			if (__FormClosingAllText_ == "")
			{
				Close();
			}

			ControlFormat2();
			if (__FormClosingAllText_ == "")
			{
				Close();
			}

			if (ShownCheckBox.Checked)
			{
				// Runs one shuffle right after start once all settings are loaded, the same as a
				// click.
				StartButton.PerformClick();
			}
		}

		public void ReadConfig()
		{
			try
			{
				__FormClosingAllText_ = File.ReadAllText("ini.utf8");
			}
			catch//別に"try"じゃ無くても良いんだけど、これすることで変数の初期化になる
			{
				__FormClosingAllText_ = "";

				return;
			}

			try
			{
				// The lookbehind needs the key at a line start followed by tabs. The value is the
				// shortest run of non-tab characters before optional tabs plus a "//" comment, a
				// line break or the end. For example, "Left\t120\t// x" gives "120". A missing key
				// gives "", which makes ToInt32 throw, so all three fall back together.
				this.Left = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^Left\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
				this.Top = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^Top\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
				this.Height = Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^Height\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			}
			catch
			{
				this.Left = 0;
				this.Top = 0;
				this.Height = 221;
			}

			try
			{
				// Only 1 and 2 select a button; a missing or non-numeric value throws and
				// Randomize is chosen.
				switch (Convert.ToInt32(Regex.Match(__FormClosingAllText_, @"(?<=^ActionGroupBox\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value))
				{
					case 1: ActionGroupBoxRadioButton1.Checked = true; break;
					case 2: ActionGroupBoxRadioButton2.Checked = true; break;
				}
			}
			catch
			{
				ActionGroupBoxRadioButton1.Checked = true;
			}

			try
			{
				// Convert.ToBoolean accepts the "True"/"False" written by FormClosing. One
				// unreadable value resets all five options to false.
				EmptyCheckBox.Checked = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^Empty\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
				DuplicateCheckBox.Checked = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^Duplicate\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
				OnTopCheckBox.Checked = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^OnTop\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
				ShownCheckBox.Checked = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^Shown\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
				SoundCheckBox.Checked = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^Sound\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			}
			catch
			{
				EmptyCheckBox.Checked = false;
				DuplicateCheckBox.Checked = false;
				OnTopCheckBox.Checked = false;
				ShownCheckBox.Checked = false;
				SoundCheckBox.Checked = false;
			}

			// Pins the width to its current value so the user can only resize the height.
			this.MinimumSize = new System.Drawing.Size(this.Width, 0);
			this.MaximumSize = new System.Drawing.Size(this.Width, int.MaxValue);
		}

		private void StartButton_Click(object sender, EventArgs e)
		{
			//二回目を押しても大丈夫なように
			_HashSet_.Clear();
			__StList_.Clear();
			__StList2_.Clear();

			_LastLineIsEmpty_ = false;//初期化しなきゃ駄目

			try
			{
				if (DuplicateCheckBox.Checked)
				{
					// CRLF is turned into LF before splitting so both line-ending styles split
					// alike. A HashSet keeps one copy of each line, but its enumeration order is
					// not guaranteed to follow the input.
					_HashSet_.UnionWith(Clipboard.GetText().Replace("\r\n", "\n").Split('\n'));
					__StList_ = _HashSet_.ToList();
				}
				else
				{
					__StList_ = Clipboard.GetText().Replace("\r\n", "\n").Split('\n').ToList();
				}

				// Text ending in a line break splits into a trailing "" element. It is kept out of
				// the reordering and added back at the end so the output still ends with a line
				// break. Empty clipboard text becomes an empty list and an output of "".
				if (__StList_[__StList_.Count - 1] == "")
				{
					_LastLineIsEmpty_ = true;
					__StList_.RemoveAt(__StList_.Count - 1);
				}

				if (EmptyCheckBox.Checked)
				{
					// 1-based index. After a removal, the index is stepped back so the element
					// that shifted into that slot is checked too. For example, ["a","","","b"]
					// becomes ["a","b"].
					for (_1_ = 1; _1_ <= __StList_.Count; _1_++)
					{
						if (__StList_[_1_ - 1] == "")
						{
							__StList_.RemoveAt(_1_ - 1);
							_1_--;
						}
					}
				}

				//並び替え
				if (ActionGroupBoxRadioButton1.Checked)
				{
					// _2_ keeps the starting count because the list shrinks each pass. Each pass
					// moves one randomly chosen remaining line to the output, so every line
					// appears exactly once; with 3 lines the choice is from 3, then 2, then 1.
					for (_1_ = 1, _2_ = __StList_.Count; _1_ <= _2_; _1_++)
					{
						_3_ = RAN.Next(1, __StList_.Count + 1);
						__StList2_.Add(__StList_[_3_ - 1]);
						__StList_.RemoveAt(_3_ - 1);
					}
				}
				else
				{
					//偶数行を奇数行に代入
					for (_1_ = 1; _1_ <= __StList_.Count; _1_ += 2)
					{
						// Steps through the lines two at a time and emits the second of each pair
						// before the first. An odd last line stays in place: a,b,c,d,e becomes
						// b,a,d,c,e.
						if (_1_ < __StList_.Count)
						{
							__StList2_.Add(__StList_[_1_ + 1 - 1]);
						}
						__StList2_.Add(__StList_[_1_ - 1]);
					}
				}

				if (_LastLineIsEmpty_)
				{
					__StList2_.Add("");
				}
				// This keeps the data on the clipboard after the program exits. It retries up to
				// int.MaxValue times with 500 ms between tries when the clipboard is busy.
				Clipboard.SetDataObject(string.Join("\r\n", __StList2_), true, int.MaxValue, 500);

				if (SoundCheckBox.Checked)
				{
					try
					{
						// If no sound file was loaded, the player is null and Play throws; the
						// empty catch ignores that and any other playback failure.
						soundplayerShuffleSound.Play();
					}
					catch
					{

					}
				}
			}
			catch
			{
				// Any exception while reading, reordering or writing ends the click without
				// touching the clipboard; the lists are cleared again at the next click.
				return;
			}

			_HashSet_.Clear();
			__StList_.Clear();
			__StList2_.Clear();
		}

		public void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// An empty ini text means the settings were never read, so nothing is written.
			if (__FormClosingAllText_ == "")
			{
				return;
			}

			// Restoring to Normal first makes Left, Top and Height save the restored bounds
			// instead of the minimized or maximized ones.
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.WindowState = FormWindowState.Normal;
			}
			else if (this.WindowState == FormWindowState.Maximized)
			{
				this.WindowState = FormWindowState.Normal;
			}

			// Builds a "[FormClosing]" section of key, tab, value lines, the format that
			// ReadConfig and ControlFormat2 parse.
			_st1_ =
				"\r\n[FormClosing]" +
				"\r\nLeft\t" + this.Left +
				"\r\nTop\t" + this.Top +
				"\r\nHeight\t" + this.Height +
				"\r\nEmpty\t" + EmptyCheckBox.Checked.ToString() +
				"\r\nDuplicate\t" + DuplicateCheckBox.Checked.ToString() +
				"\r\nOnTop\t" + OnTopCheckBox.Checked.ToString() +
				"\r\nShown\t" + ShownCheckBox.Checked.ToString() +
				"\r\nSound\t" + SoundCheckBox.Checked.ToString() +
				"\r\nShuffleSound\t" + __ShuffleSound_ +
				"\r\nLanguage\t" + __Language_;

			if (ActionGroupBoxRadioButton1.Checked)
			{
				_st1_ = _st1_ + "\r\nActionGroupBox\t1\r\n";
			}
			else
			{
				_st1_ = _st1_ + "\r\nActionGroupBox\t2\r\n";
			}

			// Writes the hotkey line as "HotKey", tab, enabled flag, tab, modifier letters, tab,
			// key name, e.g. "HotKey\tTrue\tCA\tF2". The parser finds the letters in any order.
			_st1_ =
				_st1_ +
				"\r\nHotKey\t" + _HotKeyEnableCheckBoxChecked_.ToString() + "\t";
			if (_HotKeyShiftCheckBoxChecked_)
			{
				_st1_ = _st1_ + "S";
			}
			if (_HotKeyCtrlCheckBoxChecked_)
			{
				_st1_ = _st1_ + "C";
			}
			if (_HotKeyAltCheckBoxChecked_)
			{
				_st1_ = _st1_ + "A";
			}
			if (_HotKeyWinCheckBoxChecked_)
			{
				_st1_ = _st1_ + "W";
			}
			_st1_ = _st1_ + "\t" + _HotKeyTextBoxText_;

			// Writes only when the text differs from what was read at startup.
			if (_st1_ != "" && _st1_ != __FormClosingAllText_)
			{
				File.WriteAllText("ini.utf8", _st1_);
			}
		}

		private void GearButton_Click(object sender, EventArgs e)
		{
			// The dialog is published through the static Form91Instance because ControlFormat2
			// reads its values after it closes. ControlFormat2 runs only on OK, and it runs before
			// Dispose.
			Form91 form91 = new Form91();
			Form91.Form91Instance = form91;
			Form91.Form91Instance.HotKeyEnableCheckBoxChecked = _HotKeyEnableCheckBoxChecked_;
			Form91.Form91Instance.HotKeyShiftCheckBoxChecked = _HotKeyShiftCheckBoxChecked_;
			Form91.Form91Instance.HotKeyCtrlCheckBoxChecked = _HotKeyCtrlCheckBoxChecked_;
			Form91.Form91Instance.HotKeyAltCheckBoxChecked = _HotKeyAltCheckBoxChecked_;
			Form91.Form91Instance.HotKeyWinCheckBoxChecked = _HotKeyWinCheckBoxChecked_;
			Form91.Form91Instance.HotKeyTextBoxText = _HotKeyTextBoxText_;
			Form91.Form91Instance.ShuffleSoundTextBoxText = __ShuffleSound_;

			form91.ShowDialog(this);

			if (form91.DialogResult == DialogResult.OK)
			{
				ControlFormat2();
			}

			form91.Dispose();
		}

		private void QButton_Click(object sender, EventArgs e)
		{
			FormQ formQ = new FormQ();
			formQ.Show();
		}

		public void ControlFormat2()
		{
			// On later calls, the old hotkey is released and the flags are reset first, because
			// the code below only ever sets them to true.
			if (!_Starting_)
			{
				UnregisterHotKey(this.Handle, HOTKEY_ID_01);
				_HotKeyEnableCheckBoxChecked_ = false;
				_HotKeyShiftCheckBoxChecked_ = false;
				_HotKeyCtrlCheckBoxChecked_ = false;
				_HotKeyAltCheckBoxChecked_ = false;
				_HotKeyWinCheckBoxChecked_ = false;
				_HotKeyTextBoxText_ = "";
				try
				{
					soundplayerShuffleSound.Dispose();
				}
				catch
				{

				}
			}

			if (_Starting_)
			{
				// Unlike the other keys, this pattern allows leading tabs, needs a non-empty value
				// and stops at the first tab.
				__ShuffleSound_ = Regex.Match(__FormClosingAllText_, @"(?<=(^|\n)\t*ShuffleSound\t+)[^\t\r\n]+?(?=(\t+//|\t|\r|\n|$))").Value;
			}
			else
			{
				__ShuffleSound_ = Form91.Form91Instance.ShuffleSoundTextBoxText;
			}

			// A missing or unopenable file shows the message and leaves soundplayerShuffleSound
			// unassigned here.
			if (File.Exists(__ShuffleSound_))
			{
				try
				{
					soundplayerShuffleSound = new SoundPlayer(__ShuffleSound_);
				}
				catch
				{
					MessageBox.Show("Cannot open the file\r\n\r\nShuffleSound");
				}
			}
			else
			{
				MessageBox.Show("Cannot open the file\r\n\r\nShuffleSound");
			}

			if (_Starting_)
			{
				try
				{
					// A missing key yields "" rather than an exception; the check below turns ""
					// into English.
					__Language_ = Regex.Match(__FormClosingAllText_, @"(?<=^Language\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value;
				}
				catch
				{
					__Language_ = "English";
				}
			}
			else
			{
				try
				{
					__Language_ = Form91.__List1_[Form91.Form91Instance.LanguageComboBoxSelectedIndex];
				}
				catch
				{
					__Language_ = "English";
				}
			}
			if (__Language_ == "")
			{
				__Language_ = "English";
			}

			try
			{
				// If the chosen language file cannot be read, the first readable .utf8 file under
				// "Language" is used instead. __Language_ takes that file's name so the next save
				// records the language actually in use.
				__LanguageAllText_ = File.ReadAllText(@"Language\" + __Language_ + ".utf8");
			}
			catch
			{
				__TempStList0_.Clear();
				try
				{
					__TempStList0_.AddRange(Directory.GetFiles("Language", "*.utf8", System.IO.SearchOption.AllDirectories));
					for (_0_ = 1; _0_ <= __TempStList0_.Count; _0_++)
					{
						try
						{
							__LanguageAllText_ = File.ReadAllText(__TempStList0_[_0_ - 1]);
						}
						catch
						{
							continue;
						}
						__Language_ = Path.GetFileNameWithoutExtension(__TempStList0_[_0_ - 1]);
						break;
					}
				}
				catch
				{

				}
				__TempStList0_.Clear();
			}

			// Each caption comes from its key in the language file. Regex.Unescape turns escapes
			// such as \n into real characters, and a missing key leaves the caption empty.
			ActionGroupBoxRadioButton1.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^Action1\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			ActionGroupBoxRadioButton2.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^Action2\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			EmptyCheckBox.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^EmptyCheckBox\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			DuplicateCheckBox.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^DuplicateCheckBox\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			ShownCheckBox.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^ShownCheckBox\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			SoundCheckBox.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^SoundCheckBox\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			OnTopCheckBox.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^OnTopCheckBox\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);
			StartButton.Text = Regex.Unescape(Regex.Match(__LanguageAllText_, @"(?<=^StartButton\t+)[^\t\r\n]*?(?=\t*(\t+//|\r|\n|$))", RegexOptions.Multiline).Value);

			try
			{
				if (_Starting_)
				{
					// The enabled flag is the first field after "HotKey". The letters in the
					// second field add up to Win32 modifier values: Alt 1, Control 2, Shift 4, Win
					// 8, so "CA" gives 3.
					_HotKeyEnableCheckBoxChecked_ = Convert.ToBoolean(Regex.Match(__FormClosingAllText_, @"(?<=^HotKey\t)[^\t]*?(?=\t)", RegexOptions.Multiline).Value);
					_st1_ = Regex.Match(__FormClosingAllText_, @"(?<=^HotKey\t[^\t]*?\t)[^\t]*?(?=\t)", RegexOptions.Multiline).Value;
					_2_ = 0;
					if (_st1_.IndexOf("A") > NotFound) { _HotKeyAltCheckBoxChecked_ = true; _2_ = _2_ + 1; }
					if (_st1_.IndexOf("C") > NotFound) { _HotKeyCtrlCheckBoxChecked_ = true; _2_ = _2_ + 2; }
					if (_st1_.IndexOf("S") > NotFound) { _HotKeyShiftCheckBoxChecked_ = true; _2_ = _2_ + 4; }
					if (_st1_.IndexOf("W") > NotFound) { _HotKeyWinCheckBoxChecked_ = true; _2_ = _2_ + 8; }
					_HotKeyTextBoxText_ = Regex.Match(__FormClosingAllText_, @"(?<=^HotKey\t[^\t]*?\t[^\t]*?\t)[^\t]*?(?=(\r|\n|$))", RegexOptions.Multiline).Value;
				}
				else
				{
					_HotKeyEnableCheckBoxChecked_ = Form91.Form91Instance.HotKeyEnableCheckBoxChecked;
					_2_ = 0;
					if (Form91.Form91Instance.HotKeyAltCheckBoxChecked) { _HotKeyAltCheckBoxChecked_ = true; _2_ = _2_ + 1; }
					if (Form91.Form91Instance.HotKeyCtrlCheckBoxChecked) { _HotKeyCtrlCheckBoxChecked_ = true; _2_ = _2_ + 2; }
					if (Form91.Form91Instance.HotKeyShiftCheckBoxChecked) { _HotKeyShiftCheckBoxChecked_ = true; _2_ = _2_ + 4; }
					if (Form91.Form91Instance.HotKeyWinCheckBoxChecked) { _HotKeyWinCheckBoxChecked_ = true; _2_ = _2_ + 8; }
					_HotKeyTextBoxText_ = Form91.Form91Instance.HotKeyTextBoxText;
				}

				if (_HotKeyEnableCheckBoxChecked_ && _HotKeyTextBoxText_ != "")
				{
					// Every sum from 0 to 15 has a case, and each passes that same sum as the
					// modifier. Enum.Parse turns a key name such as "F2" into a Keys value; an
					// unknown name throws, and the catch clears the key text so it is not saved.
					switch (_2_)
					{
						case 0:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 0, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 1:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 1, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 2:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 2, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 4:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 4, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 8:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 8, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 3:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 3, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 5:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 5, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 9:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 9, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 6:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 6, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 10:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 10, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 12:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 12, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 7:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 7, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 11:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 11, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 13:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 13, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 14:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 14, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
						case 15:
							RegisterHotKey(this.Handle, HOTKEY_ID_01, 15, (int)(Keys)Enum.Parse(typeof(Keys), _HotKeyTextBoxText_));
							break;
					}
				}
			}
			catch
			{
				_HotKeyTextBoxText_ = "";
			}

			// From here on, ControlFormat2 takes its values from the settings dialog instead of
			// the ini text.
			_Starting_ = false;
		}

		private void OnTopCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (OnTopCheckBox.Checked)
			{
				this.TopMost = true;
			}
			else
			{
				this.TopMost = false;
			}
		}

		protected override void WndProc(ref Message m)
		{
			// The base handler runs first. A WM_HOTKEY with our ID then triggers the same shuffle
			// as the button.
			base.WndProc(ref m);
			// Check the message's ID
			switch (m.Msg)
			{
				// If the ID is for our hotkey_pressed event
				case WM_HOTKEY:
					// Check that this is hotkey #1, if you have more hotkeys you might want to have a 
					// switch statement for the m.WParam value.
					if ((int)m.WParam == HOTKEY_ID_01)
						StartButton.PerformClick();
					break;      // End of switch statement for m.Msg
			} // End of switch
		} // End of WndProc

		public void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			// This works while another control has focus because the designer sets KeyPreview, so
			// the form sees keys first.
			if (e.KeyCode == Keys.F1)
			{
				StartButton.PerformClick();
			}
		}
	}
}
