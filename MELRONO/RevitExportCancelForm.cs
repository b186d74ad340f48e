using System;
using System.Windows.Forms;

namespace MELRONO
{
    /// <summary>
    /// The modeless progress window shown during export. The export loops call DoEvents and then
    /// read CancelProcess, which the Cancel button sets.
    /// </summary>
    public partial class RevitExportCancelForm : Form
    {
        public bool CancelProcess { get; private set; }

        public RevitExportCancelForm()
        {
            InitializeComponent();
        }

        public void SetMaxProgress(int maxProgress)
        {
            progressBar.Maximum = maxProgress;
        }

        public void SetCurProgress(int curProgress)
        {
            progressBar.Value = Math.Min(curProgress, progressBar.Maximum);
        }

        /// <summary>
        /// Stops at the maximum, so a phase with more steps than the maximum keeps a full bar.
        /// </summary>
        public void IncrProgress()
        {
            if (progressBar.Value < progressBar.Maximum)
            {
                progressBar.Value++;
            }
        }

        public void SetProgressLabel(string label)
        {
            progressLabel.Text = label;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            CancelProcess = true;
        }
    }
}
