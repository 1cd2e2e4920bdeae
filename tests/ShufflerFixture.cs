using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Shuffler.Tests
{
	// Starts the program once for all tests, as Program does, on a thread of its own that runs
	// the message loop. Form1 keeps its settings in static fields, so it can start only once in
	// a process.
	public class ShufflerFixture : IDisposable
	{
		public Form1 Form;
		// The labels, options and clipboard as the start left them.
		public string Started;
		readonly Thread thread;

		// Form1_Load switches to Application.StartupPath, which under dotnet test is the test
		// host's folder, and reads its files there: they are put there for the run.
		public static readonly string Folder = Application.StartupPath;
		public const string Ini = "Empty\tTrue\r\nDuplicate\tFalse\r\nOnTop\tFalse\r\nShown\tTrue\r\nSound\tFalse\r\nShuffleSound\tSound/Shuffle.wav\r\nLanguage\tJapanese\r\nActionGroupBox\t2\r\nHotKey\tTrue\tC\tF2";

		public ShufflerFixture()
		{
			// "Languages" is the old folder name, which the start renames to "Language".
			Directory.CreateDirectory(Path.Combine(Folder, "Languages"));
			Directory.CreateDirectory(Path.Combine(Folder, "Sound"));
			foreach (string file in Directory.GetFiles("Language"))
			{
				File.Copy(file, Path.Combine(Folder, "Languages", Path.GetFileName(file)), true);
			}
			File.Copy("Sound/Shuffle.wav", Path.Combine(Folder, "Sound", "Shuffle.wav"), true);
			File.WriteAllText(Path.Combine(Folder, "ini.utf8"), Ini);

			var loaded = new ManualResetEventSlim();
			thread = new Thread(() =>
			{
				Clipboard.SetText("1\r\n2\r\n\r\n3\r\n");
				Form = new Form1();
				Form.Load += (sender, e) =>
				{
					Started = string.Join("|", Form1Tests.Find<Button>(Form, "StartButton").Text, Form1Tests.Find<RadioButton>(Form, "ActionGroupBoxRadioButton2").Checked, Clipboard.GetText());
					loaded.Set();
				};
				Application.Run(Form);
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			loaded.Wait(TimeSpan.FromSeconds(60));
		}

		public void Dispose()
		{
			Form.Invoke((Action)Form.Close);
			thread.Join();
			File.Delete(Path.Combine(Folder, "ini.utf8"));
			Directory.Delete(Path.Combine(Folder, "Language"), true);
			Directory.Delete(Path.Combine(Folder, "Sound"), true);
		}
	}
}
