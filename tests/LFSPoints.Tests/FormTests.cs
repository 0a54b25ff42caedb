using System.IO;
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
        private static T Control<T>(Form form, string name)
        {
            System.Type type = form.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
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
            Settings.Set(SettingNames.Width, 800);
            Settings.Set(SettingNames.Height, 600);
            Settings.Set(SettingNames.Maximised, false);
            Settings.Set(SettingNames.AverageSpeedType, 0);
            Settings.Set(SettingNames.AverageSpeedSType, 0);
            string file = Path.Combine(directory, "season.chp");

            using (MainForm form = new MainForm(file))
            {
                Assert.Equal("LFSPoints - season", form.Text);
                Assert.Equal(new[] { "race Blackwood GP Track Reversed" }, Rows(Control<DataGridView>(form, "replaysDataGridView")));
                Assert.Equal(new[] { "1 Alice", "2 Bob" }, Rows(Control<DataGridView>(form, "driversChampionshipDataGridView")));
                Assert.Equal(new[] { "1 Red" }, Rows(Control<DataGridView>(form, "teamsChampionshipDataGridView")));
                Assert.Equal("201.78 Kph", Control<DataGridView>(form, "resultsDataGridView").Rows[0].Cells[7].Value);
                Assert.Contains(file, Settings.GetGroup(SettingNames.RecentFiles));
            }
        }

        [Fact]
        public void CombiningLeavesOneReplayHoldingEveryResult()
        {
            Replay heat = new Replay(new ReplayBuilder().Driver("Carl", 5, 299000, 1).Driver("Dave", 4, 250000, 1).Write(directory, "heat"));
            heat.PointsAllocationTitle = "Default";
            championship.AddReplay(heat);
            championship.Updated = false;

            using (CombineReplaysDialog dialog = new CombineReplaysDialog(championship))
            {
                CheckedListBox list = Control<CheckedListBox>(dialog, "replaysCheckedListBox");
                MethodInfo ok = typeof(CombineReplaysDialog).GetMethod("OnOkButtonClick", BindingFlags.Instance | BindingFlags.NonPublic);
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, true);
                ok.Invoke(dialog, new object[] { null, null });
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            Assert.Same(replay, championship.Replays[0]);
            Assert.Single(championship.Replays);
            Assert.Equal(new[] { "Carl", "Alice", "Bob", "Dave" }, System.Array.ConvertAll(replay.Results, r => r.PlayerName));
            Assert.True(championship.Updated);
        }

        [Fact]
        public void TheCalculationsAddUpToTheTables()
        {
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
                Assert.Equal(new[] { "Bob 11", "Adjustment -1", "Total 10" }, Rows(Control<DataGridView>(dialog, "calculationDataGridView")));
            }
        }
    }
}
