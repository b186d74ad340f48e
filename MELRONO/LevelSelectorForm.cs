using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELRONO
{
    /// <summary>
    /// Lists the levels for the viewpoints. OK puts the checked level names into the caller's own
    /// list, which the caller reads after ShowDialog.
    /// </summary>
    public partial class LevelSelectorForm : Form
    {
        private readonly List<string> m_selectedLevels;

        public LevelSelectorForm(ref List<string> selectedLevels)
        {
            InitializeComponent();
            m_selectedLevels = selectedLevels;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_selectedLevels.Clear();
            foreach (object level in checkedListBoxLevels.CheckedItems)
            {
                m_selectedLevels.Add(level.ToString());
            }
        }
    }
}
