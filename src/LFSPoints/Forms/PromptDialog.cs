using System.Windows.Forms;

namespace LFSPoints.Forms
{
    public partial class PromptDialog : Form
    {
        private string originalValue = string.Empty;

        public PromptDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the window title.
        /// </summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Gets or sets the text above the value.
        /// </summary>
        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }

        public string Value
        {
            get { return valueTextBox.Text; }
            set
            {
                originalValue = value;
                valueTextBox.Text = value;
            }
        }

        /// <summary>
        /// Gets whether the value differs from the one the dialog was given.
        /// </summary>
        public bool ValueChanged
        {
            get { return Value != originalValue; }
        }
    }
}
