/*
 * Shows one points allocation as an editable tab page. A grid lists the points for each finishing
 * position, and a settings panel below it holds the pole position, fastest lap and highest climb
 * bonus points, a disqualified-drivers option and a percentage. The constructor builds the
 * controls, fills them from the allocation and attaches their change handlers. Each handler writes
 * valid input back into the PointsAllocation field and then raises PointsAllocationUpdated. Input
 * that is not an integer is rejected with an error message, and the control is reset to the stored
 * value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using LFSPoints.Championships;

namespace LFSPoints.Forms
{
    /// <summary>
    /// Provides a tab page for a points allocation for displaying and editing.
    /// </summary>
    public class PointsAllocationTabPage : TabPage
    {
        /// <summary>
        /// The allocation being edited. Every handler reads and writes through this one field.
        /// </summary>
        private PointsAllocation pointsAllocation;

        /// <summary>
        /// Gets a reference to the points allocation that the tabpage edits.
        /// </summary>
        public PointsAllocation PointsAllocation { get { return pointsAllocation; } }

        /// <summary>
        /// Occurs when the points allocation has been updated.
        /// </summary>
        public event EventHandler PointsAllocationUpdated;

        private FlowLayoutPanel flowLayoutPanel;
        private TableLayoutPanel pageTableLayoutPanel;
        private TableLayoutPanel settingsTableLayoutPanel;
        private Label polePositonLabel;
        private Label fastestLapLabel;
        private Label highestClimbLabel;
        private Label percentLabel;
        private NumericUpDown percentNumericUpDown;
        
        /// <summary>
        /// Bonus-point inputs. Each is parsed only when it loses focus, not as the user types.
        /// </summary>
        private TextBox polePositionTextBox;
        private TextBox fastestLapTextBox;
        private TextBox highestClimbTextBox;
        
        private CheckBox omitDisqualifiedCheckBox;
        
        /// <summary>
        /// A two-column grid: column 0 holds the 1-based position and column 1 holds the editable
        /// points.
        /// </summary>
        private DataGridView pointsDataGridView;
        private DataGridViewTextBoxColumn positionColumn;
        private DataGridViewTextBoxColumn pointsColumn;

        /// <summary>
        /// Creates a new instance of PointsAllocationTabPage, with a points allocation to be displayed and edited.
        /// </summary>
        public PointsAllocationTabPage(PointsAllocation pointsAllocation)
        {
            // Stored first, because the tab's name, its text and the initial control values below
            // are all read from it.
            this.pointsAllocation = pointsAllocation;

            flowLayoutPanel = new FlowLayoutPanel();
            pageTableLayoutPanel = new TableLayoutPanel();
            settingsTableLayoutPanel = new TableLayoutPanel();

            polePositonLabel = new Label();
            polePositionTextBox = new TextBox();
            fastestLapLabel = new Label();
            fastestLapTextBox = new TextBox();
            highestClimbLabel = new Label();
            highestClimbTextBox = new TextBox();
            omitDisqualifiedCheckBox = new CheckBox();
            percentLabel = new Label();
            percentNumericUpDown = new NumericUpDown();
            pointsDataGridView = new DataGridView();
            positionColumn = new DataGridViewTextBoxColumn();
            pointsColumn = new DataGridViewTextBoxColumn();

            // The page holds a single table panel that docks to fill it. Every other control is
            // nested inside that panel.
            this.Controls.Add(this.pageTableLayoutPanel);
            this.Location = new System.Drawing.Point(4, 22);
            // For a Title of "F1" the control name becomes "F1TabPage". The same title is shown as
            // the tab text.
            this.Name = string.Format("{0}TabPage", pointsAllocation.Title);
            this.Padding = new Padding(3);
            this.Size = new Size(174, 418);
            this.TabIndex = 0;
            this.Text = pointsAllocation.Title;
            this.UseVisualStyleBackColor = true;
            // 
            // pointsAllocationPageTableLayoutPanel
            // 
            this.pageTableLayoutPanel.ColumnCount = 1;
            this.pageTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.pageTableLayoutPanel.Controls.Add(this.settingsTableLayoutPanel, 0, 1);
            this.pageTableLayoutPanel.Controls.Add(this.pointsDataGridView, 0, 0);
            this.pageTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.pageTableLayoutPanel.Name = "pointsAllocationPageTableLayoutPanel";
            this.pageTableLayoutPanel.RowCount = 2;
            // Row 0 gives the grid all the remaining height. Row 1 is fixed at 120 pixels for the
            // settings panel, which matches that panel's own height set below.
            this.pageTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.pageTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.pageTableLayoutPanel.Size = new System.Drawing.Size(168, 412);
            this.pageTableLayoutPanel.TabIndex = 0;
            // 
            // pointsAllocationSettingsTableLayoutPanel
            // 
            this.settingsTableLayoutPanel.ColumnCount = 2;
            // Two equal columns: labels go in column 0 and inputs in column 1.
            this.settingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.settingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.settingsTableLayoutPanel.Controls.Add(this.polePositonLabel, 0, 0);
            this.settingsTableLayoutPanel.Controls.Add(this.polePositionTextBox, 1, 0);
            this.settingsTableLayoutPanel.Controls.Add(this.fastestLapLabel, 0, 1);
            this.settingsTableLayoutPanel.Controls.Add(this.fastestLapTextBox, 1, 1);
            this.settingsTableLayoutPanel.Controls.Add(this.highestClimbLabel, 0, 2);
            this.settingsTableLayoutPanel.Controls.Add(this.highestClimbTextBox, 1, 2);
            // The checkbox sits in row 4, below the percent row (row 3), and later spans both
            // columns through SetColumnSpan.
            this.settingsTableLayoutPanel.Controls.Add(this.omitDisqualifiedCheckBox, 0, 4);
            this.settingsTableLayoutPanel.Controls.Add(this.percentLabel, 0, 3);
            this.settingsTableLayoutPanel.Controls.Add(this.percentNumericUpDown, 1, 3);
            this.settingsTableLayoutPanel.Location = new System.Drawing.Point(0, 302);
            // A zero margin lets the settings panel fill its 120-pixel row flush with the edges of
            // the page panel.
            this.settingsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.settingsTableLayoutPanel.Name = "pointsAllocationSettingsTableLayoutPanel";
            this.settingsTableLayoutPanel.RowCount = 4;
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.settingsTableLayoutPanel.Size = new System.Drawing.Size(168, 120);
            this.settingsTableLayoutPanel.TabIndex = 0;
            // 
            // pointsAllocationPolePositonLabel
            // 
            this.polePositonLabel.Anchor = AnchorStyles.Left;
            this.polePositonLabel.AutoSize = true;
            this.polePositonLabel.Location = new System.Drawing.Point(3, 0);
            this.polePositonLabel.Name = "pointsAllocationPolePositonLabel";
            this.polePositonLabel.Size = new System.Drawing.Size(71, 13);
            this.polePositonLabel.TabIndex = 0;
            this.polePositonLabel.Text = "Pole Position:";
            // 
            // pointsAllocationPolePositionTextBox
            // 
            polePositionTextBox.Leave += new EventHandler(polePositionTextBox_Leave);
            this.polePositionTextBox.Anchor = AnchorStyles.Left;
            this.polePositionTextBox.Location = new System.Drawing.Point(84, 3);
            this.polePositionTextBox.Name = "pointsAllocationPolePositionTextBox";
            this.polePositionTextBox.Size = new System.Drawing.Size(85, 20);
            this.polePositionTextBox.TabIndex = 1;
            // 
            // pointsAllocationFastestLapLabel
            // 
            this.fastestLapLabel.Anchor = AnchorStyles.Left;
            this.fastestLapLabel.AutoSize = true;
            this.fastestLapLabel.Location = new System.Drawing.Point(3, 30);
            this.fastestLapLabel.Name = "pointsAllocationFastestLapLabel";
            this.fastestLapLabel.Size = new System.Drawing.Size(65, 13);
            this.fastestLapLabel.TabIndex = 2;
            this.fastestLapLabel.Text = "Fastest Lap:";
            // 
            // pointsAllocationFastestLapTextBox
            // 
            fastestLapTextBox.Leave += new EventHandler(fastestLapTextBox_Leave);
            this.fastestLapTextBox.Anchor = AnchorStyles.Left;
            this.fastestLapTextBox.Location = new System.Drawing.Point(84, 33);
            this.fastestLapTextBox.Name = "pointsAllocationFastestLapTextBox";
            this.fastestLapTextBox.Size = new System.Drawing.Size(85, 20);
            this.fastestLapTextBox.TabIndex = 3;
            // 
            // pointsAllocationHighestClimbLabel
            // 
            this.highestClimbLabel.Anchor = AnchorStyles.Left;
            this.highestClimbLabel.AutoSize = true;
            this.highestClimbLabel.Location = new System.Drawing.Point(3, 60);
            this.highestClimbLabel.Name = "pointsAllocationHighestClimbLabel";
            this.highestClimbLabel.Size = new System.Drawing.Size(74, 13);
            this.highestClimbLabel.TabIndex = 4;
            this.highestClimbLabel.Text = "Highest Climb:";
            // 
            // pointsAllocationHighestClimbTextBox
            // 
            this.highestClimbTextBox.Anchor = AnchorStyles.Left;
            this.highestClimbTextBox.Location = new System.Drawing.Point(84, 63);
            this.highestClimbTextBox.Name = "pointsAllocationHighestClimbTextBox";
            this.highestClimbTextBox.Size = new System.Drawing.Size(85, 20);
            this.highestClimbTextBox.TabIndex = 5;
            highestClimbTextBox.Leave += new EventHandler(highestClimbTextBox_Leave);
            // 
            // pointsAllocationOmitDisqualifiedCheckBox
            // 
            this.omitDisqualifiedCheckBox.AutoSize = true;
            settingsTableLayoutPanel.SetColumnSpan(this.omitDisqualifiedCheckBox, 2);
            this.omitDisqualifiedCheckBox.Location = new System.Drawing.Point(3, 93);
            this.omitDisqualifiedCheckBox.Margin = new Padding(6, 3, 3, 3);
            this.omitDisqualifiedCheckBox.Name = "pointsAllocationOmitDisqualifiedCheckBox";
            this.omitDisqualifiedCheckBox.Size = new System.Drawing.Size(140, 17);
            this.omitDisqualifiedCheckBox.TabIndex = 6;
            this.omitDisqualifiedCheckBox.Text = "Omit Disqualified Drivers";
            this.omitDisqualifiedCheckBox.UseVisualStyleBackColor = true;
            this.omitDisqualifiedCheckBox.CheckedChanged += new EventHandler(omitDisqualifiedCheckBox_CheckedChanged);
            // 
            // percentLabel
            // 
            this.percentLabel.Anchor = AnchorStyles.Left;
            this.percentLabel.Location = new System.Drawing.Point(3, 120);
            this.percentLabel.AutoSize = true;
            this.percentLabel.Name = "percentLabel";
            this.percentLabel.Size = new System.Drawing.Size(74, 13);
            this.percentLabel.TabIndex = 7;
            this.percentLabel.Text = "Percent:";
            //
            // percentNumericUpDown
            //
            this.percentNumericUpDown.Anchor = AnchorStyles.Left;
            this.percentNumericUpDown.Location = new System.Drawing.Point(84, 120);
            this.percentNumericUpDown.Name = "percentNumericUpDown";
            this.percentNumericUpDown.TabIndex = 7;
            // This range also limits the value loaded from the allocation at the end of the
            // constructor. A Percent outside 0–100 makes the Value setter throw
            // ArgumentOutOfRangeException.
            this.percentNumericUpDown.Maximum = 100;
            this.percentNumericUpDown.Minimum = 0;
            this.percentNumericUpDown.Value = 0;
            this.percentNumericUpDown.ValueChanged += new EventHandler(percentNumericUpDown_ValueChanged);
            // 
            // pointsAllocationDataGridView
            // 
            this.pointsDataGridView.AllowUserToAddRows = false;
            this.pointsDataGridView.AllowUserToDeleteRows = false;
            this.pointsDataGridView.AllowUserToResizeColumns = false;
            this.pointsDataGridView.AllowUserToResizeRows = false;
            // Fill mode splits the grid width between the two columns. With column and row
            // resizing turned off, the user cannot change that split.
            this.pointsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.pointsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.pointsDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.pointsDataGridView.BorderStyle = BorderStyle.None;
            this.pointsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pointsDataGridView.Columns.AddRange(new DataGridViewColumn[] { positionColumn, pointsColumn });
            this.pointsDataGridView.Dock = DockStyle.Fill;
            this.pointsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.pointsDataGridView.Name = "pointsAllocationDataGridView";
            this.pointsDataGridView.RowHeadersVisible = false;
            this.pointsDataGridView.Size = new Size(162, 296);
            this.pointsDataGridView.TabIndex = 1;
            // Fires after a cell edit is committed, and also when code assigns a cell value, as
            // the revert in the handler does.
            this.pointsDataGridView.CellValueChanged += new DataGridViewCellEventHandler(pointsDataGridView_CellValueChanged);
            // 
            // positionColumn
            // 
            this.positionColumn.HeaderText = "Position";
            this.positionColumn.Name = "pointsAllocationPositionColumn";
            // Read-only, so only the points column can change. This keeps the position cell that
            // the handler uses to find the array index reliable.
            this.positionColumn.ReadOnly = true;
            // 
            // pointsColumn
            // 
            this.pointsColumn.HeaderText = "Points";
            this.pointsColumn.Name = "pointsAllocationPointsColumn";

            // i indexes Points, while p is the displayed 1-based position: Points[0] shows as
            // position 1, Points[1] as position 2, and so on. The position cell holds a boxed int,
            // which the edit handler unboxes.
            for (int i = 0, p = 1; i < pointsAllocation.Points.Length; i++, p++)
            {
                pointsDataGridView.Rows.Add(new object[] { p, pointsAllocation.Points[i] });
            }

            // The inputs are filled after their handlers are attached. No one can have subscribed
            // to PointsAllocationUpdated yet, so any handler triggered here raises the event with
            // no listeners.
            polePositionTextBox.Text = pointsAllocation.PolePosition.ToString();
            fastestLapTextBox.Text = pointsAllocation.FastestLap.ToString();
            highestClimbTextBox.Text = pointsAllocation.HighestClimber.ToString();
            omitDisqualifiedCheckBox.Checked = pointsAllocation.OmitDisqualified;
            // The float is converted to decimal for the NumericUpDown. If it differs from the
            // initial 0, this fires ValueChanged, which writes the same value back as a float.
            percentNumericUpDown.Value = (decimal)pointsAllocation.Percent;
        }

        /// <summary>
        /// Unlike the other handlers, this one raises the event without comparing old and new
        /// values. It relies on NumericUpDown firing ValueChanged only when its value actually
        /// changes.
        /// </summary>
        private void percentNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            pointsAllocation.Percent = (float)percentNumericUpDown.Value;
            OnPointsAllocationUpdated();
        }

        private void pointsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Column 1 is the points column, the only editable one.
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                // The grid may be sorted: the row's position, not its index, says which points it holds
                int index = (int)pointsDataGridView.Rows[e.RowIndex].Cells[0].Value - 1;
                int result = 0;
                // A cleared cell gives a null Value, and text such as "2.5" fails TryParse; both
                // are rejected. Worked case: position 3 maps to index 2, so a valid entry of 15
                // replaces Points[2].
                if (pointsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || !int.TryParse(pointsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out result))
                {
                    Program.ShowError("The new points allocation must be an integer.");
                    // Writing the old value back as a string fires CellValueChanged again. That
                    // second pass parses it, finds it equal to the stored points, and raises
                    // nothing.
                    pointsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pointsAllocation.Points[index].ToString();
                        
                }
                else
                {
                    // Only a real change raises the event, so committing the same number again
                    // stays silent.
                    if (pointsAllocation.Points[index] != result)
                    {
                        pointsAllocation.Points[index] = result;
                        OnPointsAllocationUpdated();
                    }
                }
            }
        }

        private void omitDisqualifiedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The comparison keeps the constructor's initial Checked assignment, which already
            // matches the allocation, from counting as an update.
            if (pointsAllocation.OmitDisqualified != omitDisqualifiedCheckBox.Checked)
            {
                pointsAllocation.OmitDisqualified = omitDisqualifiedCheckBox.Checked;
                OnPointsAllocationUpdated();
            }
        }

        /// <summary>
        /// Runs when focus leaves the box. int.TryParse accepts surrounding whitespace and a
        /// leading sign, so " -5 " stores -5. Input such as "" or "3.5" shows the error and
        /// restores the stored value.
        /// </summary>
        private void highestClimbTextBox_Leave(object sender, EventArgs e)
        {
            int result = 0;
            if (!int.TryParse(highestClimbTextBox.Text, out result))
            {
                Program.ShowError("The highest climber points must be an integer.");
                highestClimbTextBox.Text = pointsAllocation.HighestClimber.ToString();
            }
            else
            {
                if (pointsAllocation.HighestClimber != result)
                {
                    pointsAllocation.HighestClimber = result;
                    OnPointsAllocationUpdated();
                }
            }
        }

        /// <summary>
        /// Uses the same parse-or-revert steps as the highest-climb handler, applied to FastestLap.
        /// The event is raised only when the stored value changes.
        /// </summary>
        private void fastestLapTextBox_Leave(object sender, EventArgs e)
        {
            int result = 0;
            if (!int.TryParse(fastestLapTextBox.Text, out result))
            {
                Program.ShowError("The fastest lap points must be an integer.");
                fastestLapTextBox.Text = pointsAllocation.FastestLap.ToString();
            }
            else
            {
                if (pointsAllocation.FastestLap != result)
                {
                    pointsAllocation.FastestLap = result;
                    OnPointsAllocationUpdated();
                }
            }
        }

        /// <summary>
        /// Uses the same parse-or-revert steps as the highest-climb handler, applied to
        /// PolePosition. The event is raised only when the stored value changes.
        /// </summary>
        private void polePositionTextBox_Leave(object sender, EventArgs e)
        {
            int result = 0;
            if (!int.TryParse(polePositionTextBox.Text, out result))
            {
                Program.ShowError("The pole position points must be an integer.");
                polePositionTextBox.Text = pointsAllocation.PolePosition.ToString();
            }
            else
            {
                if (pointsAllocation.PolePosition != result)
                {
                    pointsAllocation.PolePosition = result;
                    OnPointsAllocationUpdated();
                }
            }
        }

        // Triggers the PointsAllocationUpdated event if it needs to be.
        private void OnPointsAllocationUpdated()
        {
            // Passes this tab page as the sender, so a listener can reach the edited object
            // through the PointsAllocation property. With no subscribers, this does nothing.
            if (PointsAllocationUpdated != null) PointsAllocationUpdated(this, new EventArgs());
        }
    }
}
