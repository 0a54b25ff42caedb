/*
 * Drives the main window around the one Championship held in the championship field. The
 * constructor restores the window from Settings, then creates an empty championship or loads a
 * file. Each menu, button and context-menu handler changes that championship or its replays,
 * results and points allocations. It then rebuilds the affected grids through the Update methods
 * and calls UpdateFormTitle. Grid rows carry their Replay or Result object in Tag, and the
 * Get-selected helpers read SelectedRows[0], so most handlers need a selection. The Updated flag
 * drives the title asterisk and the save prompts before new, open, recent-file and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using LFSPoints.Championships;
using LFSPoints.Extensions;
using LFSPoints.Properties;
using LFSPoints.Tracks;
using LFSPoints.Cars;

namespace LFSPoints.Forms
{
    public partial class MainForm : Form
    {
        #region Fields
        /// <summary>
        /// Row colours for excluded replays and results; the default pair restores a row when
        /// exclusion is turned off in OnExcludeReplayMenuClick.
        /// </summary>
        private static readonly Color ExcludeBackColor = Color.LightGray;
        private static readonly Color ExcludeSelectColor = Color.Gray;
        private static readonly Color DefaultBackgColor = SystemColors.Window;
        private static readonly Color DefaultSelectColor = SystemColors.Highlight;

        /// <summary>
        /// Dialog filters are label|pattern pairs separated by pipes; the second pair in each lets
        /// the user pick files of any extension.
        /// </summary>
        private const string ReplayFilter = "Live For Speed Multiplayer Replay (*.mpr)|*.mpr|All Files (*)|*";
        private const string ChampionshipFilter = "LFSPoints Championship File (*.chp)|*.chp|All Files (*)|*";

        /// <summary>
        /// Numeric format for the average speed column: two fixed decimals, so 152.3749 becomes
        /// "152.37" before the unit suffix is appended.
        /// </summary>
        private const string AvgSpeedRound = "F2";

        /// <summary>
        /// Passed to TruncateFilePath for the recent-file menu text; the full path is still kept in
        /// the item's Tag.
        /// </summary>
        private const int MaxRecentFileLength = 6;
        /// <summary>
        /// UpdateRecentFilesList trims the settings group when it holds more than this many paths,
        /// removing one entry, the one at index 0, per call.
        /// </summary>
        private const int MaxRecentFiles = 2;

        /// <summary>
        /// The one championship the whole form edits; NewChampionship replaces it with a new
        /// instance, so no handler should keep a reference across that call.
        /// </summary>
        private Championship championship;

        /// <summary>
        /// Set by resultsDataGridView_SortCompare whenever the results grid sorts.
        /// UpdateResultsView reapplies it after clearing and refilling the rows, so a user's sort
        /// survives a change of selected replay; null means the grid has not been sorted yet.
        /// </summary>
        private DataGridViewColumn resultsLastSortedColumn = null;
        /// <summary>
        /// Direction paired with resultsLastSortedColumn; only read when that column is not null.
        /// </summary>
        private ListSortDirection resultsLastSortOrder;
        private DataGridViewColumn lastSortedColumn;

        #endregion

        #region Contructors

        /// <summary>
        /// Builds the controls first, since the settings and championship steps below use
        /// designer-created fields. A null or empty startupFile gives a fresh championship with a
        /// "Default" points allocation. Otherwise OpenChampionship loads the file and falls back to
        /// an empty championship if loading throws a ChampionshipException or IOException.
        /// </summary>
        public MainForm(string startupFile)
        {
            InitializeComponent();
            if (Settings.GetBool(SettingNames.Maximised))
            {
                WindowState = FormWindowState.Maximized;
            }

            // Applied even when the window starts maximised, so the saved normal size becomes the
            // restore size; OnMainFormClosing only stores width and height from a Normal window.
            ClientSize = new Size(Settings.GetInt32(SettingNames.Width),
                                  Settings.GetInt32(SettingNames.Height));

            if (string.IsNullOrEmpty(startupFile))
            {
                NewChampionship();
            }
            else
            {
                OpenChampionship(startupFile);
            }
            
            // Runs after opening so the menu reflects any path OpenChampionship just added to the
            // settings group.
            UpdateRecentFilesList();
        }

        #endregion
        #region Main form Events

        private void OnExitMenuClick(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on the open form, so OnMainFormClosing still
            // gets its chance to save or cancel.
            Application.Exit();
        }

        /// <summary>
        /// Stores the window state, then guards unsaved work. Yes saves and closes only if the save
        /// succeeded, No closes without saving, and Cancel keeps the form open.
        /// </summary>
        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Set(SettingNames.Maximised, WindowState == FormWindowState.Maximized);
            // Size is stored only from a Normal window, because a maximised or minimised
            // ClientSize is not the size the user chose; otherwise the previous values stay in
            // Settings.
            if (WindowState == FormWindowState.Normal)
            {
                Settings.Set(SettingNames.Width, ClientSize.Width);
                Settings.Set(SettingNames.Height, ClientSize.Height);            
            }
            
            // Check if we need to save file
            if (championship.Updated)
            {
                DialogResult dialogResult = Program.ShowYesNoCancel("The current championship '{0}' has not been saved, would you like to save it before exiting?", championship.FriendlyName);
                if (dialogResult == DialogResult.Yes)
                {
                    // Save before exiting
                    if (!SaveChampionship())
                    {
                        // Something wrong with the saving, return
                        e.Cancel = true;
                        // e.Cancel keeps the window open when the user chose Yes but
                        // SaveChampionship returned false, which includes a cancelled Save As
                        // dialog.
                        return;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    // Cancel stops the close; a No answer falls through and the form closes
                    // without saving.
                    e.Cancel = true;
                }
            }            
        }

        #endregion
        #region Recent Files

        /// <summary>
        /// The trailing asterisk marks unsaved changes, giving "{Program.Name} - {FriendlyName}*".
        /// Each handler that modifies the championship calls this afterwards so the title follows
        /// championship.Updated.
        /// </summary>
        private void UpdateFormTitle()
        {
            if (championship.Updated)
            {                
                Text = string.Format("{0} - {1}*", Program.Name, championship.FriendlyName);                
            }
            else
            {
                Text = string.Format("{0} - {1}", Program.Name, championship.FriendlyName);
            }
        }

        /// <summary>
        /// Rebuilds the Recent Files submenu from the RecentFiles settings group, newest first.
        /// GetGroup is called again after the trim, so the later checks see the shortened group.
        /// </summary>
        private void UpdateRecentFilesList()
        {
            // Items are cleared first because both branches below only append.
            recentFilesToolStripMenuItem.DropDownItems.Clear();
            // Check if we have too many entries
            if (Settings.GetGroup(SettingNames.RecentFiles).Length > MaxRecentFiles)
            {
                // Remove the oldest file, at index 0
                Settings.RemoveGroupItem(SettingNames.RecentFiles, Settings.GetGroup(SettingNames.RecentFiles)[0]);
            }

            // Check if we have any recent files yet
            if (Settings.GetGroup(SettingNames.RecentFiles).Length == 0)
            {
                // display (None)
                ToolStripMenuItem noneMenu = new ToolStripMenuItem("(None)");
                // The placeholder has no Tag, so OnOpenRecentFileMenuClick treats a click on it as
                // a request for the normal open dialog.
                noneMenu.Click += OnOpenRecentFileMenuClick;
                recentFilesToolStripMenuItem.DropDownItems.Add(noneMenu);
            }
            else
            {
                // Add each recent file to the menu
                for (int i = Settings.GetGroup(SettingNames.RecentFiles).Length - 1; i >= 0; i--)
                {
                    // The loop runs from the last index down, so the most recently appended path
                    // is at the top of the menu; with the group [a, b] the menu shows b, then a.
                    string menutext = Settings.GetGroup(SettingNames.RecentFiles)[i];
                    // Only the display text is shortened; the full path goes into Tag because the
                    // click handler opens whatever Tag holds.
                    ToolStripMenuItem recentFileMenu = new ToolStripMenuItem(menutext.TruncateFilePath(MaxRecentFileLength));
                    recentFileMenu.Tag = Settings.GetGroup(SettingNames.RecentFiles)[i];
                    recentFileMenu.Click += OnOpenRecentFileMenuClick;
                    recentFilesToolStripMenuItem.DropDownItems.Add(recentFileMenu);
                }
            }
        }

        /// <summary>
        /// Opens the path in the clicked item's Tag. An empty Tag, as on the "(None)" item, defers
        /// to OpenChampionship(), which does its own save prompt and file dialog. Otherwise the
        /// user is asked about unsaved work, and a failed save or Cancel leaves the current
        /// championship open.
        /// </summary>
        private void OnOpenRecentFileMenuClick(object sender, EventArgs e)
        {
            // tag stores the file path, if empty then display the open file dialog
            string filePath = (string)((ToolStripMenuItem)sender).Tag;
            // check if the file path is empty
            if (string.IsNullOrEmpty(filePath))
            {
                // Perform the open file dialog action
                OpenChampionship();
                // Returns at once because the parameterless OpenChampionship already asks about
                // unsaved changes; going on would prompt twice.
                return;
            }


            // Check if we need to save the current session            
            if (championship.Updated)
            {
                // We already have a session currently open
                DialogResult dialogResult = Program.ShowYesNoCancel("The current championship '{0}' has not been saved, would you like to save it " +
                                                                  "before opening a recent file?", championship.FriendlyName);
                // Yes saves first and stops if the save did not complete, so unsaved data is not
                // dropped after a failed save.
                if (dialogResult == DialogResult.Yes)
                {
                    // Save before opening
                    if (!SaveChampionship())
                    {
                        return;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            
            // A listed path may no longer exist; in that case the user can drop it from the
            // settings group instead of getting a load error.
            if (File.Exists(filePath))
            {
                OpenChampionship(filePath);                                
            }
            else
            {
                // Check if the file was deleted                    
                DialogResult dialogResult = Program.ShowYesNo("The file '{0}' no longer exists, would you like to remove it from the recent files list?", filePath);
                if (dialogResult == DialogResult.Yes)
                {
                    // Remove from the recent files list and registry
                    Settings.RemoveGroupItem(SettingNames.RecentFiles, filePath);
                    // The clicked item is removed at once; UpdateRecentFilesList then rebuilds the
                    // whole submenu and shows "(None)" if the group is now empty.
                    recentFilesToolStripMenuItem.DropDownItems.Remove((ToolStripMenuItem)sender);
                    
                    // Update the list, it could possible be back to default (None)
                    UpdateRecentFilesList();
                }
            }
        }

        #endregion

        #region Replays Menu

        /// <summary>
        /// Refills the replays grid from championship.Replays while keeping the user's sort. Column
        /// and direction are captured before the rows are re-added; any order other than Descending
        /// counts as Ascending, and the sort is reapplied only if a column was sorted. Each row
        /// added through AddReplaysViewRow becomes the only selection, so the last replay in
        /// championship order ends up selected and its results are shown.
        /// </summary>
        private void UpdateReplaysView()
        {
            // Suspend the layout
            replaysDataGridView.SuspendLayout();

            // Remove all rows
            replaysDataGridView.Rows.Clear();

            // Store the last sorted column and sort it
            DataGridViewColumn lastSortedCol = replaysDataGridView.SortedColumn;
            ListSortDirection lastOrder = ListSortDirection.Ascending;
            if (replaysDataGridView.SortOrder == SortOrder.Descending)
            {
                lastOrder = ListSortDirection.Descending;
            }

            foreach (Replay replay in championship.Replays)
            {
                AddReplaysViewRow(replay);
            }

            // Sort the information
            if (lastSortedCol != null)
            {
                // Sort the result again
                replaysDataGridView.Sort(lastSortedCol, lastOrder);
            }

            // Resume the layout
            replaysDataGridView.ResumeLayout();
        }

        /// <summary>
        /// Adds one replay row with cells in column order: name, track, laps, finished, version,
        /// date and points allocation title. Excluded replays get the grey pair so they stand out
        /// even while selected. The Replay object goes into Tag, which every GetSelectedReplay call
        /// relies on.
        /// </summary>
        private void AddReplaysViewRow(Replay replay)
        {            
            DataGridViewRow replayRow = new DataGridViewRow();
            // Check if the row is excluded
            if (replay.Excluded)
            {
                replayRow.DefaultCellStyle.BackColor = ExcludeBackColor;
                replayRow.DefaultCellStyle.SelectionBackColor = ExcludeSelectColor;
            }
            // The Track column text comes from TrackManager.GetTrackName, built from the replay's
            // track name, config and reversed flag.
            replayRow.CreateCells(replaysDataGridView,
                                  replay.FriendlyName,
                                  TrackManager.GetTrackName(replay.TrackName, replay.Config, replay.Reversed),
                                  replay.Laps,
                                  replay.NumFinished,
                                  replay.LFSVersion,
                                  replay.StartTime,
                                  replay.PointsAllocationTitle);
            replayRow.Tag = replay;
            replaysDataGridView.Rows.Add(replayRow);
            // Selecting the new row fires SelectionChanged, which calls UpdateResultsView; adding
            // several replays therefore refreshes the results once per row and leaves the last
            // added one selected.
            replaysDataGridView.ClearSelection();
            replayRow.Selected = true;
        }

        /// <summary>
        /// Shared click handler for each submenu item built by UpdateAddReplaysMenu.
        /// sender.ToString() returns the item's text, which is a points allocation title, so each
        /// replay added here is tagged with the allocation picked from the menu.
        /// </summary>
        private void addReplaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string replayType = sender.ToString();
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = ReplayFilter;
                // Several files can be chosen at once. Each is parsed in its own try block, so an
                // unreadable replay reports an error and the remaining files are still added.
                dialog.Multiselect = true;
                dialog.Title = string.Format("Add '{0}' Replays...", replayType);
                if (Directory.Exists(Settings.GetString(SettingNames.ReplayPath)))
                {
                    dialog.InitialDirectory = Settings.GetString(SettingNames.ReplayPath);
                }
                
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string filePath in dialog.FileNames)
                    {
                        try
                        {
                            Replay replay = new Replay(filePath);
                            replay.PointsAllocationTitle = replayType;
                            // Only replays the championship accepts get a grid row; a false return
                            // skips the file without a message.
                            if (championship.AddReplay(replay))
                            {
                                AddReplaysViewRow(replay);
                            }                    
                        }
                        catch(Exception ex)
                        {
                            Program.ShowError("An error occured while reading the replay file '{0}', the the file could not be added: {1}", filePath, ex.Message);
                        }
                    }
                    // The folder of dialog.FileName, the first selected file, becomes the starting
                    // directory for the next add.
                    Settings.Set(SettingNames.ReplayPath, Path.GetDirectoryName(dialog.FileName));

                    // Results, standings and title are refreshed once, after the whole batch.
                    UpdateResultsView();
                    UpdateDriversChampionshipView();
                    UpdateFormTitle();
                }
            }
        }

        /// <summary>
        /// Removes each selected replay after a confirmation, from the championship and from the
        /// grid.
        /// </summary>
        private void RemoveReplay()
        {
            if (replaysDataGridView.SelectedRows.Count > 0)
            {
                
                DialogResult dialogResult = Program.ShowYesNo("Are you sure you want to remove the selected replays?");
                if (dialogResult == DialogResult.Yes)
                {
                    // Rows are collected first and removed in a second loop, because removing a
                    // row while enumerating SelectedRows would change the collection being
                    // enumerated.
                    List<DataGridViewRow> rows = new List<DataGridViewRow>();
                    foreach (DataGridViewRow row in replaysDataGridView.SelectedRows)
                    {
                        // Tag holds the Replay object set in AddReplaysViewRow.
                        championship.RemoveReplay((Replay)row.Tag);                        
                        rows.Add(row);
                    }
                    for(int i = 0; i < rows.Count; i++)
                    {
                        replaysDataGridView.Rows.Remove(rows[i]);
                    }

                    // if there are no more replays, dont display any results
                    if (championship.Replays.Length == 0)
                    {
                        // With no replays left the results grid is emptied so it does not keep
                        // showing a removed replay's results.
                        resultsDataGridView.Rows.Clear();                        
                    }

                    // Only the drivers view is refreshed here; it also rebuilds the teams table.
                    UpdateDriversChampionshipView();
                    UpdateFormTitle();
                }
            }
            else
            {
                Program.ShowInfo("You must select some replays to remove.");
            }   
        }

        private void OnRemoveReplaysMenuClick(object sender, EventArgs e)
        {
            RemoveReplay();
        }

        /// <summary>
        /// Delete or Backspace in the replays grid acts like Remove Replay and still goes through
        /// the confirmation in RemoveReplay.
        /// </summary>
        private void OnReplaysDataGridViewKeyDown(object sender, KeyEventArgs e)
        {
            if (replaysDataGridView.SelectedRows.Count > 0)
            {
                if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
                {
                    RemoveReplay();
                }
            }
        }

        #endregion
        #region Results

        /// <summary>
        /// Rebuilds the results grid for the selected replay, one row per result in replay.Results
        /// order, with positions counting up from 1. The Race Time column shows the leader's
        /// overall time on the first row. Each later row shows a gap: laps behind when it did fewer
        /// laps, otherwise the time difference. With nothing selected the grid stays empty. Average
        /// speed is filled in afterwards and the last user sort is reapplied.
        /// </summary>
        private void UpdateResultsView()
        {
            resultsDataGridView.Rows.Clear();

            if (replaysDataGridView.SelectedRows.Count == 0)
            {
                resultsDataGridView.ResumeLayout();
                return;
            }

            // GetSelectedReplay reads SelectedRows[0], which the count check above ensures is
            // present.
            Replay replay = GetSelectedReplay();

            int position = 1;
            
            // leaderTime starts at 0, so the first result fills it and sets the reference time and
            // lap count for the gaps of every later row.
            int leaderTime = 0;
            int leaderLaps = 0;

            foreach (Result result in replay.Results)
            {
                // Cells are created in column order; the eighth cell, average speed, stays empty
                // here and is filled by UpdateAverageSpeedColumn once all rows exist.
                DataGridViewRow resultRow = new DataGridViewRow();

                string gap = string.Empty;
                if (leaderTime == 0)
                {
                    // Set the leader
                    leaderTime = result.OverallTime.TotalMilliseconds;
                    leaderLaps = result.LapsDone;
                    gap = result.OverallTime.ToString();
                }
                else
                {
                    // Example: the leader did 10 laps in 600000 ms. A result with 9 laps shows "+1
                    // laps"; a result with 10 laps and 605250 ms shows "+" followed by the text of
                    // Time(5250).
                    if (result.LapsDone < leaderLaps)
                    {
                        gap = string.Format("+{0} laps", leaderLaps - result.LapsDone);
                    }
                    else
                    {
                        gap = string.Format("+{0}", new Time(result.OverallTime.TotalMilliseconds - leaderTime).ToString());
                    }
                }

                // Turn off drawing while we add new results
                resultsDataGridView.SuspendLayout();

                // Add the cells
                resultRow.CreateCells(resultsDataGridView,
                                      position++,                                      
                                      result.PlayerName,
                                      CarManager.GetCar(result.ShortCarName).Name,
                                      Championship.GetGridText(result) + " " + Championship.GetPositionsClimbedText(result),
                                      Championship.GetPenaltyText(result),
                                      gap,                                      
                                      result.BestLapTime);
                resultsDataGridView.ResumeLayout();
                
                // Check if we need to exclude the result
                if (result.Excluded)
                {
                    // Excluded results keep their row but are greyed out, so they stay visible and
                    // can be toggled back.
                    resultRow.DefaultCellStyle.BackColor = ExcludeBackColor;
                    resultRow.DefaultCellStyle.SelectionBackColor = ExcludeSelectColor;
                }

                // Store the result instance into the tag
                resultRow.Tag = result;

                // Add the row to the view
                resultsDataGridView.Rows.Add(resultRow);            
            }
            // Called after the loop because it walks resultsDataGridView.Rows and needs each row's
            // Result tag.
            UpdateAverageSpeedColumn();

            // Re-sorting goes through resultsDataGridView_SortCompare, so Grid, Race Time and Best
            // Lap sort by their underlying numbers rather than their text.
            if (resultsLastSortedColumn != null)
            {
                resultsDataGridView.Sort(resultsLastSortedColumn, resultsLastSortOrder);
            }
        }

        /// <summary>
        /// Each change of replay selection rebuilds the results grid, including the changes made in
        /// code by AddReplaysViewRow and by row removal.
        /// </summary>
        private void OnReplaysViewSelectionChanged(object sender, EventArgs e)
        {         
            UpdateResultsView();
        }

        /// <summary>
        /// Opens the properties dialog for the selected replay; a changed name goes through
        /// RenameReplay so its duplicate check and grid update still apply.
        /// </summary>
        private void OnReplayPropertiesClick(object sender, EventArgs e)
        {
            Replay replay = GetSelectedReplay();
            using (ReplayPropertiesDialog dialog = new ReplayPropertiesDialog(replay))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Check if the name has changed
                    if (dialog.ReplayNameChanged)
                    {
                        RenameReplay(replay, dialog.ReplayName);
                    }
                }
            }
        }

        /// <summary>
        /// The driver name is captured before the dialog opens, so RenameDriver receives the name
        /// the result had before editing.
        /// </summary>
        private void OnResultsPropertiesClick(object sender, EventArgs e)
        {
            Result result = GetSelectedResult();

            string driverName = result.PlayerName;
            using (ResultPropertiesDialog dialog = new ResultPropertiesDialog(result))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (dialog.DriverNameChanged)
                    {
                        RenameDriver(driverName, dialog.DriverName);
                    }
                }
            }
        }
        #endregion

        #region Driver Championship

        /// <summary>
        /// Recomputes the drivers standings with adjustments and fills the table, then passes the
        /// same points to UpdateTeamsChampionshipView so team totals use the same numbers. Tied
        /// rows share a rank: rows with equal Allocation take the position of the first of them,
        /// and the next different value resumes at its own row number.
        /// </summary>
        private void UpdateDriversChampionshipView()
        {
            // Without replays both tables are cleared and the method returns before any points are
            // computed.
            if (championship.Replays.Length == 0)
            {
                // No replays, no points: empty the tables
                driversChampionshipDataGridView.Rows.Clear();
                teamsChampionshipDataGridView.Rows.Clear();
                return;
            }
            
            // Suspend the layout drawing 
            driversChampionshipDataGridView.SuspendLayout();
            
            // Remove all current driver table rows
            driversChampionshipDataGridView.Rows.Clear();

            // Calculate the points
            PointsCollection points = championship.CalculatePointsWithAdjustments();

            // Store the sorted column
            DataGridViewColumn lastSortedColumn = driversChampionshipDataGridView.SortedColumn;            
            // Only used when a column was sorted; the order is captured before the rows are
            // re-added.
            ListSortDirection lastOrder = driversChampionshipDataGridView.SortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending;

            // Display the points
            for (int i = 0, lastPoints = 0, pos = 0, display = 1; i < points.Count; i++)
            {
                // Trace with allocations 25, 25, 18: row 0 gets 1 (pos = 1), row 1 repeats 1, and
                // row 2 gets 3 because display has reached 3. lastPoints and pos both start at 0,
                // so rows at the start with an allocation of 0 get disp 0.
                int disp;
                if (points[i].Allocation == lastPoints)
                {
                    // same value, num exaequo
                    disp = pos;
                }
                else
                {
                    disp = display;
                    pos = display;
                    lastPoints = points[i].Allocation;
                }
                
                // disp is 0 only for that leading run of zero-allocation rows, which show "n/a"
                // instead of a rank.
                if (disp == 0)
                {
                    // Qualifiers driver with no race points
                    driversChampionshipDataGridView.Rows.Add("n/a", points[i].Name, points[i].Allocation, TeamManager.GetDriversTeam(points[i].Name));
                }
                else
                {
                    // The Team cell is looked up in TeamManager, not taken from the points
                    // collection.
                    driversChampionshipDataGridView.Rows.Add(disp, points[i].Name, points[i].Allocation, TeamManager.GetDriversTeam(points[i].Name));
                }
                display++;                
            }
            // Clear the selection
            driversChampionshipDataGridView.ClearSelection();

            // Resume the layout
            driversChampionshipDataGridView.ResumeLayout();

            // Sort the result again
            if (lastSortedColumn != null)
            {
                // Reapplies the user's sort after the rows were filled in points order.
                driversChampionshipDataGridView.Sort(lastSortedColumn, lastOrder);
            }

            // Update the Teams Championship
            UpdateTeamsChampionshipView(points);
        }

        /// <summary>
        /// Creates a blank championship after the usual unsaved-changes prompt; a failed save or
        /// Cancel keeps the current one.
        /// </summary>
        private void OnNewChampionshipMenuClick(object sender, EventArgs e)
        {
            if (championship.Updated)
            {
                DialogResult dialogResult = Program.ShowYesNoCancel("The current championship '{0}' has not been saved, would you " +
                                                                  "like to save it before creating a new one?", championship.FriendlyName);
                if (dialogResult == DialogResult.Yes)
                {
                    if (!SaveChampionship())
                    {
                        return;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            NewChampionship();            
        }

        /// <summary>
        /// Replaces the championship and resets each view without prompting; callers handle the
        /// save prompt. A "Default" points allocation is added so the tabs and the Add Replays menu
        /// have at least one entry. OpenChampionship also calls this first, so a load always starts
        /// from this state.
        /// </summary>
        private void NewChampionship()
        {
            championship = new Championship();            
            // Suspend the layout
            SuspendLayout();
                
            // Rows need to be removed when creating a new championship
            replaysDataGridView.Rows.Clear();
            
            // The tabs are cleared here, and UpdatePointsAllocationTabControl clears them again
            // before rebuilding from the new championship.
            resultsDataGridView.Rows.Clear();
            pointsAllocationTabControl.Controls.Clear();
            championship.AddPointsAllocation(new PointsAllocation("Default"));
            UpdatePointsAllocationTabControl();
            UpdateAddReplaysMenu();
            driversChampionshipDataGridView.Rows.Clear();            
            teamsChampionshipDataGridView.Rows.Clear();

            // Update the form title
            UpdateFormTitle();

            // Resume the layout
            ResumeLayout();
        }

        #endregion
        #region Save & Load Championships

        /// <summary>
        /// The return value is ignored; SaveChampionship already shows any error.
        /// </summary>
        private void OnSaveMenuClick(object sender, EventArgs e)
        {
            SaveChampionship();
        }

        /// <summary>
        /// Saves the current championship, or opens the save dialog if no file name exists
        /// </summary>
        /// <returns>True if the championship was saved, false if not</returns>
        private bool SaveChampionship()
        {
            // Without a file name the Save As path runs; it sets FileName and calls back into this
            // method, so the second call reaches the save below.
            if (string.IsNullOrEmpty(championship.FileName))
            {
                return SaveAsChampionship();
            }

            // Only IO and permission errors are caught and reported; both return false, so callers
            // stop whatever needed the save.
            try
            {
                championship.Save(championship.FileName);
            }
            catch (IOException ex)
            {
                Program.ShowError("An error occured attempting to the save the championship file {0}, the championship could not be saved: {1}",
                                  championship.FileName,
                                  ex.Message);
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                Program.ShowError("The championship could not be saved as the file '{0}' is readonly, please change the permission of the file before saving: {1}",
                                  championship.FileName,
                                  ex.Message);
                return false;
            }

            // After a successful save the file joins the recent-files group and its folder becomes
            // the default save and open location.
            Settings.SetGroup(SettingNames.RecentFiles, championship.FileName);
            Settings.Set(SettingNames.SavePath, Path.GetDirectoryName(championship.FileName));
            UpdateFormTitle();
            UpdateRecentFilesList();
            return true;
        }

        /// <summary>
        /// Asks for a path, starting in the last save folder if it still exists and prefilled with
        /// the friendly name. Cancel returns false; OK stores the path on the championship and
        /// saves through SaveChampionship.
        /// </summary>
        private bool SaveAsChampionship()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Save Championship...";
                dialog.Filter = ChampionshipFilter;
                dialog.AddExtension = true;
                if (Directory.Exists(Settings.GetString(SettingNames.SavePath)))
                {
                    dialog.InitialDirectory = Settings.GetString(SettingNames.SavePath);
                }
                dialog.FileName = championship.FriendlyName;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The file name is set before saving, so the championship keeps the new path
                    // for the next Save even if this save fails.
                    championship.FileName = dialog.FileName;
                    return SaveChampionship();
                }
                return false;
            }
        }

        private void OnSaveAsMenuClick(object sender, EventArgs e)
        {
            // Dont check for return value
            SaveAsChampionship();
        }
        
        /// <summary>
        /// Open-dialog path: asks about unsaved work, where a failed save or Cancel stops here,
        /// then lets the user pick a file starting in the last save folder and loads it.
        /// </summary>
        private void OpenChampionship()
        {
            // Check if we need to save the current session            
            if (championship.Updated)
            {
                // We already have a session currently open
                DialogResult dialogResult = Program.ShowYesNoCancel("The current championship '{0}' has not been saved, would you like to save it before opening another one?", championship.FriendlyName);
                if (dialogResult == DialogResult.Yes)
                {
                    // Save before opening
                    if (!SaveChampionship())
                    {
                        return;
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
    
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // open a new session
                dialog.Title = "Open Championship...";
                dialog.Filter = ChampionshipFilter;
                if (Directory.Exists(Settings.GetString(SettingNames.SavePath)))
                {
                    dialog.InitialDirectory = Settings.GetString(SettingNames.SavePath);
                }
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OpenChampionship(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Loads fileName into a fresh championship. NewChampionship runs first, so the load starts
        /// from empty views and a single "Default" allocation. On a ChampionshipException or
        /// IOException the error is shown and NewChampionship runs again, so a partly loaded
        /// championship does not remain. Other exception types are not caught here.
        /// </summary>
        private void OpenChampionship(string fileName)
        {
            NewChampionship();
            try
            {
                championship.Load(fileName);
            }
            catch (Exception ex) when (ex is ChampionshipException || ex is IOException)
            {
                // Not a championship file, or a damaged one: keep an empty championship
                Program.ShowError("The file '{0}' could not be opened as a championship: {1}", fileName, ex.Message);
                NewChampionship();
                return;
            }

            // Store the file as a recent file
            Settings.SetGroup(SettingNames.RecentFiles, fileName);   
            // Only a successful load is recorded in recent files and as the save folder.
            Settings.Set(SettingNames.SavePath, Path.GetDirectoryName(fileName));
            UpdateRecentFilesList();
            // Views are refreshed from the loaded data; UpdateReplaysView leaves the last replay
            // selected, which fills the results grid through SelectionChanged.
            UpdateDriversChampionshipView();
            UpdateReplaysView();            
            UpdateFormTitle();
            // The tabs and the Add Replays menu are rebuilt from the loaded championship's
            // allocations.
            UpdatePointsAllocationTabControl();
            UpdateAddReplaysMenu();
        }

        private void OnOpenMenuClick(object sender, EventArgs e)
        {
            OpenChampionship();
        }

        #endregion

        #region HelpMenu

        /// <summary>
        /// The About dialog is shown modally and disposed when it closes.
        /// </summary>
        private void OnAboutMenuClick(object sender, EventArgs e)
        {
            using (AboutDialog dialog = new AboutDialog())
            {
                dialog.ShowDialog();
            }
        }

        #endregion

        #region Drivers Championship
        
        /// <summary>
        /// Shows the selected driver's current adjustment and computed points. A new adjustment is
        /// stored only if the value changed; an unchanged value returns without touching the
        /// championship. After a change the standings and title are refreshed.
        /// </summary>
        private void OnAdjustDriverPointsMenuClick(object sender, EventArgs e)
        {
            string driver = GetSelectedDriversChampionshipDriver();                        
            int currentAdj = championship.GetDriverPointsAdjustment(driver);
            using (AdjustPointsDialog dialog = new AdjustPointsDialog("Adjust Points", "Please enter a new points adjustment:"))
            {
                dialog.Value = driver;
                dialog.Adjustment = currentAdj;
                dialog.Points = championship.CalculateSingleDriversPoints(driver);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (currentAdj == dialog.Adjustment)
                    {
                        // No change to adjustment, do nothing
                        return;
                    }
                    // Adjustment has changed, update view and drivers championship
                    championship.AddDriverPointsAdjustment(driver, dialog.Adjustment);

                    // Update the championship view
                    UpdateDriversChampionshipView();

                    // Update the titlebar
                    UpdateFormTitle();

                    int rowIndex = GetDriversChampionshipIndexByDriver(driver);
                }
            }
        }
        
        /// <summary>
        /// Same flow for the selected team; after a change only the teams table is rebuilt, then
        /// the title.
        /// </summary>
        private void OnAdjustTeamPointsMenuClick(object sender, EventArgs e)
        {
            string team = GetSelectedTeamsChampionshipTeam();            
            int currentAdj = championship.GetTeamPointsAdjustment(team);
            using (AdjustPointsDialog dialog = new AdjustPointsDialog("Adjust Points", "Please enter a new points adjustment:"))
            {
                dialog.Value = team;
                dialog.Adjustment = currentAdj;
                dialog.Points = championship.CalculateSingleTeamsPoint(team);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (currentAdj == dialog.Adjustment)
                    {
                        // No change to the adjustment, do nothing
                        return;
                    }
                    // Ajustment has changed, update views and the championship
                    championship.AddTeamPointsAdjustment(team, dialog.Adjustment);

                    // Update the championship view
                    UpdateTeamsChampionshipView();

                    // Update the titlebar
                    UpdateFormTitle();
                }
            }
        }
        
        /// <summary>
        /// Right-click handler for the replays grid; header clicks (row -1) and other buttons are
        /// ignored. A click inside an existing selection keeps it, so context actions can apply to
        /// several replays; otherwise only the clicked row is selected. The menu is then shown and
        /// its items are set from the selected replay.
        /// </summary>
        void OnReplaysDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            // Check if this was a right click and the row is valid
            if (e.Button != MouseButtons.Right || e.RowIndex == -1)
            {
                return;
            }
                        
            // Check if the row is already selected
            if (!replaysDataGridView.Rows[e.RowIndex].Selected)
            {
                replaysDataGridView.ClearSelection();
                replaysDataGridView.Rows[e.RowIndex].Selected = true;
            }

            // View the context menu            
            replaysContextMenuStrip.Show(Cursor.Position);            
            
            // Get the points allocation for the selected replay
            string pointsAllocation = GetSelectedReplay().PointsAllocationTitle;    
            // The Points Allocation submenu is rebuilt on each right-click, so it lists the
            // championship's current allocations with the replay's own one checked.
            pointsAllocationToolStripMenuItem.DropDownItems.Clear();

            foreach (PointsAllocation allocation in championship.PointAllocations)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(allocation.Title);
                if (allocation.Title == pointsAllocation)
                {
                    item.Checked = true;
                }
                // Every item shares one handler, which identifies the allocation by the item's
                // text.
                item.Click += OnPointsAllocationToolStripMenuItemClick;
                
                pointsAllocationToolStripMenuItem.DropDownItems.Add(item);
            }
            
            // Add Qualifying is only offered for race replays.
            addQualifyingToolStripMenuItem.Visible = GetSelectedReplay().Type == ReplayType.Race;
            // The Exclude item's check mark mirrors the replay's current state; its handler
            // toggles that state.
            if (GetSelectedReplay().Excluded)
            {
                excludeReplaysToolStripMenuItem.Checked = true;
            }
            else
            {
                excludeReplaysToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Right-click handler for the results grid, using the same selection rule as the replays
        /// grid. Check marks come from Settings. AverageSpeedType 1 means Mph and any other value
        /// Kph; AverageSpeedSType 1 means overall time and any other value best lap, matching
        /// UpdateAverageSpeedColumn.
        /// </summary>
        void OnResultsDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {         
            // Check if this was a right click 
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // Check if the row is already selected
                if (!resultsDataGridView.Rows[e.RowIndex].Selected)
                {
                    resultsDataGridView.ClearSelection();
                    resultsDataGridView.Rows[e.RowIndex].Selected = true;
                }

                // View the context menu
                resultsContextMenuStrip.Show(Cursor.Position);

                if (GetSelectedResult().Excluded)
                {
                    excludeResultsToolStripMenuItem.Checked = true;
                }
                else
                {
                    excludeResultsToolStripMenuItem.Checked = false;
                }
                mphToolStripMenuItem.Checked = Settings.GetInt32(SettingNames.AverageSpeedType) == 1;
                kphToolStripMenuItem.Checked = Settings.GetInt32(SettingNames.AverageSpeedType) != 1;
                overallTimeToolStripMenuItem.Checked = Settings.GetInt32(SettingNames.AverageSpeedSType) == 1;
                bestLapToolStripMenuItem.Checked = Settings.GetInt32(SettingNames.AverageSpeedSType) != 1;
            }
        }

        /// <summary>
        /// Right-clicking a driver always selects just that row, since the driver actions read one
        /// name from SelectedRows[0]; the Assign Team submenu is then rebuilt for that driver.
        /// </summary>
        void OnDriversChampionshipDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            // Check if this was a right click 
            if (e.Button != MouseButtons.Right || e.RowIndex == -1)
            {
                return;
            }
            driversChampionshipDataGridView.ClearSelection();
            driversChampionshipDataGridView.Rows[e.RowIndex].Selected = true;

            // Create the context menu
            driversChampionshipContextMenuStrip.Show(Cursor.Position);            

            // Update the assign team menu 
            UpdateAssignTeamMenu();
        }

        /// <summary>
        /// Starts explorer.exe from the WINDIR folder with the directory in quotes, so a path with
        /// spaces stays one argument. Disposing the Process object releases only its handle, and
        /// the explorer window stays open.
        /// </summary>
        private void OpenContainingFolder(string dirname)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = Environment.GetEnvironmentVariable("WINDIR") + "\\explorer.exe";
                process.StartInfo.Arguments = "\"" + dirname + "\"";
                process.Start();
            }
        }

        /// <summary>
        /// Checks that the replay file still exists before opening its folder, and reports an error
        /// instead of opening explorer on a missing path.
        /// </summary>
        private void OnOpenContainingFolderClick(object sender, EventArgs e)
        {
            Replay replay = GetSelectedReplay();
            if (!File.Exists(replay.FileName))
            {
                Program.ShowError("The requested file '{0}' cannot be found at the specified location.", replay.FileName);
                return;
            }
            OpenContainingFolder(Path.GetDirectoryName(replay.FileName));            
        }

        /// <summary>
        /// Renames a driver throughout the championship. If newName already has standings, the user
        /// must confirm, because the two drivers' results are then combined. Team membership moves
        /// to the new name only if the user agrees. Rows in the visible results grid are changed in
        /// place (column 1 is Driver), then both tables are rebuilt.
        /// </summary>
        private void RenameDriver(string oldName, string newName)
        {
            // We need to check if the drivers championship view name exists
            if (championship.DriverExistsInChampionship(newName))
            {
                DialogResult dialogResult = Program.ShowYesNo(
                    "The driver '{0}' already exists in the championship table, if you continue to rename your " +
                    "currently selected driver their championship results will be combined. Are you sure you want to continue?", newName);
                if (dialogResult != DialogResult.Yes)
                {
                    // Exit before changing the driver name
                    return;
                }
            }

            // Rename all instances of the driver name
            championship.RenameDriver(oldName, newName);            

            // If the driver is in a team, we need to prompt if we should update it too
            if (TeamManager.DriverIsInATeam(oldName))
            {
                // Read before RemoveDriver so the team name is still known.
                string teamName = TeamManager.GetDriversTeam(oldName);
                // Prompt the user
                DialogResult dialogResult = Program.ShowYesNo("The driver '{0}' is in the team '{1}', would you like to rename the team entry as well?", 
                    oldName, teamName);
                if (dialogResult == DialogResult.Yes)
                {
                    // Removing and then adding moves the membership entry from the old name to the
                    // new name within the same team.
                    TeamManager.RemoveDriver(oldName, teamName);
                    TeamManager.AddDriver(newName, teamName);
                }
            }

            // We need to update the view as well
            foreach (DataGridViewRow row in resultsDataGridView.Rows)
            {
                // Only the visible results grid needs changing here; other replays' results are
                // rebuilt when they are next selected.
                if (row.Cells[1].Value.ToString() == oldName)
                {
                    row.Cells[1].Value = newName;
                }
            }            
            
            // Update the driver and teams championship view
            UpdateDriversChampionshipView();
            UpdateTeamsChampionshipView();            

            // Update the title bar
            UpdateFormTitle();
        }

        /// <summary>
        /// The rename only runs when OK is pressed and the value changed.
        /// </summary>
        private void OnRenameDriverMenuClick(object sender, EventArgs e)
        {
            string driver = GetSelectedDriversChampionshipDriver();
            using (PromptDialog dialog = new PromptDialog())
            {
                dialog.Text = "Rename Driver";
                dialog.Caption = "Please enter a new name for the driver:";
                dialog.Value = driver;
                if (dialog.ShowDialog() == DialogResult.OK && dialog.ValueChanged)
                {
                    RenameDriver(driver, dialog.Value);
                }
            }
        }

        /// <summary>
        /// Renames a replay unless another replay already has newName. The grid update writes to
        /// the first selected row, so replay must be the selected replay, as it is in both callers.
        /// </summary>
        private void RenameReplay(Replay replay, string newName)
        {
            // Check if the championship already has a replay with the new name
            if (championship.ReplayExistsInChampionship(newName))
            {
                Program.ShowError("A replay with the name '{0}' already exists in the championship.", newName);
                return;
            }

            // Rename the new replay
            replay.Name = newName;

            // Update the replays grid view
            replaysDataGridView.SelectedRows[0].Cells[0].Value = newName;

            // Set the championship has updated
            championship.Updated = true;

            // Update the form title
            UpdateFormTitle();
        }

        /// <summary>
        /// The prompt is prefilled with the replay's friendly name; cancelled or unchanged input
        /// does nothing.
        /// </summary>
        private void OnRenameReplayMenuClick(object sender, EventArgs e)
        {
            // Get the replay object
            Replay replay = GetSelectedReplay();

            // Prompt the user with a rename dialog
            using (PromptDialog dialog = new PromptDialog())
            {
                dialog.Title = "Rename Replay";
                dialog.Caption = "Please enter a new name for the replay:";
                dialog.Value = replay.FriendlyName;
                if (dialog.ShowDialog() == DialogResult.OK && dialog.ValueChanged)
                {
                    RenameReplay(replay, dialog.Value);
                }
            }
        }

        /// <summary>
        /// Shows how the selected driver's total was built, using the name in column 1 of the
        /// drivers table.
        /// </summary>
        private void OnShowDriversCalculationMenuClick(object sender, EventArgs e)
        {
            string driver = GetSelectedDriversChampionshipDriver();
            using (DriverPointsCalculationDialog dialog = new DriverPointsCalculationDialog(championship, driver))
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles exclusion of the selected replay and restyles its row directly instead of
        /// rebuilding the grid. The standings are then recalculated from the replays' new state and
        /// the championship is marked unsaved.
        /// </summary>
        private void OnExcludeReplayMenuClick(object sender, EventArgs e)
        {
            // Get the state of the replay, if its excluded or not
            Replay replay = GetSelectedReplay();
            // Style the replay view row
            DataGridViewCellStyle style = replaysDataGridView.SelectedRows[0].DefaultCellStyle;
            if (replay.Excluded)
            {
                replay.Excluded = false;
                style.BackColor = DefaultBackgColor;
                style.SelectionBackColor = DefaultSelectColor;
            }
            else
            {
                replay.Excluded = true;
                style.BackColor = ExcludeBackColor;
                style.SelectionBackColor = ExcludeSelectColor;
            }

            // Set the championship as updated
            championship.Updated = true;
            
            // Update the drivers championship view
            UpdateDriversChampionshipView();

            // Update the titlebar
            UpdateFormTitle();
        }

        /// <summary>
        /// Toggles exclusion of the selected result. Rebuilding the grid drops the selection, so
        /// the row index is saved first, then reselected and scrolled into view. UpdateResultsView
        /// reapplies the last sort, so the same index points at the same result.
        /// </summary>
        private void OnExcludeResultsMenuClick(object sender, EventArgs e)
        {
            Result result = GetSelectedResult();
            if (result.Excluded)
            {
                result.Excluded = false;
            }
            else
            {
                result.Excluded = true;
            }

            championship.Updated = true;
            // Read before UpdateResultsView clears the rows.
            int selIndex = GetSelectedResultIndex();


            // Update the results view
            UpdateResultsView();

            // Update the drivers view
            UpdateDriversChampionshipView();

            // Update the titlebar
            UpdateFormTitle();
     
            resultsDataGridView.Rows[selIndex].Selected = true;
            resultsDataGridView.FirstDisplayedScrollingRowIndex = selIndex;
            resultsDataGridView.Focus();
        }

        /// <summary>
        /// Removes each selected result from the selected replay after confirmation. No grid rows
        /// are removed inside the loop, which keeps the enumeration of SelectedRows valid; the
        /// whole grid is rebuilt afterwards.
        /// </summary>
        private void RemoveResult()
        {
            if (resultsDataGridView.SelectedRows.Count > 0)
            {

                DialogResult dialogResult = Program.ShowYesNo("Are you sure you want to remove the selected results for this race?");
                if (dialogResult == DialogResult.Yes)
                {
                    // Remove the selected rows from the results view
                    foreach(DataGridViewRow row in resultsDataGridView.SelectedRows)
                    {
                        // Each row's Tag is the Result placed there by UpdateResultsView.
                        championship.RemoveResult(GetSelectedReplay(), ((Result)row.Tag));                        
                    }
                    UpdateResultsView();
                    UpdateFormTitle();
                    UpdateDriversChampionshipView();
                }
            }
            else
            {
                Program.ShowError("You must select some results to remove.");
            }
        }

        /// <summary>
        /// Delete or Backspace removes the selected results through the same confirmation.
        /// </summary>
        private void resultsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (resultsDataGridView.SelectedRows.Count > 0)
            {
                if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
                {
                    RemoveResult();
                }
            }
        }

        private void removeResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveResult();
        }

        /// <summary>
        /// Returns the index of the selected replay, throws an exception if nothing is selected
        /// </summary>
        private int GetSelectedReplayIndex()
        {
            return replaysDataGridView.SelectedRows[0].Index;
        }

        /// <summary>
        /// Returns the selected replay, throws an exception if no replay is selected
        /// </summary>
        private Replay GetSelectedReplay()
        {
            return (Replay)replaysDataGridView.SelectedRows[0].Tag;
        }

        /// <summary>
        /// Returns the index of the selected result, throws an exception if nothing is selected
        /// </summary>
        private int GetSelectedResultIndex()
        {
            return resultsDataGridView.SelectedRows[0].Index;
        }

        /// <summary>
        /// Returns the selected result object, throws an exception if nothing is selected
        /// </summary>
        private Result GetSelectedResult()
        {
            return (Result)resultsDataGridView.SelectedRows[0].Tag;
        }

        /// <summary>
        /// Column 1 of the drivers table holds the driver name; throws if no row is selected.
        /// </summary>
        private string GetSelectedDriversChampionshipDriver()
        {
            return (string)driversChampionshipDataGridView.SelectedRows[0].Cells[1].Value;
        }

        /// <summary>
        /// Column 1 of the teams table holds the team name; throws if no row is selected.
        /// </summary>
        private string GetSelectedTeamsChampionshipTeam()
        {
            return (string)teamsChampionshipDataGridView.SelectedRows[0].Cells[1].Value;
        }

        /// <summary>
        /// Linear search of the drivers table by name; returns the row index, or -1 when the driver
        /// has no row.
        /// </summary>
        private int GetDriversChampionshipIndexByDriver(string driver)
        {
            foreach(DataGridViewRow row in driversChampionshipDataGridView.Rows)
            {
                if ((string)row.Cells[1].Value == driver)
                {
                    return row.Index;
                }
            }
            // the driver entry wasnt found
            return -1;
        }
        
        /// <summary>
        /// Shows the team manager, then rebuilds the standings so the Team column and the teams
        /// table show any change; reached from the "(None)" item of Assign Team.
        /// </summary>
        private void ManageTeams()
        {            
            using (ManageTeamsDialog dialog = new ManageTeamsDialog())
            {
                dialog.ShowDialog();
            }

            UpdateDriversChampionshipView();
        }

        #endregion

        /// <summary>
        /// Same steps as ManageTeams, reached from the Teams menu.
        /// </summary>
        private void OnManageTeamsMenuClick(object sender, EventArgs e)
        {
            using (ManageTeamsDialog dialog = new ManageTeamsDialog())
            {               
                dialog.ShowDialog();
            }
            UpdateDriversChampionshipView();
        }

        /// <summary>
        /// Updates the assign team menu
        /// </summary>
        private void UpdateAssignTeamMenu()
        {
            // Only update if a driver is selected
            if (driversChampionshipDataGridView.SelectedRows.Count <= 0)
            {
                return;
            }

            // Clear all menu items
            assignTeamToolStripMenuItem.DropDownItems.Clear();
            
            // Check if there are any teams
            if (TeamManager.Count == 0)
            {
                // With no teams a single "(None)" item without a Tag is shown; clicking it opens
                // the team manager.
                ToolStripMenuItem none = new ToolStripMenuItem("(None)");
                none.Click += OnAssignTeamMenuClick;
                assignTeamToolStripMenuItem.DropDownItems.Add(none);
            }
            else
            {
                string driverName = GetSelectedDriversChampionshipDriver();

                // One item per team, tagged with its name; the check mark shows which team the
                // selected driver is in.
                foreach(string team in TeamManager.GetTeamNames())
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(team);
                    item.Tag = team;
                    item.Click += OnAssignTeamMenuClick;
                    if (TeamManager.DriverExistsInTeam(team, driverName))
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    assignTeamToolStripMenuItem.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Menu click events for assign teams
        /// </summary>
        private void OnAssignTeamMenuClick(object sender, EventArgs e)
        {
            // Tag decides the action: empty means the "(None)" item, otherwise it names a team.
            // Clicking the checked team removes the driver from it. Clicking any other team first
            // takes the driver out of its current team, so a driver is in at most one team, then
            // adds it.
            string tagValue = (string)((ToolStripMenuItem)sender).Tag;
            if (string.IsNullOrEmpty(tagValue))
            {
                // Open the drivers manager
                ManageTeams();
            }
            else
            {                                
                string driverName = GetSelectedDriversChampionshipDriver();
                if (TeamManager.DriverExistsInTeam(tagValue, driverName))
                {
                    // remove the driver from the team
                    TeamManager.RemoveDriver(driverName, tagValue);
                    // Strip the driver of its team in the view
                    UpdateDriversChampionshipViewTeam(driverName, string.Empty);
                }
                else
                {
                    // Remove the driver from any idle team, as a driver can only be in one team at a time
                    TeamManager.RemoveDriversCurrentTeam(driverName);
                    // Add the driver to the team
                    TeamManager.AddDriver(driverName, tagValue);
                    // Update the team
                    UpdateDriversChampionshipViewTeam(driverName, tagValue);
                }                                
                // Focus returns to the drivers table after the menu closes, and the teams table is
                // rebuilt from freshly calculated points.
                driversChampionshipDataGridView.Focus();
                UpdateTeamsChampionshipView();
            }
        }

        /// <summary>
        /// Updates the teams cell value
        /// </summary>
        private void UpdateDriversChampionshipViewTeam(string driver, string team)
        {
            // Updates only the Team cell (column 3) of the matching driver row instead of
            // rebuilding the whole table.
            foreach (DataGridViewRow row in driversChampionshipDataGridView.Rows)
            {
                if (row.Cells[1].Value == driver)
                {
                    row.Cells[3].Value = team;
                }
            }
        }

        /// <summary>
        /// Wrapper method, uses Championship.CalculatePointsWithAdjustments to calculate the points, and then
        /// passes to the overloaded method to update.
        /// </summary>
        private void UpdateTeamsChampionshipView()
        {
            // Recalculates the drivers' points so team totals can be derived when the caller has
            // no points collection at hand.
            UpdateTeamsChampionshipView(championship.CalculatePointsWithAdjustments());
        }

        /// <summary>
        /// Converts the drivers' points into team points with team adjustments and fills the teams
        /// table, then reapplies the prior sort. Ranks follow the drivers table's rule: equal
        /// totals share the first position, and "n/a" marks a leading run of zero totals.
        /// </summary>
        private void UpdateTeamsChampionshipView(PointsCollection teamPoints)
        {
            // Suspend the layout
            teamsChampionshipDataGridView.SuspendLayout();

            // Clear all current entries            
            teamsChampionshipDataGridView.Rows.Clear();

            // Calculate the points
            PointsCollection points = championship.CaculateTeamPointsWithAdjustments(teamPoints);

            // Store the sorted column
            DataGridViewColumn lastSortedColumn = teamsChampionshipDataGridView.SortedColumn;
            // Captured before the refill and applied only when a column was sorted.
            ListSortDirection lastOrder = (teamsChampionshipDataGridView.SortOrder == SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;

            // Display the points
            for (int i = 0, lastPts = 0, pos = 0, display = 1; i < points.Count; i++)
            {
                int disp;
                if (points[i].Allocation == lastPts)
                {
                    // same value, num exaequo
                    disp = pos;
                }
                else
                {
                    disp = display;
                    pos = display;
                    lastPts = points[i].Allocation;
                }

                if (disp == 0)
                {                    
                    teamsChampionshipDataGridView.Rows.Add("n/a", points[i].Name, points[i].Allocation);
                }
                else
                {
                    teamsChampionshipDataGridView.Rows.Add(disp, points[i].Name, points[i].Allocation);
                }                

                display++;
            }
            // Clear the selection
            teamsChampionshipDataGridView.ClearSelection();

            // Resume the layout
            teamsChampionshipDataGridView.ResumeLayout();

            // Sort the result again
            if (lastSortedColumn != null)
            {
                teamsChampionshipDataGridView.Sort(lastSortedColumn, lastOrder);
            }
        }

        /// <summary>
        /// Exports the whole championship. The filter order xml, html, csv, txt gives FilterIndex 1
        /// to 4, which is saved and preselected next time. The exporter is chosen from the
        /// extension of the chosen file name, not from the filter index.
        /// </summary>
        private void OnExportMenuClick(object sender, EventArgs e)
        {
            if (championship.Replays.Length == 0)
            {
                Program.ShowInfo("There is no championship data to export.");
                return;
            }

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Export Championship...";
                dialog.Filter = "eXtensible Markup Language file (*.xml)|*.xml|HyperText Markup Language file (*.html)|*.html|" +
                                "Comma Seperated Values file (*.csv)|*.csv|Ultimate Bulletin Board code (*.txt)|*.txt";
                dialog.AddExtension = true;
                if (Directory.Exists(Settings.GetString(SettingNames.ExportPath)))
                {
                    dialog.InitialDirectory = Settings.GetString(SettingNames.ExportPath);
                }
                dialog.FileName = championship.FriendlyName;
                dialog.FilterIndex = Settings.GetInt32(SettingNames.ExportIndex);

                if (dialog.ShowDialog() == DialogResult.OK)
                {                    
                    Settings.Set(SettingNames.ExportIndex, dialog.FilterIndex);
                    Settings.Set(SettingNames.ExportPath, Path.GetDirectoryName(dialog.FileName));

                    try
                    {
                        // An extension other than the four listed, possible when the user types
                        // one, is reported and nothing is written.
                        switch (Path.GetExtension(dialog.FileName))
                        {
                            case ".xml":
                                Export.Xml(championship, dialog.FileName);
                                break;
                            case ".html":
                                Export.Html(championship, dialog.FileName);
                                break;
                            case ".csv":
                                Export.CSV(championship, dialog.FileName);
                                break;
                            case ".txt":
                                Export.UBB(championship, dialog.FileName);
                                break;
                            default:
                                Program.ShowError("Invalid export extension");                                
                                return;
                        }
                    }
                    catch(Exception ex)
                    {
                        // Any exporter exception is shown, and the method returns before offering
                        // to open the folder.
                        Program.ShowError("An error occured while exporting the file '{0}': {1}",
                            dialog.FileName,
                            ex.Message);
                        return;
                    }

                    // Only after a successful export is the user offered to open the containing
                    // folder.
                    DialogResult dialogResult = Program.ShowYesNo("The file '{0}' was successfully exported. Would you like " +
                        "to be taken to the location of this file now?", dialog.FileName);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Launch new process with export directory
                        OpenContainingFolder(Path.GetDirectoryName(dialog.FileName));
                    }
                }
            }         
        }

        /// <summary>
        /// Right-click on a team row selects only that row and shows the teams context menu; header
        /// clicks are ignored.
        /// </summary>
        void OnTeamsChampionshipDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Check if this was a right click 
            if (e.Button != MouseButtons.Right || e.RowIndex == -1)
            {
                return;
            }
            teamsChampionshipDataGridView.ClearSelection();
            teamsChampionshipDataGridView.Rows[e.RowIndex].Selected = true;

            // Create the context menu
            teamsChampionshipContextMenuStrip.Show(Cursor.Position);
        }

        /// <summary>
        /// Shows how the selected team's total was built.
        /// </summary>
        private void OnShowTeamsCalculationMenuClick(object sender, EventArgs e)
        {
            string team = GetSelectedTeamsChampionshipTeam();
            using (TeamPointsCalculationDialog dialog = new TeamPointsCalculationDialog(championship, team))
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// AverageSpeedType 1 selects Mph; the column is recomputed for the current rows at once.
        /// </summary>
        private void OnMphToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The users wants to display the results avg speed in Mph
            Settings.Set(SettingNames.AverageSpeedType, 1);
            UpdateAverageSpeedColumn();                        
        }

        /// <summary>
        /// 0 selects Kph; any value other than 1 is read as Kph.
        /// </summary>
        private void OnKphToolStripMenuItemClick(object sender, EventArgs e)
        {
            Settings.Set(SettingNames.AverageSpeedType, 0);
            UpdateAverageSpeedColumn();
        }

        /// <summary>
        /// AverageSpeedSType 1 bases the speed on overall time over the full race distance.
        /// </summary>
        private void OnOverallTimeToolStripMenuItemClick(object sender, EventArgs e)
        {
            Settings.Set(SettingNames.AverageSpeedSType, 1);
            UpdateAverageSpeedColumn();
        }

        /// <summary>
        /// 0 bases the speed on the best lap over one lap's distance.
        /// </summary>
        private void OnBestLapToolStripMenuItemClick(object sender, EventArgs e)
        {
            Settings.Set(SettingNames.AverageSpeedSType, 0);
            UpdateAverageSpeedColumn();
        }

        /// <summary>
        /// Fills the Avg Speed cell (column 7) of each results row from the selected replay's track
        /// length. Mph uses the config's Miles and Kph its Km. For overall time the distance is the
        /// lap length times LapsDone; for best lap it is one lap. GetAverageSpeed's figure gets two
        /// decimals and a unit suffix. With no rows the loop does not run, so no replay needs to be
        /// selected.
        /// </summary>
        private void UpdateAverageSpeedColumn()
        {
            foreach (DataGridViewRow row in resultsDataGridView.Rows)
            {
                Replay replay = GetSelectedReplay();
                Result result = (Result)row.Tag;
                string value = string.Empty;
                // The track is looked up by the replay's track name; Configs is indexed with
                // Config - 1, so config 1 reads element 0.
                Track track = TrackManager.GetTrack(replay.TrackName);
                if (Settings.GetInt32(SettingNames.AverageSpeedType) == 1)
                {
                    // Show speed in Mph
                    double distance = track.Configs[replay.Config - 1].Miles;
                    if (Settings.GetInt32(SettingNames.AverageSpeedSType) == 1)
                    {
                        // Example: a 3.2 km lap and 10 laps done give 32 km, which GetAverageSpeed
                        // turns into a speed using the overall time.
                        distance = distance * result.LapsDone;                        
                        double mph = result.OverallTime.GetAverageSpeed(distance);
                        value = mph.ToString(AvgSpeedRound);
                        value = value + " Mph";
                    }
                    else
                    {
                        double mph = result.BestLapTime.GetAverageSpeed(distance);
                        value = mph.ToString(AvgSpeedRound);
                        value = value + " Mph";
                    }
                }
                else
                {
                    // Show speed in Kph
                    double distance = track.Configs[replay.Config - 1].Km;
                    if (Settings.GetInt32(SettingNames.AverageSpeedSType) == 1)
                    {
                        distance = distance * result.LapsDone;                        
                        double kph = result.OverallTime.GetAverageSpeed(distance);
                        value = kph.ToString(AvgSpeedRound);
                        value = value + " Kph";
                    }
                    else
                    {
                        value = result.BestLapTime.GetAverageSpeed(distance).ToString(AvgSpeedRound);
                        value = value + " Kph";
                    }
                }
                resultsDataGridView.SuspendLayout();
                row.Cells[7].Value = value;
                resultsDataGridView.ResumeLayout();
            }
        }

        /// <summary>
        /// Combining needs at least one replay. After the dialog returns OK each view is rebuilt,
        /// since the dialog was given the championship itself.
        /// </summary>
        private void OnAddCombinedReplaysToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (championship.Replays.Length > 0)
            {
                using (CombineReplaysDialog dialog = new CombineReplaysDialog(championship))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {                        
                        UpdateReplaysView();
                        UpdateResultsView();
                        UpdateDriversChampionshipView();
                        UpdateTeamsChampionshipView();
                        UpdateFormTitle();
                    }
                }
            }
            else
            {
                Program.ShowInfo("There are no replays to combine.");
            }
        }

        /// <summary>
        /// Exports the selected replay's results. The default file name joins the replay name,
        /// track text and lap count with " - ". The extension picks XML, CSV or UBB, and each
        /// branch reports its own success or error.
        /// </summary>
        private void OnExportResultsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Get the current replay
            Replay replay = GetSelectedReplay();
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Export Results...";
                dialog.Filter = "eXtensible Markup Language file (*.xml)|*.xml|" +
                                "Comma Seperated Values file (*.csv)|*.csv|Ultimate Bulletin Board code (*.txt)|*.txt";
                dialog.AddExtension = true;
                if (Directory.Exists(Settings.GetString(SettingNames.ExportPath)))
                {
                    dialog.InitialDirectory = Settings.GetString(SettingNames.ExportPath);
                }
                dialog.FilterIndex = Settings.GetInt32(SettingNames.ResultExportIndex);
                dialog.FileName = string.Format("{0} - {1} - {2}", replay.FriendlyName, TrackManager.GetTrackName(replay.TrackName, replay.Config, replay.Reversed), replay.Laps);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Save
                    switch (Path.GetExtension(dialog.FileName))
                    {
                        case ".xml":
                            try
                            {
                                Export.Xml(replay, dialog.FileName);
                                Program.ShowInfo("The XML file '{0}' has been exported!", dialog.FileName);
                            }
                            catch (Exception ex)
                            {
                                Program.ShowError("An error occured while exporting the XML file: {0}", ex.Message);
                            }
                            break;                        
                        case ".csv":
                            try
                            {
                                Export.CSV(replay, dialog.FileName);
                                Program.ShowInfo("The CSV file '{0}' has been exported!", dialog.FileName);
                            }
                            catch (Exception ex)
                            {
                                Program.ShowError("An error occured while exporting the CSV file: {0}", ex.Message);
                            }
                            break;
                        case ".txt":
                            try
                            {
                                Export.UBB(replay, dialog.FileName);
                                Program.ShowInfo("The UBB file '{0}' has been exported!", dialog.FileName);
                            }
                            catch (Exception ex)
                            {
                                Program.ShowError("An error occured while exporting the UBB file: {0}", ex.Message);
                            }
                            break;
                        default:                            
                            Program.ShowError("Not a valid export file extension!");
                            break;
                    }
                    
                    // The filter index is saved whatever the outcome, so the next results export
                    // preselects the same format.
                    Settings.Set(SettingNames.ResultExportIndex, dialog.FilterIndex);
                }
            }
        }

        /// <summary>
        /// Adds a named points allocation. An empty name is rejected here. Any other rejection
        /// comes from AddPointsAllocation as a ChampionshipException and leaves the views
        /// unchanged.
        /// </summary>
        private void OnAddPointsAllocationButtonClick(object sender, EventArgs e)
        {
            using (PromptDialog dialog = new PromptDialog())
            {
                dialog.Title = "Add Points Allocation";
                dialog.Caption = "Please enter a new name for the points allocation:";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(dialog.Value))
                    {
                        Program.ShowError("You must enter a name for the new points allocation.");
                    }
                    else
                    {
                        PointsAllocation pointsAllocation = new PointsAllocation(dialog.Value);
                        try
                        {
                            championship.AddPointsAllocation(pointsAllocation);
                        }
                        catch (ChampionshipException ex)
                        {
                            Program.ShowError(ex.Message);
                            return;
                        }
                        // The tabs and the Add Replays submenu are rebuilt so the new allocation
                        // can be edited and chosen for new replays.
                        UpdatePointsAllocationTabControl();
                        UpdateAddReplaysMenu();
                        championship.Updated = true;
                        UpdateFormTitle();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one PointsAllocationTabPage per allocation and subscribes each to
        /// PointsAllocationUpdated, so editing points in a tab refreshes the standings. The last
        /// allocation's tab ends up selected.
        /// </summary>
        private void UpdatePointsAllocationTabControl()
        {
            SuspendLayout();
            pointsAllocationTabControl.SuspendLayout();
            
            // Remove all the current tab pages
            pointsAllocationTabControl.Controls.Clear();
            // Stays null if the championship has no allocations, which leaves no tab selected.
            PointsAllocationTabPage last = null;
            foreach (PointsAllocation alloc in championship.PointAllocations)
            {
                PointsAllocationTabPage page = new PointsAllocationTabPage(alloc);
                page.PointsAllocationUpdated += pointsAllocationTabPage_PointsAllocationUpdated;
                pointsAllocationTabControl.Controls.Add(page);
                last = page;
            }

            // Select the last one
            pointsAllocationTabControl.SelectedTab = last;
            pointsAllocationTabControl.ResumeLayout();
            ResumeLayout();
        }
        
        /// <summary>
        /// Raised by a tab page when its allocation changes: the standings are recomputed and the
        /// championship is marked unsaved.
        /// </summary>
        void pointsAllocationTabPage_PointsAllocationUpdated(object sender, EventArgs e)
        {
            UpdateDriversChampionshipView();
            UpdateTeamsChampionshipView();
            championship.Updated = true;
            UpdateFormTitle();
        }

        /// <summary>
        /// Updates the 'Add Replays' menu, adding new points allocations
        /// </summary>
        private void UpdateAddReplaysMenu()
        {
            // Rebuilt from the allocation list; each item's text is the title that
            // addReplaysToolStripMenuItem_Click reads back through sender.ToString().
            addReplayToolStripMenuItem.DropDownItems.Clear();
            foreach (PointsAllocation pointsAllocation in championship.PointAllocations)
            {
                ToolStripMenuItem replaysAddMenu = new ToolStripMenuItem(pointsAllocation.Title);
                replaysAddMenu.Click += addReplaysToolStripMenuItem_Click;
                addReplayToolStripMenuItem.DropDownItems.Add(replaysAddMenu);
            }
        }
        
        /// <summary>
        /// Assigns the clicked allocation to the selected replay, using the item text as the title;
        /// choosing the allocation already checked does nothing. Column 6 is the Points column of
        /// the replays grid.
        /// </summary>
        void OnPointsAllocationToolStripMenuItemClick(object sender, EventArgs e)
        {
            Replay replay = GetSelectedReplay();            
            if (replay.PointsAllocationTitle != sender.ToString())
            {
                replay.PointsAllocationTitle = sender.ToString();
                replaysDataGridView.SelectedRows[0].Cells[6].Value = sender.ToString();                
                UpdateDriversChampionshipView();
                UpdateTeamsChampionshipView();
                championship.Updated = true;
                UpdateFormTitle();
            }
        }

        /// <summary>
        /// Removes the allocation of the selected tab after confirmation, but refuses while any
        /// replay refers to it by title. If that leaves no allocations, a new "Default" is added,
        /// so one is always there for adding replays.
        /// </summary>
        private void RemovePointsAllocation()
        {
            PointsAllocationTabPage tabPage = (PointsAllocationTabPage)pointsAllocationTabControl.SelectedTab;            
            DialogResult dialogResult = Program.ShowYesNo("Are you sure you want to remove the '{0}' points allocation?", tabPage.Text);
            if (dialogResult == DialogResult.Yes)
            {
                // Check if its not already used
                foreach(Replay replay in championship.Replays)
                {
                    if (replay.PointsAllocationTitle == tabPage.PointsAllocation.Title)
                    {
                        Program.ShowError("The points allocation '{0}' is currently in use by one or more replays and so cannot be removed.", tabPage.Text);
                        return;
                    }
                }
                // Removal is by tab text, which the rename handler keeps equal to the allocation
                // title.
                championship.RemovePointsAllocation(tabPage.Text);                
                if (championship.PointAllocations.Length == 0)
                {
                    // We always have at least one points allocation
                    championship.AddPointsAllocation(new PointsAllocation("Default"));
                }
                
                UpdatePointsAllocationTabControl();
                championship.Updated = true;
                UpdateAddReplaysMenu();
                UpdateFormTitle();
            }
        }
        
        private void OnRemovePointsAllocationButtonClick(object sender, EventArgs e)
        {
            RemovePointsAllocation();
        }
        
        /// <summary>
        /// Renames the selected allocation; the new name must not match any tab's title. Each
        /// replay using the old title is moved to the new one, both in the grid cells and tags and
        /// across championship.Replays. The tab title, tab text and Add Replays menu then follow.
        /// </summary>
        private void OnPointsAllocationEditButtonClick(object sender, EventArgs e)
        {
            PointsAllocationTabPage tabPage = (PointsAllocationTabPage)pointsAllocationTabControl.SelectedTab;
            string oldName = tabPage.PointsAllocation.Title;
            using (PromptDialog dialog = new PromptDialog())
            {
                dialog.Title = "Rename Points Allocation";
                dialog.Caption = "Please enter a new name for the points allocation:";
                dialog.Value = oldName;
                if (dialog.ShowDialog() == DialogResult.OK && dialog.ValueChanged)
                {
                    // Make sure we have no duplicates
                    foreach (PointsAllocationTabPage page in pointsAllocationTabControl.TabPages)
                    {
                        if (page.PointsAllocation.Title == dialog.Value)
                        {
                            Program.ShowError("A points allocation with the name '{0}' already exists, please choose another name.", dialog.Value);                            
                            return;
                        }
                    }

                    // Update the points allocation view
                    for (int i = 0; i < replaysDataGridView.Rows.Count; i++)
                    {
                        // Column 6 holds the allocation title shown for each replay.
                        if (oldName == replaysDataGridView.Rows[i].Cells[6].Value.ToString())
                        {
                            replaysDataGridView.Rows[i].Cells[6].Value = dialog.Value;
                            ((Replay)replaysDataGridView.Rows[i].Tag).PointsAllocationTitle = dialog.Value;
                        }
                    }
                    // Update the points allocation title
                    foreach(Replay replay in championship.Replays)
                    {
                        if (replay.PointsAllocationTitle == oldName)
                        {
                            replay.PointsAllocationTitle = dialog.Value;
                        }
                    }
                    
                    pointsAllocationTabControl.SuspendLayout();
                    tabPage.PointsAllocation.Title = dialog.Value;
                    tabPage.Text = dialog.Value;
                    pointsAllocationTabControl.ResumeLayout();
                    championship.Updated = true;
                    UpdateFormTitle();
                    UpdateAddReplaysMenu();
                }
            }
        }

        /// <summary>
        /// Writes the selected tab's allocation to a .pae file; the folder is remembered only when
        /// the export succeeds.
        /// </summary>
        private void OnPointsAllocationExportButtonClick(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                PointsAllocationTabPage tabPage = (PointsAllocationTabPage)pointsAllocationTabControl.SelectedTab;
                dialog.AddExtension = true;
                dialog.Title = "Export points allocation...";
                dialog.Filter = "Points Allocation Export file (*.pae)|*.pae";
                if (Directory.Exists(Settings.GetString(SettingNames.PointsExportPath)))
                {
                    dialog.InitialDirectory = Settings.GetString(SettingNames.PointsExportPath);
                }
                dialog.FileName = tabPage.PointsAllocation.Title;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Export.ExportPointsAllocation(tabPage.PointsAllocation, dialog.FileName);
                        Settings.Set(SettingNames.PointsExportPath, Path.GetDirectoryName(dialog.FileName));
                    }
                    catch (Exception ex)
                    {
                        Program.ShowError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads an allocation from a .pae file. If its title already exists, the user must enter a
        /// different name; cancelling or keeping the same name drops the import.
        /// AddPointsAllocation may still reject the result with a ChampionshipException, which is
        /// shown.
        /// </summary>
        private void OnPointsAllocationImportButtonClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Import points allocation...";
                dialog.Filter = "Points Allocation Export file (*.pae)|*.pae";
                dialog.InitialDirectory = Settings.GetString(SettingNames.PointsExportPath);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    PointsAllocation importAllocation = null;
                    try
                    {
                        importAllocation = Export.ImportPointsAllocation(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        Program.ShowError(ex.Message);
                        return;
                    }
                    // A null result is ignored without a message.
                    if (importAllocation != null)
                    {
                        // Make sure we dont already have a points allocation with that name
                        if (championship.PointsAllocationExists(importAllocation.Title))
                        {
                            using (PromptDialog prompt = new PromptDialog())
                            {
                                prompt.Title = "Import Points Allocation";
                                prompt.Caption = "Please enter a new name for the points allocation:";
                                prompt.Value = importAllocation.Title;
                                if (prompt.ShowDialog() == DialogResult.OK && prompt.ValueChanged)
                                {
                                    importAllocation.Title = prompt.Value;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        
                        // Add the points allocation to the championship and update the view
                        try
                        {
                            championship.AddPointsAllocation(importAllocation);
                        }
                        catch (ChampionshipException ex)
                        {
                            Program.ShowError(ex.Message);
                            return;
                        }
                        // The menu and tabs are rebuilt so the imported allocation is available at
                        // once.
                        UpdateAddReplaysMenu();
                        UpdatePointsAllocationTabControl();
                        championship.Updated = true;
                        UpdateFormTitle();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a qualifying replay to the selected race replay. A ReplayException or IOException
        /// is shown, and nothing is marked unsaved or refreshed.
        /// </summary>
        private void OnAddQualifyingToolStripMenuItemClick(object sender, EventArgs e)
        {
            Replay replay = GetSelectedReplay();
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Add qualifying replay...";
                dialog.Filter = ReplayFilter;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        replay.AddQualifying(new Replay(dialog.FileName));
                        championship.Updated = true;
                        UpdateResultsView();
                        UpdateDriversChampionshipView();
                        UpdateFormTitle();
                    }
                    catch (ReplayException ex)
                    {
                        Program.ShowError(ex.Message);
                    }
                    catch (IOException ex)
                    {
                        Program.ShowError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the penalty dialog modally; nothing from it is read back.
        /// </summary>
        private void addPenaltyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (PenaltyDialog dialog = new PenaltyDialog())
            {
                dialog.ShowDialog();
            }

        }

        /// <summary>
        /// Custom comparisons for three results columns, using the Result in each row's Tag: Grid
        /// by StartPosition, Best Lap by BestLapTime, and Race Time by FinalPosition, since gap
        /// texts such as "+1 laps" do not order correctly as text. Other columns leave Handled
        /// false and use the default comparison.
        /// </summary>
        private void resultsDataGridView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            Result result1 = (Result)resultsDataGridView.Rows[e.RowIndex1].Tag;
            Result result2 = (Result)resultsDataGridView.Rows[e.RowIndex2].Tag;

            // Try to sort based on the cells in the current column
            if (e.Column == resultsGridColumn)
            {                
                e.SortResult = result1.StartPosition.CompareTo(result2.StartPosition);
                e.Handled = true;
            }
            else if (e.Column == resultsBestLapTimeColumn)
            {
                e.SortResult = result1.BestLapTime.CompareTo(result2.BestLapTime);
                e.Handled = true;
            }
            else if (e.Column == resultsTimeColumn)
            {
                e.SortResult = result1.FinalPosition.CompareTo(result2.FinalPosition);
                e.Handled = true;
            }
            
            // Recorded on every comparison so UpdateResultsView can reapply the same column and
            // direction after rebuilding.
            resultsLastSortedColumn = e.Column;
            resultsLastSortOrder = (resultsDataGridView.SortOrder == SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;
        }
    }
}
