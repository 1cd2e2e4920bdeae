/*
 * xUnit tests that drive the one Form1 which ShufflerFixture starts on its own thread. Every
 * control and clipboard access goes through On, which runs it on that thread with Invoke. Shuffle
 * puts text on the clipboard, triggers an action and reads the result in a single call. Settings
 * opens the gear dialog without blocking, edits it and closes it. The tests share the form's
 * boxes, radio buttons and ini.utf8, so each one sets what it relies on and restores what it
 * changes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Shuffler.Tests
{
	public class Form1Tests : IClassFixture<ShufflerFixture>
	{
		readonly Form1 form;
		readonly ShufflerFixture fixture;

		public Form1Tests(ShufflerFixture fixture)
		{
			this.fixture = fixture;
			form = fixture.Form;
		}

		/// <summary>
		/// Invoke runs func on the form's thread and waits; its object result is cast back to T.
		/// </summary>
		T On<T>(Func<T> func)
		{
			return (T)form.Invoke(func);
		}

		void On(Action action)
		{
			form.Invoke(action);
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			// The search covers nested controls, such as buttons inside group boxes; a missing
			// name throws on [0].
			return (T)parent.Controls.Find(name, true)[0];
		}

		void Check(string name, bool value)
		{
			On(() => Find<CheckBox>(form, name).Checked = value);
		}

		// Puts the text on the clipboard, presses Start and returns the clipboard's text.
		string Shuffle(string text, Action press = null)
		{
			// All steps run in one Invoke, so the clipboard is read only after the press has
			// returned.
			return On(() =>
			{
				Clipboard.SetText(text);
				(press ?? Find<Button>(form, "StartButton").PerformClick)();
				return Clipboard.GetText();
			});
		}

		[Fact]
		public void StartReadsTheSettingsLabelsFromTheLanguageFileAndShufflesOnStartup()
		{
			// The fixture created only Languages, so this folder exists only if the start renamed
			// it.
			Assert.True(Directory.Exists(Path.Combine(ShufflerFixture.Folder, "Language")));
			// Japanese labels, Swap, and the clipboard swapped, its empty line removed and its
			// trailing newline kept.
			Assert.Equal("開始|True|2\r\n1\r\n3\r\n", fixture.Started);

			// A copy of the program with no Language folder still starts and shuffles.
			string built = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
			// Copying only the top-level build files leaves out the Language folder; the sound
			// file is copied separately.
			string folder = Path.Combine(Path.GetTempPath(), "ShufflerNoLanguage");
			Directory.CreateDirectory(Path.Combine(folder, "Sound"));
			foreach (string file in Directory.GetFiles(built))
			{
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
			}
			File.Copy(Path.Combine(built, "Sound", "Shuffle.wav"), Path.Combine(folder, "Sound", "Shuffle.wav"), true);
			// The same settings select Swap, so the started copy should turn a\r\nb into b\r\na.
			File.WriteAllText(Path.Combine(folder, "ini.utf8"), ShufflerFixture.Ini);
			On(() => Clipboard.SetText("a\r\nb"));
			string text = "";
			using (Process start = Process.Start(new ProcessStartInfo(Path.Combine(folder, "Shuffler.exe")) { UseShellExecute = false }))
			{
				// Polls every 100 ms for up to 300 tries, about 30 s, stopping early on the
				// swapped text or when the process exits.
				for (int i = 0; i < 300 && text != "b\r\na" && !start.HasExited; i++)
				{
					Thread.Sleep(100);
					text = On(() => Clipboard.GetText());
				}
				if (!start.HasExited)
				{
					// A still-running copy is killed so that the folder can be deleted.
					start.Kill();
				}
			}
			Directory.Delete(folder, true);
			Assert.Equal("b\r\na", text);
		}

		[Fact]
		public void RandomizeShufflesTheLinesAndKeepsTheTrailingNewline()
		{
			On(() => Find<RadioButton>(form, "ActionGroupBoxRadioButton1").Checked = true);
			// With 30 lines, the chance that a shuffle returns the original order is 1 in 30!, so
			// NotEqual is effectively never flaky.
			string[] lines = Enumerable.Range(1, 30).Select(n => n.ToString()).ToArray();
			string[] result = Shuffle(string.Join("\r\n", lines) + "\r\n").Split(new[] { "\r\n" }, StringSplitOptions.None);

			// The trailing \r\n splits into a final empty string, which shows the newline was
			// kept.
			Assert.Equal("", result.Last());
			Assert.NotEqual(lines, result.Take(30));
			// Sorted equality proves that the same 30 lines came back, with none lost or
			// duplicated.
			Assert.Equal(lines.OrderBy(l => l), result.Take(30).OrderBy(l => l));
		}

		[Fact]
		public void F1SwapsNeighbouringLines()
		{
			On(() => Find<RadioButton>(form, "ActionGroupBoxRadioButton2").Checked = true);
			// LF input comes back joined with CRLF; a and b trade places and c, having no partner,
			// stays last. F2 is not handled, so the clipboard keeps its LF text.
			Assert.Equal("b\r\na\r\nc", Shuffle("a\nb\nc", () => form.Form1_KeyDown(form, new KeyEventArgs(Keys.F1))));
			Assert.Equal("a\nb\nc", Shuffle("a\nb\nc", () => form.Form1_KeyDown(form, new KeyEventArgs(Keys.F2))));
		}

		[Fact]
		public void OptionsRemoveEmptyAndDuplicateLines()
		{
			On(() => Find<RadioButton>(form, "ActionGroupBoxRadioButton1").Checked = true);
			Check("EmptyCheckBox", true);
			Check("DuplicateCheckBox", true);
			// a, empty, b, a, c, empty, b reduces to a, b, c; they are sorted because Randomize
			// puts them in random order.
			Assert.Equal(new[] { "a", "b", "c" }, Shuffle("a\r\n\r\nb\r\na\r\nc\r\n\r\nb").Split(new[] { "\r\n" }, StringSplitOptions.None).OrderBy(l => l));

			Check("EmptyCheckBox", false);
			Check("DuplicateCheckBox", false);
			// With both options off, the split gives five pieces: a, b and the second a, plus two
			// empty strings, one from the empty line and one from the trailing newline.
			Assert.Equal(new[] { "", "", "a", "a", "b" }, Shuffle("a\r\n\r\nb\r\na\r\n").Split(new[] { "\r\n" }, StringSplitOptions.None).OrderBy(l => l));
		}

		[Fact]
		public void SoundPlaysAfterAShuffle()
		{
			Check("SoundCheckBox", true);
			// Nothing is loaded before the first shuffle; the loop then waits up to 100 × 50 ms, 5
			// s.
			Assert.False(form.soundplayerShuffleSound.IsLoadCompleted);
			Shuffle("a\r\nb");
			// The sound plays on a thread of its own: it loads the file first.
			for (int i = 0; i < 100 && !form.soundplayerShuffleSound.IsLoadCompleted; i++)
			{
				Thread.Sleep(50);
			}
			Assert.True(form.soundplayerShuffleSound.IsLoadCompleted);
			// Turned off again so that later shuffles play no sound.
			Check("SoundCheckBox", false);
		}

		[Fact]
		public void OnTopFollowsTheBox()
		{
			Check("OnTopCheckBox", true);
			Assert.True(On(() => form.TopMost));
			Check("OnTopCheckBox", false);
			Assert.False(On(() => form.TopMost));
		}

		[Fact]
		public void ClosingWritesChangedSettingsThatTheNextStartReads()
		{
			string ini = Path.Combine(ShufflerFixture.Folder, "ini.utf8");
			Check("ShownCheckBox", false);
			// Called directly with null arguments, which writes ini.utf8 without closing the form.
			On(() => form.Form1_FormClosing(form, null));
			string written = File.ReadAllText(ini);
			Assert.Contains("\r\nShown\tFalse\r\n", written);
			Assert.Contains("\r\nShuffleSound\tSound/Shuffle.wav\r\n", written);

			// Unchanged since it was read, the settings are not written again.
			Form1.__FormClosingAllText_ = written;
			// The file is edited behind the form; because its text matches what the form would
			// write, the second close leaves the edit in place.
			string edited = written.Replace("\r\nShown\tFalse", "\r\nShown\tTrue");
			File.WriteAllText(ini, edited);
			On(() => form.Form1_FormClosing(form, null));
			Assert.Equal(edited, File.ReadAllText(ini));

			// Reading the edited file turns the box back on.
			On(() => form.ReadConfig());
			Assert.True(On(() => Find<CheckBox>(form, "ShownCheckBox").Checked));
			// Restores the file and the box to what the fixture set up.
			File.WriteAllText(ini, written);
			Check("ShownCheckBox", false);
		}

		// Opens the settings with the gear button, lets edit change them and closes them with the
		// named button.
		void Settings(Action<Form91> edit, string button)
		{
			// Cleared first, so the loop below waits for the new dialog rather than finding an
			// earlier one.
			Form91.Form91Instance = null;
			// Queued with BeginInvoke, so this thread stays free to poll while the click keeps the
			// dialog open.
			form.BeginInvoke((Action)Find<Button>(form, "GearButton").PerformClick);
			// Waits up to 200 × 50 ms, 10 s, reading Visible on the form's thread.
			for (int i = 0; i < 200 && !(Form91.Form91Instance != null && On(() => Form91.Form91Instance.Visible)); i++)
			{
				Thread.Sleep(50);
			}
			Form91 dialog = Form91.Form91Instance;
			On(() =>
			{
				try
				{
					edit(dialog);
				}
				finally
				{
					// In finally, so a failed assertion still closes the dialog and does not leave
					// the form's thread stuck in it.
					Find<Button>(dialog, button).PerformClick();
				}
			});
			// Waiting until the dialog is disposed lets the gear click finish applying the
			// settings before the caller asserts.
			for (int i = 0; i < 200 && !On(() => dialog.IsDisposed); i++)
			{
				Thread.Sleep(50);
			}
		}

		static void ChooseLanguage(Form91 dialog, string language)
		{
			// The index comes from the static list that the open dialog filled, which is the order
			// of its combo box items.
			Find<ComboBox>(dialog, "LanguageComboBox").SelectedIndex = Form91.__List1_.IndexOf(language);
		}

		[Fact]
		public void SettingsApplyTheLanguageAndHotkeyOnOkAndNothingOnCancel()
		{
			// Without a Language folder the settings still open, with no language to choose.
			string language = Path.Combine(ShufflerFixture.Folder, "Language");
			// The folder is hidden by moving it; finally moves it back even if the check fails.
			Directory.Move(language, language + "Hidden");
			try
			{
				Settings(dialog => Assert.Empty(Form91.__List1_), "CancelButton1");
			}
			finally
			{
				Directory.Move(language + "Hidden", language);
			}

			Settings(dialog =>
			{
				// The hotkey as the start read it from ini.utf8.
				Assert.True(dialog.HotKeyEnableCheckBoxChecked && dialog.HotKeyCtrlCheckBoxChecked && !dialog.HotKeyShiftCheckBoxChecked);
				Assert.Equal("F2", dialog.HotKeyTextBoxText);
				Assert.Equal("Sound/Shuffle.wav", dialog.ShuffleSoundTextBoxText);
				ChooseLanguage(dialog, "English");
			}, "CancelButton1");
			// Cancel drops the English choice, so the Japanese label stays.
			Assert.Equal("開始", On(() => Find<Button>(form, "StartButton").Text));

			// The old player is kept to show that OK replaces it.
			SoundPlayer sound = form.soundplayerShuffleSound;
			Settings(dialog =>
			{
				ChooseLanguage(dialog, "English");
				dialog.HotKeyShiftCheckBoxChecked = true;
				dialog.HotKeyTextBoxText = "F3";
			}, "OKButton");
			Assert.Equal("Start", On(() => Find<Button>(form, "StartButton").Text));
			Assert.NotSame(sound, form.soundplayerShuffleSound);

			On(() => form.Form1_FormClosing(form, null));
			string written = File.ReadAllText(Path.Combine(ShufflerFixture.Folder, "ini.utf8"));
			Assert.Contains("\r\nLanguage\tEnglish\r\n", written);
			// With Shift added to the ini's Ctrl, the modifiers are written as SC, followed by the
			// new key.
			Assert.EndsWith("\r\nHotKey\tTrue\tSC\tF3", written);
		}

		[Fact]
		public void HotkeyMessageShufflesAsStartDoes()
		{
			On(() => Find<RadioButton>(form, "ActionGroupBoxRadioButton2").Checked = true);
			MethodInfo wndProc = typeof(Form1).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			// 0x0312 is the Windows WM_HOTKEY message, and its WParam carries the hotkey id.
			// WndProc is protected, so it is reached through reflection.
			Func<int, Action> hotkey = id => () => wndProc.Invoke(form, new object[] { Message.Create(form.Handle, 0x0312, (IntPtr)id, IntPtr.Zero) });

			Assert.Equal("b\r\na", Shuffle("a\nb", hotkey(1)));
			// Id 2 leaves the clipboard untouched.
			Assert.Equal("a\nb", Shuffle("a\nb", hotkey(2)));
		}

		[Fact]
		public void HelpOpensBesideTheMainWindow()
		{
			Form help = On(() =>
			{
				Find<Button>(form, "QButton").PerformClick();
				// Single also asserts that exactly one help window is open.
				return Application.OpenForms.OfType<FormQ>().Single();
			});
			string text = On(() => Find<Label>(help, "HelpLabel").Text);
			// The constructor puts the assembly name and version first.
			Assert.StartsWith("Shuffler 1.0.0.0", text);
			Assert.Contains("F1", text);
			Assert.Equal(On(() => form.Right), On(() => help.Left));
			// Closed so that a later run again finds only one help window.
			On(() => help.Close());
		}
	}
}
