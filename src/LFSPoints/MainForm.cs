/*
 * A Windows Forms main window that holds one Championships.Championship in the championship field
 * and keeps four grids, three points text boxes and a check box in step with it. Handlers that
 * change the model write to championship first and then call the Update*View methods and
 * UpdateFormTitle, which rebuild their grids from scratch. New, open, open-recent and closing all
 * check Updated first and offer to save; if Updated is still set after that save attempt, the
 * action is abandoned. Window size, maximised state, recent files and last-used folders are read
 * from and written to Settings. The constructor calls InitializeComponent before anything else,
 * because every other method touches the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LFSPoints
{
	public class MainForm : Form
	{
		/// <summary>
		/// Dialog filter strings in the "description|pattern" form that OpenFileDialog and
		/// SaveFileDialog expect.
		/// </summary>
		private const string MultiplayerReplayFilter = "Live For Speed Multiplayer Replay (*.mpr)|*.mpr";
		private const string ChampionshipFileFilter = "LFSPoints Championship File (*.chp)|*.chp";

		/// <summary>
		/// The one model the form shows. NewChampionship and OpenChampionship replace it outright,
		/// and the grids index into its Replays and PointAllocations lists by row number, so rows
		/// must stay in list order.
		/// </summary>
		private Championships.Championship championship;

		#region Controls

		/// <summary>
		/// Row i always shows championship.Replays[i]; the selection, remove and properties
		/// handlers all rely on that mapping.
		/// </summary>
		private DataGridView replaysDataGridView;
		private DataGridView resultsDataGridView;
		/// <summary>
		/// Only the Points column of this grid is editable, because the position column is
		/// read-only; edits arrive in OnPointsViewCellValueChanged.
		/// </summary>
		private DataGridView pointsDataGridView;
		private DataGridView championshipDataGridView;
		private TabControl tabControl;
		private TableLayoutPanel championshipTableLayoutPanel;
		private TableLayoutPanel pointsAllocationTableLayoutPanel;
		private GroupBox replaysGroupBox;
		private GroupBox resultsGroupBox;
		private GroupBox pointsAllocationGroupBox;
		private GroupBox championshipGroupBox;
		private Panel fastestHighestPolePanel;
		private CheckBox omitDisqualifiedCheckBox;
		private Label fastestLapLabel;
		private TextBox fastestLapTextBox;
		private Label polePositionLabel;
		private TextBox polePositionTextBox;
		private Label highestClimberLabel;
		private TextBox highestClimberTextBox;
		private DataGridViewTextBoxColumn pointsPositionColumn;
		private DataGridViewTextBoxColumn pointsPointsColumn;
		private DataGridViewTextBoxColumn championshipDriverColumn;
		private DataGridViewTextBoxColumn championshipPointsColumn;
		private MenuStrip mainMenuStrip;
		private ContextMenuStrip replaysContextMenuStrip;
		private ToolStripMenuItem addReplaysToolStripMenuItem;
		private ToolStripMenuItem removeToolStripMenuItem;
		private ToolStripMenuItem replayDetailToolStripMenuItem;
		private ContextMenuStrip resultsContextMenuStrip;
		private ToolStripMenuItem propertiesToolStripMenuItem;
		private ContextMenuStrip championshipContextMenuStrip;
		private ToolStripMenuItem addCustomisePointsToolStripMenuItem;

		#endregion
		/// <summary>
		/// Owns the three context menu strips, which are created with this container, and is
		/// disposed in Dispose.
		/// </summary>
		private IContainer components = null;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem recentFilesToolStripMenuItem;
		/// <summary>
		/// Designer placeholder only: UpdateRecentFilesList clears the drop-down in the constructor
		/// and rebuilds it at run time.
		/// </summary>
		private ToolStripMenuItem noneToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem saveAsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem exportToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem exitToolStripMenuItem;
		/// <summary>
		/// Only filesToOpen[0] is considered and any further arguments are ignored. A path that
		/// does not exist reports an error and falls back to a blank championship, so championship
		/// is never null once the constructor returns.
		/// </summary>
		public MainForm(string[] filesToOpen)
		{
			InitializeComponent();
			UpdateRecentFilesList();

			if (filesToOpen.Length > 0)
			{
				if(File.Exists(filesToOpen[0]) == true)
				{
					OpenChampionship(filesToOpen[0]);
				}
				else
				{
					Program.MessageError("Invalid command line argument.");
					NewChampionship();
				}
			}
			else
			{
				NewChampionship();
			}

			// Set up the window size from the settings.
			if (Settings.Maximised == true)
			{
				WindowState = FormWindowState.Maximized;
			}

			// Always set the window size, then if the form is minimised it will
			// restore to the last size, otherwise it's still correct.
			ClientSize = Settings.WindowSize;
		}

		/// <summary>
		/// Application.Exit raises FormClosing for open forms, so OnMainFormClosing still gets the
		/// chance to offer a save or cancel the exit.
		/// </summary>
		private void OnExitMenuClick(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Answering No leaves e.Cancel false, so the form closes and the unsaved changes are
		/// discarded.
		/// </summary>
		private void OnMainFormClosing(object sender, FormClosingEventArgs e)
		{
			if(championship.Updated == true)
			{
				DialogResult actionResult = Program.MessageYesNoCancel("The current championship '{0}' has not been saved, would you like to save it before closing?", championship.DisplayName);

				switch(actionResult)
				{
					case DialogResult.Yes:
						SaveChampionship();
						// A cancelled Save As dialog leaves Updated set, so the close is cancelled
						// and the user keeps the window.
						e.Cancel = championship.Updated;
						break;

					case DialogResult.Cancel:
						e.Cancel = true;
						break;
				}
			}
		}

		/// <summary>
		/// The size is recorded only in the Normal state, so a maximised or minimised size never
		/// overwrites the size the window restores to.
		/// </summary>
		private void OnMainFormResize(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Maximized)
			{
				Settings.Maximised = true;
			}
			else
			{
				Settings.Maximised = false;
			}

			// Save the window size when normal.
			if (WindowState == FormWindowState.Normal)
			{
				Settings.WindowSize = ClientSize;
			}
		}

		/// <summary>
		/// The trailing asterisk marks unsaved changes, for example "LFSPoints ALPHA - name*" while
		/// Updated is true.
		/// </summary>
		private void UpdateFormTitle()
		{
			if (championship.Updated == true)
			{
				Text = String.Format("{0} ALPHA - {1}*", "LFSPoints", championship.DisplayName);
			}
			else
			{
				Text = String.Format("{0} ALPHA - {1}", "LFSPoints", championship.DisplayName);
			}
		}

		// Update the list of recent files to open from the settings.
		private void UpdateRecentFilesList()
		{
			mainMenuStrip.SuspendLayout();
			// The list is rebuilt in full each time, so removed entries disappear. Each item's
			// text is the stored path, which OnOpenRecentMenuClick reads back.
			recentFilesToolStripMenuItem.DropDownItems.Clear();

			if (Settings.RecentFiles.Count == 0)
			{
				// This placeholder has no Click handler, so choosing it does nothing.
				recentFilesToolStripMenuItem.DropDownItems.Add("(None)");
			}
			else
			{
				foreach (string entry in Settings.RecentFiles)
				{
					ToolStripMenuItem fileEntry = new ToolStripMenuItem(entry);
					fileEntry.Click += OnOpenRecentMenuClick;
					recentFilesToolStripMenuItem.DropDownItems.Add(fileEntry);
				}
			}

			mainMenuStrip.ResumeLayout();
		}

		private void OnOpenRecentMenuClick(object sender, EventArgs e)
		{
			// ToolStripItem.ToString returns the item's Text, which is the full path set in
			// UpdateRecentFilesList.
			string fileName = sender.ToString();

			// Check for further updates before opening the new file.
			if(championship.Updated == true)
			{
				DialogResult actionResult = Program.MessageYesNoCancel("The current championship '{0}' has not been saved, would you like to save it before opening a new one?", championship.DisplayName);

				switch(actionResult)
				{
					case DialogResult.Yes:
						SaveChampionship();
						// Still marked updated means the save did not happen, for example because
						// Save As was cancelled, so the current championship is kept.
						if (championship.Updated == true)
						{
							return;
						}
						break;

					case DialogResult.Cancel:
						return;
				}
			}

			// Check if the file doesn't exist then remove the entry.
			if(File.Exists(fileName) == false)
			{
				// Only Yes changes anything. No and Cancel both keep the entry and return without
				// opening.
				DialogResult actionResult = Program.MessageYesNoCancel("The file '{0}' no longer exists, would you like to remove it from the recent files list?", fileName);

				if(actionResult == DialogResult.Yes)
				{
					Settings.RemoveRecentFile(fileName);
					UpdateRecentFilesList();
				}
				return;
			}

			OpenChampionship(fileName);
		}

		/// <summary>
		/// The rows are added in list order, and the column order matches the replays columns added
		/// in InitializeComponent.
		/// </summary>
		private void UpdateReplaysView()
		{
			replaysDataGridView.SuspendLayout();
			replaysDataGridView.Rows.Clear();

			foreach(Replays.Replay replay in championship.Replays)
			{
				replaysDataGridView.Rows.Add(Path.GetFileNameWithoutExtension(replay.FileName), Championships.Championship.GetTrackText(replay), replay.LapsHours, replay.NumFinished, replay.LFSVersion, replay.CreationDate);
			}

			replaysDataGridView.ResumeLayout();
		}

		/// <summary>
		/// Each chosen file is parsed on its own. One that fails reports its error and the rest
		/// still load, and the views are refreshed once after the loop, even if every file failed.
		/// </summary>
		private void OnAddReplaysMenuClick(object sender, EventArgs e)
		{
			var openDialog = new OpenFileDialog();
			openDialog.Filter = MultiplayerReplayFilter;
			openDialog.Multiselect = true;
			openDialog.Title = "Add Replays...";

			// A saved folder that has since been deleted is ignored, and the dialog uses its
			// default location.
			if (Directory.Exists(Settings.LastReplayPath) == true)
			{
				openDialog.InitialDirectory = Settings.LastReplayPath;
			}

			if (openDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			foreach (string fileName in openDialog.FileNames)
			{
				try
				{
					// The Replay constructor reads and parses the file. Its IO and format
					// exceptions are caught per file, while any other exception type is not.
					championship.AddReplay(new Replays.Replay(fileName));
				}
				catch (IOException ioException)
				{
					Program.MessageError("An IO error occured while reading the replay file '{0}', the the file could not be loaded: {1}", fileName, ioException.Message);
				}
				catch (Replays.LFSReplayException replayException)
				{
					Program.MessageError("A replay format error occured while reading the replay file '{0}':, the file could not be loaded: {1}", fileName, replayException.Message);
				}
			}

			UpdateChampionshipView();
			UpdateReplaysView();
			UpdateFormTitle();
		}

		private void OnRemoveReplaysMenuClick(object sender, EventArgs e)
		{
			if (replaysDataGridView.SelectedRows.Count == 0)
			{
				Program.MessageInfo("You must select some replays to remove.");
				return;
			}

			DialogResult confirmResult = Program.MessageYesNo("Are you sure you want to remove the selected replays?");

			// Any answer other than No goes ahead with the removal.
			if (confirmResult == DialogResult.No)
			{
				return;
			}

			// From the last row up, so that each removal leaves the indices still to come in place.
			for (int i = replaysDataGridView.Rows.Count - 1; i >= 0; i--)
			{
				if (replaysDataGridView.Rows[i].Selected)
				{
					// The grid row index is used as the list index. The grid is not rebuilt until
					// the loop ends, so Rows[i].Selected still reflects the user's selection.
					// Example: with rows 1 and 3 of 5 selected, index 3 is removed first and item
					// 1 is still at index 1.
					championship.RemoveReplay(i);
				}
			}

			UpdateReplaysView();

			// If the repalys view no longer has anything in it down the result view.
			if(replaysDataGridView.Rows.Count == 0)
			{
				// With no rows there is no selection, and OnReplaysViewSelectionChanged returns
				// early, so without this the results of a removed replay would stay on screen.
				resultsDataGridView.Rows.Clear();
			}

			UpdateChampionshipView();
			UpdateFormTitle();
		}

		/// <summary>
		/// It shows the results of the replay in SelectedRows[0]. When nothing is selected it
		/// returns without clearing the results grid.
		/// </summary>
		private void OnReplaysViewSelectionChanged(object sender, EventArgs e)
		{
			if (replaysDataGridView.SelectedRows.Count == 0)
			{
				return;
			}

			Replays.Replay selectedReplay = championship.Replays[replaysDataGridView.SelectedRows[0].Index];

			resultsDataGridView.SuspendLayout();
			resultsDataGridView.Rows.Clear();

			foreach(Replays.Result result in selectedReplay.Results)
			{
				// The Grid column joins the grid text and the positions-climbed text with a single
				// space.
				resultsDataGridView.Rows.Add(result.FinalPosition, result.DisplayName, result.ShortCarName, result.LapsDone, Championships.Championship.GetGridText(result) + " " + Championships.Championship.GetPositionsClimbedText(result), Championships.Championship.GetPenaltyText(result), result.BestLapTime, result.OverallTime);
			}

			// No result starts selected, so OnResultsPropertiesClick only acts after the user
			// picks a row, for example by right-clicking.
			resultsDataGridView.ClearSelection();
			resultsDataGridView.ResumeLayout();
		}

		// Display the properties dialog for the selected replay.
		private void OnReplayPropertiesClick(object sender, EventArgs e)
		{
			if(replaysDataGridView.SelectedRows.Count == 0)
			{
				Program.MessageInfo("No replay selected to show the properties for.");
				return;
			}

			// The SelectedRows[0] index maps straight to championship.Replays because
			// UpdateReplaysView adds rows in list order.
			int replayIndex = replaysDataGridView.SelectedRows[0].Index;
			Replays.Replay selectedReplay = championship.Replays[replayIndex];
			ReplayPropertiesDialog replayProperties = new ReplayPropertiesDialog(selectedReplay);

			replayProperties.ShowDialog();
		}

		// Display the properties dialog for the selected replay result.
		private void OnResultsPropertiesClick(object sender, EventArgs e)
		{
			if(resultsDataGridView.SelectedRows.Count == 0)
			{
				Program.MessageInfo("No replay result selected.");
				return;
			}

			// This relies on a replay still being selected. The result rows were added in Results
			// order, so both indices map directly onto the lists.
			int replayIndex = replaysDataGridView.SelectedRows[0].Index;
			int resultIndex = resultsDataGridView.SelectedRows[0].Index;

			Replays.Result selectedResult = championship.Replays[replayIndex].Results[resultIndex];
			ResultPropertiesDialog resultProperties = new ResultPropertiesDialog(selectedResult);

			resultProperties.ShowDialog();
		}

		/// <summary>
		/// Positions are numbered from 1 in list order, so row r holds PointAllocations[r].
		/// Example: allocations {10, 8, 6} give rows (1, 10), (2, 8) and (3, 6).
		/// </summary>
		private void UpdatePointsView()
		{
			int position = 1;
			pointsDataGridView.SuspendLayout();
			pointsDataGridView.Rows.Clear();

			foreach(var point in championship.PointAllocations)
			{
				pointsDataGridView.Rows.Add(position, point);
				position++;
			}

			pointsDataGridView.ClearSelection();
			pointsDataGridView.ResumeLayout();
		}

		/// <summary>
		/// RowIndex or ColumnIndex -1 means a header cell and is ignored. On a value that does not
		/// parse, the cell is set back to the stored allocation. That raises this handler again,
		/// which parses the restored text and stores the same number.
		/// </summary>
		private void OnPointsViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == -1 || e.RowIndex == -1)
			{
				return;
			}

			int newPoints = 0;

			try
			{
				// Example: "12" gives 12, while "abc" throws FormatException and a value beyond
				// the Int32 range throws OverflowException.
				newPoints = Convert.ToInt32(pointsDataGridView[e.ColumnIndex, e.RowIndex].Value);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException)
			{
				Program.MessageInfo("The new point must be an integer.");
				pointsDataGridView[e.ColumnIndex, e.RowIndex].Value = championship.PointAllocations[e.RowIndex].ToString();
				return;
			}

			// PointAllocations is written in place at the edited row, relying on the row-to-index
			// mapping set up in UpdatePointsView.
			championship.PointAllocations[e.RowIndex] = newPoints;

			UpdateChampionshipView();
			championship.Updated = true;
			UpdateFormTitle();
		}

		/// <summary>
		/// The text is parsed on every keystroke. Deleting all the text gives "", which throws
		/// FormatException, so the old value is put back at once. Restoring the text raises this
		/// handler again with a value that parses.
		/// </summary>
		private void OnFastestLapTextChanged(object sender, EventArgs e)
		{
			int newPoints = 0;

			try
			{
				newPoints = Convert.ToInt32(fastestLapTextBox.Text);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException)
			{
				Program.MessageInfo("The new fastest lap points must be an integer.");
				fastestLapTextBox.Text = championship.FastestLapPoints.ToString();
				return;
			}

			championship.FastestLapPoints = newPoints;
			UpdateFormTitle();
			UpdateChampionshipView();

		}

		/// <summary>
		/// Works like OnFastestLapTextChanged, but for the pole position points.
		/// </summary>
		private void OnPolePositionTextChanged(object sender, EventArgs e)
		{
			int newPoints = 0;

			try
			{
				newPoints = Convert.ToInt32(polePositionTextBox.Text);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException)
			{
				Program.MessageInfo("The new pole position points must be an integer.");
				polePositionTextBox.Text = championship.PolePositionPoints.ToString();
				return;
			}

			championship.PolePositionPoints = newPoints;
			UpdateFormTitle();
			UpdateChampionshipView();
		}

		/// <summary>
		/// Works like OnFastestLapTextChanged, but for the highest climber points, stored in
		/// HigestClimberPoints.
		/// </summary>
		private void OnHighestClimberTextChanged(object sender, EventArgs e)
		{
			int newPoints = 0;

			try
			{
				newPoints = Convert.ToInt32(highestClimberTextBox.Text);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException)
			{
				Program.MessageInfo("The new highest climber points must be an integer.");
				highestClimberTextBox.Text = championship.HigestClimberPoints.ToString();
				return;
			}

			championship.HigestClimberPoints = newPoints;
			UpdateFormTitle();
			UpdateChampionshipView();
		}

		private void OnOmitDisqualifiedCheckChanged(object sender, EventArgs e)
		{
			// The standings are recalculated straight away, so the grid reflects whether
			// disqualified drivers are included.
			championship.OmitDisqualifiedDrivers = omitDisqualifiedCheckBox.Checked;
			UpdateFormTitle();
			UpdateChampionshipView();
		}

		/// <summary>
		/// Shows each driver's name and points from CalculateCustomPoints, in the order that
		/// collection enumerates them.
		/// </summary>
		private void UpdateChampionshipView()
		{
			championshipDataGridView.SuspendLayout();
			championshipDataGridView.Rows.Clear();

			// Get the list of drivers with their points.
			var driversPoints = championship.CalculateCustomPoints();

			// Add each of the drivers into the championship view.
			foreach (KeyValuePair<string, int> pair in driversPoints)
			{
				championshipDataGridView.Rows.Add(pair.Key, pair.Value);
			}

			championshipDataGridView.ResumeLayout();
		}

		// Update the points the highest, fastest lap & pole position textboxes in the points allocation screen.
		private void UpdateFastestPoleHighestTextBoxes()
		{
			// Setting Text raises the TextChanged handlers, and setting Checked raises
			// CheckedChanged when it changes the value. These handlers write the same values back
			// and refresh the title and standings.
			fastestLapTextBox.Text = championship.FastestLapPoints.ToString();
			polePositionTextBox.Text = championship.PolePositionPoints.ToString();
			highestClimberTextBox.Text = championship.HigestClimberPoints.ToString();
			omitDisqualifiedCheckBox.Checked = championship.OmitDisqualifiedDrivers;
		}

		#region Championship Menu Item Events

		private void OnNewChampionshipMenuClick(object sender, EventArgs e)
		{
			// Check if further changes have been made then offer to save them.
			if (championship.Updated == true)
			{
				DialogResult actionResult = Program.MessageYesNoCancel("The current championship '{0}' has not been saved, would you like to save it before creating a new one?", championship.DisplayName);

				switch (actionResult)
				{
					case DialogResult.Cancel:
						return;
					case DialogResult.Yes:
						SaveChampionship();
						if (championship.Updated == true)
						{
							return;
						}
						break;
				}
			}

			// Don't need to check for updates as the user has already been prompted if needed.
			NewChampionship();
		}

		// Create a new blank chamionship.
		private void NewChampionship()
		{
			// The previous model is dropped. The three data grids are cleared, while the points
			// grid and the text boxes are refreshed from the new object's defaults.
			championship = new Championships.Championship();

			// Suspending layout on the form batches the grid clears and refreshes into one layout
			// pass at ResumeLayout.
			SuspendLayout();
			replaysDataGridView.Rows.Clear();
			resultsDataGridView.Rows.Clear();
			championshipDataGridView.Rows.Clear();

			UpdatePointsView();
			UpdateFormTitle();
			UpdateFastestPoleHighestTextBoxes();

			ResumeLayout();
		}

		private void OnSaveMenuClick(object sender, EventArgs e)
		{
			SaveChampionship();
		}

		// Save the championship the main form is displaying.
		private void SaveChampionship()
		{
			// If no filename is set then use save as.
			if (championship.FileName == null)
			{
				// SaveAsChampionship sets FileName before it calls back here, so this branch runs
				// at most once per save. A cancelled dialog ends the chain without saving.
				SaveAsChampionship();
				return;
			}

			try
			{
				// Failures are reported rather than rethrown. Callers find out whether the save
				// worked by checking Updated afterwards.
				championship.Save(championship.FileName);
			}
			catch (IOException ioEx)
			{
				Program.MessageError("An error occured attempting to the save the championship file {0}, the championship could not be saved: {1}", championship.FileName, ioEx.Message);
			}
			catch (UnauthorizedAccessException accessEx)
			{
				Program.MessageError("The championship could not be saved as the file '{0}' is readonly, please change the permission of the file before saving: {1}", championship.FileName, accessEx.Message);
			}

			// The title and the recent files list are refreshed whether or not the save succeeded.
			UpdateFormTitle();
			UpdateRecentFilesList();
		}

		// Bring up the save asdialog box and save the championship with the new name.
		private void SaveAsChampionship()
		{
			var saveDialog = new SaveFileDialog();
			saveDialog.Title = "Save championship...";
			saveDialog.Filter = ChampionshipFileFilter;

			// Should the last used path exist then use it in the save dialog.
			if (Directory.Exists(Settings.LastSavePath) == true)
			{
				saveDialog.InitialDirectory = Settings.LastSavePath;
			}

			// Check if no file was specified to save to, it was cancelled.
			if (saveDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// FileName is assigned before the write, so the championship keeps the new path even
			// if saving to it then fails.
			championship.FileName = saveDialog.FileName;
			SaveChampionship();
		}

		private void OnSaveAsMenuClick(object sender, EventArgs e)
		{
			SaveAsChampionship();
		}

		// Bring up the open file dialog and open the selected file.
		private void OpenChampionship()
		{
			if (championship.Updated == true)
			{
				DialogResult actionResult = Program.MessageYesNoCancel("The current championship '{0}' has not been saved, would you like to save it before opening another one?", championship.DisplayName);

				switch (actionResult)
				{
					case DialogResult.Yes:
						SaveChampionship();
						if (championship.Updated == true)
						{
							return;
						}
						break;

					case DialogResult.Cancel:
						return;
				}
			}

			var openDialog = new OpenFileDialog();
			openDialog.Title = "Open championship...";
			openDialog.Filter = ChampionshipFileFilter;

			// Should the last used path exist then use it in the open dialog.
			if (Directory.Exists(Settings.LastOpenPath) == true)
			{
				openDialog.InitialDirectory = Settings.LastOpenPath;
			}

			// Cancelling here keeps the current championship, which may already have been saved by
			// the prompt above.
			if (openDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			OpenChampionship(openDialog.FileName);
		}

		// Attempt to open the selected championship file.
		private void OpenChampionship(string fileName)
		{
			// The model is replaced before Load runs. A load that throws IOException or
			// ChampionshipException still leaves this fresh object in place of the previous
			// championship, and every view is refreshed from it.
			championship = new Championships.Championship();

			try
			{
				championship.Load(fileName);
			}
			catch (IOException ioException)
			{
				Program.MessageError("An IO error occured while reading the championship file '{0}' and the operation could not be completed: {1}", fileName, ioException.Message);
			}
			catch (Championships.ChampionshipException chpEx)
			{
				Program.MessageError("A Championship Exception error occured while reading the championship file '{0}' and the operation could not be completed: {1}", fileName, chpEx.Message);
			}

			UpdateChampionshipView();
			UpdateReplaysView();
			UpdatePointsView();
			UpdateFormTitle();
			UpdateFastestPoleHighestTextBoxes();
			UpdateRecentFilesList();
		}

		// Event triggered when the user attempts to open a championship, display the open file dialog.
		private void OnOpenMenuClick(object sender, EventArgs e)
		{
			OpenChampionship();
		}

		// Export the results of the championship.
		private void OnExportMenuClick(object sender, EventArgs e)
		{
			// Export needs at least one replay. An empty championship is stopped here with a
			// message.
			if (championship.Replays.Count == 0)
			{
				Program.MessageInfo("There are no championship results to export.");
				return;
			}

			var exportDialog = new ExportDialog(championship);

			exportDialog.ShowDialog();
		}


		private void OnAboutMenuClick(object sender, EventArgs e)
		{
			var aboutDialog = new AboutDialog();

			aboutDialog.ShowDialog();
		}

		// Shows the customise points window with the selected driver.
		private void OnCustomisePointsMenuClick(object sender, EventArgs e)
		{
			// The check uses the standings grid, so it needs at least one driver row.
			if(championshipDataGridView.Rows.Count == 0)
			{
				Program.MessageError("There are no championship results to customise.");
				return;
			}

			// If a driver is selected get the name so the customise dialog can focus on it.
			string selectedName = null;

			if(championshipDataGridView.SelectedRows.Count > 0)
			{
				// The first cell holds the driver name that UpdateChampionshipView put in from the
				// dictionary key. A null name means no driver is preselected in the dialog.
				selectedName = (string)championshipDataGridView.SelectedRows[0].Cells[0].Value;
			}

			// Switches to the championship tab (index 1) so the refreshed standings are on view
			// after the dialog closes.
			tabControl.SelectedIndex = 1;

			// Bring up the customise dialog with the selected driver.
			var customiseDialog = new CustomisePointsDialog(championship, selectedName);

			if(customiseDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// Update the customised name to be displayed.
			championship.Updated = true;
			UpdateChampionshipView();
			UpdateFormTitle();
		}

		#endregion

		#region Context Menu Events

		// When a cell in the replay grid view has been right clicked.
		private void OnReplaysDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Only right clicks on data rows act; RowIndex -1 is the column header.
			if (e.Button != MouseButtons.Right || e.RowIndex < 0)
			{
				return;
			}

			// Clear any previous selection, move the selection to the cell clicked and show the context menu strip.
			replaysDataGridView.ClearSelection();
			// Selecting the row raises SelectionChanged, so the results grid follows the replay
			// that was right-clicked before the menu opens.
			replaysDataGridView.Rows[e.RowIndex].Selected = true;
			replaysContextMenuStrip.Show(Cursor.Position);
		}

		// When a cell in the result grid view has been right clicked.
		private void OnResultsDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || e.RowIndex < 0)
			{
				return;
			}

			// Clear any previous selection, move the selection to the cell clicked and show the context menu strip.
			resultsDataGridView.ClearSelection();
			// The right-clicked result becomes SelectedRows[0], which is the row
			// OnResultsPropertiesClick reads.
			resultsDataGridView.Rows[e.RowIndex].Selected = true;
			resultsContextMenuStrip.Show(Cursor.Position);
		}

		// When a cell in the championship grid view has been right clicked.
		private void OnChampionshipDataGridViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || e.RowIndex < 0)
			{
				return;
			}

			// Clear any previous selection, move the selection to the cell clicked and show the context menu strip.
			championshipDataGridView.ClearSelection();
			// The right-clicked driver becomes SelectedRows[0], which OnCustomisePointsMenuClick
			// passes to the dialog.
			championshipDataGridView.Rows[e.RowIndex].Selected = true;
			championshipContextMenuStrip.Show(Cursor.Position);
		}

		#endregion

		/// <summary>
		/// Clears any points cell selection whenever the tab changes, so no cell shows as selected.
		/// </summary>
		private void OnSelectedTabChanged(object sender, EventArgs e)
		{
			pointsDataGridView.ClearSelection();
		}

		#region Generated Code

		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem cutomisePointsToolStripMenuItem;
		private ToolStripMenuItem replaysToolStripMenuItem;
		private ToolStripMenuItem addReplayToolStripMenuItem;
		private ToolStripMenuItem removeSelectedReplaysToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private TabPage replaysTabPage;
		private SplitContainer replaysSplitContainer;
		private TabPage championshipTabPage;
		/// <summary>
		/// These six columns must stay in the same order as the values passed to Rows.Add in
		/// UpdateReplaysView.
		/// </summary>
		private DataGridViewTextBoxColumn replaysFileColumn;
		private DataGridViewTextBoxColumn replaysTrackColumn;
		private DataGridViewTextBoxColumn replaysLapsColumn;
		private DataGridViewTextBoxColumn replaysNumFinishedColumn;
		private DataGridViewTextBoxColumn replaysLFSVersionColumn;
		private DataGridViewTextBoxColumn replaysStartTimeColumn;
		/// <summary>
		/// These eight columns must stay in the same order as the values passed to Rows.Add in
		/// OnReplaysViewSelectionChanged.
		/// </summary>
		private DataGridViewTextBoxColumn resultsPositionColumn;
		private DataGridViewTextBoxColumn resultsDriverColumn;
		private DataGridViewTextBoxColumn resultsCarColumn;
		private DataGridViewTextBoxColumn resultsLapsColumn;
		private DataGridViewTextBoxColumn resultsGridColumn;
		private DataGridViewTextBoxColumn resultsPenaltyColumn;
		private DataGridViewTextBoxColumn resultsBestLapTimeColumn;
		private DataGridViewTextBoxColumn resultsTimeColumn;

		/// <summary>
		/// Disposes components, which holds the context menu strips, and then lets the base class
		/// dispose the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree and attaches the event handlers. The initial text box values and
		/// the checked state are assigned before their handlers are attached, so no handler runs
		/// while championship is still null.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cutomisePointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.replaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addReplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeSelectedReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.replaysTabPage = new System.Windows.Forms.TabPage();
			this.replaysSplitContainer = new System.Windows.Forms.SplitContainer();
			this.replaysGroupBox = new System.Windows.Forms.GroupBox();
			this.replaysDataGridView = new System.Windows.Forms.DataGridView();
			this.replaysFileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.replaysTrackColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.replaysLapsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.replaysNumFinishedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.replaysLFSVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.replaysStartTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsGroupBox = new System.Windows.Forms.GroupBox();
			this.resultsDataGridView = new System.Windows.Forms.DataGridView();
			this.resultsPositionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsDriverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsCarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsLapsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsGridColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsPenaltyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsBestLapTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.championshipTabPage = new System.Windows.Forms.TabPage();
			this.championshipTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.pointsAllocationGroupBox = new System.Windows.Forms.GroupBox();
			this.pointsAllocationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.fastestHighestPolePanel = new System.Windows.Forms.Panel();
			this.fastestLapLabel = new System.Windows.Forms.Label();
			this.fastestLapTextBox = new System.Windows.Forms.TextBox();
			this.polePositionLabel = new System.Windows.Forms.Label();
			this.polePositionTextBox = new System.Windows.Forms.TextBox();
			this.highestClimberLabel = new System.Windows.Forms.Label();
			this.highestClimberTextBox = new System.Windows.Forms.TextBox();
			this.omitDisqualifiedCheckBox = new System.Windows.Forms.CheckBox();
			this.pointsDataGridView = new System.Windows.Forms.DataGridView();
			this.pointsPositionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pointsPointsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.championshipGroupBox = new System.Windows.Forms.GroupBox();
			this.championshipDataGridView = new System.Windows.Forms.DataGridView();
			this.championshipDriverColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.championshipPointsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.championshipContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addCustomisePointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.replaysContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addReplaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.replayDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenuStrip.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.replaysTabPage.SuspendLayout();
			this.replaysSplitContainer.Panel1.SuspendLayout();
			this.replaysSplitContainer.Panel2.SuspendLayout();
			this.replaysSplitContainer.SuspendLayout();
			this.replaysGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.replaysDataGridView)).BeginInit();
			this.resultsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).BeginInit();
			this.championshipTabPage.SuspendLayout();
			this.championshipTableLayoutPanel.SuspendLayout();
			this.pointsAllocationGroupBox.SuspendLayout();
			this.pointsAllocationTableLayoutPanel.SuspendLayout();
			this.fastestHighestPolePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pointsDataGridView)).BeginInit();
			this.championshipGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.championshipDataGridView)).BeginInit();
			this.resultsContextMenuStrip.SuspendLayout();
			this.championshipContextMenuStrip.SuspendLayout();
			this.replaysContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.replaysToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.mainMenuStrip.Size = new System.Drawing.Size(742, 24);
			this.mainMenuStrip.TabIndex = 0;
			this.mainMenuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.recentFilesToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
			this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
			this.newToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.newToolStripMenuItem.Text = "New";
			this.newToolStripMenuItem.Click += OnNewChampionshipMenuClick;
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
			this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += OnOpenMenuClick;
			// 
			// recentFilesToolStripMenuItem
			// 
			this.recentFilesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.noneToolStripMenuItem});
			this.recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
			this.recentFilesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.recentFilesToolStripMenuItem.Text = "Recent Files";
			// 
			// noneToolStripMenuItem
			// 
			this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
			this.noneToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.noneToolStripMenuItem.Text = "(None)";
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(164, 6);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
			this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += OnSaveMenuClick;
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.saveAsToolStripMenuItem.Text = "Save As";
			this.saveAsToolStripMenuItem.Click += OnSaveAsMenuClick;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.E)));
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.exportToolStripMenuItem.Text = "Export...";
			this.exportToolStripMenuItem.Click += OnExportMenuClick;

			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += OnExitMenuClick;
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.cutomisePointsToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.optionsToolStripMenuItem.Text = "&Options";
			// 
			// cutomisePointsToolStripMenuItem
			// 
			this.cutomisePointsToolStripMenuItem.Name = "cutomisePointsToolStripMenuItem";
			this.cutomisePointsToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
			this.cutomisePointsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.cutomisePointsToolStripMenuItem.Text = "Customise Points";
			this.cutomisePointsToolStripMenuItem.Click += OnCustomisePointsMenuClick;
			// 
			// replaysToolStripMenuItem
			// 
			this.replaysToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.addReplayToolStripMenuItem,
            this.removeSelectedReplaysToolStripMenuItem});
			this.replaysToolStripMenuItem.Name = "replaysToolStripMenuItem";
			this.replaysToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.replaysToolStripMenuItem.Text = "&Replays";
			// 
			// addReplayToolStripMenuItem
			// 
			this.addReplayToolStripMenuItem.Name = "addReplayToolStripMenuItem";
			this.addReplayToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.A)));
			this.addReplayToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.addReplayToolStripMenuItem.Text = "Add Replays";
			this.addReplayToolStripMenuItem.Click += OnAddReplaysMenuClick;
			// 
			// removeSelectedReplaysToolStripMenuItem
			// 
			this.removeSelectedReplaysToolStripMenuItem.Name = "removeSelectedReplaysToolStripMenuItem";
			this.removeSelectedReplaysToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.R)));
			this.removeSelectedReplaysToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.removeSelectedReplaysToolStripMenuItem.Text = "Remove Selected";
			this.removeSelectedReplaysToolStripMenuItem.Click += OnRemoveReplaysMenuClick;
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += OnAboutMenuClick;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.replaysTabPage);
			this.tabControl.Controls.Add(this.championshipTabPage);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 24);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(742, 542);
			this.tabControl.TabIndex = 2;
			this.tabControl.SelectedIndexChanged += OnSelectedTabChanged;
			// 
			// replaysTabPage
			// 
			this.replaysTabPage.Controls.Add(this.replaysSplitContainer);
			this.replaysTabPage.Location = new System.Drawing.Point(4, 22);
			this.replaysTabPage.Name = "replaysTabPage";
			this.replaysTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.replaysTabPage.Size = new System.Drawing.Size(734, 516);
			this.replaysTabPage.TabIndex = 0;
			this.replaysTabPage.Text = "Replays";
			this.replaysTabPage.UseVisualStyleBackColor = true;
			// 
			// replaysSplitContainer
			// 
			this.replaysSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.replaysSplitContainer.Location = new System.Drawing.Point(3, 3);
			this.replaysSplitContainer.Name = "replaysSplitContainer";
			this.replaysSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// replaysSplitContainer.Panel1
			// 
			this.replaysSplitContainer.Panel1.Controls.Add(this.replaysGroupBox);
			// 
			// replaysSplitContainer.Panel2
			// 
			this.replaysSplitContainer.Panel2.Controls.Add(this.resultsGroupBox);
			this.replaysSplitContainer.Size = new System.Drawing.Size(728, 510);
			this.replaysSplitContainer.SplitterDistance = 251;
			this.replaysSplitContainer.TabIndex = 0;
			// 
			// replaysGroupBox
			// 
			this.replaysGroupBox.Controls.Add(this.replaysDataGridView);
			this.replaysGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.replaysGroupBox.Location = new System.Drawing.Point(0, 0);
			this.replaysGroupBox.Name = "replaysGroupBox";
			this.replaysGroupBox.Size = new System.Drawing.Size(728, 251);
			this.replaysGroupBox.TabIndex = 0;
			this.replaysGroupBox.TabStop = false;
			this.replaysGroupBox.Text = "Replays";
			// 
			// replaysDataGridView
			// 
			this.replaysDataGridView.AllowUserToAddRows = false;
			this.replaysDataGridView.AllowUserToDeleteRows = false;
			this.replaysDataGridView.AllowUserToResizeColumns = false;
			this.replaysDataGridView.AllowUserToResizeRows = false;
			this.replaysDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.replaysDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.replaysDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.replaysDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.replaysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.replaysFileColumn,
            this.replaysTrackColumn,
            this.replaysLapsColumn,
            this.replaysNumFinishedColumn,
            this.replaysLFSVersionColumn,
            this.replaysStartTimeColumn});
			this.replaysDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.replaysDataGridView.Location = new System.Drawing.Point(3, 16);
			this.replaysDataGridView.Name = "replaysDataGridView";
			this.replaysDataGridView.ReadOnly = true;
			this.replaysDataGridView.RowHeadersVisible = false;
			this.replaysDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.replaysDataGridView.Size = new System.Drawing.Size(722, 232);
			this.replaysDataGridView.TabIndex = 0;
			this.replaysDataGridView.CellMouseClick += OnReplaysDataGridViewCellMouseClick;
			this.replaysDataGridView.SelectionChanged += OnReplaysViewSelectionChanged;
			// 
			// replaysFileColumn
			// 
			this.replaysFileColumn.HeaderText = "File";
			this.replaysFileColumn.Name = "replaysFileColumn";
			this.replaysFileColumn.ReadOnly = true;
			// 
			// replaysTrackColumn
			// 
			this.replaysTrackColumn.HeaderText = "Track";
			this.replaysTrackColumn.Name = "replaysTrackColumn";
			this.replaysTrackColumn.ReadOnly = true;
			// 
			// replaysLapsColumn
			// 
			this.replaysLapsColumn.HeaderText = "Laps";
			this.replaysLapsColumn.Name = "replaysLapsColumn";
			this.replaysLapsColumn.ReadOnly = true;
			// 
			// replaysNumFinishedColumn
			// 
			this.replaysNumFinishedColumn.HeaderText = "Finished";
			this.replaysNumFinishedColumn.Name = "replaysNumFinishedColumn";
			this.replaysNumFinishedColumn.ReadOnly = true;
			// 
			// replaysLFSVersionColumn
			// 
			this.replaysLFSVersionColumn.HeaderText = "LFS Version";
			this.replaysLFSVersionColumn.Name = "replaysLFSVersionColumn";
			this.replaysLFSVersionColumn.ReadOnly = true;
			// 
			// replaysStartTimeColumn
			// 
			this.replaysStartTimeColumn.HeaderText = "Date";
			this.replaysStartTimeColumn.Name = "replaysStartTimeColumn";
			this.replaysStartTimeColumn.ReadOnly = true;
			// 
			// resultsGroupBox
			// 
			this.resultsGroupBox.Controls.Add(this.resultsDataGridView);
			this.resultsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resultsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.resultsGroupBox.Name = "resultsGroupBox";
			this.resultsGroupBox.Size = new System.Drawing.Size(728, 255);
			this.resultsGroupBox.TabIndex = 0;
			this.resultsGroupBox.TabStop = false;
			this.resultsGroupBox.Text = "Results";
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
            this.resultsPositionColumn,
            this.resultsDriverColumn,
            this.resultsCarColumn,
            this.resultsLapsColumn,
            this.resultsGridColumn,
            this.resultsPenaltyColumn,
            this.resultsBestLapTimeColumn,
            this.resultsTimeColumn});
			this.resultsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resultsDataGridView.Location = new System.Drawing.Point(3, 16);
			this.resultsDataGridView.Name = "resultsDataGridView";
			this.resultsDataGridView.ReadOnly = true;
			this.resultsDataGridView.RowHeadersVisible = false;
			this.resultsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.resultsDataGridView.Size = new System.Drawing.Size(722, 236);
			this.resultsDataGridView.TabIndex = 0;
			this.resultsDataGridView.CellMouseClick += OnResultsDataGridViewCellMouseClick;
			// 
			// resultsPositionColumn
			// 
			this.resultsPositionColumn.HeaderText = "Position";
			this.resultsPositionColumn.Name = "resultsPositionColumn";
			this.resultsPositionColumn.ReadOnly = true;
			// 
			// resultsDriverColumn
			// 
			this.resultsDriverColumn.HeaderText = "Driver";
			this.resultsDriverColumn.Name = "resultsDriverColumn";
			this.resultsDriverColumn.ReadOnly = true;
			// 
			// resultsCarColumn
			// 
			this.resultsCarColumn.HeaderText = "Car";
			this.resultsCarColumn.Name = "resultsCarColumn";
			this.resultsCarColumn.ReadOnly = true;
			// 
			// resultsLapsColumn
			// 
			this.resultsLapsColumn.HeaderText = "Laps";
			this.resultsLapsColumn.Name = "resultsLapsColumn";
			this.resultsLapsColumn.ReadOnly = true;
			// 
			// resultsGridColumn
			// 
			this.resultsGridColumn.HeaderText = "Grid";
			this.resultsGridColumn.Name = "resultsGridColumn";
			this.resultsGridColumn.ReadOnly = true;
			// 
			// resultsPenaltyColumn
			// 
			this.resultsPenaltyColumn.HeaderText = "Penalty";
			this.resultsPenaltyColumn.Name = "resultsPenaltyColumn";
			this.resultsPenaltyColumn.ReadOnly = true;
			// 
			// resultsBestLapTimeColumn
			// 
			this.resultsBestLapTimeColumn.HeaderText = "Best Lap";
			this.resultsBestLapTimeColumn.Name = "resultsBestLapTimeColumn";
			this.resultsBestLapTimeColumn.ReadOnly = true;
			// 
			// resultsTimeColumn
			// 
			this.resultsTimeColumn.HeaderText = "Time";
			this.resultsTimeColumn.Name = "resultsTimeColumn";
			this.resultsTimeColumn.ReadOnly = true;
			// 
			// championshipTabPage
			// 
			this.championshipTabPage.Controls.Add(this.championshipTableLayoutPanel);
			this.championshipTabPage.Location = new System.Drawing.Point(4, 22);
			this.championshipTabPage.Name = "championshipTabPage";
			this.championshipTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.championshipTabPage.Size = new System.Drawing.Size(734, 516);
			this.championshipTabPage.TabIndex = 1;
			this.championshipTabPage.Text = "Championship";
			this.championshipTabPage.UseVisualStyleBackColor = true;
			// 
			// championshipTableLayoutPanel
			// 
			this.championshipTableLayoutPanel.ColumnCount = 2;
			this.championshipTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.championshipTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.championshipTableLayoutPanel.Controls.Add(this.pointsAllocationGroupBox, 0, 0);
			this.championshipTableLayoutPanel.Controls.Add(this.championshipGroupBox, 1, 0);
			this.championshipTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.championshipTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.championshipTableLayoutPanel.Name = "championshipTableLayoutPanel";
			this.championshipTableLayoutPanel.RowCount = 1;
			this.championshipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.championshipTableLayoutPanel.Size = new System.Drawing.Size(728, 510);
			this.championshipTableLayoutPanel.TabIndex = 0;
			// 
			// pointsAllocationGroupBox
			// 
			this.pointsAllocationGroupBox.Controls.Add(this.pointsAllocationTableLayoutPanel);
			this.pointsAllocationGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pointsAllocationGroupBox.Location = new System.Drawing.Point(3, 3);
			this.pointsAllocationGroupBox.Name = "pointsAllocationGroupBox";
			this.pointsAllocationGroupBox.Size = new System.Drawing.Size(194, 504);
			this.pointsAllocationGroupBox.TabIndex = 0;
			this.pointsAllocationGroupBox.TabStop = false;
			this.pointsAllocationGroupBox.Text = "Points Allocation";
			// 
			// pointsAllocationTableLayoutPanel
			// 
			this.pointsAllocationTableLayoutPanel.ColumnCount = 1;
			this.pointsAllocationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pointsAllocationTableLayoutPanel.Controls.Add(this.fastestHighestPolePanel, 0, 1);
			this.pointsAllocationTableLayoutPanel.Controls.Add(this.pointsDataGridView, 0, 0);
			this.pointsAllocationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pointsAllocationTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			this.pointsAllocationTableLayoutPanel.Name = "pointsAllocationTableLayoutPanel";
			this.pointsAllocationTableLayoutPanel.RowCount = 2;
			this.pointsAllocationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pointsAllocationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
			this.pointsAllocationTableLayoutPanel.Size = new System.Drawing.Size(188, 485);
			this.pointsAllocationTableLayoutPanel.TabIndex = 0;
			// 
			// fastestHighestPolePanel
			// 
			this.fastestHighestPolePanel.Controls.Add(this.fastestLapLabel);
			this.fastestHighestPolePanel.Controls.Add(this.fastestLapTextBox);
			this.fastestHighestPolePanel.Controls.Add(this.polePositionLabel);
			this.fastestHighestPolePanel.Controls.Add(this.polePositionTextBox);
			this.fastestHighestPolePanel.Controls.Add(this.highestClimberLabel);
			this.fastestHighestPolePanel.Controls.Add(this.highestClimberTextBox);
			this.fastestHighestPolePanel.Controls.Add(this.omitDisqualifiedCheckBox);
			this.fastestHighestPolePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fastestHighestPolePanel.Location = new System.Drawing.Point(3, 333);
			this.fastestHighestPolePanel.Name = "fastestHighestPolePanel";
			this.fastestHighestPolePanel.Size = new System.Drawing.Size(182, 149);
			this.fastestHighestPolePanel.TabIndex = 0;
			// 
			// fastestLapLabel
			// 
			this.fastestLapLabel.AutoSize = true;
			this.fastestLapLabel.Location = new System.Drawing.Point(1, 0);
			this.fastestLapLabel.Name = "fastestLapLabel";
			this.fastestLapLabel.Size = new System.Drawing.Size(65, 13);
			this.fastestLapLabel.TabIndex = 6;
			this.fastestLapLabel.Text = "Fastest Lap:";
			// 
			// fastestLapTextBox
			// 
			this.fastestLapTextBox.Location = new System.Drawing.Point(0, 16);
			this.fastestLapTextBox.Name = "fastestLapTextBox";
			this.fastestLapTextBox.Size = new System.Drawing.Size(179, 20);
			this.fastestLapTextBox.TabIndex = 5;
			this.fastestLapTextBox.Text = "0";
			this.fastestLapTextBox.TextChanged += OnFastestLapTextChanged;
			// 
			// polePositionLabel
			// 
			this.polePositionLabel.AutoSize = true;
			this.polePositionLabel.Location = new System.Drawing.Point(1, 39);
			this.polePositionLabel.Name = "polePositionLabel";
			this.polePositionLabel.Size = new System.Drawing.Size(71, 13);
			this.polePositionLabel.TabIndex = 4;
			this.polePositionLabel.Text = "Pole Position:";
			// 
			// polePositionTextBox
			// 
			this.polePositionTextBox.Location = new System.Drawing.Point(0, 55);
			this.polePositionTextBox.Name = "polePositionTextBox";
			this.polePositionTextBox.Size = new System.Drawing.Size(179, 20);
			this.polePositionTextBox.TabIndex = 3;
			this.polePositionTextBox.Text = "0";
			this.polePositionTextBox.TextChanged += OnPolePositionTextChanged;
			// 
			// highestClimberLabel
			// 
			this.highestClimberLabel.AutoSize = true;
			this.highestClimberLabel.Location = new System.Drawing.Point(0, 78);
			this.highestClimberLabel.Name = "highestClimberLabel";
			this.highestClimberLabel.Size = new System.Drawing.Size(83, 13);
			this.highestClimberLabel.TabIndex = 2;
			this.highestClimberLabel.Text = "Highest Climber:";
			// 
			// highestClimberTextBox
			// 
			this.highestClimberTextBox.Location = new System.Drawing.Point(0, 94);
			this.highestClimberTextBox.Name = "highestClimberTextBox";
			this.highestClimberTextBox.Size = new System.Drawing.Size(179, 20);
			this.highestClimberTextBox.TabIndex = 1;
			this.highestClimberTextBox.Text = "0";
			this.highestClimberTextBox.TextChanged += OnHighestClimberTextChanged;
			// 
			// omitDisqualifiedCheckBox
			// 
			this.omitDisqualifiedCheckBox.AutoSize = true;
			this.omitDisqualifiedCheckBox.Checked = true;
			this.omitDisqualifiedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.omitDisqualifiedCheckBox.Location = new System.Drawing.Point(0, 120);
			this.omitDisqualifiedCheckBox.Name = "omitDisqualifiedCheckBox";
			this.omitDisqualifiedCheckBox.Size = new System.Drawing.Size(140, 17);
			this.omitDisqualifiedCheckBox.TabIndex = 0;
			this.omitDisqualifiedCheckBox.Text = "Omit Disqualified Drivers";
			this.omitDisqualifiedCheckBox.UseVisualStyleBackColor = true;
			this.omitDisqualifiedCheckBox.CheckedChanged += OnOmitDisqualifiedCheckChanged;
			// 
			// pointsDataGridView
			// 
			this.pointsDataGridView.AllowUserToAddRows = false;
			this.pointsDataGridView.AllowUserToDeleteRows = false;
			this.pointsDataGridView.AllowUserToResizeColumns = false;
			this.pointsDataGridView.AllowUserToResizeRows = false;
			this.pointsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.pointsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.pointsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pointsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.pointsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pointsPositionColumn,
            this.pointsPointsColumn});
			this.pointsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pointsDataGridView.Location = new System.Drawing.Point(3, 3);
			this.pointsDataGridView.MultiSelect = false;
			this.pointsDataGridView.Name = "pointsDataGridView";
			this.pointsDataGridView.RowHeadersVisible = false;
			this.pointsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.pointsDataGridView.Size = new System.Drawing.Size(182, 324);
			this.pointsDataGridView.TabIndex = 1;
			this.pointsDataGridView.CellValueChanged += OnPointsViewCellValueChanged;
			// 
			// pointsPositionColumn
			// 
			this.pointsPositionColumn.HeaderText = "Position";
			this.pointsPositionColumn.Name = "pointsPositionColumn";
			this.pointsPositionColumn.ReadOnly = true;
			// 
			// pointsPointsColumn
			// 
			this.pointsPointsColumn.HeaderText = "Points";
			this.pointsPointsColumn.Name = "pointsPointsColumn";
			// 
			// championshipGroupBox
			// 
			this.championshipGroupBox.Controls.Add(this.championshipDataGridView);
			this.championshipGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.championshipGroupBox.Location = new System.Drawing.Point(203, 3);
			this.championshipGroupBox.Name = "championshipGroupBox";
			this.championshipGroupBox.Size = new System.Drawing.Size(522, 504);
			this.championshipGroupBox.TabIndex = 1;
			this.championshipGroupBox.TabStop = false;
			this.championshipGroupBox.Text = "Championship";
			// 
			// championshipDataGridView
			// 
			this.championshipDataGridView.AllowUserToAddRows = false;
			this.championshipDataGridView.AllowUserToDeleteRows = false;
			this.championshipDataGridView.AllowUserToResizeColumns = false;
			this.championshipDataGridView.AllowUserToResizeRows = false;
			this.championshipDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.championshipDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.championshipDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.championshipDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.championshipDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.championshipDriverColumn,
            this.championshipPointsColumn});
			this.championshipDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.championshipDataGridView.Location = new System.Drawing.Point(3, 16);
			this.championshipDataGridView.Name = "championshipDataGridView";
			this.championshipDataGridView.ReadOnly = true;
			this.championshipDataGridView.RowHeadersVisible = false;
			this.championshipDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.championshipDataGridView.Size = new System.Drawing.Size(516, 485);
			this.championshipDataGridView.TabIndex = 0;
			this.championshipDataGridView.CellMouseClick += OnChampionshipDataGridViewCellMouseClick;
			// 
			// championshipDriverColumn
			// 
			this.championshipDriverColumn.HeaderText = "Driver";
			this.championshipDriverColumn.Name = "championshipDriverColumn";
			this.championshipDriverColumn.ReadOnly = true;
			// 
			// championshipPointsColumn
			// 
			this.championshipPointsColumn.HeaderText = "Points";
			this.championshipPointsColumn.Name = "championshipPointsColumn";
			this.championshipPointsColumn.ReadOnly = true;
			// 
			// resultsContextMenuStrip
			// 
			this.resultsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem});
			this.resultsContextMenuStrip.Name = "resultsContextMenuStrip";
			this.resultsContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.resultsContextMenuStrip.Size = new System.Drawing.Size(135, 26);
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.propertiesToolStripMenuItem.Text = "Properties";
			this.propertiesToolStripMenuItem.Click += OnResultsPropertiesClick;
			// 
			// championshipContextMenuStrip
			// 
			this.championshipContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCustomisePointsToolStripMenuItem});
			this.championshipContextMenuStrip.Name = "championshipContextMenuStrip";
			this.championshipContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.championshipContextMenuStrip.Size = new System.Drawing.Size(167, 26);
			// 
			// addCustomisePointsToolStripMenuItem
			// 
			this.addCustomisePointsToolStripMenuItem.Name = "addCustomisePointsToolStripMenuItem";
			this.addCustomisePointsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.addCustomisePointsToolStripMenuItem.Text = "Customise Points";
			this.addCustomisePointsToolStripMenuItem.Click += OnCustomisePointsMenuClick;
			// 
			// replaysContextMenuStrip
			// 
			this.replaysContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addReplaysToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.replayDetailToolStripMenuItem});
			this.replaysContextMenuStrip.Name = "replaysContextMenuStrip";
			this.replaysContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.replaysContextMenuStrip.Size = new System.Drawing.Size(146, 70);
			// 
			// addReplaysToolStripMenuItem
			// 
			this.addReplaysToolStripMenuItem.Name = "addReplaysToolStripMenuItem";
			this.addReplaysToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.addReplaysToolStripMenuItem.Text = "Add Replays";
			this.addReplaysToolStripMenuItem.Click += OnAddReplaysMenuClick;
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.removeToolStripMenuItem.Text = "Remove";
			this.removeToolStripMenuItem.Click += OnRemoveReplaysMenuClick;
			// 
			// replayDetailToolStripMenuItem
			// 
			this.replayDetailToolStripMenuItem.Name = "replayDetailToolStripMenuItem";
			this.replayDetailToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.replayDetailToolStripMenuItem.Text = "Properties";
			this.replayDetailToolStripMenuItem.Click += OnReplayPropertiesClick;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(742, 566);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.mainMenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenuStrip;
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.Resize += OnMainFormResize;
			this.FormClosing += OnMainFormClosing;
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.replaysTabPage.ResumeLayout(false);
			this.replaysSplitContainer.Panel1.ResumeLayout(false);
			this.replaysSplitContainer.Panel2.ResumeLayout(false);
			this.replaysSplitContainer.ResumeLayout(false);
			this.replaysGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.replaysDataGridView)).EndInit();
			this.resultsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.resultsDataGridView)).EndInit();
			this.championshipTabPage.ResumeLayout(false);
			this.championshipTableLayoutPanel.ResumeLayout(false);
			this.pointsAllocationGroupBox.ResumeLayout(false);
			this.pointsAllocationTableLayoutPanel.ResumeLayout(false);
			this.fastestHighestPolePanel.ResumeLayout(false);
			this.fastestHighestPolePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pointsDataGridView)).EndInit();
			this.championshipGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.championshipDataGridView)).EndInit();
			this.resultsContextMenuStrip.ResumeLayout(false);
			this.championshipContextMenuStrip.ResumeLayout(false);
			this.replaysContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
