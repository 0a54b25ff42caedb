using System.Windows.Forms;

namespace LFSPoints.Forms
{
    /// <summary>
    /// The dialog of MainForm's add penalty handler, which no menu item calls.
    /// </summary>
    public class PenaltyDialog : Form
    {
        public PenaltyDialog()
        {
            Text = "Add Penalty";
        }
    }
}
