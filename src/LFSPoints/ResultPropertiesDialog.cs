/*
 * Shows one championship result in a modal Windows Forms dialog where only the player name can be
 * edited. The constructor builds the controls first and then replaces their placeholder text with
 * the result's values. It also keeps the original name so that DriverName and DriverNameChanged
 * can later compare the text box against it. The OK and Cancel buttons set the dialog result and
 * are wired as the form's accept and cancel buttons, so Enter and Escape also close it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace LFSPoints
{
    /// <summary>
    /// Dialog to show properties for (a Result from) a Result List.
    /// </summary>
    public class ResultPropertiesDialog : Form
    {
        #region Construction

        /// <summary>
        /// Constructs the dialog, sets the dialog's title, and displays
        /// the result's data on the matching labels.
        /// </summary>
        /// <param name="result">Result whose properties are being shown.</param>
        public ResultPropertiesDialog(Championships.Result result)
        {
            // Must run first: the labels and text box are only created here, so assigning their
            // Text earlier would throw a null reference.
            InitializeComponent();

            // Keeps the unedited name as the baseline for DriverNameChanged, since the text box
            // will hold whatever the user types.
            driverName = result.PlayerName;

            // For a player named "ABC" the title becomes "ABC Properties", replacing the
            // designer's fixed "Result Properties".
            this.Text = String.Format("{0} Properties", result.PlayerName);
            playerNameTextBox.Text = result.PlayerName;
            // An empty username is shown as "(Unknown)" rather than leaving the label blank.
            if (result.LFSUserName == String.Empty)
            {
                lfsUsernameDisplayLabel.Text = "(Unknown)";
            }
            else
            {
                lfsUsernameDisplayLabel.Text = result.LFSUserName;
            }
            numberPlateDisplayLabel.Text = result.NumberPlate;
            shortCarNameDisplayLabel.Text = result.ShortCarName;
            lapsDoneDisplayLabel.Text = result.LapsDone.ToString();
            // Flags and times are rendered with their own ToString, so their display format
            // depends entirely on the Result member types.
            playerFlagsDisplayLabel.Text = result.PlayerFlags.ToString();
            confirmFlagsDisplayLabel.Text = result.ConfirmFlags.ToString();
            numberOfStopsDisplayLabel.Text = result.NumberOfStops.ToString();
            penaltySecondsDisplayLabel.Text = result.PenaltySeconds.ToString();
            overallTimeDisplayLabel.Text = result.OverallTime.ToString();
            bestLapTimeDisplayLabel.Text = result.BestLapTime.ToString();
            // A start position of zero is treated as not known; every other value is shown as its
            // number.
            if (result.StartPosition == 0)
            {
                startPositionDisplayLabel.Text = "(Unknown)";
            }
            else
            {
                startPositionDisplayLabel.Text = result.StartPosition.ToString();
            }
            // For example, a mass of 20 shows "20 kg" and a restriction of 15 shows "15%".
            handicapMassDisplayLabel.Text = String.Format("{0} kg", result.HandicapMass);
            intakeRestrictionDisplayLabel.Text = String.Format("{0}%", result.IntakeRestriction);
        }

        #endregion

        #region Driver Name

        /// <summary>
        /// Original player name captured at construction and never changed afterwards.
        /// </summary>
        private string driverName;

        /// <summary>
        /// Gets the player name as it was edited.
        /// </summary>
        public string DriverName
        {
            // Read live from the text box, so it reflects the latest edit rather than the original
            // name.
            get { return playerNameTextBox.Text; }
        }

        /// <summary>
        /// Gets whether the player name was edited.
        /// </summary>
        public bool DriverNameChanged
        {
            // Uses ordinal, case-sensitive string inequality, so changing "abc" to "ABC" or adding
            // a trailing space counts as a change.
            get { return DriverName != driverName; }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only when the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage resultsTabPage;
        private System.Windows.Forms.Label playerNameLabel;
        /// <summary>
        /// The only editable control; every other value is shown in a read-only label.
        /// </summary>
        private System.Windows.Forms.TextBox playerNameTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label lfsUsernameLabel;
        private System.Windows.Forms.Label lfsUsernameDisplayLabel;
        private System.Windows.Forms.Label numberPlateDisplayLabel;
        private System.Windows.Forms.Label numberPlateLabel;
        private System.Windows.Forms.Label shortCarNameDisplayLabel;
        private System.Windows.Forms.Label shortCarNameLabel;
        private System.Windows.Forms.Label lapsDoneDisplayLabel;
        private System.Windows.Forms.Label lapsDoneLabel;
        private System.Windows.Forms.Label playerFlagsDisplayLabel;
        private System.Windows.Forms.Label playerFlagsLabel;
        private System.Windows.Forms.Label confirmFlagsDisplayLabel;
        private System.Windows.Forms.Label confirmFlagsLabel;
        private System.Windows.Forms.Label numberOfStopsDisplayLabel;
        private System.Windows.Forms.Label numberOfStopsLabel;
        private System.Windows.Forms.Label overallTimeDisplayLabel;
        private System.Windows.Forms.Label overallTimeLabel;
        private System.Windows.Forms.Label penaltySecondsDisplayLabel;
        private System.Windows.Forms.Label penaltySecondsLabel;
        private System.Windows.Forms.Label bestLapTimeDisplayLabel;
        private System.Windows.Forms.Label bestLapTimeLabel;
        private System.Windows.Forms.Label intakeRestrictionDisplayLabel;
        private System.Windows.Forms.Label intakeRestrictionLabel;
        private System.Windows.Forms.Label handicapMassDisplayLabel;
        private System.Windows.Forms.Label handicapMassLabel;
        private System.Windows.Forms.Label startPositionDisplayLabel;
        private System.Windows.Forms.Label startPositionLabel;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultPropertiesDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.resultsTabPage = new System.Windows.Forms.TabPage();
            this.playerNameLabel = new System.Windows.Forms.Label();
            this.playerNameTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.lfsUsernameLabel = new System.Windows.Forms.Label();
            this.lfsUsernameDisplayLabel = new System.Windows.Forms.Label();
            this.numberPlateLabel = new System.Windows.Forms.Label();
            this.numberPlateDisplayLabel = new System.Windows.Forms.Label();
            this.shortCarNameLabel = new System.Windows.Forms.Label();
            this.shortCarNameDisplayLabel = new System.Windows.Forms.Label();
            this.lapsDoneLabel = new System.Windows.Forms.Label();
            this.lapsDoneDisplayLabel = new System.Windows.Forms.Label();
            this.playerFlagsLabel = new System.Windows.Forms.Label();
            this.playerFlagsDisplayLabel = new System.Windows.Forms.Label();
            this.confirmFlagsLabel = new System.Windows.Forms.Label();
            this.confirmFlagsDisplayLabel = new System.Windows.Forms.Label();
            this.numberOfStopsLabel = new System.Windows.Forms.Label();
            this.numberOfStopsDisplayLabel = new System.Windows.Forms.Label();
            this.penaltySecondsLabel = new System.Windows.Forms.Label();
            this.penaltySecondsDisplayLabel = new System.Windows.Forms.Label();
            this.overallTimeLabel = new System.Windows.Forms.Label();
            this.overallTimeDisplayLabel = new System.Windows.Forms.Label();
            this.bestLapTimeLabel = new System.Windows.Forms.Label();
            this.bestLapTimeDisplayLabel = new System.Windows.Forms.Label();
            this.startPositionLabel = new System.Windows.Forms.Label();
            this.startPositionDisplayLabel = new System.Windows.Forms.Label();
            this.handicapMassLabel = new System.Windows.Forms.Label();
            this.handicapMassDisplayLabel = new System.Windows.Forms.Label();
            this.intakeRestrictionLabel = new System.Windows.Forms.Label();
            this.intakeRestrictionDisplayLabel = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.resultsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.resultsTabPage);
            this.tabControl.Location = new System.Drawing.Point(5, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(310, 356);
            this.tabControl.TabIndex = 0;
            // 
            // resultsTabPage
            // 
            this.resultsTabPage.Controls.Add(this.intakeRestrictionDisplayLabel);
            this.resultsTabPage.Controls.Add(this.intakeRestrictionLabel);
            this.resultsTabPage.Controls.Add(this.handicapMassDisplayLabel);
            this.resultsTabPage.Controls.Add(this.handicapMassLabel);
            this.resultsTabPage.Controls.Add(this.startPositionDisplayLabel);
            this.resultsTabPage.Controls.Add(this.startPositionLabel);
            this.resultsTabPage.Controls.Add(this.bestLapTimeDisplayLabel);
            this.resultsTabPage.Controls.Add(this.bestLapTimeLabel);
            this.resultsTabPage.Controls.Add(this.overallTimeDisplayLabel);
            this.resultsTabPage.Controls.Add(this.overallTimeLabel);
            this.resultsTabPage.Controls.Add(this.penaltySecondsDisplayLabel);
            this.resultsTabPage.Controls.Add(this.penaltySecondsLabel);
            this.resultsTabPage.Controls.Add(this.numberOfStopsDisplayLabel);
            this.resultsTabPage.Controls.Add(this.numberOfStopsLabel);
            this.resultsTabPage.Controls.Add(this.confirmFlagsDisplayLabel);
            this.resultsTabPage.Controls.Add(this.confirmFlagsLabel);
            this.resultsTabPage.Controls.Add(this.playerFlagsDisplayLabel);
            this.resultsTabPage.Controls.Add(this.playerFlagsLabel);
            this.resultsTabPage.Controls.Add(this.lapsDoneDisplayLabel);
            this.resultsTabPage.Controls.Add(this.lapsDoneLabel);
            this.resultsTabPage.Controls.Add(this.shortCarNameDisplayLabel);
            this.resultsTabPage.Controls.Add(this.shortCarNameLabel);
            this.resultsTabPage.Controls.Add(this.numberPlateDisplayLabel);
            this.resultsTabPage.Controls.Add(this.numberPlateLabel);
            this.resultsTabPage.Controls.Add(this.lfsUsernameDisplayLabel);
            this.resultsTabPage.Controls.Add(this.lfsUsernameLabel);
            this.resultsTabPage.Controls.Add(this.playerNameTextBox);
            this.resultsTabPage.Controls.Add(this.playerNameLabel);
            this.resultsTabPage.Location = new System.Drawing.Point(4, 22);
            this.resultsTabPage.Name = "resultsTabPage";
            this.resultsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.resultsTabPage.Size = new System.Drawing.Size(302, 330);
            this.resultsTabPage.TabIndex = 0;
            this.resultsTabPage.Text = "Result Detail";
            this.resultsTabPage.UseVisualStyleBackColor = true;
            // 
            // playerNameLabel
            // 
            this.playerNameLabel.AutoSize = true;
            this.playerNameLabel.Location = new System.Drawing.Point(10, 10);
            this.playerNameLabel.Name = "playerNameLabel";
            this.playerNameLabel.Size = new System.Drawing.Size(70, 13);
            this.playerNameLabel.TabIndex = 0;
            this.playerNameLabel.Text = "Player Name:";
            // 
            // playerNameTextBox
            // 
            this.playerNameTextBox.Location = new System.Drawing.Point(110, 7);
            this.playerNameTextBox.Name = "playerNameTextBox";
            this.playerNameTextBox.Size = new System.Drawing.Size(180, 20);
            this.playerNameTextBox.TabIndex = 1;
            this.playerNameTextBox.Text = "Placeholder";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(155, 368);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(236, 368);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // lfsUsernameLabel
            // 
            this.lfsUsernameLabel.AutoSize = true;
            this.lfsUsernameLabel.Location = new System.Drawing.Point(10, 30);
            this.lfsUsernameLabel.Name = "lfsUsernameLabel";
            this.lfsUsernameLabel.Size = new System.Drawing.Size(80, 13);
            this.lfsUsernameLabel.TabIndex = 2;
            this.lfsUsernameLabel.Text = "LFS Username:";
            // 
            // lfsUsernameDisplayLabel
            // 
            this.lfsUsernameDisplayLabel.AutoSize = true;
            this.lfsUsernameDisplayLabel.Location = new System.Drawing.Point(110, 30);
            this.lfsUsernameDisplayLabel.Name = "lfsUsernameDisplayLabel";
            this.lfsUsernameDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.lfsUsernameDisplayLabel.TabIndex = 3;
            this.lfsUsernameDisplayLabel.Text = "Placeholder";
            // 
            // numberPlateLabel
            // 
            this.numberPlateLabel.AutoSize = true;
            this.numberPlateLabel.Location = new System.Drawing.Point(10, 50);
            this.numberPlateLabel.Name = "numberPlateLabel";
            this.numberPlateLabel.Size = new System.Drawing.Size(74, 13);
            this.numberPlateLabel.TabIndex = 4;
            this.numberPlateLabel.Text = "Number Plate:";
            // 
            // numberPlateDisplayLabel
            // 
            this.numberPlateDisplayLabel.AutoSize = true;
            this.numberPlateDisplayLabel.Location = new System.Drawing.Point(110, 50);
            this.numberPlateDisplayLabel.Name = "numberPlateDisplayLabel";
            this.numberPlateDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.numberPlateDisplayLabel.TabIndex = 5;
            this.numberPlateDisplayLabel.Text = "Placeholder";
            // 
            // shortCarNameLabel
            // 
            this.shortCarNameLabel.AutoSize = true;
            this.shortCarNameLabel.Location = new System.Drawing.Point(10, 70);
            this.shortCarNameLabel.Name = "shortCarNameLabel";
            this.shortCarNameLabel.Size = new System.Drawing.Size(57, 13);
            this.shortCarNameLabel.TabIndex = 6;
            this.shortCarNameLabel.Text = "Car Name:";
            // 
            // shortCarNameDisplayLabel
            // 
            this.shortCarNameDisplayLabel.AutoSize = true;
            this.shortCarNameDisplayLabel.Location = new System.Drawing.Point(110, 70);
            this.shortCarNameDisplayLabel.Name = "shortCarNameDisplayLabel";
            this.shortCarNameDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.shortCarNameDisplayLabel.TabIndex = 7;
            this.shortCarNameDisplayLabel.Text = "Placeholder";
            // 
            // lapsDoneLabel
            // 
            this.lapsDoneLabel.AutoSize = true;
            this.lapsDoneLabel.Location = new System.Drawing.Point(10, 90);
            this.lapsDoneLabel.Name = "lapsDoneLabel";
            this.lapsDoneLabel.Size = new System.Drawing.Size(62, 13);
            this.lapsDoneLabel.TabIndex = 8;
            this.lapsDoneLabel.Text = "Laps Done:";
            // 
            // lapsDoneDisplayLabel
            // 
            this.lapsDoneDisplayLabel.AutoSize = true;
            this.lapsDoneDisplayLabel.Location = new System.Drawing.Point(110, 90);
            this.lapsDoneDisplayLabel.Name = "lapsDoneDisplayLabel";
            this.lapsDoneDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.lapsDoneDisplayLabel.TabIndex = 9;
            this.lapsDoneDisplayLabel.Text = "Placeholder";
            // 
            // playerFlagsLabel
            // 
            this.playerFlagsLabel.AutoSize = true;
            this.playerFlagsLabel.Location = new System.Drawing.Point(10, 110);
            this.playerFlagsLabel.Name = "playerFlagsLabel";
            this.playerFlagsLabel.Size = new System.Drawing.Size(67, 13);
            this.playerFlagsLabel.TabIndex = 10;
            this.playerFlagsLabel.Text = "Player Flags:";
            // 
            // playerFlagsDisplayLabel
            // 
            this.playerFlagsDisplayLabel.AutoSize = true;
            this.playerFlagsDisplayLabel.Location = new System.Drawing.Point(110, 110);
            this.playerFlagsDisplayLabel.Name = "playerFlagsDisplayLabel";
            this.playerFlagsDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.playerFlagsDisplayLabel.TabIndex = 11;
            this.playerFlagsDisplayLabel.Text = "Placeholder";
            // 
            // confirmFlagsLabel
            // 
            this.confirmFlagsLabel.AutoSize = true;
            this.confirmFlagsLabel.Location = new System.Drawing.Point(10, 130);
            this.confirmFlagsLabel.Name = "confirmFlagsLabel";
            this.confirmFlagsLabel.Size = new System.Drawing.Size(73, 13);
            this.confirmFlagsLabel.TabIndex = 12;
            this.confirmFlagsLabel.Text = "Confirm Flags:";
            // 
            // confirmFlagsDisplayLabel
            // 
            this.confirmFlagsDisplayLabel.AutoSize = true;
            this.confirmFlagsDisplayLabel.Location = new System.Drawing.Point(110, 130);
            this.confirmFlagsDisplayLabel.Name = "confirmFlagsDisplayLabel";
            this.confirmFlagsDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.confirmFlagsDisplayLabel.TabIndex = 13;
            this.confirmFlagsDisplayLabel.Text = "Placeholder";
            // 
            // numberOfStopsLabel
            // 
            this.numberOfStopsLabel.AutoSize = true;
            this.numberOfStopsLabel.Location = new System.Drawing.Point(10, 150);
            this.numberOfStopsLabel.Name = "numberOfStopsLabel";
            this.numberOfStopsLabel.Size = new System.Drawing.Size(52, 13);
            this.numberOfStopsLabel.TabIndex = 14;
            this.numberOfStopsLabel.Text = "Pit Stops:";
            // 
            // numberOfStopsDisplayLabel
            // 
            this.numberOfStopsDisplayLabel.AutoSize = true;
            this.numberOfStopsDisplayLabel.Location = new System.Drawing.Point(110, 150);
            this.numberOfStopsDisplayLabel.Name = "numberOfStopsDisplayLabel";
            this.numberOfStopsDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.numberOfStopsDisplayLabel.TabIndex = 15;
            this.numberOfStopsDisplayLabel.Text = "Placeholder";
            // 
            // penaltySecondsLabel
            // 
            this.penaltySecondsLabel.AutoSize = true;
            this.penaltySecondsLabel.Location = new System.Drawing.Point(10, 170);
            this.penaltySecondsLabel.Name = "penaltySecondsLabel";
            this.penaltySecondsLabel.Size = new System.Drawing.Size(90, 13);
            this.penaltySecondsLabel.TabIndex = 16;
            this.penaltySecondsLabel.Text = "Penalty Seconds:";
            // 
            // penaltySecondsDisplayLabel
            // 
            this.penaltySecondsDisplayLabel.AutoSize = true;
            this.penaltySecondsDisplayLabel.Location = new System.Drawing.Point(110, 170);
            this.penaltySecondsDisplayLabel.Name = "penaltySecondsDisplayLabel";
            this.penaltySecondsDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.penaltySecondsDisplayLabel.TabIndex = 17;
            this.penaltySecondsDisplayLabel.Text = "Placeholder";
            // 
            // overallTimeLabel
            // 
            this.overallTimeLabel.AutoSize = true;
            this.overallTimeLabel.Location = new System.Drawing.Point(10, 190);
            this.overallTimeLabel.Name = "overallTimeLabel";
            this.overallTimeLabel.Size = new System.Drawing.Size(69, 13);
            this.overallTimeLabel.TabIndex = 18;
            this.overallTimeLabel.Text = "Overall Time:";
            // 
            // overallTimeDisplayLabel
            // 
            this.overallTimeDisplayLabel.AutoSize = true;
            this.overallTimeDisplayLabel.Location = new System.Drawing.Point(110, 190);
            this.overallTimeDisplayLabel.Name = "overallTimeDisplayLabel";
            this.overallTimeDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.overallTimeDisplayLabel.TabIndex = 19;
            this.overallTimeDisplayLabel.Text = "Placeholder";
            // 
            // bestLapTimeLabel
            // 
            this.bestLapTimeLabel.AutoSize = true;
            this.bestLapTimeLabel.Location = new System.Drawing.Point(10, 210);
            this.bestLapTimeLabel.Name = "bestLapTimeLabel";
            this.bestLapTimeLabel.Size = new System.Drawing.Size(52, 13);
            this.bestLapTimeLabel.TabIndex = 20;
            this.bestLapTimeLabel.Text = "Best Lap:";
            // 
            // bestLapTimeDisplayLabel
            // 
            this.bestLapTimeDisplayLabel.AutoSize = true;
            this.bestLapTimeDisplayLabel.Location = new System.Drawing.Point(110, 210);
            this.bestLapTimeDisplayLabel.Name = "bestLapTimeDisplayLabel";
            this.bestLapTimeDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.bestLapTimeDisplayLabel.TabIndex = 21;
            this.bestLapTimeDisplayLabel.Text = "Placeholder";
            // 
            // startPositionLabel
            // 
            this.startPositionLabel.AutoSize = true;
            this.startPositionLabel.Location = new System.Drawing.Point(10, 230);
            this.startPositionLabel.Name = "startPositionLabel";
            this.startPositionLabel.Size = new System.Drawing.Size(72, 13);
            this.startPositionLabel.TabIndex = 22;
            this.startPositionLabel.Text = "Start Position:";
            // 
            // startPositionDisplayLabel
            // 
            this.startPositionDisplayLabel.AutoSize = true;
            this.startPositionDisplayLabel.Location = new System.Drawing.Point(110, 230);
            this.startPositionDisplayLabel.Name = "startPositionDisplayLabel";
            this.startPositionDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.startPositionDisplayLabel.TabIndex = 23;
            this.startPositionDisplayLabel.Text = "Placeholder";
            // 
            // handicapMassLabel
            // 
            this.handicapMassLabel.AutoSize = true;
            this.handicapMassLabel.Location = new System.Drawing.Point(10, 250);
            this.handicapMassLabel.Name = "handicapMassLabel";
            this.handicapMassLabel.Size = new System.Drawing.Size(84, 13);
            this.handicapMassLabel.TabIndex = 24;
            this.handicapMassLabel.Text = "Handicap Mass:";
            // 
            // handicapMassDisplayLabel
            // 
            this.handicapMassDisplayLabel.AutoSize = true;
            this.handicapMassDisplayLabel.Location = new System.Drawing.Point(110, 250);
            this.handicapMassDisplayLabel.Name = "handicapMassDisplayLabel";
            this.handicapMassDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.handicapMassDisplayLabel.TabIndex = 25;
            this.handicapMassDisplayLabel.Text = "Placeholder";
            // 
            // intakeRestrictionLabel
            // 
            this.intakeRestrictionLabel.AutoSize = true;
            this.intakeRestrictionLabel.Location = new System.Drawing.Point(10, 270);
            this.intakeRestrictionLabel.Name = "intakeRestrictionLabel";
            this.intakeRestrictionLabel.Size = new System.Drawing.Size(93, 13);
            this.intakeRestrictionLabel.TabIndex = 26;
            this.intakeRestrictionLabel.Text = "Intake Restriction:";
            // 
            // intakeRestrictionDisplayLabel
            // 
            this.intakeRestrictionDisplayLabel.AutoSize = true;
            this.intakeRestrictionDisplayLabel.Location = new System.Drawing.Point(110, 270);
            this.intakeRestrictionDisplayLabel.Name = "intakeRestrictionDisplayLabel";
            this.intakeRestrictionDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.intakeRestrictionDisplayLabel.TabIndex = 27;
            this.intakeRestrictionDisplayLabel.Text = "Placeholder";
            // 
            // ResultPropertiesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(317, 396);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(325, 430);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(325, 430);
            this.Name = "ResultPropertiesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Result Properties";
            this.tabControl.ResumeLayout(false);
            this.resultsTabPage.ResumeLayout(false);
            this.resultsTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
