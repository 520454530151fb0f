using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PikConv
{
	partial class MainForm : Form
	{
		private IContainer components;
		private Label label1;
		private CheckBox bmpCheckBox;
		private CheckBox gifCheckBox;
		private CheckBox jpegCheckBox;
		private CheckBox pngCheckBox;
		private Label label2;
		private Label label3;
		private TextBox foundInTextBox;
		private Button foundInBrowseButton;
		private Label label4;
		private ComboBox convertToComboBox;
		private Button optButton;
		private Button convertButton;
		private Button aboutButton;
		private Label statusLabel;
		private ProgressBar progressBar1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private FolderBrowserDialog folderBrowserDialog1;

		#region Windows Form Designer generated code

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && ((this.components != null)))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.bmpCheckBox = new System.Windows.Forms.CheckBox();
			this.gifCheckBox = new System.Windows.Forms.CheckBox();
			this.jpegCheckBox = new System.Windows.Forms.CheckBox();
			this.pngCheckBox = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.foundInTextBox = new System.Windows.Forms.TextBox();
			this.foundInBrowseButton = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.convertToComboBox = new System.Windows.Forms.ComboBox();
			this.optButton = new System.Windows.Forms.Button();
			this.convertButton = new System.Windows.Forms.Button();
			this.aboutButton = new System.Windows.Forms.Button();
			this.statusLabel = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.includeAllSubFoldersMenuItem = new System.Windows.Forms.MenuItem();
			this.deleteSourceFileAfterConversionMenuItem = new System.Windows.Forms.MenuItem();
			this.savingOptionsMenuItem = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Convert all";
			// 
			// bmpCheckBox
			// 
			this.bmpCheckBox.AutoSize = true;
			this.bmpCheckBox.Location = new System.Drawing.Point(71, 6);
			this.bmpCheckBox.Name = "bmpCheckBox";
			this.bmpCheckBox.Size = new System.Drawing.Size(46, 17);
			this.bmpCheckBox.TabIndex = 1;
			this.bmpCheckBox.Text = "&Bmp";
			this.bmpCheckBox.UseVisualStyleBackColor = true;
			this.bmpCheckBox.CheckedChanged += new System.EventHandler(this.bmpCheckBox_CheckedChanged);
			// 
			// gifCheckBox
			// 
			this.gifCheckBox.AutoSize = true;
			this.gifCheckBox.Location = new System.Drawing.Point(123, 6);
			this.gifCheckBox.Name = "gifCheckBox";
			this.gifCheckBox.Size = new System.Drawing.Size(39, 17);
			this.gifCheckBox.TabIndex = 2;
			this.gifCheckBox.Text = "&Gif";
			this.gifCheckBox.UseVisualStyleBackColor = true;
			this.gifCheckBox.CheckedChanged += new System.EventHandler(this.gifCheckBox_CheckedChanged);
			// 
			// jpegCheckBox
			// 
			this.jpegCheckBox.AutoSize = true;
			this.jpegCheckBox.Location = new System.Drawing.Point(168, 6);
			this.jpegCheckBox.Name = "jpegCheckBox";
			this.jpegCheckBox.Size = new System.Drawing.Size(49, 17);
			this.jpegCheckBox.TabIndex = 3;
			this.jpegCheckBox.Text = "&Jpeg";
			this.jpegCheckBox.UseVisualStyleBackColor = true;
			this.jpegCheckBox.CheckedChanged += new System.EventHandler(this.jpegCheckBox_CheckedChanged);
			// 
			// pngCheckBox
			// 
			this.pngCheckBox.AutoSize = true;
			this.pngCheckBox.Location = new System.Drawing.Point(223, 6);
			this.pngCheckBox.Name = "pngCheckBox";
			this.pngCheckBox.Size = new System.Drawing.Size(44, 17);
			this.pngCheckBox.TabIndex = 4;
			this.pngCheckBox.Text = "&Png";
			this.pngCheckBox.UseVisualStyleBackColor = true;
			this.pngCheckBox.CheckedChanged += new System.EventHandler(this.pngCheckBox_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(273, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "files";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "&found in";
			// 
			// foundInTextBox
			// 
			this.foundInTextBox.Location = new System.Drawing.Point(71, 29);
			this.foundInTextBox.Name = "foundInTextBox";
			this.foundInTextBox.Size = new System.Drawing.Size(196, 21);
			this.foundInTextBox.TabIndex = 7;
			this.foundInTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.foundInTextBox_KeyDown);
			// 
			// foundInBrowseButton
			// 
			this.foundInBrowseButton.Location = new System.Drawing.Point(273, 28);
			this.foundInBrowseButton.Name = "foundInBrowseButton";
			this.foundInBrowseButton.Size = new System.Drawing.Size(29, 23);
			this.foundInBrowseButton.TabIndex = 8;
			this.foundInBrowseButton.Text = "&...";
			this.foundInBrowseButton.UseVisualStyleBackColor = true;
			this.foundInBrowseButton.Click += new System.EventHandler(this.foundInBrowseButton_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(48, 59);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(17, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "&to";
			// 
			// convertToComboBox
			// 
			this.convertToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.convertToComboBox.FormattingEnabled = true;
			this.convertToComboBox.Items.AddRange(new object[] {
            "Bmp",
            "Gif",
            "Jpeg",
            "Png"});
			this.convertToComboBox.Location = new System.Drawing.Point(71, 56);
			this.convertToComboBox.Name = "convertToComboBox";
			this.convertToComboBox.Size = new System.Drawing.Size(60, 21);
			this.convertToComboBox.TabIndex = 10;
			this.convertToComboBox.SelectedIndexChanged += new System.EventHandler(this.convertToComboBox_SelectedIndexChanged);
			// 
			// optButton
			// 
			this.optButton.Location = new System.Drawing.Point(137, 55);
			this.optButton.Name = "optButton";
			this.optButton.Size = new System.Drawing.Size(29, 23);
			this.optButton.TabIndex = 11;
			this.optButton.Text = "&>";
			this.optButton.UseVisualStyleBackColor = true;
			this.optButton.Click += new System.EventHandler(this.optButton_Click);
			// 
			// convertButton
			// 
			this.convertButton.Location = new System.Drawing.Point(172, 55);
			this.convertButton.Name = "convertButton";
			this.convertButton.Size = new System.Drawing.Size(95, 23);
			this.convertButton.TabIndex = 12;
			this.convertButton.Text = "&Convert";
			this.convertButton.UseVisualStyleBackColor = true;
			this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
			// 
			// aboutButton
			// 
			this.aboutButton.Location = new System.Drawing.Point(273, 55);
			this.aboutButton.Name = "aboutButton";
			this.aboutButton.Size = new System.Drawing.Size(29, 23);
			this.aboutButton.TabIndex = 13;
			this.aboutButton.Text = "&?";
			this.aboutButton.UseVisualStyleBackColor = true;
			this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
			// 
			// statusLabel
			// 
			this.statusLabel.AutoSize = true;
			this.statusLabel.Location = new System.Drawing.Point(6, 80);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.statusLabel.Size = new System.Drawing.Size(38, 16);
			this.statusLabel.TabIndex = 14;
			this.statusLabel.Text = "Ready";
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(0, 99);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(308, 17);
			this.progressBar1.TabIndex = 15;
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.includeAllSubFoldersMenuItem,
            this.deleteSourceFileAfterConversionMenuItem,
            this.savingOptionsMenuItem});
			// 
			// includeAllSubFoldersMenuItem
			// 
			this.includeAllSubFoldersMenuItem.Index = 0;
			this.includeAllSubFoldersMenuItem.Text = "&Include All Sub Folders";
			this.includeAllSubFoldersMenuItem.Click += new System.EventHandler(this.includeAllSubFoldersMenuItem_Click);
			// 
			// deleteSourceFileAfterConversionMenuItem
			// 
			this.deleteSourceFileAfterConversionMenuItem.Index = 1;
			this.deleteSourceFileAfterConversionMenuItem.Text = "&Delete Source File After Conversion";
			this.deleteSourceFileAfterConversionMenuItem.Click += new System.EventHandler(this.deleteSourceFileAfterConversionMenuItem_Click);
			// 
			// savingOptionsMenuItem
			// 
			this.savingOptionsMenuItem.Index = 2;
			this.savingOptionsMenuItem.Text = "&Saving Options...";
			this.savingOptionsMenuItem.Click += new System.EventHandler(this.savingOptionsMenuItem_Click);
			// 
			// MainForm
			// 
			this.AcceptButton = this.convertButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96, 96);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(308, 116);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bmpCheckBox);
			this.Controls.Add(this.gifCheckBox);
			this.Controls.Add(this.jpegCheckBox);
			this.Controls.Add(this.pngCheckBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.foundInTextBox);
			this.Controls.Add(this.foundInBrowseButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.convertToComboBox);
			this.Controls.Add(this.optButton);
			this.Controls.Add(this.convertButton);
			this.Controls.Add(this.aboutButton);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.progressBar1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PikConv";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ContextMenu contextMenu1;
		private MenuItem includeAllSubFoldersMenuItem;
		private MenuItem deleteSourceFileAfterConversionMenuItem;
		private MenuItem savingOptionsMenuItem;

	}
}
