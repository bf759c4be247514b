/*
 * Builds a Modbus RTU read or write request for one parameter taken from the main parameter grid,
 * and shows it as hex text. Each time the form becomes visible, the function-number list is
 * rebuilt from Form主窗体.F.Dgv_Hxx_表. Choosing an entry resolves its grid row through
 * G_全局变量.serialToDgv_ParmName_RowIndex, and that row's attributes then decide whether writing is
 * allowed. The build button reads the same row again to choose the register count, check the
 * entered value against the limit cells and append the checksum. Closing only hides the form, so
 * one instance is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// Shows the Modbus RTU frame the program would send to read or write one parameter of
    /// Dgv_Hxx_表. It sends nothing.
    /// </summary>
    public partial class Form报文组建 : Form
    {
        /// <summary>
        /// Set in the constructor, so it always refers to the most recently constructed instance.
        /// </summary>
        public static Form报文组建 F;

        public Form报文组建()
        {
            InitializeComponent();
            F = this;
            // These captions are assigned once, here, from the language tables.
            Text = Form语言选择.Form主窗口_Fixed_Con_Text.通讯报文格式组建;
            label功能编号.Text = Form语言选择.Param_TB_Column_Name.功能编号;
            radioButton读取.Text = Form语言选择.Show_Text.读取;
            radioButton写入.Text = Form语言选择.Show_Text.写入;
            label参数值.Text = Form语言选择.Show_Text.参数值;
        }

        /// <summary>
        /// On show: lists the function codes of the current parameter table.
        /// </summary>
        private void Form报文组建_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            // The previous selection is remembered by its text. After the rebuild it is restored
            // if it still exists; otherwise the first entry is chosen, or nothing when the table
            // has no rows.
            string sel = comboBox功能编号.Text;
            comboBox功能编号.Items.Clear();
            foreach (DataGridViewRow row in Form主窗体.F.Dgv_Hxx_表.Rows)
                comboBox功能编号.Items.Add(Convert.ToString(row.Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value));
            // The global station number is copied only when it lies within the spin box range,
            // because assigning an out-of-range Value to a NumericUpDown throws
            // ArgumentOutOfRangeException.
            if (G_全局变量.station >= numericUpDown站号.Minimum && G_全局变量.station <= numericUpDown站号.Maximum) numericUpDown站号.Value = G_全局变量.station;
            int i = comboBox功能编号.Items.IndexOf(sel);
            comboBox功能编号.SelectedIndex = i >= 0 ? i : (comboBox功能编号.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// Cell text of the selected parameter in Dgv_Hxx_表; null when the table lacks it.
        /// </summary>
        string cell(string column)
        {
            int row;
            DataGridView dgv = Form主窗体.F.Dgv_Hxx_表;
            // The lookup uses the combo box text, not its index. A name missing from the map, or a
            // row index outside the grid, returns null instead of throwing.
            if (!G_全局变量.serialToDgv_ParmName_RowIndex.TryGetValue(comboBox功能编号.Text, out row) || row < 0 || row >= dgv.RowCount) return null;
            return Convert.ToString(dgv.Rows[row].Cells[column].Value);
        }

        private void comboBox功能编号_SelectedIndexChanged(object sender, EventArgs e)
        {
            Form语言选择.Param_Tabel_Column_Name c = Form语言选择.Param_TB_Column_Name;
            // read_only is true only when the 修改方式 cell equals the display-only text exactly.
            bool read_only = cell(c.修改方式) == Form语言选择.Param_att_Text.仅显示;
            label参数属性.Text = c.描述 + ": " + cell(c.描述) + Environment.NewLine
                + c.数据类型 + ": " + cell(c.数据类型) + Environment.NewLine
                + c.修改方式 + ": " + cell(c.修改方式) + " (" + (read_only ? Form语言选择.Show_Text.仅读 : Form语言选择.Show_Text.读写) + ")" + Environment.NewLine
                + c.最小值 + " ~ " + c.最大值 + ": " + cell(c.最小值) + " ~ " + cell(c.最大值);
            // For a display-only parameter, writing is disabled and reading is forced on. The old
            // frame is cleared because it was built for the previous parameter.
            radioButton写入.Enabled = !read_only;
            if (read_only) radioButton读取.Checked = true;
            textBox报文.Text = "";
        }

        /// <summary>
        /// Station, function (03 read; 06 write of one word, 10 of two), address, count by data
        /// type, data words in rs485_com_word_seq order, then the CRC, low byte first.
        /// </summary>
        private void button组建报文_Click(object sender, EventArgs e)
        {
            Form语言选择.Param_Tabel_Column_Name c = Form语言选择.Param_TB_Column_Name;
            string type = cell(c.数据类型);
            if (type == null) return;
            // Only the 16-bit and 32-bit integer type names give a register count (1 or 2). Any
            // other type gives 0 and stops with a message.
            int count = (type == "UInt16" || type == "Int16") ? 1 : (type == "UInt32" || type == "Int32") ? 2 : 0;
            if (count == 0)
            {
                textBox报文.Text = comboBox功能编号.Text + Form语言选择.Show_Text.数据类型异常;
                return;
            }
            ushort addr = O_Fun.funNameToAddr(comboBox功能编号.Text);
            List<byte> frame = new List<byte> { (byte)numericUpDown站号.Value };
            if (radioButton读取.Checked)
            {
                // A read request is function 03, the address high byte then low byte, and a
                // two-byte register count whose high byte is always 0. Example: station 1, address
                // 0x0200 and a 32-bit type give 01 03 02 00 00 02, then the checksum.
                frame.AddRange(new byte[] { 0x03, (byte)(addr >> 8), (byte)addr, 0x00, (byte)count });
            }
            else
            {
                // A display-only parameter yields a message instead of a write frame, even when
                // the write option is checked.
                if (cell(c.修改方式) == Form语言选择.Param_att_Text.仅显示)
                {
                    textBox报文.Text = Form语言选择.Show_Text.仅读;
                    return;
                }
                long value, min, max;
                string error = null;
                // The limit check runs only when both limit cells parse as integers; otherwise any
                // parsable value passes.
                if (!long.TryParse(textBox参数值.Text.Trim(), out value))
                    error = Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入;
                else if (long.TryParse(cell(c.最小值), out min) && long.TryParse(cell(c.最大值), out max) && (value < min || value > max))
                    error = Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入;
                if (error != null)
                {
                    textBox参数值.Text = "";
                    textBox报文.Text = comboBox功能编号.Text + " " + error;
                    return;
                }
                if (count == 1)
                {
                    // Single-register write: the low 16 bits of the value, high byte first. For
                    // example, 300 gives 01 2C, and -2 gives FF FE.
                    frame.AddRange(new byte[] { 0x06, (byte)(addr >> 8), (byte)addr, (byte)(value >> 8), (byte)value });
                }
                else
                {
                    // As M_参数子页.param_downData: word order 1 sends the low word first, 0 the high word.
                    ushort low = (ushort)value, high = (ushort)(value >> 16);
                    // Example: 0x00012345 with word order 0 sends 0001 then 2345. Any non-zero
                    // word order sends 2345 then 0001.
                    ushort w0 = G_全局变量.rs485_com_word_seq[0] == 0 ? high : low, w1 = G_全局变量.rs485_com_word_seq[0] == 0 ? low : high;
                    // Function 0x10 frame: the address, register count 0002, byte count 04, then
                    // the two words, each high byte first.
                    frame.AddRange(new byte[] { 0x10, (byte)(addr >> 8), (byte)addr, 0x00, 0x02, 0x04, (byte)(w0 >> 8), (byte)w0, (byte)(w1 >> 8), (byte)w1 });
                }
            }
            // The checksum covers every byte from the station number to the last data byte.
            ushort crc = M_串口通信.CRC16(frame.ToArray(), frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            textBox报文.Text = string.Join(" ", frame.Select(b => b.ToString("X2")));
        }

        private void Form报文组建_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the instance in F alive. The next show then refills the
            // list through VisibleChanged.
            e.Cancel = true;
            Visible = false;
        }
    }
}
