using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LFSPoints.Forms
{
    partial class PointsCalculationDialog
    {
        private DataGridView calculationDataGridView;
        private DataGridViewTextBoxColumn pointsForColumn;
        private DataGridViewTextBoxColumn pointsColumn;
        private Button closeButton;

        private void InitializeComponent()
        {
            calculationDataGridView = new DataGridView();
            pointsForColumn = new DataGridViewTextBoxColumn();
            pointsColumn = new DataGridViewTextBoxColumn();
            closeButton = new Button();
            ((ISupportInitialize)calculationDataGridView).BeginInit();
            SuspendLayout();

            calculationDataGridView.AllowUserToAddRows = false;
            calculationDataGridView.AllowUserToDeleteRows = false;
            calculationDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            calculationDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            calculationDataGridView.BackgroundColor = SystemColors.Window;
            calculationDataGridView.Columns.AddRange(new DataGridViewColumn[] { pointsForColumn, pointsColumn });
            calculationDataGridView.Location = new Point(12, 12);
            calculationDataGridView.Name = "calculationDataGridView";
            calculationDataGridView.ReadOnly = true;
            calculationDataGridView.RowHeadersVisible = false;
            calculationDataGridView.Size = new Size(360, 250);
            calculationDataGridView.TabIndex = 0;

            pointsForColumn.FillWeight = 300F;
            pointsForColumn.HeaderText = "Points For";
            pointsForColumn.Name = "pointsForColumn";

            pointsColumn.HeaderText = "Points";
            pointsColumn.Name = "pointsColumn";

            closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            closeButton.DialogResult = DialogResult.OK;
            closeButton.Location = new Point(297, 270);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(75, 23);
            closeButton.TabIndex = 1;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;

            AcceptButton = closeButton;
            CancelButton = closeButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 305);
            Controls.Add(calculationDataGridView);
            Controls.Add(closeButton);
            MinimizeBox = false;
            Name = "PointsCalculationDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)calculationDataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
