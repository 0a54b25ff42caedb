using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints {

	public class CustomisePointsDialog : Form {

		#region Fields
		private IContainer components;
		private Label driverLabel;
		private ComboBox driverComboBox;
		private Label adjustLabel;
		private NumericUpDown adjustNumericUpDown;
		private Label pointsLabel;
		private TextBox pointsTextBox;
		private Button closeButton;
		private Button applyButton;
		private Championships.Championship championship;
		#endregion

		#region Overridden Methods
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Layout
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomisePointsDialog));
			this.driverLabel = new System.Windows.Forms.Label();
			this.driverComboBox = new System.Windows.Forms.ComboBox();
			this.adjustLabel = new System.Windows.Forms.Label();
			this.adjustNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.pointsLabel = new System.Windows.Forms.Label();
			this.pointsTextBox = new System.Windows.Forms.TextBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.applyButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.adjustNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// driverLabel
			// 
			this.driverLabel.AutoSize = true;
			this.driverLabel.Location = new System.Drawing.Point(13, 13);
			this.driverLabel.Name = "driverLabel";
			this.driverLabel.Size = new System.Drawing.Size(38, 13);
			this.driverLabel.TabIndex = 0;
			this.driverLabel.Text = "Driver:";
			// 
			// driverComboBox
			// 
			this.driverComboBox.FormattingEnabled = true;
			this.driverComboBox.Location = new System.Drawing.Point(57, 10);
			this.driverComboBox.Name = "driverComboBox";
			this.driverComboBox.Size = new System.Drawing.Size(223, 21);
			this.driverComboBox.TabIndex = 1;
			this.driverComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectedDriverChanged);
			// 
			// adjustLabel
			// 
			this.adjustLabel.AutoSize = true;
			this.adjustLabel.Location = new System.Drawing.Point(13, 45);
			this.adjustLabel.Name = "adjustLabel";
			this.adjustLabel.Size = new System.Drawing.Size(39, 13);
			this.adjustLabel.TabIndex = 2;
			this.adjustLabel.Text = "Adjust:";
			// 
			// adjustNumericUpDown
			// 
			this.adjustNumericUpDown.Location = new System.Drawing.Point(57, 43);
			this.adjustNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.adjustNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
			this.adjustNumericUpDown.Name = "adjustNumericUpDown";
			this.adjustNumericUpDown.Size = new System.Drawing.Size(223, 20);
			this.adjustNumericUpDown.TabIndex = 3;
			this.adjustNumericUpDown.ValueChanged += new System.EventHandler(this.OnAdjustValueChanged);
			// 
			// pointsLabel
			// 
			this.pointsLabel.AutoSize = true;
			this.pointsLabel.Location = new System.Drawing.Point(13, 75);
			this.pointsLabel.Name = "pointsLabel";
			this.pointsLabel.Size = new System.Drawing.Size(39, 13);
			this.pointsLabel.TabIndex = 4;
			this.pointsLabel.Text = "Points:";
			// 
			// pointsTextBox
			// 
			this.pointsTextBox.Location = new System.Drawing.Point(57, 72);
			this.pointsTextBox.Name = "pointsTextBox";
			this.pointsTextBox.ReadOnly = true;
			this.pointsTextBox.Size = new System.Drawing.Size(223, 20);
			this.pointsTextBox.TabIndex = 5;
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(205, 107);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 6;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// applyButton
			// 
			this.applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.applyButton.Location = new System.Drawing.Point(124, 107);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new System.Drawing.Size(75, 23);
			this.applyButton.TabIndex = 7;
			this.applyButton.Text = "Apply";
			this.applyButton.UseVisualStyleBackColor = true;
			this.applyButton.Click += new System.EventHandler(this.OnApplyButtonClick);
			// 
			// CustomisePointsDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 141);
			this.Controls.Add(this.applyButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.pointsTextBox);
			this.Controls.Add(this.pointsLabel);
			this.Controls.Add(this.adjustNumericUpDown);
			this.Controls.Add(this.adjustLabel);
			this.Controls.Add(this.driverComboBox);
			this.Controls.Add(this.driverLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(300, 175);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 175);
			this.Name = "CustomisePointsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customise Points";
			((System.ComponentModel.ISupportInitialize)(this.adjustNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Constructors
		public CustomisePointsDialog(Championships.Championship championship, string selectedDriver) {
			InitializeComponent();
			this.championship = championship;
			UpdateDriversComboBox(selectedDriver);

			// Set the selected control
			this.ActiveControl = this.applyButton;
		}
		#endregion

		#region Custom Methods
		private void UpdateDriversComboBox(string selectedDriver) {
			// Update the combobox to the latest drivers
			driverComboBox.Items.Clear();
			foreach (var driver in championship.CalculatePoints()) {
				driverComboBox.Items.Add(driver.Key);
				if (selectedDriver == null) {
					selectedDriver = driver.Key;
				}
			}
			driverComboBox.Text = selectedDriver;
		}

		private void UpdatePointsTextBox() {
			string driverName = driverComboBox.Text;
			int currentPointsAdjust = championship.CalculatePoints()[driverName];
			pointsTextBox.Text = currentPointsAdjust.ToString();
		}
		#endregion

		#region Control Events
		private void OnSelectedDriverChanged(object sender, EventArgs e) {
			UpdatePointsTextBox();
		}

		private void OnAdjustValueChanged(object sender, EventArgs e) {
			string driverName = driverComboBox.Text;
			int customPointsAdjust = (int)adjustNumericUpDown.Value;
			int currentPointsAdjust = championship.CalculatePoints()[driverName];
			int pointsTotal = customPointsAdjust += currentPointsAdjust;
			pointsTextBox.Text = pointsTotal.ToString();
		}

		private void OnApplyButtonClick(Object sender, EventArgs e) {
			string driverName = driverComboBox.Text;
			int customPointsAdjust = (int)adjustNumericUpDown.Value;
			if (championship.CustomPoints.ContainsKey(driverName)) {
				championship.CustomPoints[driverName] = customPointsAdjust;
			} else {
				championship.CustomPoints.Add(driverName, customPointsAdjust);
			}
		}
		#endregion

	}
}
