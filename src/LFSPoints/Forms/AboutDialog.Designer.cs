using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints.Forms
{
    partial class AboutDialog
    {
        private Label aboutLabel;
        private Button okButton;

        private void InitializeComponent()
        {
            aboutLabel = new Label();
            okButton = new Button();
            SuspendLayout();

            aboutLabel.Location = new Point(12, 12);
            aboutLabel.Name = "aboutLabel";
            aboutLabel.Size = new Size(260, 70);
            aboutLabel.TabIndex = 0;

            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(197, 90);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;

            AcceptButton = okButton;
            CancelButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 125);
            Controls.Add(aboutLabel);
            Controls.Add(okButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
