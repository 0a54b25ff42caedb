/*
 * Shows the about window, titled with the program name, its label giving name, version and a
 * one-line description.
 */
using System.Windows.Forms;

namespace LFSPoints.Forms
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();

            Text = string.Format("About {0}", Program.Name);
            aboutLabel.Text = string.Format("{0}\r\nVersion {1}\r\n\r\nKeeps Live for Speed championships from replay files.", Program.Name, Program.Version);
        }
    }
}
