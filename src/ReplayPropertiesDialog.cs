/*
 * Shows a replay's recorded settings on one tab and its finishing order on another, and lets the
 * user edit the replay's friendly name. The constructor copies each value from the Replay into
 * controls that InitializeComponent creates, so that call has to come first. The caller reads
 * ReplayName and ReplayNameChanged after the dialog closes, because the dialog itself never writes
 * to the Replay. In the results grid, a right-click selects one row and opens a menu whose
 * Properties item maps the row back to an entry in replay.Results.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using LFSPoints.Championships;
using LFSPoints.Championships.Flags;
using LFSPoints.Tracks;

namespace LFSPoints
{
    public class ReplayPropertiesDialog : Form
    {
        /// <summary>
        /// Source of every displayed value and the baseline that ReplayNameChanged compares
        /// against; the dialog only reads it.
        /// </summary>
        private Replay replay;

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;
        private TabControl tabControl;
        private TabPage replayTabPage;
        private Label fileNameDisplayLabel;
        private Label fileNameLabel;
        private TabPage resultsTabPage;
        private Label creationDateDisplayLabel;
        private Label creationDateLabel;
        private Label trackNameDisplayLabel;
        private Label trackNameLabel;
        private Label flagsDisplayLabel;
        private Label flagsLabel;
        private Label immediateStartDisplayLabel;
        private Label immediateStartLabel;
        private Label lapsDisplayLabel;
        private Label lapsLabel;
        private Label lfsVersionLabel;
        private Label lfsVersionDisplayLabel;
        private Label numFinishedDisplayLabel;
        private Label numFinishedLabel;
        private Label rulesDisplayLabel;
        private Label rulesLabel;
        private Label skillDisplayLabel;
        private Label skillLabel;
        private Label startTimeDisplayLabel;
        private Label startTimeLabel;
        private Label windDisplayLabel;
        private Label windLabel;
        private Label weatherDisplayLabel;
        private Label weatherLabel;
        private DataGridView resultsDataGridView;
        private DataGridViewTextBoxColumn positionColumn;
        private DataGridViewTextBoxColumn driverColumn;
        private DataGridViewTextBoxColumn lapsColumn;
        private DataGridViewTextBoxColumn overallTimeColumn;
        private ContextMenuStrip resultsContextMenuStrip;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private Label nameLabel;
        private TextBox nameTextBox;
        private Button okButton;
        private Button cancelButton;

        /// <summary>Gets the replay's name as it was edited.</summary>
        public string ReplayName
        {
            // Reads the text box directly, so it holds the edited text whether the dialog closed
            // with OK or Cancel.
            get { return nameTextBox.Text; }
        }

        /// <summary>Gets whether the replay's name was edited.</summary>
        public bool ReplayNameChanged
        {
            // Uses ordinal string inequality, so a change of case or added spaces counts as a
            // change.
            get { return ReplayName != replay.FriendlyName; }
        }

        public ReplayPropertiesDialog(Replay replay)
        {
            this.replay = replay;

            InitializeComponent();

            // A file named Race1 with any extension gives the title "Race1 Properties".
            Text = string.Format("{0} Properties", Path.GetFileNameWithoutExtension(replay.FileName));
            fileNameDisplayLabel.Text = Path.GetFileName(replay.FileName);
            creationDateDisplayLabel.Text = replay.CreationDate.ToString();
            nameTextBox.Text = replay.FriendlyName;
            trackNameDisplayLabel.Text = TrackManager.GetTrackName(replay.TrackName, replay.Config, replay.Reversed);
            flagsDisplayLabel.Text = replay.Flags.ToString();
            lapsDisplayLabel.Text = replay.Laps.ToString();
            lfsVersionDisplayLabel.Text = replay.LFSVersion;
            // Finished count over total players, e.g. "8 / 12".
            numFinishedDisplayLabel.Text = string.Format("{0} / {1}", replay.NumFinished, replay.NumPlayers);
            rulesDisplayLabel.Text = replay.Rules.ToString();
            // Any start time that falls in the year 1970 is shown as "(Unknown)" instead of a
            // date.
            if (replay.StartTime.Year == 1970)
            {
                startTimeDisplayLabel.Text = "(Unknown)";
            }
            else
            {
                startTimeDisplayLabel.Text = replay.StartTime.ToString();
            }
            // True shows the Yes member's name and false shows No.
            switch (replay.ImmediateStart)
            {
                case true:
                    immediateStartDisplayLabel.Text = ImmediateStartFlags.Yes.ToString();
                    break;
                default:
                    immediateStartDisplayLabel.Text = ImmediateStartFlags.No.ToString();
                    break;
            }
            // Each listed skill maps to the SkillFlags member of the same name, and any other
            // value shows Pro.
            switch (replay.Skill)
            {
                case SkillTypes.Learner:
                    skillDisplayLabel.Text = SkillFlags.Learner.ToString();
                    break;
                case SkillTypes.Newbie:
                    skillDisplayLabel.Text = SkillFlags.Newbie.ToString();
                    break;
                case SkillTypes.OK:
                    skillDisplayLabel.Text = SkillFlags.OK.ToString();
                    break;
                case SkillTypes.Quick:
                    skillDisplayLabel.Text = SkillFlags.Quick.ToString();
                    break;
                default:
                    skillDisplayLabel.Text = SkillFlags.Pro.ToString();
                    break;
            }
            // Any weather other than Clear or Cloudy shows Sunset.
            switch (replay.Weather)
            {
                case WeatheTypes.Clear:
                    weatherDisplayLabel.Text = WeatherFlags.Clear.ToString();
                    break;
                case WeatheTypes.Cloudy:
                    weatherDisplayLabel.Text = WeatherFlags.Cloudy.ToString();
                    break;
                default:
                    weatherDisplayLabel.Text = WeatherFlags.Sunset.ToString();
                    break;
            }
            // Any wind other than Low or High shows None.
            switch (replay.Wind)
            {
                case WindTypes.Low:
                    windDisplayLabel.Text = WindFlags.Low.ToString();
                    break;
                case WindTypes.High:
                    windDisplayLabel.Text = WindFlags.High.ToString();
                    break;
                default:
                    windDisplayLabel.Text = WindFlags.None.ToString();
                    break;
            }
            // Positions start at 1 and follow the order of replay.Results, so a row's Position
            // minus one is its index in that list, which OnResultsPropertiesClick depends on.
            int position = 1;
            foreach (Result result in replay.Results)
            {
                resultsDataGridView.Rows.Add(position, result.DisplayName, result.LapsDone, result.OverallTime);
                position++;
            }
        }

        /// <summary>
        /// The components container owns the results context menu, which was created with it, so
        /// disposing the container also releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplayPropertiesDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.replayTabPage = new System.Windows.Forms.TabPage();
            this.windDisplayLabel = new System.Windows.Forms.Label();
            this.windLabel = new System.Windows.Forms.Label();
            this.weatherDisplayLabel = new System.Windows.Forms.Label();
            this.weatherLabel = new System.Windows.Forms.Label();
            this.startTimeDisplayLabel = new System.Windows.Forms.Label();
            this.startTimeLabel = new System.Windows.Forms.Label();
            this.skillDisplayLabel = new System.Windows.Forms.Label();
            this.skillLabel = new System.Windows.Forms.Label();
            this.rulesDisplayLabel = new System.Windows.Forms.Label();
            this.rulesLabel = new System.Windows.Forms.Label();
            this.numFinishedDisplayLabel = new System.Windows.Forms.Label();
            this.numFinishedLabel = new System.Windows.Forms.Label();
            this.lfsVersionDisplayLabel = new System.Windows.Forms.Label();
            this.lfsVersionLabel = new System.Windows.Forms.Label();
            this.lapsDisplayLabel = new System.Windows.Forms.Label();
            this.lapsLabel = new System.Windows.Forms.Label();
            this.immediateStartDisplayLabel = new System.Windows.Forms.Label();
            this.immediateStartLabel = new System.Windows.Forms.Label();
            this.flagsDisplayLabel = new System.Windows.Forms.Label();
            this.flagsLabel = new System.Windows.Forms.Label();
            this.trackNameDisplayLabel = new System.Windows.Forms.Label();
            this.trackNameLabel = new System.Windows.Forms.Label();
            this.creationDateDisplayLabel = new System.Windows.Forms.Label();
            this.creationDateLabel = new System.Windows.Forms.Label();
            this.fileNameDisplayLabel = new System.Windows.Forms.Label();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.resultsTabPage = new System.Windows.Forms.TabPage();
            this.resultsDataGridView = new System.Windows.Forms.DataGridView();
            this.positionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lapsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overallTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.replayTabPage.SuspendLayout();
            this.resultsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).BeginInit();
            this.resultsContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.replayTabPage);
            this.tabControl.Controls.Add(this.resultsTabPage);
            this.tabControl.Location = new System.Drawing.Point(5, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(310, 356);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.SelectedTabChanged);
            // 
            // replayTabPage
            // 
            this.replayTabPage.Controls.Add(this.windDisplayLabel);
            this.replayTabPage.Controls.Add(this.windLabel);
            this.replayTabPage.Controls.Add(this.weatherDisplayLabel);
            this.replayTabPage.Controls.Add(this.weatherLabel);
            this.replayTabPage.Controls.Add(this.startTimeDisplayLabel);
            this.replayTabPage.Controls.Add(this.startTimeLabel);
            this.replayTabPage.Controls.Add(this.skillDisplayLabel);
            this.replayTabPage.Controls.Add(this.skillLabel);
            this.replayTabPage.Controls.Add(this.rulesDisplayLabel);
            this.replayTabPage.Controls.Add(this.rulesLabel);
            this.replayTabPage.Controls.Add(this.numFinishedDisplayLabel);
            this.replayTabPage.Controls.Add(this.numFinishedLabel);
            this.replayTabPage.Controls.Add(this.lfsVersionDisplayLabel);
            this.replayTabPage.Controls.Add(this.lfsVersionLabel);
            this.replayTabPage.Controls.Add(this.lapsDisplayLabel);
            this.replayTabPage.Controls.Add(this.lapsLabel);
            this.replayTabPage.Controls.Add(this.immediateStartDisplayLabel);
            this.replayTabPage.Controls.Add(this.immediateStartLabel);
            this.replayTabPage.Controls.Add(this.flagsDisplayLabel);
            this.replayTabPage.Controls.Add(this.flagsLabel);
            this.replayTabPage.Controls.Add(this.trackNameDisplayLabel);
            this.replayTabPage.Controls.Add(this.trackNameLabel);
            this.replayTabPage.Controls.Add(this.creationDateDisplayLabel);
            this.replayTabPage.Controls.Add(this.creationDateLabel);
            this.replayTabPage.Controls.Add(this.fileNameDisplayLabel);
            this.replayTabPage.Controls.Add(this.fileNameLabel);
            this.replayTabPage.Controls.Add(this.nameLabel);
            this.replayTabPage.Controls.Add(this.nameTextBox);
            this.replayTabPage.Location = new System.Drawing.Point(4, 22);
            this.replayTabPage.Name = "replayTabPage";
            this.replayTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.replayTabPage.Size = new System.Drawing.Size(302, 330);
            this.replayTabPage.TabIndex = 0;
            this.replayTabPage.Text = "Replay";
            this.replayTabPage.UseVisualStyleBackColor = true;
            // 
            // windDisplayLabel
            // 
            this.windDisplayLabel.AutoSize = true;
            this.windDisplayLabel.Location = new System.Drawing.Point(110, 260);
            this.windDisplayLabel.Name = "windDisplayLabel";
            this.windDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.windDisplayLabel.TabIndex = 25;
            this.windDisplayLabel.Text = "Placeholder";
            // 
            // windLabel
            // 
            this.windLabel.AutoSize = true;
            this.windLabel.Location = new System.Drawing.Point(10, 260);
            this.windLabel.Name = "windLabel";
            this.windLabel.Size = new System.Drawing.Size(35, 13);
            this.windLabel.TabIndex = 24;
            this.windLabel.Text = "Wind:";
            // 
            // weatherDisplayLabel
            // 
            this.weatherDisplayLabel.AutoSize = true;
            this.weatherDisplayLabel.Location = new System.Drawing.Point(110, 240);
            this.weatherDisplayLabel.Name = "weatherDisplayLabel";
            this.weatherDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.weatherDisplayLabel.TabIndex = 23;
            this.weatherDisplayLabel.Text = "Placeholder";
            // 
            // weatherLabel
            // 
            this.weatherLabel.AutoSize = true;
            this.weatherLabel.Location = new System.Drawing.Point(10, 240);
            this.weatherLabel.Name = "weatherLabel";
            this.weatherLabel.Size = new System.Drawing.Size(51, 13);
            this.weatherLabel.TabIndex = 22;
            this.weatherLabel.Text = "Weather:";
            // 
            // startTimeDisplayLabel
            // 
            this.startTimeDisplayLabel.AutoSize = true;
            this.startTimeDisplayLabel.Location = new System.Drawing.Point(110, 220);
            this.startTimeDisplayLabel.Name = "startTimeDisplayLabel";
            this.startTimeDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.startTimeDisplayLabel.TabIndex = 21;
            this.startTimeDisplayLabel.Text = "Placeholder";
            // 
            // startTimeLabel
            // 
            this.startTimeLabel.AutoSize = true;
            this.startTimeLabel.Location = new System.Drawing.Point(10, 220);
            this.startTimeLabel.Name = "startTimeLabel";
            this.startTimeLabel.Size = new System.Drawing.Size(58, 13);
            this.startTimeLabel.TabIndex = 20;
            this.startTimeLabel.Text = "Start Time:";
            // 
            // skillDisplayLabel
            // 
            this.skillDisplayLabel.AutoSize = true;
            this.skillDisplayLabel.Location = new System.Drawing.Point(110, 200);
            this.skillDisplayLabel.Name = "skillDisplayLabel";
            this.skillDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.skillDisplayLabel.TabIndex = 19;
            this.skillDisplayLabel.Text = "Placeholder";
            // 
            // skillLabel
            // 
            this.skillLabel.AutoSize = true;
            this.skillLabel.Location = new System.Drawing.Point(10, 200);
            this.skillLabel.Name = "skillLabel";
            this.skillLabel.Size = new System.Drawing.Size(29, 13);
            this.skillLabel.TabIndex = 18;
            this.skillLabel.Text = "Skill:";
            // 
            // rulesDisplayLabel
            // 
            this.rulesDisplayLabel.AutoSize = true;
            this.rulesDisplayLabel.Location = new System.Drawing.Point(110, 180);
            this.rulesDisplayLabel.Name = "rulesDisplayLabel";
            this.rulesDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.rulesDisplayLabel.TabIndex = 17;
            this.rulesDisplayLabel.Text = "Placeholder";
            // 
            // rulesLabel
            // 
            this.rulesLabel.AutoSize = true;
            this.rulesLabel.Location = new System.Drawing.Point(10, 180);
            this.rulesLabel.Name = "rulesLabel";
            this.rulesLabel.Size = new System.Drawing.Size(37, 13);
            this.rulesLabel.TabIndex = 16;
            this.rulesLabel.Text = "Rules:";
            // 
            // numFinishedDisplayLabel
            // 
            this.numFinishedDisplayLabel.AutoSize = true;
            this.numFinishedDisplayLabel.Location = new System.Drawing.Point(110, 160);
            this.numFinishedDisplayLabel.Name = "numFinishedDisplayLabel";
            this.numFinishedDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.numFinishedDisplayLabel.TabIndex = 15;
            this.numFinishedDisplayLabel.Text = "Placeholder";
            // 
            // numFinishedLabel
            // 
            this.numFinishedLabel.AutoSize = true;
            this.numFinishedLabel.Location = new System.Drawing.Point(10, 160);
            this.numFinishedLabel.Name = "numFinishedLabel";
            this.numFinishedLabel.Size = new System.Drawing.Size(74, 13);
            this.numFinishedLabel.TabIndex = 14;
            this.numFinishedLabel.Text = "Num Finished:";
            // 
            // lfsVersionDisplayLabel
            // 
            this.lfsVersionDisplayLabel.AutoSize = true;
            this.lfsVersionDisplayLabel.Location = new System.Drawing.Point(110, 140);
            this.lfsVersionDisplayLabel.Name = "lfsVersionDisplayLabel";
            this.lfsVersionDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.lfsVersionDisplayLabel.TabIndex = 13;
            this.lfsVersionDisplayLabel.Text = "Placeholder";
            // 
            // lfsVersionLabel
            // 
            this.lfsVersionLabel.AutoSize = true;
            this.lfsVersionLabel.Location = new System.Drawing.Point(10, 140);
            this.lfsVersionLabel.Name = "lfsVersionLabel";
            this.lfsVersionLabel.Size = new System.Drawing.Size(67, 13);
            this.lfsVersionLabel.TabIndex = 12;
            this.lfsVersionLabel.Text = "LFS Version:";
            // 
            // lapsDisplayLabel
            // 
            this.lapsDisplayLabel.AutoSize = true;
            this.lapsDisplayLabel.Location = new System.Drawing.Point(110, 120);
            this.lapsDisplayLabel.Name = "lapsDisplayLabel";
            this.lapsDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.lapsDisplayLabel.TabIndex = 11;
            this.lapsDisplayLabel.Text = "Placeholder";
            // 
            // lapsLabel
            // 
            this.lapsLabel.AutoSize = true;
            this.lapsLabel.Location = new System.Drawing.Point(10, 120);
            this.lapsLabel.Name = "lapsLabel";
            this.lapsLabel.Size = new System.Drawing.Size(33, 13);
            this.lapsLabel.TabIndex = 10;
            this.lapsLabel.Text = "Laps:";
            // 
            // immediateStartDisplayLabel
            // 
            this.immediateStartDisplayLabel.AutoSize = true;
            this.immediateStartDisplayLabel.Location = new System.Drawing.Point(110, 100);
            this.immediateStartDisplayLabel.Name = "immediateStartDisplayLabel";
            this.immediateStartDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.immediateStartDisplayLabel.TabIndex = 9;
            this.immediateStartDisplayLabel.Text = "Placeholder";
            // 
            // immediateStartLabel
            // 
            this.immediateStartLabel.AutoSize = true;
            this.immediateStartLabel.Location = new System.Drawing.Point(10, 100);
            this.immediateStartLabel.Name = "immediateStartLabel";
            this.immediateStartLabel.Size = new System.Drawing.Size(83, 13);
            this.immediateStartLabel.TabIndex = 8;
            this.immediateStartLabel.Text = "Immediate Start:";
            // 
            // flagsDisplayLabel
            // 
            this.flagsDisplayLabel.AutoSize = true;
            this.flagsDisplayLabel.Location = new System.Drawing.Point(110, 80);
            this.flagsDisplayLabel.Name = "flagsDisplayLabel";
            this.flagsDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.flagsDisplayLabel.TabIndex = 7;
            this.flagsDisplayLabel.Text = "Placeholder";
            // 
            // flagsLabel
            // 
            this.flagsLabel.AutoSize = true;
            this.flagsLabel.Location = new System.Drawing.Point(10, 80);
            this.flagsLabel.Name = "flagsLabel";
            this.flagsLabel.Size = new System.Drawing.Size(35, 13);
            this.flagsLabel.TabIndex = 6;
            this.flagsLabel.Text = "Flags:";
            // 
            // trackNameDisplayLabel
            // 
            this.trackNameDisplayLabel.AutoSize = true;
            this.trackNameDisplayLabel.Location = new System.Drawing.Point(110, 60);
            this.trackNameDisplayLabel.Name = "trackNameDisplayLabel";
            this.trackNameDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.trackNameDisplayLabel.TabIndex = 5;
            this.trackNameDisplayLabel.Text = "Placeholder";
            // 
            // trackNameLabel
            // 
            this.trackNameLabel.AutoSize = true;
            this.trackNameLabel.Location = new System.Drawing.Point(10, 60);
            this.trackNameLabel.Name = "trackNameLabel";
            this.trackNameLabel.Size = new System.Drawing.Size(69, 13);
            this.trackNameLabel.TabIndex = 4;
            this.trackNameLabel.Text = "Track Name:";
            // 
            // creationDateDisplayLabel
            // 
            this.creationDateDisplayLabel.AutoSize = true;
            this.creationDateDisplayLabel.Location = new System.Drawing.Point(110, 30);
            this.creationDateDisplayLabel.Name = "creationDateDisplayLabel";
            this.creationDateDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.creationDateDisplayLabel.TabIndex = 3;
            this.creationDateDisplayLabel.Text = "Placeholder";
            // 
            // creationDateLabel
            // 
            this.creationDateLabel.AutoSize = true;
            this.creationDateLabel.Location = new System.Drawing.Point(10, 30);
            this.creationDateLabel.Name = "creationDateLabel";
            this.creationDateLabel.Size = new System.Drawing.Size(75, 13);
            this.creationDateLabel.TabIndex = 2;
            this.creationDateLabel.Text = "Creation Date:";
            // 
            // fileNameDisplayLabel
            // 
            this.fileNameDisplayLabel.AutoSize = true;
            this.fileNameDisplayLabel.Location = new System.Drawing.Point(110, 10);
            this.fileNameDisplayLabel.Name = "fileNameDisplayLabel";
            this.fileNameDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.fileNameDisplayLabel.TabIndex = 1;
            this.fileNameDisplayLabel.Text = "Placeholder";
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new System.Drawing.Point(10, 10);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(57, 13);
            this.fileNameLabel.TabIndex = 0;
            this.fileNameLabel.Text = "File Name:";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(10, 290);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(38, 13);
            this.nameLabel.TabIndex = 26;
            this.nameLabel.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(110, 287);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(180, 20);
            this.nameTextBox.TabIndex = 27;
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
            // resultsTabPage
            // 
            this.resultsTabPage.Controls.Add(this.resultsDataGridView);
            this.resultsTabPage.Location = new System.Drawing.Point(4, 22);
            this.resultsTabPage.Name = "resultsTabPage";
            this.resultsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.resultsTabPage.Size = new System.Drawing.Size(302, 330);
            this.resultsTabPage.TabIndex = 1;
            this.resultsTabPage.Text = "Results";
            this.resultsTabPage.UseVisualStyleBackColor = true;
            // 
            // resultsDataGridView
            // 
            this.resultsDataGridView.AllowUserToAddRows = false;
            this.resultsDataGridView.AllowUserToDeleteRows = false;
            this.resultsDataGridView.AllowUserToResizeColumns = false;
            this.resultsDataGridView.AllowUserToResizeRows = false;
            this.resultsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.resultsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.resultsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.resultsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.positionColumn,
            this.driverColumn,
            this.lapsColumn,
            this.overallTimeColumn});
            this.resultsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.resultsDataGridView.Name = "resultsDataGridView";
            this.resultsDataGridView.ReadOnly = true;
            this.resultsDataGridView.RowHeadersVisible = false;
            this.resultsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultsDataGridView.Size = new System.Drawing.Size(296, 324);
            this.resultsDataGridView.TabIndex = 0;
            this.resultsDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnResultsCellMouseClick);
            // 
            // positionColumn
            // 
            this.positionColumn.HeaderText = "Position";
            this.positionColumn.Name = "positionColumn";
            this.positionColumn.ReadOnly = true;
            // 
            // driverColumn
            // 
            this.driverColumn.HeaderText = "Driver";
            this.driverColumn.Name = "driverColumn";
            this.driverColumn.ReadOnly = true;
            // 
            // lapsColumn
            // 
            this.lapsColumn.HeaderText = "Laps";
            this.lapsColumn.Name = "lapsColumn";
            this.lapsColumn.ReadOnly = true;
            // 
            // overallTimeColumn
            // 
            this.overallTimeColumn.HeaderText = "Time";
            this.overallTimeColumn.Name = "overallTimeColumn";
            this.overallTimeColumn.ReadOnly = true;
            // 
            // resultsContextMenuStrip
            // 
            this.resultsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem});
            this.resultsContextMenuStrip.Name = "resultsContextMenuStrip";
            this.resultsContextMenuStrip.Size = new System.Drawing.Size(135, 26);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.OnResultsPropertiesClick);
            // 
            // ReplayPropertiesDialog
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
            this.Name = "ReplayPropertiesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "\'Placeholder\' Properties";
            this.tabControl.ResumeLayout(false);
            this.replayTabPage.ResumeLayout(false);
            this.replayTabPage.PerformLayout();
            this.resultsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).EndInit();
            this.resultsContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Handlers

        private void OnResultsCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks act; header clicks report row index -1 and are skipped.
            if (e.Button != MouseButtons.Right || e.RowIndex == -1) return;

            // Clearing first leaves exactly one selected row, the one the Properties handler reads
            // as SelectedRows[0].
            resultsDataGridView.ClearSelection();
            resultsDataGridView.Rows[e.RowIndex].Selected = true;
            // The menu is not attached to the grid, so it is opened by hand at the cursor's screen
            // position.
            resultsContextMenuStrip.Show(Cursor.Position);
        }

        private void OnResultsPropertiesClick(object sender, EventArgs e)
        {
            if (resultsDataGridView.SelectedRows.Count == 0)
            {
                Program.ShowInfo("No replay result selected.");
                return;
            }
            // The grid may be sorted: the row's position, not its index, says which result it shows
            int index = (int)resultsDataGridView.SelectedRows[0].Cells[0].Value - 1;
            // Position 3, for example, maps to replay.Results[2].
            Result result = replay.Results[index];
            // The child dialog is disposed once ShowDialog returns, and its result is not read.
            using (var dialog = new ResultPropertiesDialog(result))
            {
                dialog.ShowDialog();
            }
        }

        private void SelectedTabChanged(object sender, EventArgs e)
        {
            // Switching tabs in either direction drops the grid selection, so the Properties item
            // works only on a row picked by a fresh right-click.
            resultsDataGridView.ClearSelection();
        }

        #endregion
    }
}
