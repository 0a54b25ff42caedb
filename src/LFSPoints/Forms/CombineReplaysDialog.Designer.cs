using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints.Forms
{
    partial class CombineReplaysDialog
    {
        private Label captionLabel;
        private CheckedListBox replaysCheckedListBox;
        private Button okButton;
        private Button cancelButton;

        private void InitializeComponent()
        {
            captionLabel = new Label();
            replaysCheckedListBox = new CheckedListBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();

            captionLabel.AutoSize = true;
            captionLabel.Location = new Point(12, 9);
            captionLabel.Name = "captionLabel";
            captionLabel.TabIndex = 0;
            captionLabel.Text = "Check the replays to combine into the first of them:";

            replaysCheckedListBox.CheckOnClick = true;
            replaysCheckedListBox.FormattingEnabled = true;
            replaysCheckedListBox.Location = new Point(15, 28);
            replaysCheckedListBox.Name = "replaysCheckedListBox";
            replaysCheckedListBox.Size = new Size(257, 184);
            replaysCheckedListBox.TabIndex = 1;

            okButton.Location = new Point(116, 222);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OnOkButtonClick;

            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(197, 222);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;

            AcceptButton = okButton;
            CancelButton = cancelButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 257);
            Controls.Add(captionLabel);
            Controls.Add(replaysCheckedListBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CombineReplaysDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Combine Replays";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
