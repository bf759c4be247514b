using System;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// Version log of this software: O_导入导出.version_info_tabel (the manufacturer CSV, one row
    /// per release, newest last), read-only.
    /// </summary>
    public partial class Form版本记录 : Form
    {
        public static Form版本记录 F;

        public Form版本记录()
        {
            InitializeComponent();
            F = this;
            Text = Form语言选择.Form版本记录窗口_Fixed_Con_Text.版本记录;
            dataGridView版本记录.DataSource = O_导入导出.version_info_tabel;
        }

        /// <summary>
        /// On show: keeps the CSV order and brings the newest (last) row into view.
        /// </summary>
        private void Form版本记录_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            foreach (DataGridViewColumn c in dataGridView版本记录.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            int last = dataGridView版本记录.RowCount - 1;
            if (last < 0) return;
            dataGridView版本记录.ClearSelection();
            dataGridView版本记录.Rows[last].Selected = true;
            dataGridView版本记录.FirstDisplayedScrollingRowIndex = last;
        }

        private void Form版本记录_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Visible = false;
        }
    }
}
