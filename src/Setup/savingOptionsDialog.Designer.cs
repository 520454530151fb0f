namespace PikConv
{
	partial class savingOptionsDialog
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.jpegQualityNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.jpegQualityLabel = new System.Windows.Forms.Label();
			this.jpegGroupBox = new System.Windows.Forms.GroupBox();
			this.jpegExtensionComboBox = new System.Windows.Forms.ComboBox();
			this.jpegExtensionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.bmpGroupBox = new System.Windows.Forms.GroupBox();
			this.bmpExtensionComboBox = new System.Windows.Forms.ComboBox();
			this.bmpExtensionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.jpegQualityNumericUpDown)).BeginInit();
			this.jpegGroupBox.SuspendLayout();
			this.bmpGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// jpegQualityNumericUpDown
			// 
			this.jpegQualityNumericUpDown.Location = new System.Drawing.Point(81, 47);
			this.jpegQualityNumericUpDown.Name = "jpegQualityNumericUpDown";
			this.jpegQualityNumericUpDown.Size = new System.Drawing.Size(69, 21);
			this.jpegQualityNumericUpDown.TabIndex = 3;
			// 
			// jpegQualityLabel
			// 
			this.jpegQualityLabel.AutoSize = true;
			this.jpegQualityLabel.Location = new System.Drawing.Point(6, 49);
			this.jpegQualityLabel.Name = "jpegQualityLabel";
			this.jpegQualityLabel.Size = new System.Drawing.Size(45, 13);
			this.jpegQualityLabel.TabIndex = 2;
			this.jpegQualityLabel.Text = "&Quality:";
			// 
			// jpegGroupBox
			// 
			this.jpegGroupBox.Controls.Add(this.jpegExtensionLabel);
			this.jpegGroupBox.Controls.Add(this.jpegExtensionComboBox);
			this.jpegGroupBox.Controls.Add(this.jpegQualityLabel);
			this.jpegGroupBox.Controls.Add(this.jpegQualityNumericUpDown);
			this.jpegGroupBox.Location = new System.Drawing.Point(6, 59);
			this.jpegGroupBox.Name = "jpegGroupBox";
			this.jpegGroupBox.Size = new System.Drawing.Size(156, 74);
			this.jpegGroupBox.TabIndex = 1;
			this.jpegGroupBox.TabStop = false;
			this.jpegGroupBox.Text = "&Jpeg";
			// 
			// jpegExtensionComboBox
			// 
			this.jpegExtensionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.jpegExtensionComboBox.FormattingEnabled = true;
			this.jpegExtensionComboBox.Items.AddRange(new object[] {
            ".jpg",
            ".jpeg",
            ".jpe",
            ".jif",
            ".jfif",
            ".jfi"});
			this.jpegExtensionComboBox.Location = new System.Drawing.Point(81, 20);
			this.jpegExtensionComboBox.Name = "jpegExtensionComboBox";
			this.jpegExtensionComboBox.Size = new System.Drawing.Size(69, 21);
			this.jpegExtensionComboBox.TabIndex = 1;
			// 
			// jpegExtensionLabel
			// 
			this.jpegExtensionLabel.AutoSize = true;
			this.jpegExtensionLabel.Location = new System.Drawing.Point(6, 23);
			this.jpegExtensionLabel.Name = "jpegExtensionLabel";
			this.jpegExtensionLabel.Size = new System.Drawing.Size(58, 13);
			this.jpegExtensionLabel.TabIndex = 0;
			this.jpegExtensionLabel.Text = "E&xtension:";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(6, 139);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "&OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(87, 139);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// bmpGroupBox
			// 
			this.bmpGroupBox.Controls.Add(this.bmpExtensionLabel);
			this.bmpGroupBox.Controls.Add(this.bmpExtensionComboBox);
			this.bmpGroupBox.Location = new System.Drawing.Point(6, 6);
			this.bmpGroupBox.Name = "bmpGroupBox";
			this.bmpGroupBox.Size = new System.Drawing.Size(156, 47);
			this.bmpGroupBox.TabIndex = 0;
			this.bmpGroupBox.TabStop = false;
			this.bmpGroupBox.Text = "&Bmp";
			// 
			// bmpExtensionComboBox
			// 
			this.bmpExtensionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bmpExtensionComboBox.FormattingEnabled = true;
			this.bmpExtensionComboBox.Items.AddRange(new object[] {
            ".bmp",
            ".dib"});
			this.bmpExtensionComboBox.Location = new System.Drawing.Point(81, 20);
			this.bmpExtensionComboBox.Name = "bmpExtensionComboBox";
			this.bmpExtensionComboBox.Size = new System.Drawing.Size(69, 21);
			this.bmpExtensionComboBox.TabIndex = 1;
			// 
			// bmpExtensionLabel
			// 
			this.bmpExtensionLabel.AutoSize = true;
			this.bmpExtensionLabel.Location = new System.Drawing.Point(6, 23);
			this.bmpExtensionLabel.Name = "bmpExtensionLabel";
			this.bmpExtensionLabel.Size = new System.Drawing.Size(58, 13);
			this.bmpExtensionLabel.TabIndex = 0;
			this.bmpExtensionLabel.Text = "&Extension:";
			// 
			// savingOptionsDialog
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(168, 168);
			this.Controls.Add(this.bmpGroupBox);
			this.Controls.Add(this.jpegGroupBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "savingOptionsDialog";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Saving Options";
			this.Load += new System.EventHandler(this.savingOptionsDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.jpegQualityNumericUpDown)).EndInit();
			this.jpegGroupBox.ResumeLayout(false);
			this.jpegGroupBox.PerformLayout();
			this.bmpGroupBox.ResumeLayout(false);
			this.bmpGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.NumericUpDown jpegQualityNumericUpDown;
		private System.Windows.Forms.Label jpegQualityLabel;
		private System.Windows.Forms.GroupBox jpegGroupBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ComboBox jpegExtensionComboBox;
		private System.Windows.Forms.Label jpegExtensionLabel;
		private System.Windows.Forms.GroupBox bmpGroupBox;
		private System.Windows.Forms.ComboBox bmpExtensionComboBox;
		private System.Windows.Forms.Label bmpExtensionLabel;
	}
}
