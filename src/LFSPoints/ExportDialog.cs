/*
 * Lets the user pick a target file and export one championship to it, with the file extension
 * choosing both the exporter and whether the championship and race options apply. The two check
 * boxes write straight through to Settings when toggled, and the constructor loads them from
 * Settings, so the choice carries over to the next dialog. Browsing enables the options only for
 * extensions whose exporters take them. Exporting validates the choices, calls the matching
 * Championships.Export method and records the directory as the next starting point. The Export
 * button has no DialogResult, so the dialog stays open after an export until Close is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace LFSPoints {

	public class ExportDialog : Form {

		#region Constants
		/// <summary>
		/// Offers only XML, CSV and UBB, though the export switch also accepts .html and .htm
		/// paths.
		/// </summary>
		private const string ExportFileFilters = "Extensible Markup Language File (*.xml)|*.xml|Comma Seperated Values File (*.csv)|*.csv|Ultimate Bulletin Board File (*.ubb)|*.ubb";
		#endregion

		#region Fields
		private IContainer components;
		private Championships.Championship championship;
		private Label targetExportPathLabel;
		private TextBox browseTextBox;
		private Button browseButton;
		private Label exportOptionsLabel;
		private CheckBox exportChampionshipCheckBox;
		private CheckBox exportRacesCheckBox;
		private Button closeButton;
		private Button exportButton;
		#endregion

		#region Constructors
		public ExportDialog(Championships.Championship championship) {
			this.championship = championship;
			InitializeComponent();

			// Set the selected control
			this.ActiveControl = this.exportButton;

			// Initialise control states
			exportChampionshipCheckBox.Checked = Settings.ExportChampionships;
			// Assigning Checked here raises CheckedChanged when it differs from the designer
			// default of true, which writes the same value back to Settings.
			exportRacesCheckBox.Checked = Settings.ExportReplays;
		}
		#endregion

		#region Control Events
		private void OnBrowseButtonClick(object sender, EventArgs e) {
			// Create a save target path selection dialog
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.Title = "Export Championship";
			saveDialog.Filter = ExportFileFilters;

			// Set the saving path
			if (File.Exists(browseTextBox.Text)) {
				saveDialog.FileName = browseTextBox.Text;
			} else if (Directory.Exists(Settings.LastExportPath)) {
				saveDialog.InitialDirectory = Settings.LastExportPath;
			}

			// Show the save dialog and make sure it was successful
			if (saveDialog.ShowDialog() != DialogResult.OK) {
				// Cancelling leaves the path and the option states unchanged.
				return;
			}

			// Update the control state
			this.browseTextBox.Text = saveDialog.FileName;
			this.browseTextBox.SelectionStart = this.browseTextBox.Text.Length;

			// Disable unsupported export options
			switch (Path.GetExtension(saveDialog.FileName)) {
				case ".html":
				case ".htm":
				case ".xml":
				case ".ubb":
					exportChampionshipCheckBox.Enabled = true;
					exportRacesCheckBox.Enabled = true;
					break;
				default:
					// CSV and any other extension take no options, so the check boxes are greyed
					// out.
					exportChampionshipCheckBox.Enabled = false;
					exportRacesCheckBox.Enabled = false;
					break;
			}
		}

		private void OnExportChampionshipCheckStateChanged(object sender, EventArgs e) {
			// Update the export state
			Settings.ExportChampionships = exportChampionshipCheckBox.Checked;
		}

		private void OnExportReplaysCheckStateChanged(object sender, EventArgs e) {
			// Update the export state
			Settings.ExportReplays = exportRacesCheckBox.Checked;
		}

		private void OnExportButtonClick(object sender, EventArgs e) {
			// Make sure a valid export option exists
			if (exportChampionshipCheckBox.Enabled && !Settings.ExportChampionships && !Settings.ExportReplays) {
				Program.MessageInfo("You must select either replay or championship data to have exported.");
				return;
			}

			// Make sure we have a save file
			try {
				// The result is discarded; the call serves only to throw ArgumentException for a
				// path it rejects, which is reported as no file chosen.
				Path.GetDirectoryName(browseTextBox.Text);
			} catch (ArgumentException) {
				Program.MessageError("Please select a file to export the data to.");
				return;
			}

			try {
				// Attempt to export the championship
				switch (Path.GetExtension(browseTextBox.Text)) {
					case ".xml":
						Championships.Export.XML(championship, browseTextBox.Text, exportChampionshipCheckBox.Checked, exportRacesCheckBox.Checked);
						break;

					case ".csv":
						Championships.Export.CSV(championship, browseTextBox.Text);
						break;

					case ".html":
					case ".htm":
						// HTML export takes no option flags even though its extension enables the
						// check boxes.
						Championships.Export.HTML(championship, browseTextBox.Text);
						break;

					case ".ubb":
						Championships.Export.UBB(championship, browseTextBox.Text, exportChampionshipCheckBox.Checked, exportRacesCheckBox.Checked);
						break;

					default:
						Program.MessageInfo("Not a valid export file extension.");
						// Returning here skips saving LastExportPath and the success message.
						return;
				}
			} catch (XmlException err) {
				Program.MessageError("An XML error occured while attempting to export the championship file '{0}', as a result the export could not be completed: {1}", championship.FileName, err.Message);
				return;
			} catch (IOException err) {
				Program.MessageError("An IO error occured while attempting to export the championship file '{0}', as a result the export could not be completed: {1}", championship.FileName, err.Message);
				return;
			}

			// Update the settings
			Settings.LastExportPath = Path.GetDirectoryName(browseTextBox.Text);

			// Update the user
			Program.MessageInfo("The championship file '{0}' appears to have been successfully exported.", championship.DisplayName);
		}
		#endregion

		#region Overridden Methods
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Layout
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDialog));
			this.targetExportPathLabel = new System.Windows.Forms.Label();
			this.browseTextBox = new System.Windows.Forms.TextBox();
			this.browseButton = new System.Windows.Forms.Button();
			this.exportOptionsLabel = new System.Windows.Forms.Label();
			this.exportChampionshipCheckBox = new System.Windows.Forms.CheckBox();
			this.exportRacesCheckBox = new System.Windows.Forms.CheckBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.exportButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// targetExportPathLabel
			// 
			this.targetExportPathLabel.AutoSize = true;
			this.targetExportPathLabel.Location = new System.Drawing.Point(13, 13);
			this.targetExportPathLabel.Name = "targetExportPathLabel";
			this.targetExportPathLabel.Size = new System.Drawing.Size(94, 13);
			this.targetExportPathLabel.TabIndex = 0;
			this.targetExportPathLabel.Text = "Export target path:";
			// 
			// browseTextBox
			// 
			this.browseTextBox.Location = new System.Drawing.Point(16, 30);
			this.browseTextBox.Name = "browseTextBox";
			this.browseTextBox.ReadOnly = true;
			this.browseTextBox.Size = new System.Drawing.Size(223, 20);
			this.browseTextBox.TabIndex = 1;
			// 
			// browseButton
			// 
			this.browseButton.Image = global::LFSPoints.Properties.Resources.open;
			this.browseButton.Location = new System.Drawing.Point(245, 24);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new System.Drawing.Size(35, 30);
			this.browseButton.TabIndex = 2;
			this.browseButton.UseVisualStyleBackColor = true;
			this.browseButton.Click += new System.EventHandler(this.OnBrowseButtonClick);
			// 
			// exportOptionsLabel
			// 
			this.exportOptionsLabel.AutoSize = true;
			this.exportOptionsLabel.Location = new System.Drawing.Point(13, 57);
			this.exportOptionsLabel.Name = "exportOptionsLabel";
			this.exportOptionsLabel.Size = new System.Drawing.Size(79, 13);
			this.exportOptionsLabel.TabIndex = 3;
			this.exportOptionsLabel.Text = "Export Options:";
			// 
			// exportChampionshipCheckBox
			// 
			this.exportChampionshipCheckBox.AutoSize = true;
			this.exportChampionshipCheckBox.Checked = true;
			this.exportChampionshipCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.exportChampionshipCheckBox.Location = new System.Drawing.Point(16, 80);
			this.exportChampionshipCheckBox.Name = "exportChampionshipCheckBox";
			this.exportChampionshipCheckBox.Size = new System.Drawing.Size(157, 17);
			this.exportChampionshipCheckBox.TabIndex = 4;
			this.exportChampionshipCheckBox.Text = "Export championship results";
			this.exportChampionshipCheckBox.UseVisualStyleBackColor = true;
			this.exportChampionshipCheckBox.CheckedChanged += new System.EventHandler(this.OnExportChampionshipCheckStateChanged);
			// 
			// exportRacesCheckBox
			// 
			this.exportRacesCheckBox.AutoSize = true;
			this.exportRacesCheckBox.Checked = true;
			this.exportRacesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.exportRacesCheckBox.Location = new System.Drawing.Point(16, 105);
			this.exportRacesCheckBox.Name = "exportRacesCheckBox";
			this.exportRacesCheckBox.Size = new System.Drawing.Size(113, 17);
			this.exportRacesCheckBox.TabIndex = 5;
			this.exportRacesCheckBox.Text = "Export race results";
			this.exportRacesCheckBox.UseVisualStyleBackColor = true;
			this.exportRacesCheckBox.CheckedChanged += new System.EventHandler(this.OnExportReplaysCheckStateChanged);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(204, 141);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 6;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// exportButton
			// 
			this.exportButton.Location = new System.Drawing.Point(123, 141);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new System.Drawing.Size(75, 23);
			this.exportButton.TabIndex = 7;
			this.exportButton.Text = "Export";
			this.exportButton.UseVisualStyleBackColor = true;
			this.exportButton.Click += new System.EventHandler(this.OnExportButtonClick);
			// 
			// ExportDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 176);
			this.Controls.Add(this.exportButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.exportRacesCheckBox);
			this.Controls.Add(this.exportChampionshipCheckBox);
			this.Controls.Add(this.exportOptionsLabel);
			this.Controls.Add(this.browseButton);
			this.Controls.Add(this.browseTextBox);
			this.Controls.Add(this.targetExportPathLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(300, 210);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 210);
			this.Name = "ExportDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export Championship";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
