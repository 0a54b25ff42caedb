using LFSPoints.Championships;

namespace LFSPoints.Forms
{
    /// <summary>
    /// Shows the points each driver of a team gives it, the team's adjustment and the total.
    /// </summary>
    public class TeamPointsCalculationDialog : PointsCalculationDialog
    {
        public TeamPointsCalculationDialog(Championship championship, string team)
        {
            Text = string.Format("'{0}' Points Calculation", team);

            foreach (Point point in championship.CalculatePointsWithAdjustments())
            {
                if (TeamManager.DriverExistsInTeam(team, point.Name))
                {
                    AddRow(point.Name, point.Allocation);
                }
            }

            AddRow("Adjustment", championship.GetTeamPointsAdjustment(team));
            AddTotalRow(championship.CaculateTeamPointsWithAdjustments(), team);
        }
    }
}
