using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints.Forms
{
    partial class PromptDialog
    {
        private Label captionLabel;
        private TextBox valueTextBox;
        private Button okButton;
        private Button cancelButton;

        private void InitializeComponent()
        {
            captionLabel = new Label();
            valueTextBox = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();

            captionLabel.AutoSize = true;
            captionLabel.Location = new Point(12, 9);
            captionLabel.Name = "captionLabel";
            captionLabel.TabIndex = 0;

            valueTextBox.Location = new Point(15, 28);
            valueTextBox.Name = "valueTextBox";
            valueTextBox.Size = new Size(257, 20);
            valueTextBox.TabIndex = 1;

            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(116, 60);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;

            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(197, 60);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;

            AcceptButton = okButton;
            CancelButton = cancelButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 95);
            Controls.Add(captionLabel);
            Controls.Add(valueTextBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PromptDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
