using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints.Forms
{
    partial class ManageTeamsDialog
    {
        private IContainer components;
        private GroupBox teamsGroupBox;
        private GroupBox assignedDriversGroupBox;
        private ListBox teamsListBox;
        private ListBox assignedDriversListBox;
        private Label addTeamLabel;
        private TextBox addTeamTextBox;
        private Button addButton;
        private Button removeButton;
        private ContextMenuStrip assignedDriversContextMenuStrip;
        private ToolStripMenuItem assignedDriversRemoveToolStripMenuItem;
        private ContextMenuStrip teamsContextMenuStrip;
        private ToolStripMenuItem teamsRemoveToolStripMenuItem;
        private Label hintLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ManageTeamsDialog));
            teamsGroupBox = new GroupBox();
            teamsListBox = new ListBox();
            assignedDriversGroupBox = new GroupBox();
            assignedDriversListBox = new ListBox();
            addTeamLabel = new Label();
            addTeamTextBox = new TextBox();
            addButton = new Button();
            removeButton = new Button();
            assignedDriversContextMenuStrip = new ContextMenuStrip(components);
            assignedDriversRemoveToolStripMenuItem = new ToolStripMenuItem();
            teamsContextMenuStrip = new ContextMenuStrip(components);
            teamsRemoveToolStripMenuItem = new ToolStripMenuItem();
            hintLabel = new Label();
            teamsGroupBox.SuspendLayout();
            assignedDriversGroupBox.SuspendLayout();
            assignedDriversContextMenuStrip.SuspendLayout();
            teamsContextMenuStrip.SuspendLayout();
            SuspendLayout();

            teamsGroupBox.Controls.Add(teamsListBox);
            teamsGroupBox.Location = new Point(13, 13);
            teamsGroupBox.Name = "teamsGroupBox";
            teamsGroupBox.Size = new Size(180, 218);
            teamsGroupBox.TabIndex = 0;
            teamsGroupBox.TabStop = false;
            teamsGroupBox.Text = "Teams";

            teamsListBox.Dock = DockStyle.Fill;
            teamsListBox.FormattingEnabled = true;
            teamsListBox.Location = new Point(3, 16);
            teamsListBox.Name = "teamsListBox";
            teamsListBox.Size = new Size(174, 199);
            teamsListBox.TabIndex = 0;
            teamsListBox.SelectedIndexChanged += OnTeamsListBoxSelectionChanged;
            teamsListBox.MouseDown += teamsListBox_MouseDown;

            assignedDriversGroupBox.Controls.Add(assignedDriversListBox);
            assignedDriversGroupBox.Location = new Point(202, 13);
            assignedDriversGroupBox.Name = "assignedDriversGroupBox";
            assignedDriversGroupBox.Size = new Size(180, 218);
            assignedDriversGroupBox.TabIndex = 1;
            assignedDriversGroupBox.TabStop = false;
            assignedDriversGroupBox.Text = "Assigned Drivers";

            assignedDriversListBox.Dock = DockStyle.Fill;
            assignedDriversListBox.FormattingEnabled = true;
            assignedDriversListBox.Location = new Point(3, 16);
            assignedDriversListBox.Name = "assignedDriversListBox";
            assignedDriversListBox.Size = new Size(174, 199);
            assignedDriversListBox.TabIndex = 0;
            assignedDriversListBox.MouseDown += assignedDriversListBox_MouseDown;

            addTeamLabel.AutoSize = true;
            addTeamLabel.Location = new Point(13, 243);
            addTeamLabel.Name = "addTeamLabel";
            addTeamLabel.Size = new Size(59, 13);
            addTeamLabel.TabIndex = 2;
            addTeamLabel.Text = "Add Team:";

            addTeamTextBox.Location = new Point(78, 240);
            addTeamTextBox.Name = "addTeamTextBox";
            addTeamTextBox.Size = new Size(142, 20);
            addTeamTextBox.TabIndex = 3;
            addTeamTextBox.TextChanged += OnAddTeamTextBoxTextChanged;
            addTeamTextBox.KeyDown += addTeamTextBox_KeyDown;

            addButton.Enabled = false;
            addButton.Location = new Point(226, 238);
            addButton.Name = "addButton";
            addButton.Size = new Size(75, 23);
            addButton.TabIndex = 4;
            addButton.Text = "Add";
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += OnAddButtonClick;

            removeButton.Enabled = false;
            removeButton.Location = new Point(307, 238);
            removeButton.Name = "removeButton";
            removeButton.Size = new Size(75, 23);
            removeButton.TabIndex = 5;
            removeButton.Text = "Remove";
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += OnRemoveButtonClick;

            assignedDriversContextMenuStrip.Items.AddRange(new ToolStripItem[] { assignedDriversRemoveToolStripMenuItem });
            assignedDriversContextMenuStrip.Name = "assignedDriversContextMenuStrip";
            assignedDriversContextMenuStrip.RenderMode = ToolStripRenderMode.System;
            assignedDriversContextMenuStrip.Size = new Size(114, 26);

            assignedDriversRemoveToolStripMenuItem.Name = "assignedDriversRemoveToolStripMenuItem";
            assignedDriversRemoveToolStripMenuItem.Size = new Size(113, 22);
            assignedDriversRemoveToolStripMenuItem.Text = "Remove";
            assignedDriversRemoveToolStripMenuItem.Click += assignedDriversRemoveToolStripMenuItem_Click;

            teamsContextMenuStrip.Items.AddRange(new ToolStripItem[] { teamsRemoveToolStripMenuItem });
            teamsContextMenuStrip.Name = "teamsContextMenuStrip";
            teamsContextMenuStrip.RenderMode = ToolStripRenderMode.System;
            teamsContextMenuStrip.Size = new Size(114, 26);

            teamsRemoveToolStripMenuItem.Name = "teamsRemoveToolStripMenuItem";
            teamsRemoveToolStripMenuItem.Size = new Size(113, 22);
            teamsRemoveToolStripMenuItem.Text = "Remove";
            teamsRemoveToolStripMenuItem.Click += OnRemoveButtonClick;

            hintLabel.AutoSize = true;
            hintLabel.Location = new Point(13, 270);
            hintLabel.Name = "hintLabel";
            hintLabel.Size = new Size(345, 26);
            hintLabel.TabIndex = 6;
            hintLabel.Text = "To assign or unassign a driver to a team, right-click on their name in the \r\ndrivers championship tab.";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(394, 309);
            Controls.Add(removeButton);
            Controls.Add(addButton);
            Controls.Add(hintLabel);
            Controls.Add(addTeamTextBox);
            Controls.Add(addTeamLabel);
            Controls.Add(assignedDriversGroupBox);
            Controls.Add(teamsGroupBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ManageTeamsDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage Teams";
            teamsGroupBox.ResumeLayout(false);
            assignedDriversGroupBox.ResumeLayout(false);
            assignedDriversContextMenuStrip.ResumeLayout(false);
            teamsContextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
