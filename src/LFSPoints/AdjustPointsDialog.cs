/*
 * A modal dialog that shows one driver's or team's points and lets the user enter an adjustment
 * between -1000 and 1000, with the resulting total shown as it changes. The caller sets Value,
 * Points and Adjustment in any order, because setting Points and changing the spinner both
 * recompute the total. When ShowDialog returns OK from Apply, the caller reads Adjustment back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints {

	public class AdjustPointsDialog : Form {

		#region Fields
		private IContainer components;
		private Label captionLabel;
		private Label driverLabel;
		private TextBox valueTextBox;
		private Label adjustLabel;
		private NumericUpDown adjustNumericUpDown;
		private Label pointsLabel;
		private TextBox pointsTextBox;
		private Button closeButton;
		private Button applyButton;
		/// <summary>
		/// Points before the adjustment; only the displayed total adds the spinner value, so this
		/// field never includes it.
		/// </summary>
		private int points;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustPointsDialog));
			this.captionLabel = new System.Windows.Forms.Label();
			this.driverLabel = new System.Windows.Forms.Label();
			this.valueTextBox = new System.Windows.Forms.TextBox();
			this.adjustLabel = new System.Windows.Forms.Label();
			this.adjustNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.pointsLabel = new System.Windows.Forms.Label();
			this.pointsTextBox = new System.Windows.Forms.TextBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.applyButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.adjustNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// captionLabel
			// 
			this.captionLabel.AutoSize = true;
			this.captionLabel.Location = new System.Drawing.Point(13, 13);
			this.captionLabel.Name = "captionLabel";
			this.captionLabel.Size = new System.Drawing.Size(190, 13);
			this.captionLabel.TabIndex = 8;
			// 
			// driverLabel
			// 
			this.driverLabel.AutoSize = true;
			this.driverLabel.Location = new System.Drawing.Point(13, 38);
			this.driverLabel.Name = "driverLabel";
			this.driverLabel.Size = new System.Drawing.Size(38, 13);
			this.driverLabel.TabIndex = 0;
			this.driverLabel.Text = "Name:";
			// 
			// valueTextBox
			// 
			this.valueTextBox.Location = new System.Drawing.Point(57, 35);
			this.valueTextBox.Name = "valueTextBox";
			this.valueTextBox.ReadOnly = true;
			this.valueTextBox.Size = new System.Drawing.Size(223, 20);
			this.valueTextBox.TabIndex = 1;
			// 
			// adjustLabel
			// 
			this.adjustLabel.AutoSize = true;
			this.adjustLabel.Location = new System.Drawing.Point(13, 70);
			this.adjustLabel.Name = "adjustLabel";
			this.adjustLabel.Size = new System.Drawing.Size(39, 13);
			this.adjustLabel.TabIndex = 2;
			this.adjustLabel.Text = "Adjust:";
			// 
			// adjustNumericUpDown
			// 
			this.adjustNumericUpDown.Location = new System.Drawing.Point(57, 68);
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
			this.pointsLabel.Location = new System.Drawing.Point(13, 100);
			this.pointsLabel.Name = "pointsLabel";
			this.pointsLabel.Size = new System.Drawing.Size(39, 13);
			this.pointsLabel.TabIndex = 4;
			this.pointsLabel.Text = "Points:";
			// 
			// pointsTextBox
			// 
			this.pointsTextBox.Location = new System.Drawing.Point(57, 97);
			this.pointsTextBox.Name = "pointsTextBox";
			this.pointsTextBox.ReadOnly = true;
			this.pointsTextBox.Size = new System.Drawing.Size(223, 20);
			this.pointsTextBox.TabIndex = 5;
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(205, 132);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 6;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// applyButton
			// 
			this.applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.applyButton.Location = new System.Drawing.Point(124, 132);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new System.Drawing.Size(75, 23);
			this.applyButton.TabIndex = 7;
			this.applyButton.Text = "Apply";
			this.applyButton.UseVisualStyleBackColor = true;
			// 
			// AdjustPointsDialog
			// 
			this.AcceptButton = this.applyButton;
			this.CancelButton = this.closeButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 166);
			this.Controls.Add(this.applyButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.pointsTextBox);
			this.Controls.Add(this.pointsLabel);
			this.Controls.Add(this.adjustNumericUpDown);
			this.Controls.Add(this.adjustLabel);
			this.Controls.Add(this.valueTextBox);
			this.Controls.Add(this.driverLabel);
			this.Controls.Add(this.captionLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(300, 200);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "AdjustPointsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customise Points";
			((System.ComponentModel.ISupportInitialize)(this.adjustNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Constructors
		public AdjustPointsDialog(string title, string caption) {
			InitializeComponent();
			this.Text = title;
			captionLabel.Text = caption;

			// Set the selected control
			this.ActiveControl = this.applyButton;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the driver or team whose points are adjusted.
		/// </summary>
		public string Value {
			get { return valueTextBox.Text; }
			set { valueTextBox.Text = value; }
		}

		/// <summary>
		/// Gets or sets the points adjustment.
		/// </summary>
		public int Adjustment {
			get { return (int)adjustNumericUpDown.Value; }
			// A value outside the spinner range throws from NumericUpDown; an accepted value
			// raises ValueChanged, which refreshes the total.
			set { adjustNumericUpDown.Value = value; }
		}

		/// <summary>
		/// Gets or sets the points before the adjustment.
		/// </summary>
		public int Points {
			get { return points; }
			set {
				points = value;
				UpdatePointsTextBox();
			}
		}
		#endregion

		#region Custom Methods
		private void UpdatePointsTextBox() {
			// For example, Points 25 with an adjustment of -5 shows 20.
			int pointsTotal = points + Adjustment;
			pointsTextBox.Text = pointsTotal.ToString();
		}
		#endregion

		#region Control Events
		private void OnAdjustValueChanged(object sender, EventArgs e) {
			UpdatePointsTextBox();
		}
		#endregion

	}
}
