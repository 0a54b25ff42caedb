/*
 * Lets the user add and remove teams and view or unassign each team's drivers, with all data held
 * by TeamManager and reread into the two list boxes after every change. Team names are added from
 * the text box, by the Add button or Enter, both going through AddTeam. Removal goes through
 * OnRemoveButtonClick, shared by the Remove button and the teams context menu. Selecting a team
 * raises the selection handler, which toggles Remove and refills the drivers list. TeamsException
 * failures are shown to the user instead of closing the dialog.
 */
using System;
using System.Windows.Forms;

using LFSPoints.Championships;

namespace LFSPoints.Forms
{
    public partial class ManageTeamsDialog : Form
    {
        /// <summary>
        /// Prompt placed in the text box on open; AddTeam ignores this exact text so the prompt
        /// never becomes a team name.
        /// </summary>
        private const string DefaultTeamText = "<New Team Name>";

        public ManageTeamsDialog()
        {
            InitializeComponent();

            addTeamTextBox.Text = DefaultTeamText;

            // Selecting index 0 here raises SelectedIndexChanged, which enables Remove and loads
            // the first team's drivers.
            UpdateTeamsListBox();

            ActiveControl = addTeamTextBox;
        }

        private void OnAddButtonClick(object sender, EventArgs e)
        {
            AddTeam();
        }

        private void AddTeam()
        {
            if (addTeamTextBox.Text != DefaultTeamText)
            {
                try
                {
                    TeamManager.AddTeam(addTeamTextBox.Text);

                    UpdateTeamsListBox();
                }
                catch (TeamManager.TeamsException ex)
                {
                    Program.ShowError(ex.Message);
                }

                // Runs even when AddTeam threw, so the last listed team ends up selected either
                // way; with three teams this is index 2, and with none it is -1, which clears the
                // selection.
                teamsListBox.SelectedIndex = teamsListBox.Items.Count - 1;

                // Emptying the text fires the TextChanged handler, which disables Add until
                // something is typed.
                addTeamTextBox.Text = String.Empty;
            }
        }

        /// <summary>
        /// Acts on whichever team is currently selected, since teamsListBox.Text is that item's
        /// text.
        /// </summary>
        private void OnRemoveButtonClick(object sender, EventArgs e)
        {
            DialogResult result = Program.ShowYesNo(
                "Are you sure you want to remove the team '{0}'?",
                teamsListBox.Text);

            if (result != DialogResult.Yes)
            {
                return;
            }

            try
            {
                TeamManager.RemoveTeam(teamsListBox.Text);
                // With no teams left, the refresh clears the drivers list and disables Remove.
                UpdateTeamsListBox();
            }
            catch (TeamManager.TeamsException ex)
            {
                Program.ShowError(ex.Message);
            }
        }

        private void OnTeamsListBoxSelectionChanged(object sender, EventArgs e)
        {
            removeButton.Enabled = teamsListBox.SelectedIndices.Count > 0;

            UpdateDriversListBox();
        }

        private void OnAddTeamTextBoxTextChanged(object sender, EventArgs e)
        {
            // Only empty text disables Add; whitespace and the prompt still enable it, the prompt
            // being rejected later in AddTeam.
            if (!String.IsNullOrEmpty(addTeamTextBox.Text))
            {
                addButton.Enabled = true;
            }
            else
            {
                addButton.Enabled = false;
            }
        }

        private void UpdateTeamsListBox()
        {
            teamsListBox.SuspendLayout();
            // Both lists are suspended because the empty branch below also clears the drivers
            // list.
            assignedDriversListBox.SuspendLayout();

            teamsListBox.Items.Clear();

            foreach (string team in TeamManager.GetTeamNames())
            {
                teamsListBox.Items.Add(team);
            }

            if (teamsListBox.Items.Count > 0)
            {
                teamsListBox.SelectedIndex = 0;
            }
            else
            {
                assignedDriversListBox.Items.Clear();

                removeButton.Enabled = false;
            }

            teamsListBox.ResumeLayout();
            assignedDriversListBox.ResumeLayout();
        }

        private void UpdateDriversListBox()
        {
            // Reached when the selection is cleared, such as after SelectedIndex is set to -1.
            if (teamsListBox.SelectedIndices.Count == 0)
            {
                assignedDriversListBox.Items.Clear();
                return;
            }

            assignedDriversListBox.SuspendLayout();

            assignedDriversListBox.Items.Clear();

            foreach (string driver in TeamManager.GetDriverNames(teamsListBox.Text))
            {
                assignedDriversListBox.Items.Add(driver);
            }

            assignedDriversListBox.ResumeLayout();
        }

        private void assignedDriversListBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Right-click selects the item under the cursor so the menu acts on it; below the last
            // item IndexFromPoint gives -1, clearing the selection so the next check skips the
            // menu.
            assignedDriversListBox.SelectedIndex = assignedDriversListBox.IndexFromPoint(e.Location);

            if (assignedDriversListBox.SelectedItems.Count == 0)
            {
                return;
            }

            assignedDriversContextMenuStrip.Show(Cursor.Position);
        }

        private void assignedDriversRemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = Program.ShowYesNo(
                "Are you sure you want to remove '{0}' from the team '{1}'?",
                assignedDriversListBox.Text,
                teamsListBox.Text);

            if (result == DialogResult.Yes)
            {
                try
                {
                    TeamManager.RemoveDriver(
                        assignedDriversListBox.Text,
                        teamsListBox.Text);
                }
                catch (TeamManager.TeamsException ex)
                {
                    Program.ShowError(ex.Message);
                }

                // Refreshed even after a failure so the list matches TeamManager's current state.
                UpdateDriversListBox();
            }
        }

        private void teamsListBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            teamsListBox.SelectedIndex = teamsListBox.IndexFromPoint(e.Location);

            if (teamsListBox.SelectedItems.Count == 0)
            {
                return;
            }

            teamsContextMenuStrip.Show(Cursor.Position);
        }

        private void addTeamTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on empty text does nothing; the prompt text passes here but AddTeam skips it.
            if ((e.KeyCode == Keys.Enter) &&
                (addTeamTextBox.Text.Length > 0))
            {
                AddTeam();
            }
        }
    }
}
