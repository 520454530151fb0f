/*
 * Dialog that edits the bitmap and JPEG saving settings: Load copies the stored extensions and
 * quality into the controls, and OK stores them back and saves the config file.
 */
using System;
using System.Windows.Forms;

namespace PikConv
{
	public partial class savingOptionsDialog : Form
	{
		public savingOptionsDialog()
		{
			InitializeComponent();
		}

		private void savingOptionsDialog_Load(object sender, EventArgs e)
		{
			// FindStringExact returns -1 for a stored extension not in the list, leaving nothing
			// selected.
			bmpExtensionComboBox.SelectedIndex = bmpExtensionComboBox.FindStringExact (Util.GetSetting ("BmpExtension"));
			jpegExtensionComboBox.SelectedIndex = jpegExtensionComboBox.FindStringExact (Util.GetSetting ("JpegExtension"));
			jpegQualityNumericUpDown.Value = decimal.Parse (Util.GetSetting ("JpegQuality"));
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Util.PutSetting ("BmpExtension", bmpExtensionComboBox.Text);
			Util.PutSetting ("JpegExtension", jpegExtensionComboBox.Text);
			Util.PutSetting ("JpegQuality", jpegQualityNumericUpDown.Value.ToString ());
			Util.SaveSettings ();
		}
	}
}
