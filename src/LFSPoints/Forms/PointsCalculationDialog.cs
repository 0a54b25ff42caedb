using System.Windows.Forms;

using LFSPoints.Championships;

namespace LFSPoints.Forms
{
    /// <summary>
    /// Shows how a driver's or a team's points add up, a row for each part and the total last.
    /// </summary>
    public partial class PointsCalculationDialog : Form
    {
        public PointsCalculationDialog()
        {
            InitializeComponent();
        }

        protected void AddRow(string pointsFor, int points)
        {
            calculationDataGridView.Rows.Add(pointsFor, points);
        }

        /// <summary>
        /// Adds the total row: the points of the named driver or team in a championship table.
        /// </summary>
        protected void AddTotalRow(PointsCollection table, string name)
        {
            foreach (Point point in table)
            {
                if (point.Name == name)
                {
                    AddRow("Total", point.Allocation);
                }
            }
        }
    }
}
