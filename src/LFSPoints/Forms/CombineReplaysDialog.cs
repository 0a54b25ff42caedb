/*
 * Lists a championship's replays in a checked list. On OK it hands the checked ones to the
 * championship to combine, removes every checked replay but the first, and marks the championship
 * as updated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LFSPoints.Championships;

namespace LFSPoints.Forms
{
    /// <summary>
    /// Combines the checked replays of a championship into the first of them, which takes all their results.
    /// </summary>
    public partial class CombineReplaysDialog : Form
    {
        private Championship championship;
        private Replay[] replays;

        public CombineReplaysDialog(Championship championship)
        {
            InitializeComponent();

            this.championship = championship;
            // The array is kept so that list indices, added in the same order, map back to
            // replays.
            replays = championship.Replays;
            foreach (Replay replay in replays)
            {
                replaysCheckedListBox.Items.Add(replay.FriendlyName);
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            List<Replay> combined = new List<Replay>();
            foreach (int index in replaysCheckedListBox.CheckedIndices)
            {
                combined.Add(replays[index]);
            }

            // With fewer than two checked, the error shows and the dialog stays open, because
            // DialogResult is left unset.
            if (combined.Count < 2)
            {
                Program.ShowError("You must check two or more replays to combine.");
                return;
            }

            championship.CombineReplays(combined.ToArray());
            for (int i = 1; i < combined.Count; i++)
            {
                championship.RemoveReplay(combined[i]);
            }
            championship.Updated = true;
            DialogResult = DialogResult.OK;
        }
    }
}
