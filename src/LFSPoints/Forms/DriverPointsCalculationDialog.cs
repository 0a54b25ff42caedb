/*
 * Lists where a driver's championship points come from, one row per item, then the total. It walks
 * each counted replay's results in finishing order. For each result of the named driver that the
 * championship says scores, it adds the position's points and any pole, fastest-lap or
 * highest-climber bonus that the replay's points allocation gives. The adjustment and the total
 * from the adjusted table come last.
 */
using LFSPoints.Championships;

namespace LFSPoints.Forms
{
    /// <summary>
    /// Shows the points a driver scored in each replay, the bonuses, the adjustment and the total.
    /// </summary>
    public class DriverPointsCalculationDialog : PointsCalculationDialog
    {
        public DriverPointsCalculationDialog(Championship championship, string driver)
        {
            Text = string.Format("'{0}' Points Calculation", driver);

            foreach (Replay replay in championship.Replays)
            {
                // Replays with no finishers, or marked excluded, give no rows at all.
                if (replay.NumFinished == 0 || replay.Excluded)
                {
                    continue;
                }

                PointsAllocation pa = championship.GetPointsAllocation(replay.PointsAllocationTitle);
                Result[] results = replay.Results;
                // The index is the finishing position less one, so it also indexes the
                // allocation's points: position 2 reads Points[1].
                for (int i = 0; i < results.Length; i++)
                {
                    Result result = results[i];
                    // An excluded result is skipped, but it keeps its index, so it does not move
                    // later drivers up a position.
                    if (result.PlayerName != driver || result.Excluded || !Championship.ResultScores(replay, result, i, pa))
                    {
                        continue;
                    }

                    AddRow(string.Format("{0}: position {1}", replay.FriendlyName, i + 1), pa.Points[i]);
                    if (pa.PolePosition != 0 && result.StartPosition == 1)
                    {
                        AddRow(string.Format("{0}: pole position", replay.FriendlyName), pa.PolePosition);
                    }
                    // Bonuses are only checked inside a scoring result, so a driver whose result
                    // does not score gets no bonus rows for that replay.
                    if (pa.FastestLap != 0 && Championship.GetFastestLapDriver(replay, pa) == driver)
                    {
                        AddRow(string.Format("{0}: fastest lap", replay.FriendlyName), pa.FastestLap);
                    }
                    if (pa.HighestClimber != 0 && Championship.GetHighestClimberDriver(replay, pa) == driver)
                    {
                        AddRow(string.Format("{0}: highest climber", replay.FriendlyName), pa.HighestClimber);
                    }
                }
            }

            // This row is added even when the adjustment is zero.
            AddRow("Adjustment", championship.GetDriverPointsAdjustment(driver));
            AddTotalRow(championship.CalculatePointsWithAdjustments(), driver);
        }
    }
}
