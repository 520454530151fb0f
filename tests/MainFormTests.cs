/*
 * Drives MainForm as a user would, through its named controls and, by reflection, its private menu
 * items, then checks the image files and PikConv.cfg left behind. Each test instance gets its own
 * temporary folder of small generated images and an emptied config, and Dispose restores the saved
 * config text and deletes the folder. Convert clicks the button and pumps messages until the
 * caption reads "&Convert" again, so the assertions after it see a finished conversion.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PikConv.Tests
{
	// drives MainForm as a user would: each test starts from an empty PikConv.cfg
	// and puts back the one that stood beside PikConv.exe
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// The config is looked up in the folder of the assembly that holds MainForm.
		/// </summary>
		string cfgPath = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "PikConv.cfg");
		string savedCfg;
		/// <summary>
		/// A random name gives each test instance its own folder.
		/// </summary>
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public MainFormTests()
		{
			// ReadAllText throws if PikConv.cfg is absent, so one must exist before any test
			// starts.
			savedCfg = File.ReadAllText(cfgPath);
			File.WriteAllText(cfgPath, "");
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			File.WriteAllText(cfgPath, savedCfg);
			Directory.Delete(dir, true);
		}

		string MakeImage(string name, ImageFormat format)
		{
			string path = Path.Combine(dir, name);
			// Names such as Path.Combine("bad", "x.bmp") need their subfolder created first.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (Bitmap bitmap = new Bitmap(8, 8))
				bitmap.Save(path, format);
			return path;
		}

		static ImageFormat FormatOf(string path)
		{
			// Disposing the image releases the file lock that Image.FromFile holds; ImageFormat
			// equality compares format Guids.
			using (Image image = Image.FromFile(path))
				return image.RawFormat;
		}

		static MainForm ShowForm()
		{
			MainForm form = new MainForm();
			form.Show();
			// Handles pending messages from showing the form before the test touches its controls.
			Application.DoEvents();
			return form;
		}

		static T Get<T>(MainForm form, string name) where T : Control
		{
			// Looking up by key finds only controls placed directly on the form; a miss gives
			// null.
			return (T)form.Controls[name];
		}

		static MenuItem Menu(MainForm form, string name)
		{
			// The name must match the private field exactly, or GetField returns null.
			return (MenuItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// checks the given source formats, picks the target and the folder
		void Choose(MainForm form, int convertTo, params string[] checkBoxes)
		{
			foreach (string name in checkBoxes)
				Get<CheckBox>(form, name).Checked = true;
			// In these tests index 0 writes BMP and index 2 writes JPEG.
			Get<ComboBox>(form, "convertToComboBox").SelectedIndex = convertTo;
			Get<TextBox>(form, "foundInTextBox").Text = dir;
		}

		// clicks Convert and waits until the conversion ends
		static void Convert(MainForm form)
		{
			Button convertButton = Get<Button>(form, "convertButton");
			convertButton.PerformClick();
			DateTime end = DateTime.Now.AddSeconds(30);
			// Ends when the caption is back to "&Convert" or after 30 seconds; on timeout the
			// assertion below fails.
			while (convertButton.Text != "&Convert" && DateTime.Now < end)
				Application.DoEvents();
			Assert.Equal("&Convert", convertButton.Text);
		}

		[Fact]
		public void ConvertsCheckedFormatsOfAFolder()
		{
			MakeImage("a.bmp", ImageFormat.Bmp);
			MakeImage("b.png", ImageFormat.Png);
			MakeImage("c.gif", ImageFormat.Gif);
			using (MainForm form = ShowForm())
			{
				Choose(form, 2, "bmpCheckBox", "pngCheckBox");
				Convert(form);
				// c.gif is skipped because its box stays unchecked, so the count is 2.
				Assert.Equal("Done - 2 file(s) converted.", Get<Label>(form, "statusLabel").Text);

				// a file that is no image stops the conversion with an error
				string bad = MakeImage(Path.Combine("bad", "x.bmp"), ImageFormat.Bmp);
				// Overwriting the bitmap with text keeps the .bmp name but makes loading fail.
				File.WriteAllText(bad, "not an image");
				Get<TextBox>(form, "foundInTextBox").Text = Path.GetDirectoryName(bad);
				Convert(form);
				Assert.StartsWith("Error - ", Get<Label>(form, "statusLabel").Text);
			}
			Assert.Equal(ImageFormat.Jpeg, FormatOf(Path.Combine(dir, "a.jpg")));
			Assert.Equal(ImageFormat.Jpeg, FormatOf(Path.Combine(dir, "b.jpg")));
			Assert.False(File.Exists(Path.Combine(dir, "c.jpg")));
		}

		[Fact]
		public void SubFoldersAndSourceDeletionFollowTheMenu()
		{
			string top = MakeImage("a.png", ImageFormat.Png);
			string sub = MakeImage(Path.Combine("sub", "b.png"), ImageFormat.Png);
			using (MainForm form = ShowForm())
			{
				Choose(form, 0, "pngCheckBox");
				Convert(form);
				// Without the delete option the source is kept; without the subfolder option
				// sub/b.png is not converted.
				Assert.True(File.Exists(top));
				Assert.False(File.Exists(Path.ChangeExtension(sub, ".bmp")));

				// The second run converts a.png again, so the first run's output is removed first.
				File.Delete(Path.ChangeExtension(top, ".bmp"));
				Menu(form, "includeAllSubFoldersMenuItem").PerformClick();
				Menu(form, "deleteSourceFileAfterConversionMenuItem").PerformClick();
				Convert(form);
			}
			Assert.Equal(ImageFormat.Bmp, FormatOf(Path.ChangeExtension(sub, ".bmp")));
			Assert.False(File.Exists(top));
			Assert.False(File.Exists(sub));
		}

		[Fact]
		public void SavingOptionsSetTheExtensionAndQuality()
		{
			MakeImage("a.png", ImageFormat.Png);
			using (MainForm form = ShowForm())
			using (Timer timer = new Timer())
			{
				// answers the modal Saving Options dialog once it is up
				timer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms)
					{
						if (open is savingOptionsDialog)
						{
							// Stopped first so later ticks do not act on the dialog again.
							timer.Stop();
							((ComboBox)open.Controls.Find("bmpExtensionComboBox", true)[0]).SelectedItem = ".dib";
							((NumericUpDown)open.Controls.Find("jpegQualityNumericUpDown", true)[0]).Value = 90;
							((Button)open.Controls["okButton"]).PerformClick();
							break;
						}
					}
				};
				timer.Start();
				Menu(form, "savingOptionsMenuItem").PerformClick();

				// The dialog's OK already writes the quality to the config, before any conversion.
				Assert.Contains("JpegQuality = 90", File.ReadAllLines(cfgPath));
				Choose(form, 0, "pngCheckBox");
				Convert(form);
			}
			// The .dib extension is only a name; the content is still BMP.
			Assert.Equal(ImageFormat.Bmp, FormatOf(Path.Combine(dir, "a.dib")));
		}

		[Fact]
		public void SettingsPersistAcrossStarts()
		{
			// first run: no PikConv.cfg yet, every setting takes its default
			File.Delete(cfgPath);
			using (MainForm form = ShowForm())
			{
				Choose(form, 3, "gifCheckBox");
				Menu(form, "includeAllSubFoldersMenuItem").PerformClick();
				// Closing the form is what writes the config that the next lines read.
				form.Close();
			}
			string[] lines = File.ReadAllLines(cfgPath);
			Assert.Contains("GifChecked = True", lines);
			Assert.Contains("ConvertTo = 3", lines);
			// Unchecked boxes are not written as False, so the next start must use the default for
			// them.
			Assert.DoesNotContain("BmpChecked = False", lines);

			using (MainForm form = ShowForm())
			{
				Assert.True(Get<CheckBox>(form, "gifCheckBox").Checked);
				Assert.Equal(dir, Get<TextBox>(form, "foundInTextBox").Text);
				Assert.Equal(3, Get<ComboBox>(form, "convertToComboBox").SelectedIndex);
				Assert.True(Menu(form, "includeAllSubFoldersMenuItem").Checked);
			}
		}

		[Fact]
		public void SourceAndTargetExcludeEachOther()
		{
			using (MainForm form = ShowForm())
			{
				ComboBox convertToComboBox = Get<ComboBox>(form, "convertToComboBox");
				Get<CheckBox>(form, "pngCheckBox").Checked = true;
				convertToComboBox.SelectedIndex = 3;
				// Choosing a target unchecks the matching source box.
				Assert.False(Get<CheckBox>(form, "pngCheckBox").Checked);

				convertToComboBox.SelectedIndex = 0;
				Get<CheckBox>(form, "bmpCheckBox").Checked = true;
				// Checking the target's own format as a source clears the selection to -1.
				Assert.Equal(-1, convertToComboBox.SelectedIndex);
			}
		}

		[Fact]
		public void AboutShowsTheBuiltTitleAndCopyright()
		{
			// Only non-emptiness is checked, not the exact text.
			Assert.NotEmpty(Util.GetAssemblyTitle());
			Assert.NotEmpty(Util.GetAssemblyCopyright());
		}
	}
}
