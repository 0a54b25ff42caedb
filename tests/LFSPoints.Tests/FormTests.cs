/*
 * Drives the program's windows in-process through reflection: private fields are read by name and
 * private handlers are called directly, without clicks. Modal windows that a handler opens would
 * block the test, so Answer queues their results on Application.Idle before the call, and the
 * handler's modal loop picks them up. Each test starts from ProgramTestBase's saved season, with
 * window settings fixed in the constructor so that layout and speed units don't depend on what an
 * earlier run stored. The calculation tests trace points totals through the driver and team
 * dialogs, including heats merged by CombineReplays and bonuses limited by the percent rule.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LFSPoints.Championships;
using LFSPoints.Forms;
using Xunit;

namespace LFSPoints.Tests
{
    /// <summary>
    /// The program's windows, which need a display (xvfb-run).
    /// </summary>
    public class FormTests : ProgramTestBase
    {
        private readonly string file;

        public FormTests()
        {
            // Settings are static and persist between tests, so every window size and average
            // speed choice is reset before each test.
            Settings.Set(SettingNames.Width, 800);
            Settings.Set(SettingNames.Height, 600);
            Settings.Set(SettingNames.Maximised, false);
            Settings.Set(SettingNames.AverageSpeedType, 0);
            Settings.Set(SettingNames.AverageSpeedSType, 0);
            file = Path.Combine(directory, "season.chp");
        }

        /// <summary>
        /// Type.GetField with NonPublic skips private fields declared on base classes, so the loop
        /// climbs the hierarchy until a type declares the field; if no type declares it, type
        /// becomes null and the next lookup throws.
        /// </summary>
        private static T Control<T>(Control control, string name)
        {
            System.Type type = control.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
        }

        private static void Invoke(Control control, string name, params object[] args)
        {
            // Unlike Control, this looks only at the runtime type, so the handler must be declared
            // or inherited there, and args must match its parameters.
            control.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
        }

        /// <summary>
        /// Answers the modal windows that open from now on with these results, in turn; gives their titles.
        /// </summary>
        private static List<string> Answer(params DialogResult[] answers)
        {
            // The queue and titles are captured by the handler, so titles keeps filling after this
            // method returns; callers read it only after the call that opens the windows.
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            List<string> titles = new List<string>();
            System.EventHandler idle = null;
            // The handler runs whenever a message loop goes idle, including the loop of a modal
            // ShowDialog opened inside a handler under test.
            idle = (sender, e) =>
            {
                foreach (Form window in Application.OpenForms)
                {
                    // Only a modal window still waiting for a result is answered, and the break
                    // limits this to one window per idle pass, so a window opened by the answer to
                    // another gets the next result in turn.
                    if (window.Modal && window.DialogResult == DialogResult.None && queue.Count > 0)
                    {
                        titles.Add(window.Text);
                        window.DialogResult = queue.Dequeue();
                        break;
                    }
                }
                // The handler unsubscribes once every answer is given; if fewer windows open, the
                // leftover answers stay queued for later windows in the same test.
                if (queue.Count == 0)
                    Application.Idle -= idle;
            };
            Application.Idle += idle;
            return titles;
        }

        private static string[] Rows(DataGridView grid)
        {
            string[] rows = new string[grid.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = grid.Rows[i].Cells[0].Value + " " + grid.Rows[i].Cells[1].Value;
            return rows;
        }

        [Fact]
        public void TheMainWindowOpensASavedChampionship()
        {
            using (MainForm form = new MainForm(file))
            {
                TableLayoutPanel layout = Control<TableLayoutPanel>(form, "championshipTableLayoutPanel");
                // The teams box must sit at column 1, row 1 of the championship layout.
                Assert.Equal(new TableLayoutPanelCellPosition(1, 1), layout.GetPositionFromControl(Control<GroupBox>(form, "teamsChampionshipGroupBox")));
                Assert.Equal("LFSPoints - season", form.Text);
                Assert.Equal(new[] { "race Blackwood GP Track Reversed" }, Rows(Control<DataGridView>(form, "replaysDataGridView")));
                Assert.Equal(new[] { "1 Alice", "2 Bob" }, Rows(Control<DataGridView>(form, "driversChampionshipDataGridView")));
                Assert.Equal(new[] { "1 Red" }, Rows(Control<DataGridView>(form, "teamsChampionshipDataGridView")));
                Assert.Equal("201.78 Kph", Control<DataGridView>(form, "resultsDataGridView").Rows[0].Cells[7].Value);
                // Opening a file adds it to the recent files list held in Settings.
                Assert.Contains(file, Settings.GetGroup(SettingNames.RecentFiles));
            }
        }

        [Fact]
        public void RemovingEveryReplayEmptiesTheTables()
        {
            using (MainForm form = new MainForm(file))
            {
                // Yes confirms the removal; the season has one replay, so afterwards both
                // championship tables must be empty.
                Answer(DialogResult.Yes);
                Invoke(form, "RemoveReplay");

                Assert.Empty(Control<Championship>(form, "championship").Replays);
                Assert.Empty(Rows(Control<DataGridView>(form, "driversChampionshipDataGridView")));
                Assert.Empty(Rows(Control<DataGridView>(form, "teamsChampionshipDataGridView")));
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheChampionshipThatWasOpen()
        {
            using (MainForm form = new MainForm(file))
            {
                Championship open = Control<Championship>(form, "championship");
                // Pointing the file name at a folder makes the save fail, so the handler has to
                // keep the open championship rather than replace it.
                open.FileName = directory;

                // Save first? Yes; then the error that a folder can't be written
                Answer(DialogResult.Yes, DialogResult.OK);
                Invoke(form, "OnNewChampionshipMenuClick", null, null);
                Assert.Same(open, Control<Championship>(form, "championship"));

                Answer(DialogResult.Yes, DialogResult.OK);
                // Opening a recent file goes through the same save-first step and must also leave
                // the championship in place.
                Invoke(form, "OnOpenRecentFileMenuClick", new ToolStripMenuItem { Tag = file }, null);
                Assert.Same(open, Control<Championship>(form, "championship"));
            }
        }

        [Fact]
        public void AFileThatIsNotAChampionshipOpensAnEmptyOne()
        {
            using (MainForm form = new MainForm(file))
            {
                List<string> titles = Answer(DialogResult.OK);
                // A replay file opened as a championship gives exactly one message, then the
                // window holds an empty untitled championship.
                Invoke(form, "OnOpenRecentFileMenuClick", new ToolStripMenuItem { Tag = replay.FileName }, null);

                Assert.Single(titles);
                Assert.Empty(Control<Championship>(form, "championship").Replays);
                Assert.Equal("LFSPoints - Untitled", form.Text);
            }
        }

        [Fact]
        public void ReplayPropertiesOpensTheResultOfTheRowPicked()
        {
            using (ReplayPropertiesDialog dialog = new ReplayPropertiesDialog(replay))
            {
                DataGridView grid = Control<DataGridView>(dialog, "resultsDataGridView");
                // A right click on a column header picks no row
                Invoke(dialog, "OnResultsCellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                // Sorting by column 1 descending puts Bob above Alice, so the properties must come
                // from the row shown, not from its index in the results.
                grid.Sort(grid.Columns[1], ListSortDirection.Descending);
                grid.Rows[0].Selected = true;

                List<string> titles = Answer(DialogResult.Cancel);
                Invoke(dialog, "OnResultsPropertiesClick", null, null);
                Assert.Equal(new[] { "Bob Properties" }, titles);
            }
        }

        [Fact]
        public void ARightClickBesideTheTeamsPicksNoTeamToRemove()
        {
            using (ManageTeamsDialog dialog = new ManageTeamsDialog())
            {
                ListBox teams = Control<ListBox>(dialog, "teamsListBox");
                ListBox drivers = Control<ListBox>(dialog, "assignedDriversListBox");
                // Before the click the drivers list shows Bob, Red's only driver.
                Assert.Equal(new[] { "Bob" }, drivers.Items.Cast<string>());

                // The click lands 5 pixels above the list's bottom edge, below the single team, so
                // it must clear the selection, disable Remove and empty the drivers list.
                Invoke(dialog, "teamsListBox_MouseDown", teams, new MouseEventArgs(MouseButtons.Right, 1, 5, teams.Height - 5, 0));

                Assert.Equal(-1, teams.SelectedIndex);
                Assert.False(Control<Button>(dialog, "removeButton").Enabled);
                Assert.Empty(drivers.Items);
            }
        }

        [Fact]
        public void ASortedPointsTableEditsThePositionItShows()
        {
            PointsAllocation allocation = championship.GetPointsAllocation("Default");
            using (PointsAllocationTabPage page = new PointsAllocationTabPage(allocation))
            {
                DataGridView grid = Control<DataGridView>(page, "pointsDataGridView");
                // Sorting by points ascending moves the row with the fewest points to the top;
                // editing it must change the points of the position in its first cell.
                grid.Sort(grid.Columns[1], ListSortDirection.Ascending);
                int position = (int)grid.Rows[0].Cells[0].Value;
                grid.Rows[0].Cells[1].Value = "7";

                Assert.Equal(7, allocation.Points[position - 1]);
                // Position 1 keeps its 10, so the edit did not go to index 0.
                Assert.Equal(10, allocation.Points[0]);
            }
        }

        [Fact]
        public void CombiningLeavesOneReplayHoldingEveryResult()
        {
            Replay heat = new Replay(new ReplayBuilder().Driver("Carl", 5, 299000, 1).Driver("Dave", 4, 250000, 1).Write(directory, "heat"));
            heat.PointsAllocationTitle = "Default";
            championship.AddReplay(heat);
            // Updated is cleared after the heat is added, so the last assertion shows that
            // combining sets it.
            championship.Updated = false;

            using (CombineReplaysDialog dialog = new CombineReplaysDialog(championship))
            {
                CheckedListBox list = Control<CheckedListBox>(dialog, "replaysCheckedListBox");
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, true);
                Invoke(dialog, "OnOkButtonClick", null, null);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            Assert.Same(replay, championship.Replays[0]);
            Assert.Single(championship.Replays);
            // The combined order puts Carl at 299000 ms ahead of Alice and Bob, and Dave, one lap
            // down, last, all inside the replay that was first in the list.
            Assert.Equal(new[] { "Carl", "Alice", "Bob", "Dave" }, System.Array.ConvertAll(replay.Results, r => r.PlayerName));
            Assert.True(championship.Updated);
        }

        [Fact]
        public void TheCalculationsAddUpToTheTables()
        {
            // Bob, second, scores 6, plus 2 for his 58000 ms fastest lap and the adjustment of 3,
            // making 11.
            championship.GetPointsAllocation("Default").FastestLap = 2;
            championship.AddDriverPointsAdjustment("Bob", 3);
            championship.AddTeamPointsAdjustment("Red", -1);

            using (DriverPointsCalculationDialog dialog = new DriverPointsCalculationDialog(championship, "Bob"))
            {
                Assert.Equal(new[] { "race: position 2 6", "race: fastest lap 2", "Adjustment 3", "Total 11" },
                             Rows(Control<DataGridView>(dialog, "calculationDataGridView")));
            }
            using (TeamPointsCalculationDialog dialog = new TeamPointsCalculationDialog(championship, "Red"))
            {
                // Red's only driver is Bob, so the team total is his 11 with the adjustment
                // included, less the team's 1.
                Assert.Equal(new[] { "Bob 11", "Adjustment -1", "Total 10" }, Rows(Control<DataGridView>(dialog, "calculationDataGridView")));
            }

            // Heats combined: the pole goes to each result from grid 1
            Replay heat = championship.CombineReplays(new[]
            {
                new Replay(new ReplayBuilder().Driver("Alice", 5, 300000, 59000, grid: 1).Driver("Bob", 5, 301000, 59000, grid: 2).Write(directory, "heatA")),
                new Replay(new ReplayBuilder().Driver("Carol", 5, 302000, 59000, grid: 1).Write(directory, "heatB"))
            });
            // Alice wins heatA for 10 and starts from grid 1, earning 2 for pole: 12.
            Assert.Equal(new[] { "heatA: position 1 10", "heatA: pole position 2", "Adjustment 0", "Total 12" },
                         Calculation(new PointsAllocation("Default") { PolePosition = 2 }, heat, "Alice"));

            // Below the percent rule: the fastest lap and the highest climber go to the best of those who score
            heat = new Replay(new ReplayBuilder()
                .Driver("Alice", 5, 300000, 58000, grid: 2)
                .Driver("Bob", 5, 301000, 57500, grid: 1)
                .Driver("Eve", 2, 120000, 55000, grid: 6)
                .Write(directory, "short"));
            // Eve runs 2 of 5 laps, 40%, under the 75% rule, so her 55000 ms lap and her climb
            // from grid 6 earn nothing; Alice's climb from 2 to 1 gives her the 3, and Bob's 57500
            // ms is the fastest lap among the rest.
            PointsAllocation bonuses = new PointsAllocation("Default") { FastestLap = 1, HighestClimber = 3, Percent = 75 };
            Assert.Equal(new[] { "short: position 1 10", "short: highest climber 3", "Adjustment 0", "Total 13" },
                         Calculation(bonuses, heat, "Alice"));
            Assert.Equal(new[] { "short: position 2 8", "short: fastest lap 1", "Adjustment 0", "Total 9" },
                         Calculation(bonuses, heat, "Bob"));
        }

        /// <summary>
        /// Gives the rows of a driver's calculation in a championship of one replay under an allocation of 10, 8, 6.
        /// </summary>
        private static string[] Calculation(PointsAllocation allocation, Replay replay, string driver)
        {
            // A new championship is built for each call, but the allocation passed in is changed
            // in place.
            Championship season = new Championship();
            new[] { 10, 8, 6 }.CopyTo(allocation.Points, 0);
            season.AddPointsAllocation(allocation);
            replay.PointsAllocationTitle = allocation.Title;
            season.AddReplay(replay);
            using (DriverPointsCalculationDialog dialog = new DriverPointsCalculationDialog(season, driver))
            {
                return Rows(Control<DataGridView>(dialog, "calculationDataGridView"));
            }
        }
    }
}
