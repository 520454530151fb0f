/*
 * Batch-converts image files in a chosen folder from the checked source formats to the format
 * picked in the combo box, doing the work on backgroundWorker1. convertButton_Click validates the
 * inputs, packs them into a ConvertImageArg, disables the inputs and starts the worker.
 * ConvertImage collects matching files, directly or through GetFilesRecursive, then decodes and
 * re-saves each one while reporting progress strings. backgroundWorker1_ProgressChanged turns
 * those strings into status text or marquee switches, and RunWorkerCompleted re-enables the
 * controls. The checkbox and combo handlers keep the target format from also being a checked
 * source format, and settings go through Util on Load and FormClosing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

namespace PikConv
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// One value holding the folder, target extension and format, and the source-format flags,
		/// passed as the worker argument to RunWorkerAsync and unboxed again in ConvertImage.
		/// </summary>
		private struct ConvertImageArg
		{
			public string dir;
			public Boolean searchSubDir;
			public string ext;
			/// <summary>
			/// Set from the ImageFormat static properties in convertButton_Click; ConvertImage
			/// tests it against ImageFormat.Jpeg to choose the save path that applies a quality
			/// setting.
			/// </summary>
			public ImageFormat imgf;
			public Boolean convertBmp;
			public Boolean convertGif;
			public Boolean convertJpeg;
			public Boolean convertPng;
		}

		public MainForm()
		{
			InitializeComponent();

			// Icon is stored in resource so name rewrite
			// will not interfere class name in resource
			Icon = Properties.Resources.App;
		}

		#region Load / Save - from/to registry

		// on close, save setting to registry
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// save to registry
			Util.PutSetting("BmpChecked", bmpCheckBox.Checked.ToString());
			Util.PutSetting("GifChecked", gifCheckBox.Checked.ToString());
			Util.PutSetting("JpegChecked", jpegCheckBox.Checked.ToString());
			Util.PutSetting("PngChecked", pngCheckBox.Checked.ToString());
			Util.PutSetting("FoundIn", foundInTextBox.Text);
			// SelectedIndex is stored as a number and may be -1 when no target is chosen; Load
			// parses it back with Int32.Parse.
			Util.PutSetting("ConvertTo", convertToComboBox.SelectedIndex.ToString());
			Util.PutSetting("IncludeSubFolder", includeAllSubFoldersMenuItem.Checked.ToString());
			Util.PutSetting("DelSrcFile", deleteSourceFileAfterConversionMenuItem.Checked.ToString());
			Util.SaveSettings();
		}

		// on load, load setting from registry
		private void MainForm_Load(object sender, EventArgs e)
		{
			// Runs before any GetSetting call; Boolean.Parse accepts only "True"/"False" text,
			// which is what Boolean.ToString wrote on closing.
			Util.LoadSettings();

			bmpCheckBox.Checked = Boolean.Parse(Util.GetSetting("BmpChecked"));
			gifCheckBox.Checked = Boolean.Parse(Util.GetSetting("GifChecked"));
			jpegCheckBox.Checked = Boolean.Parse(Util.GetSetting("JpegChecked"));
			pngCheckBox.Checked = Boolean.Parse(Util.GetSetting("PngChecked"));
			foundInTextBox.Text = Util.GetSetting("FoundIn");
			// Assigning SelectedIndex fires convertToComboBox_SelectedIndexChanged, so a stored
			// index of 2 unchecks Jpeg even if JpegChecked was True. The checkboxes above are set
			// while the combo still has no selection, so their handlers change nothing.
			convertToComboBox.SelectedIndex = Int32.Parse(Util.GetSetting("ConvertTo"));

			includeAllSubFoldersMenuItem.Checked = Boolean.Parse(Util.GetSetting("IncludeSubFolder"));
			deleteSourceFileAfterConversionMenuItem.Checked = Boolean.Parse(Util.GetSetting("DelSrcFile"));
		}

		#endregion

		// uncheck to slot with similar extension than selection in combo
		private void bmpCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Index 0 is "Bmp" in the designer's item order. Clearing to -1 leaves no target, so
			// convertButton_Click refuses to start until a format is chosen again.
			if (bmpCheckBox.Checked == true)
				if (convertToComboBox.SelectedIndex == 0)
					convertToComboBox.SelectedIndex = -1;
		}

		/// <summary>
		/// Same rule as Bmp; index 1 is Gif.
		/// </summary>
		private void gifCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (gifCheckBox.Checked == true)
				if (convertToComboBox.SelectedIndex == 1)
					convertToComboBox.SelectedIndex = -1;
		}

		/// <summary>
		/// Same rule; index 2 is Jpeg.
		/// </summary>
		private void jpegCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (jpegCheckBox.Checked == true)
				if (convertToComboBox.SelectedIndex == 2)
					convertToComboBox.SelectedIndex = -1;
		}

		/// <summary>
		/// Same rule; index 3 is Png.
		/// </summary>
		private void pngCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (pngCheckBox.Checked == true)
				if (convertToComboBox.SelectedIndex == 3)
					convertToComboBox.SelectedIndex = -1;
		}

		private void foundInBrowseButton_Click(System.Object sender, System.EventArgs e)
		{
			folderBrowserDialog1.Description = "Please select a folder to search for image files.";
			// Seeding the dialog with the typed path opens it at that folder; the text box only
			// changes when the user confirms with OK.
			folderBrowserDialog1.SelectedPath = foundInTextBox.Text;

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				foundInTextBox.Text = folderBrowserDialog1.SelectedPath;
				foundInTextBox.Focus();
			}
		}

		// uncheck slot with similar extension than value in combo
		private void convertToComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Unchecking does not loop back here, because the CheckedChanged handlers act only
			// when a box becomes checked. An index of -1 matches no branch and leaves every box as
			// it is.
			if (convertToComboBox.SelectedIndex == 0)
				bmpCheckBox.Checked = false;
			else if (convertToComboBox.SelectedIndex == 1)
				gifCheckBox.Checked = false;
			else if (convertToComboBox.SelectedIndex == 2)
				jpegCheckBox.Checked = false;
			else if (convertToComboBox.SelectedIndex == 3)
				pngCheckBox.Checked = false;
		}

		// show context menu under '>'
		private void optButton_Click(System.Object sender, System.EventArgs e)
		{
			// The point is in form client coordinates, so the menu opens at the top-right corner
			// of the '>' button.
			contextMenu1.Show(this, new Point(optButton.Right, optButton.Top));
		}

		// convertButton is clicked or
		// user pressed enter key (AcceptButton = convertButton)
		private void convertButton_Click(System.Object sender, System.EventArgs e)
		{
			// The one button both starts and cancels: its text becomes "&Cancel" while a run is
			// active. CancelAsync only raises CancellationPending, which ConvertImage and
			// GetFilesRecursive poll between steps.
			if (convertButton.Text == "&Cancel")
			{
				statusLabel.Text = "Cancelling...";
				backgroundWorker1.CancelAsync();
			}
			else
			{
				// validation
				ConvertImageArg arg;

				if (foundInTextBox.Text == "")
				{
					MessageBox.Show("Please specify a folder.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					foundInTextBox.Focus();
					return;
				}
				else
				{
					// arg has no initializer, so every path that reaches RunWorkerAsync must
					// assign all eight fields; the failing paths return first.
					if (Directory.Exists(foundInTextBox.Text))
						arg.dir = foundInTextBox.Text;
					else
					{
						MessageBox.Show("Folder doesn't exist.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						foundInTextBox.Focus();
						return;
					}
				}

				arg.searchSubDir = includeAllSubFoldersMenuItem.Checked;

				if (convertToComboBox.SelectedIndex == 0)
				{
					// Only ".bmp" or ".dib" is kept; any other stored value falls back to ".bmp".
					string bmpExt = Util.GetSetting("BmpExtension");
					if ((bmpExt != ".bmp") && (bmpExt != ".dib"))
						bmpExt = ".bmp";

					arg.ext = bmpExt;
					arg.imgf = ImageFormat.Bmp;
				}
				else if (convertToComboBox.SelectedIndex == 1)
				{
					arg.ext = ".gif";
					arg.imgf = ImageFormat.Gif;
				}
				else if (convertToComboBox.SelectedIndex == 2)
				{
					// Jpeg
					string jpegExt = Util.GetSetting("JpegExtension");
					// Accepts the same six extensions that ConvertImage searches for as JPEG
					// sources; anything else becomes ".jpg".
					if ((jpegExt != ".jpg") && (jpegExt != ".jpeg") && (jpegExt != ".jpe") && (jpegExt != ".jif") && (jpegExt != ".jfif") && (jpegExt != ".jfi"))
						jpegExt = ".jpg";

					arg.ext = jpegExt;
					arg.imgf = ImageFormat.Jpeg;
				}
				else if (convertToComboBox.SelectedIndex == 3)
				{
					arg.ext = ".png";
					arg.imgf = ImageFormat.Png;
				}
				else
				{
					MessageBox.Show("Please select the image format to convert to.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					convertToComboBox.Focus();
					return;
				}

				arg.convertBmp = bmpCheckBox.Checked;
				arg.convertGif = gifCheckBox.Checked;
				arg.convertJpeg = jpegCheckBox.Checked;
				arg.convertPng = pngCheckBox.Checked;

				// Inputs stay disabled until RunWorkerCompleted. convertButton stays enabled so it
				// can cancel, and aboutButton also stays enabled.
				bmpCheckBox.Enabled = false;
				gifCheckBox.Enabled = false;
				jpegCheckBox.Enabled = false;
				pngCheckBox.Enabled = false;
				foundInTextBox.Enabled = false;
				foundInBrowseButton.Enabled = false;
				convertToComboBox.Enabled = false;
				optButton.Enabled = false;
				convertButton.Text = "&Cancel";
				statusLabel.Text = "Converting...";
				progressBar1.Value = progressBar1.Minimum;

				backgroundWorker1.RunWorkerAsync(arg);
			}
		}

		private void aboutButton_Click(System.Object sender, System.EventArgs e)
		{
			MessageBox.Show(this, Util.GetAssemblyTitle() + " Version " + Application.ProductVersion + "\n" + Util.GetAssemblyCopyright() + "\n", "About " + Application.ProductName,
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		// loop thru every folder to search for image files
		// summed list will be returned
		private FileInfo[] GetFilesRecursive(DirectoryInfo dirInfo, string[] searchPatterns, BackgroundWorker worker, DoWorkEventArgs e)
		{
			// Depth-first: the results from subfolders come before the folder's own matches. On
			// cancellation the call returns an empty array after setting e.Cancel, and callers
			// higher up keep what they already gathered.
			List<FileInfo> fileList = new List<FileInfo>();

			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return fileList.ToArray();
			}

			try
			{
				foreach (DirectoryInfo dirChildInfo in dirInfo.GetDirectories())
				{
					foreach (FileInfo fileInfo in this.GetFilesRecursive(dirChildInfo, searchPatterns, worker, e))
					{
						fileList.Add(fileInfo);
					}
				}
				// A Windows pattern with a three-character extension also matches longer
				// extensions, so "*.jpe" also returns "a.jpeg". The exact extension test below
				// drops such hits, so a file is not added twice.
				for (int i = 0; i <= searchPatterns.Length - 1; i++)
				{
					string searchPattern = searchPatterns[i];
					string searchExtension = System.IO.Path.GetExtension(searchPattern);

					foreach (FileInfo fileInfo in dirInfo.GetFiles(searchPattern))
					{
						// ToLower lets "A.JPG" match ".jpg"; CompareTo returns 0 only when the two
						// strings are equal.
						if (fileInfo.Extension.ToLower().CompareTo(searchExtension) == 0)
							fileList.Add(fileInfo);
					}
				}
			}
			catch (Exception)
			{
			}

			return fileList.ToArray();
		}

		// retrieves the image encoders that are built into GDI+
		private ImageCodecInfo GetEncoderInfo(string mimeType)
		{
			// Returns the first GDI+ encoder whose MIME type matches exactly, or null if none
			// does.
			foreach (ImageCodecInfo encoder in ImageCodecInfo.GetImageEncoders())
			{
				if (encoder.MimeType == mimeType)
				{
					return encoder;
				}
			}
			return null;
		}

		// BackgroundWorker DoWork method
		private int ConvertImage(BackgroundWorker worker, DoWorkEventArgs e)
		{
			// use variable from function argument
			ConvertImageArg arg = (ConvertImageArg)e.Argument;

			// get all image file
			// using search pattern (case sensitive)

			int filesConverted;
			DirectoryInfo dirInfo = new DirectoryInfo(arg.dir);
			FileInfo[] fileFound;

			int i = 0;

			worker.ReportProgress(0, "Preparing to Convert");

			// "StartMarquee" and "StopMarquee" are read by ProgressChanged as style switches, not
			// shown as status text.
			worker.ReportProgress(0, "StartMarquee");

			// With no source format checked the list is empty, no files are found, and the run
			// ends with "Done - 0 file(s) converted."
			List<String> searchPatterns = new List<String>();
			if (arg.convertBmp)
			{
				searchPatterns.Add("*.bmp");
				searchPatterns.Add("*.dib");
			}

			if (arg.convertGif)
				searchPatterns.Add("*.gif");

			if (arg.convertJpeg)
			{
				searchPatterns.Add("*.jpg");
				searchPatterns.Add("*.jpeg");
				searchPatterns.Add("*.jpe");
				searchPatterns.Add("*.jif");
				searchPatterns.Add("*.jfif");
				searchPatterns.Add("*.jfi");
			}

			if (arg.convertPng)
				searchPatterns.Add("*.png");

			if (arg.searchSubDir)
			{
				fileFound = this.GetFilesRecursive(dirInfo, searchPatterns.ToArray(), worker, e);
			}
			else
			{
				// Same filtering as GetFilesRecursive, limited to the top folder.
				List<FileInfo> fileList = new List<FileInfo>();

				try
				{
					for (int j = 0; j <= searchPatterns.Count - 1; j++)
					{
						string searchPattern = searchPatterns[j];
						string searchExtension = System.IO.Path.GetExtension(searchPattern);

						foreach (FileInfo fileInfo in dirInfo.GetFiles(searchPattern))
						{
							if (fileInfo.Extension.ToLower().CompareTo(searchExtension) == 0)
								fileList.Add(fileInfo);
						}
					}
				}
				catch (Exception)
				{
				}

				fileFound = fileList.ToArray();
			}

			worker.ReportProgress(0, "StopMarquee");

			filesConverted = 0;
			i = 0;
			foreach (FileInfo fileInfo in fileFound)
			{
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}

				// Percent is reported before file i is converted. For 4 files it reports 0, 25, 50
				// and 75, and the 100 comes after the loop; Length is nonzero inside the loop.
				worker.ReportProgress((int)(Convert.ToSingle(i) / Convert.ToSingle(fileFound.Length) * 100), fileInfo.Name);

				// Keeps the folder and base name and swaps the extension: C:\pics\a.png with ext
				// ".jpg" gives C:\pics\a.jpg.
				string filename = Path.Combine(fileInfo.DirectoryName, Path.GetFileNameWithoutExtension(fileInfo.Name) + arg.ext);

				if (File.Exists(filename))
				{
					// Yes overwrites, No skips the file without counting it, and Cancel ends the
					// run through e.Cancel.
					DialogResult result = MessageBox.Show(String.Format("File '{0}' already exist, overwrite?", filename),
						this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

					if (result == DialogResult.Yes)
					{
						Bitmap t_bitmap = new Bitmap(fileInfo.FullName);
						if (arg.imgf == ImageFormat.Jpeg)
						{
							EncoderParameters myEncoderParameters = new EncoderParameters(1);
							// The GDI+ JPEG quality value (0 to 100) is parsed as a long from the
							// stored setting.
							myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, long.Parse(Util.GetSetting("JpegQuality")));
							t_bitmap.Save(filename, GetEncoderInfo("image/jpeg"), myEncoderParameters);
						}
						else
							t_bitmap.Save(filename, arg.imgf);
						// The Bitmap holds its source file open until disposed, so Dispose must
						// come before File.Delete.
						t_bitmap.Dispose();
						t_bitmap = null;

						if (deleteSourceFileAfterConversionMenuItem.Checked)
							File.Delete(fileInfo.FullName);

						filesConverted++;
					}
					else if (result == DialogResult.Cancel)
					{
						e.Cancel = true;
						break;
					}
				}
				else
				{
					Bitmap t_bitmap = new Bitmap(fileInfo.FullName);
					if (arg.imgf == ImageFormat.Jpeg)
					{
						EncoderParameters myEncoderParameters = new EncoderParameters(1);
						myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, long.Parse(Util.GetSetting("JpegQuality")));
						t_bitmap.Save(filename, GetEncoderInfo("image/jpeg"), myEncoderParameters);
					}
					else
						t_bitmap.Save(filename, arg.imgf);
					t_bitmap.Dispose();
					t_bitmap = null;

					if (deleteSourceFileAfterConversionMenuItem.Checked)
						File.Delete(fileInfo.FullName);

					filesConverted++;
				}

				i++;
			}

			// Also reached after a cancel break, in which case the count covers only the files
			// converted so far.
			worker.ReportProgress(100, "Done - " + filesConverted.ToString() + " file(s) converted.");
			return filesConverted;
		}

		// BackgroundWorker event handler: DoWork
		private void backgroundWorker1_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// retrive sender as BackgroundWorker class
			BackgroundWorker worker = (BackgroundWorker)sender;

			// do operation
			e.Result = ConvertImage(worker, e);
		}

		// BackgroundWorker event handler: ProgressChanged
		private void backgroundWorker1_ProgressChanged(System.Object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// UserState is always a string from ConvertImage. The percentages it sends stay within
			// the bar's 0 to 100 range.
			if (e.UserState.ToString().CompareTo("StartMarquee") == 0)
				progressBar1.Style = ProgressBarStyle.Marquee;
			else if (e.UserState.ToString().CompareTo("StopMarquee") == 0)
			{
				progressBar1.Style = ProgressBarStyle.Continuous;
			}
			else
			{
				statusLabel.Text = e.UserState.ToString();
				progressBar1.Value = e.ProgressPercentage;
			}
		}

		// BackgroundWorker event handler: RunWorkerCompleted
		private void backgroundWorker1_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Undoes the disabling done in convertButton_Click. Unless an exception escaped
			// ConvertImage, the status label keeps the last progress message.
			bmpCheckBox.Enabled = true;
			gifCheckBox.Enabled = true;
			jpegCheckBox.Enabled = true;
			pngCheckBox.Enabled = true;
			foundInTextBox.Enabled = true;
			foundInBrowseButton.Enabled = true;
			convertToComboBox.Enabled = true;
			optButton.Enabled = true;
			convertButton.Text = "&Convert";

			if (e.Error != null)
				statusLabel.Text = "Error - " + e.Error.Message;
		}

		private void includeAllSubFoldersMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// MenuItem does not toggle its check mark by itself, so the handler flips it.
			includeAllSubFoldersMenuItem.Checked = !includeAllSubFoldersMenuItem.Checked;
		}

		private void deleteSourceFileAfterConversionMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			deleteSourceFileAfterConversionMenuItem.Checked = !deleteSourceFileAfterConversionMenuItem.Checked;
		}

		private void savingOptionsMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// ShowDialog does not dispose the form when it closes, hence the explicit Dispose.
			savingOptionsDialog savingOptions = new savingOptionsDialog();
			savingOptions.ShowDialog(this);
			savingOptions.Dispose();
		}

		// Trim application working memory
		private void MainForm_Shown(System.Object sender, System.EventArgs e)
		{
			Util.TrimCurrentProcessWorkingSet();
		}

		// KeyDown event: select all text in foundInTextBox when CTRL+A pressed.
		// If TextBox.Select(0, 0) is used within KeyPress (not KeyDown) event, 
		// TextBox.SelectionStart will be 1
		private void foundInTextBox_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Modifiers must equal Control exactly, so Ctrl+Shift+A does not select all.
			if ((e.KeyCode == Keys.A) && (e.Modifiers == Keys.Control))
				foundInTextBox.SelectAll();
		}

	}
}
