/*
 * Serves the parameter pages of the main window. It filters the Hxx grid by the group picked in
 * the tree and opens a drop-down editor over a cell. It copies register arrays read from the
 * device into the Hxx, 301C and 402C grids, checks set values the user typed and marks rows to
 * send with "√". It turns marked rows into download lists or register words, and refreshes status
 * labels, I/O lamps, the alarm row and password-gated cells. State is shared through the grids,
 * G_全局变量 and the O_数据表库 tables, and each grid's row order must match the order of words in the
 * arrays it is filled from.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using static evvator.O_Fun;

namespace evvator
{
    /// <summary>
    /// Static-only class: every method reads or writes the main window's grids and labels directly,
    /// so calls belong on the UI thread like any other WinForms control access.
    /// </summary>
    public class M_参数子页
    {

        /// <summary>
        /// Last alarm text shown by motor_err_show, in the form "Er." plus at least three hex
        /// digits; it lets a repeated alarm skip the table search, and it is reset to empty once
        /// the alarm value reads 0.
        /// </summary>
        private static string old_errCode = "";
        /// <summary>
        /// 根据左边参数树，显示表中的选项
        /// </summary>
        /// <param name="group_name"></param>
        public static void treeView_param_group_select_show(string group_name)
        {
            Form主窗体.cm.SuspendBinding();//取消绑定，用于提高速度
            // Clearing the selection first means that, after the matching branch below runs, only
            // the 状态 cell of the chosen group's first row is selected.
            Form主窗体.F.Dgv_Hxx_表.ClearSelection();
            // The current row cannot be hidden (Mono throws): it moves to row 0, which stays shown.
            Form主窗体.F.Dgv_Hxx_表.CurrentCell = Form主窗体.F.Dgv_Hxx_表.Rows[0].Cells[Form语言选择.Param_TB_Column_Name.状态];
            //让所有行都不显示
            for (int i = 1; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Visible = false;
            }
            // Row 0 cannot be hidden, so it is flattened to zero height instead; together with the
            // loop above, which starts at 1 for this reason, every row looks hidden before a group
            // is shown.
            Form主窗体.F.Dgv_Hxx_表.Rows[0].Height = 0;

            // Index into G_全局变量.dgvGroup_ParamId, where each index holds the list of grid row
            // numbers for one parameter group; the branches below map the fourteen localized group
            // titles to indexes 0 through 13 in order.
            int indexNum;
            // group_name is compared with localized title strings from Form语言选择, so a name
            // matching none of the fourteen titles leaves every row hidden, row 0 flattened and
            // nothing selected.
            if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.驱动电机参数)
            {
                indexNum = 0;
                // Makes every row listed for the group visible; the list may name rows in any
                // order, and a row number at or past RowCount would throw from the Rows indexer.
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                // Only this first group gives row 0 a normal height back, copied from row 1, so
                // row 0 is readable only while this group is shown and stays flattened for every
                // other group.
                Form主窗体.F.Dgv_Hxx_表.Rows[0].Height = Form主窗体.F.Dgv_Hxx_表.Rows[1].Height;
                // Selects the 状态 cell of the first row in the group's list; a group whose list is
                // empty would throw here on index 0.
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.基本控制参数)
            {
                // From here on each branch repeats the same show-and-select steps with its own
                // index, but none of them restores row 0's height.
                indexNum = 1;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.输入输出参数)
            {
                // Index 2 group; the same visibility loop and first-row selection as above.
                indexNum = 2;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.位置控制参数)
            {
                indexNum = 3;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.速度控制参数)
            {
                indexNum = 4;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.转矩控制参数)
            {
                indexNum = 5;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.性能保护参数)
            {
                indexNum = 6;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.监控显示参数)
            {
                // Index 7 group; its rows are made visible exactly as in the other branches.
                indexNum = 7;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.通讯设置参数)
            {
                indexNum = 8;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.辅助功能参数)
            {
                indexNum = 9;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.多段位置参数)
            {
                indexNum = 10;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.多段速度参数)
            {
                indexNum = 11;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.虚拟信号参数)
            {
                indexNum = 12;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.其它辅助参数)
            {
                // Last group, index 13; any title after this one in the tree would match no branch
                // and show an empty grid.
                indexNum = 13;
                for (int j = 0; j < G_全局变量.dgvGroup_ParamId[indexNum].Count; j++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][j]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[indexNum][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            Form主窗体.cm.ResumeBinding();//恢复绑定，用于提高速度

        }

        /// <summary>
        /// 检查combox是否需要打开，如果需要打开，则把下拉菜单内容填充，并设定combox大小和位置花，然后下位打开
        /// </summary>
        /// <param name="funName"></param>
        /// <returns></returns>
        public static bool combox_check_and_show(string funName)
        {
            // Receives the row number in sql_param_combxTable for funName; its starting value is
            // never used, since a failed lookup returns before it is read.
            int csvRowCount = 0;

            //把流水寄存器id转为comb表中的行
            if (G_全局变量.serialToDgv_ComboxParmName_RowIndex.TryGetValue(funName, out csvRowCount) == false)   //通过功能码找到csv参数表中的列
            {
                // false tells the caller this parameter has no option list, so combox_main is
                // neither filled nor moved nor shown.
                return false;
            }

            //判断语言后，把值添加到combox列表中
            Form主窗体.F.combox_main.Items.Clear();
            // Example: with 10 columns, i runs from 0 to 7, so columns 8 and 9 are never read as
            // options.
            for (int i = 0; i < O_数据表库.sql_param_combxTable.Columns.Count - 2; i++)   //在combx表中，值为空时则跳过。使用了两列中文额外选项，所以需要减2
            {
                // Blank cells are skipped, so a parameter with fewer options than columns shows no
                // empty entries in the list.
                if (O_数据表库.sql_param_combxTable.Rows[csvRowCount][i].ToString() != "")
                {
                    // Only columns whose names start with 中文 or 英文 contribute, chosen by
                    // Language_sel; any other Language_sel value adds no items, and Substring(0,
                    // 2) needs every column name read here to have at least two characters.
                    if (Form语言选择.Language_sel == "cn" && O_数据表库.sql_param_combxTable.Columns[i].ColumnName.ToString().Substring(0, 2) == "中文")
                    {
                        Form主窗体.F.combox_main.Items.Add(O_数据表库.sql_param_combxTable.Rows[csvRowCount][i].ToString());
                    }
                    if (Form语言选择.Language_sel == "en" && O_数据表库.sql_param_combxTable.Columns[i].ColumnName.ToString().Substring(0, 2) == "英文")
                    {
                        Form主窗体.F.combox_main.Items.Add(O_数据表库.sql_param_combxTable.Rows[csvRowCount][i].ToString());
                    }
                }
            }

            // Empty text means the box shows no chosen option until the user picks one from the
            // opened list.
            Form主窗体.F.combox_main.Text = "";

            //计算设定combox的位置
            int left_cell = Form主窗体.F.Dgv_Hxx_表.GetCellDisplayRectangle(Form主窗体.F.Dgv_Hxx_表.CurrentCell.ColumnIndex, Form主窗体.F.Dgv_Hxx_表.CurrentCell.RowIndex, false).X + Form主窗体.F.Dgv_Hxx_表.Location.X;
            // The cell rectangle is relative to the grid, so adding the grid's Location gives the
            // cell's corner in the coordinates the grid itself is placed in; both values need
            // CurrentCell to be set.
            int top_cell = Form主窗体.F.Dgv_Hxx_表.GetCellDisplayRectangle(Form主窗体.F.Dgv_Hxx_表.CurrentCell.ColumnIndex, Form主窗体.F.Dgv_Hxx_表.CurrentCell.RowIndex, false).Y + Form主窗体.F.Dgv_Hxx_表.Location.Y;

            Form主窗体.F.combox_main.Location = new System.Drawing.Point(left_cell, top_cell);
            // Width and back colour come from the 设置值 column and the current row's 设置值 cell, so
            // the box matches that column's size and colour even when another column is current.
            Form主窗体.F.combox_main.Width = Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].Width;
            Form主窗体.F.combox_main.BackColor = Form主窗体.F.Dgv_Hxx_表.Rows[Form主窗体.F.Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.设置值].Style.BackColor;
            Form主窗体.F.combox_main.Visible = true;
            // Dropping the list at once lets one action on the cell show the options without a
            // second click.
            Form主窗体.F.combox_main.DroppedDown = true;

            return true;
        }


        /// <summary>
        /// 接收寄存器数组移动到 Hxx DataGridView 中
        /// </summary>
        /// <param name="read_arry"></param>
        public static void mov_param_DataGridView(ushort[] read_arry)
        {
            // Word position in read_arry: it advances by one for 16-bit rows and by two for 32-bit
            // rows, so read_arry must hold the values in the same order as the grid rows.
            int index_arry = 0;
            int i;
            object tempObj;

            // Always equal to the loop index i, so grid row i is taken to be the same parameter as
            // row i of the source table.
            int /*csv文件行*/ csvRowIndex = 0;
            string data_type;
            string funName;

            for (i = 0; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)    //视窗行
            {
                csvRowIndex = i;
                // Reset for every row: a data type other than the four handled names leaves the
                // cell set to an empty string and consumes no words.
                tempObj = "";
                data_type = Form主窗体.F.Dgv_Hxx_表.Rows[csvRowIndex].Cells[Form语言选择.Param_TB_Column_Name.数据类型].Value.ToString();    //找到对应数据类型
                try
                {

                    if (data_type == "UInt16" || data_type == "Int16")
                    {
                        switch (data_type)
                        {
                            case "UInt16": tempObj = read_arry[index_arry].ToString(); break;
                            case "Int16":
                                // Example: a word of 65535 is above 32767, so 65535 - 65536 gives
                                // -1; words up to 32767 are printed unchanged.
                                if (read_arry[index_arry] > 32767)
                                {
                                    tempObj = (read_arry[index_arry] - 65536).ToString();
                                }
                                if (read_arry[index_arry] <= 32767)
                                {
                                    tempObj = read_arry[index_arry].ToString();
                                }
                                break;   //以16位整数方式显示
                        }
                        index_arry++;
                    }

                    if (data_type == "UInt32" || data_type == "Int32")
                    {
                        switch (data_type)
                        {
                            case "UInt32":
                                // With rs485_com_word_seq[0] equal to 1 the word at index_arry is
                                // the low half: words 0x0001 then 0x0002 give 0x00020001 = 131073;
                                // with 0 the first word is the high half, giving 0x00010002 =
                                // 65538. Any other value leaves the cell empty.
                                if (G_全局变量.rs485_com_word_seq[0] == 1) { tempObj = Convert.ToUInt32((uint)((read_arry[index_arry + 1] << 16) | read_arry[index_arry])).ToString(); }    //高字在前
                                if (G_全局变量.rs485_com_word_seq[0] == 0) { tempObj = Convert.ToUInt32((uint)((read_arry[index_arry] << 16) | read_arry[index_arry + 1])).ToString(); }   //高字在后
                                break;
                            case "Int32":
                                // The shift is done in int, so a high word of 0x8000 or more gives
                                // a negative Int32; words 0xFFFF and 0xFFFF give -1.
                                if (G_全局变量.rs485_com_word_seq[0] == 1) { tempObj = Convert.ToInt32((read_arry[index_arry + 1] << 16) | read_arry[index_arry]).ToString(); }    //高字在前
                                if (G_全局变量.rs485_com_word_seq[0] == 0) { tempObj = Convert.ToInt32((read_arry[index_arry] << 16) | read_arry[index_arry + 1]).ToString(); }    //高字在后
                                break;
                        }
                        // Two words are consumed for every 32-bit row, even when
                        // rs485_com_word_seq[0] matched neither value.
                        index_arry++;
                        index_arry++;
                    }
                    // The write sits inside the try, so a row that throws keeps its old 当前值 and no
                    // later row is written on this pass.
                    Form主窗体.F.Dgv_Hxx_表.Rows[csvRowIndex].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value = tempObj;     //找到表中相应单元格，然后写入
                }
                catch (Exception err)
                {
                    // Reading past the end of read_arry throws above, so an array shorter than the
                    // grid's rows require ends the copy, shows an error naming the row's 功能编号 and
                    // forces the connection closed.
                    funName = Form主窗体.F.Dgv_Hxx_表.Rows[csvRowIndex].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + err.Message + "可能下位机版本号发生改变,或通讯冲突，导致的通讯list值与参数表list值序列不一致，"
                                    + "已强制退出，请重连!");
                    Form主窗体.F.通讯强制断开();
                    // Returning here skips the counter below, so wiat_param_dgv_upd_Count grows
                    // only for passes that covered every row.
                    return;
                }
            }

            // Counts full passes over all rows of the Hxx grid.
            G_全局变量.wiat_param_dgv_upd_Count += 1;
        }


        /// <summary>
        /// Copies a register array into Dgv_301C表 at a fixed two words per row, whatever the row's
        /// data type, and rebuilds parallel hex and decimal string lists in O_CAN通讯 alongside the
        /// grid.
        /// </summary>
        public static void mov_obj301C_DataGridView(ushort[] read_arry)
        {
            string data_type;
            Int32 data_num = 0;
            string hex_data = "";
            string dec_data = "";
            // The lists are cleared only after this check, so while the CAN tab is detached they
            // keep the values from the last copy.
            if (Form主窗体.F.tabCan操作窗口.Parent == null) { return; }  //当tab页被隐藏时，不检查

            O_CAN通讯.dgv_Obj301_current_hex_value.Clear();
            O_CAN通讯.dgv_Obj301_current_dec_value.Clear();
            int oldDgvRows_Index = 0;
            int read_index = 0;
            for (int dgv_index = 0; dgv_index < Form主窗体.F.Dgv_301C表.RowCount; dgv_index++)
            {
                oldDgvRows_Index = dgv_index;
                data_type = Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                try
                {
                    // Low word first: read_arry[read_index] is bits 0 to 15 and
                    // read_arry[read_index + 1] bits 16 to 31; adding is the same as OR because
                    // the halves do not overlap, and a high word of 0x8000 or more makes data_num
                    // negative.
                    data_num = (read_arry[read_index + 1] << 16) + read_arry[read_index + 0];
                    // A data type outside the six names writes nothing and adds no list entry, so
                    // the hex and decimal lists can end up shorter than the grid.
                    switch (data_type)
                    {
                        // Narrow types keep only the low bits: for data_num 0x000000FF, the SByte
                        // cast gives -1 shown as "FF", while the Byte case gives 255, also "FF".
                        case "Int8":
                            hex_data = ((SByte)data_num).ToString("X");
                            dec_data = ((SByte)data_num).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            // 出厂值 is refilled on every copy from obj301C_hex_def_value or
                            // obj301C_dec_def_value by row index, so both lists need an entry for
                            // every row; the same radio button picks hex or decimal for both
                            // columns.
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj301C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "UInt8":
                            hex_data = ((Byte)data_num).ToString("X");
                            dec_data = ((Byte)data_num).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj301C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "Int16":
                            // Example: data_num 0x0000FFFF becomes Int16 -1, shown as "FFFF" in
                            // hex and "-1" in decimal.
                            hex_data = ((Int16)data_num).ToString("X");
                            dec_data = ((Int16)data_num).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj301C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "UInt16":
                            hex_data = ((UInt16)data_num).ToString("X");
                            dec_data = ((UInt16)data_num).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj301C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "Int32":
                            // Negative values print as full 32-bit hex, so -1 shows as "FFFFFFFF".
                            hex_data = data_num.ToString("X");
                            dec_data = data_num.ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj301C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "UInt32":
                            // The cast reinterprets the bits, so a data_num of -1 shows as
                            // 4294967295 in decimal.
                            hex_data = ((UInt32)data_num).ToString("X");
                            dec_data = ((UInt32)data_num).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_301C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj301C_dec_def_value[oldDgvRows_Index];
                            break;
                    }
                }
                catch (Exception err)
                {
                    string funName = Form主窗体.F.Dgv_301C表.Rows[dgv_index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + err.Message + "可能下位机版本号发生改变,或通讯冲突，导致的通讯list值与参数表list值序列不一致，"
                                    + "已强制退出，请重连!");
                    Form主窗体.F.通讯强制断开();
                    // This break leaves the for loop rather than a switch, so rows after the
                    // failing one keep their old values once the connection is closed.
                    break;
                }
                // Advanced after every row, including rows of an unhandled type, so row n always
                // reads words 2n and 2n + 1.
                read_index = read_index + 2;
            }
        }


        /// <summary>
        /// Same copy as mov_obj301C_DataGridView but into Dgv_402C表, the obj402 lists in O_CAN通讯
        /// and the obj402C default lists.
        /// </summary>
        public static void mov_obj402C_DataGridView(ushort[] read_arry)
        {
            string data_type;
            Int32 data_num = 0;
            string hex_data = "";
            string dec_data = "";
            // A detached CAN tab stops the copy before the lists are cleared, leaving the previous
            // values in place.
            if (Form主窗体.F.tabCan操作窗口.Parent == null) { return; }  //当tab页被隐藏时，不检查

            O_CAN通讯.dgv_Obj402_current_hex_value.Clear();
            O_CAN通讯.dgv_Obj402_current_dec_value.Clear();
            // RowCount is read once, so the loop bound does not change even if rows were added
            // while it runs.
            int dgv_rows_count = Form主窗体.F.Dgv_402C表.RowCount;
            int oldDgvRows_Index = 0;
            int read_index = 0;
            for (int dgv_index = 0; dgv_index < dgv_rows_count; dgv_index++)
            {
                oldDgvRows_Index = dgv_index;
                data_type = Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                try
                {
                    // Example: words 0x1234 then 0x0001 give data_num 0x00011234 = 70196.
                    data_num = (read_arry[read_index + 1] << 16) + read_arry[read_index + 0];
                    switch (data_type)
                    {
                        case "Int8":
                            hex_data = ((SByte)data_num).ToString("X");
                            dec_data = ((SByte)data_num).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            // Defaults are taken from obj402C_hex_def_value or
                            // obj402C_dec_def_value by row index, in the base the radio button
                            // selects.
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj402C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "UInt8":
                            hex_data = ((Byte)data_num).ToString("X");
                            dec_data = ((Byte)data_num).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj402C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "Int16":
                            hex_data = ((Int16)data_num).ToString("X");
                            dec_data = ((Int16)data_num).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj402C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "UInt16":
                            hex_data = ((UInt16)data_num).ToString("X");
                            dec_data = ((UInt16)data_num).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj402C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "Int32":
                            hex_data = data_num.ToString("X");
                            dec_data = data_num.ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj402C_dec_def_value[oldDgvRows_Index];
                            break;
                        case "UInt32":
                            hex_data = ((UInt32)data_num).ToString("X");
                            dec_data = ((UInt32)data_num).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(hex_data);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(dec_data);
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? hex_data : dec_data;
                            Form主窗体.F.Dgv_402C表.Rows[oldDgvRows_Index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[oldDgvRows_Index] : G_全局变量.obj402C_dec_def_value[oldDgvRows_Index];
                            break;
                    }
                }
                catch (Exception err)
                {
                    string funName = Form主窗体.F.Dgv_402C表.Rows[dgv_index].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + err.Message + "可能下位机版本号发生改变,或通讯冲突，导致的通讯list值与参数表list值序列不一致，"
                                    + "已强制退出，请重连!");
                    Form主窗体.F.通讯强制断开();
                    // Stops the loop for all remaining rows after the error popup and forced
                    // disconnect.
                    break;
                }
                // Two words per row regardless of type, the same fixed layout as the 301C copy.
                read_index = read_index + 2;
            }
        }
        /// <summary>
        /// 当Hxx表有不为空的设置值或选中状态时，则转数组等待下载
        /// </summary>
        /// <returns></returns>
        public static ushort[] par_hxx_dataGridView_DownRdy()
        {
            // Grid row numbers of marked rows, in the order they will be downloaded.
            List<ushort> parmList_Rows = new List<ushort>();
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                // First pass: rows marked "√" whose 功能编号 starts with neither H03 nor H17, taken in
                // grid order; Substring(0, 3) needs every 功能编号 to have at least three characters.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    if ((Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString()).Substring(0, 3) != "H03"
                        && (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString()).Substring(0, 3) != "H17"  /*当前功能码不是H03,又不是H17才进入*/)
                    {
                        parmList_Rows.Add((ushort)i);
                    }
                }
            }
            //H03、H17参数排在后面一起下载
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                // Second pass appends the marked H03 and H17 rows, so they always follow every
                // other marked row; for example marked rows 2, 5 (H03_02) and 9 give [2, 9, 5].
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    if ((Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString()).Substring(0, 3) == "H03"
                        || (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString()).Substring(0, 3) == "H17"  /*当前单元格是H03和H17开头才进入*/)
                    {
                        parmList_Rows.Add((ushort)i);
                    }
                }
            }

            return parmList_Rows.ToArray();
        }

        /// <summary>
        /// 当301C表有不为空的设置值或选中状态时，则转数组等待下载
        /// </summary>
        /// <returns></returns>
        public static ushort[] obj301C_dataGridView_DownRdy()
        {
            // temparry0 collects indexes of marked rows and is what the method returns; temparry1
            // collects two words for every row, marked or not, for the CAN data sections.
            List<ushort> temparry0 = new List<ushort>();
            List<ushort> temparry1 = new List<ushort>();
            // With the CAN tab detached an empty array is returned and obj_301_tabel_data keeps
            // its earlier contents.
            if (Form主窗体.F.tabCan操作窗口.Parent == null) { return temparry0.ToArray(); }  //当tab页被隐藏时，不检

            for (int i = 0; i < Form主窗体.F.Dgv_301C表.RowCount; i++)
            {
                if (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    temparry0.Add((ushort)i);
                    string objValue = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                    // The set value is parsed in the base the radio button shows: "1F" in hex view
                    // gives 31, which is then stored as words 0x001F and 0x0000, low word first.
                    Int64 temp = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(objValue, 16) : Convert.ToInt64(objValue, 10);
                    temparry1.Add((ushort)(temp & 0xFFFF));
                    // For a negative value the shift keeps the sign bits, so -1 becomes 0xFFFF and
                    // 0xFFFF.
                    temparry1.Add((ushort)((temp >> 16) & 0xFFFF));
                }
                else
                {
                    // Unmarked rows still fill their two-word slot: when currt_mcuVersion[0] is
                    // 555 they carry the current value, otherwise the fixed pair 0x5678 then
                    // 0x1234.
                    if (G_全局变量.currt_mcuVersion[0] == 555)//1.06.00
                    {
                        // RO rows send 0 instead of their current value; an empty or non-numeric
                        // current value makes Convert.ToInt64 throw out of this method, since
                        // nothing here catches it.
                        string objValue = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO" ? Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() : "0";
                        Int64 temp = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(objValue, 16) : Convert.ToInt64(objValue, 10);
                        temparry1.Add((ushort)(temp & 0xFFFF));
                        temparry1.Add((ushort)((temp >> 16) & 0xFFFF));
                    }
                    else
                    {
                        temparry1.Add(0x5678);
                        temparry1.Add(0x1234);
                    }
                }
            }

            // The words are split only when their count equals the sum of the three section
            // lengths; lengths 4, 6 and 2 need 12 words (six rows) and give slices 0 to 3, 4 to 9
            // and 10 to 11, while any other count leaves obj_301_tabel_data unchanged.
            if (temparry1.Count == G_全局变量.obj301C_comX_Registerlength[0] + G_全局变量.obj301C_comX_Registerlength[1] + G_全局变量.obj301C_comX_Registerlength[2])
            {
                O_CAN通讯.obj_301_tabel_data[0] = temparry1.GetRange(0, G_全局变量.obj301C_comX_Registerlength[0]).ToArray();
                O_CAN通讯.obj_301_tabel_data[1] = temparry1.GetRange(G_全局变量.obj301C_comX_Registerlength[0], G_全局变量.obj301C_comX_Registerlength[1]).ToArray();
                O_CAN通讯.obj_301_tabel_data[2] = temparry1.GetRange(G_全局变量.obj301C_comX_Registerlength[0] + G_全局变量.obj301C_comX_Registerlength[1], G_全局变量.obj301C_comX_Registerlength[2]).ToArray();
            }
            // Only the marked row indexes are returned; the words themselves are passed on through
            // obj_301_tabel_data.
            return temparry0.ToArray();
        }

        /// <summary>
        /// Same as obj301C_dataGridView_DownRdy for Dgv_402C表, with a single section whose length
        /// must equal obj402C_comX_Registerlength[0].
        /// </summary>
        public static ushort[] obj402C_dataGridView_DownRdy()
        {
            List<ushort> temparry0 = new List<ushort>();
            List<ushort> temparry1 = new List<ushort>();
            if (Form主窗体.F.tabCan操作窗口.Parent == null) { return temparry0.ToArray(); }  //当tab页被隐藏时，不检

            for (int i = 0; i < Form主窗体.F.Dgv_402C表.RowCount; i++)
            {
                if (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    temparry0.Add((ushort)i);
                    string objValue = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                    Int64 temp = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(objValue, 16) : Convert.ToInt64(objValue, 10);
                    temparry1.Add((ushort)(temp & 0xFFFF));
                    temparry1.Add((ushort)((temp >> 16) & 0xFFFF));
                }
                else
                {
                    // Unmarked rows fill their slot the same way as in the 301C table: current
                    // value (0 for RO) for version value 555, the fixed pair otherwise.
                    if (G_全局变量.currt_mcuVersion[0] == 555)//1.06.00
                    {
                        string objValue = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO" ? Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() : "0";
                        Int64 temp = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(objValue, 16) : Convert.ToInt64(objValue, 10);
                        temparry1.Add((ushort)(temp & 0xFFFF));
                        temparry1.Add((ushort)((temp >> 16) & 0xFFFF));
                    }
                    else
                    {
                        temparry1.Add(0x5678);
                        temparry1.Add(0x1234);
                    }
                }
            }

            // Example: a section length of 8 matches four rows of two words each; any other row
            // count leaves obj_402_tabel_data[0] unchanged.
            if (temparry1.Count == G_全局变量.obj402C_comX_Registerlength[0])
            {
                O_CAN通讯.obj_402_tabel_data[0] = temparry1.GetRange(0, G_全局变量.obj402C_comX_Registerlength[0]).ToArray();
            }

            return temparry0.ToArray();
        }


        /// <summary>
        /// Returns false and sets down_err_text when the row's 修改方式 equals the 使能断开 text while
        /// svo_status_is_son is true; every other row, or any row while the flag is false, passes.
        /// </summary>
        public static bool param_downSonCherk(DataGridView dataGridView1, int rowsId)
        {
            if (dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() == Form语言选择.Param_att_Text.使能断开 && G_全局变量.svo_status_is_son == true)
            {
                // The error text puts the row's 功能编号 on one line and the localized reason on the
                // next.
                G_全局变量.down_err_text = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() + System.Environment.NewLine +
                       Form语言选择.Show_Text.电机已使能_请先将电机失能再操作;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only row H02_31 is checked: set values "3", "4" or "5" fail unless G_全局变量.password is
        /// 496; the comparison is by string, so a value such as "05" passes.
        /// </summary>
        public static bool param_downPasswordCheck(DataGridView dataGridView1, int rowsId)
        {
            if (dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() == "H02_31")
            {
                string data_string = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString();
                if (data_string == "5" || data_string == "4" || data_string == "3")
                {
                    if (G_全局变量.password != 496)
                    {
                        G_全局变量.down_err_text = "H02_31" + Form语言选择.Show_Text.此选项需要密码权限;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a two-part payload for one row: tempdata[0] holds the single address from
        /// funNameToAddr, and tempdata[1] holds one word for 16-bit types or two words for 32-bit
        /// types.
        /// </summary>
        public static ushort[][] param_downData(DataGridView dataGridView1, int rowsId)
        {
            ushort[][] tempdata = new ushort[2][];     //第一维有几个用幅值0,1
            tempdata[0] = new ushort[1];
            ushort funAddr;
            ushort[] tempdata2 = new ushort[1];
            ushort[] tempData4 = new ushort[2];
            funAddr = funNameToAddr(dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString());       //获取功能码对应的流水寄存器值
            tempdata[0][0] = funAddr;

            // The set value is converted by the type named in 数据类型; Convert throws on text that is
            // not a number or does not fit, and this method does not catch it.
            object tempObj = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value;
            ushort word;
            short temp_short_word;
            uint dword;
            int temp_int_dword;
            switch (dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.数据类型].Value.ToString())
            {
                case "UInt16":
                    word = Convert.ToUInt16(tempObj);
                    tempdata2[0] = word;
                    tempdata[1] = tempdata2;
                    break;
                case "Int16":
                    temp_short_word = Convert.ToInt16(tempObj);
                    // Example: -1 becomes -1 + 65536 = 65535, i.e. 0xFFFF.
                    if (temp_short_word < 0) { word = (ushort)(temp_short_word + 65536); } else { word = (ushort)temp_short_word; }
                    tempdata2[0] = word;
                    tempdata[1] = tempdata2;
                    break;
                case "UInt32":
                    dword = Convert.ToUInt32(tempObj);
                    // With rs485_com_word_seq[0] equal to 1 the low word goes first, so 131073
                    // (0x00020001) becomes [0x0001, 0x0002]; with 0 it becomes [0x0002, 0x0001].
                    // This is the same order mov_param_DataGridView reads back, and any other
                    // value leaves both words 0.
                    if (G_全局变量.rs485_com_word_seq[0] == 1)   //高字在前
                    {
                        tempData4[0] = Convert.ToUInt16(dword & 0xFFFF);
                        tempData4[1] = Convert.ToUInt16(dword >> 16);
                    }
                    if (G_全局变量.rs485_com_word_seq[0] == 0)   //高字在后
                    {
                        tempData4[1] = Convert.ToUInt16(dword & 0xFFFF);
                        tempData4[0] = Convert.ToUInt16(dword >> 16);
                    }
                    tempdata[1] = tempData4;
                    break;
                case "Int32":
                    temp_int_dword = Convert.ToInt32(tempObj);
                    // Example: -2 + 4294967296 = 4294967294 (0xFFFFFFFE), which splits into 0xFFFE
                    // and 0xFFFF.
                    if (temp_int_dword < 0) { dword = (uint)(temp_int_dword + 4294967296); } else { dword = (uint)temp_int_dword; }

                    if (G_全局变量.rs485_com_word_seq[0] == 1)   //高字在前
                    {
                        tempData4[0] = (ushort)(dword & 0xFFFF);
                        tempData4[1] = (ushort)(dword >> 16);
                    }
                    if (G_全局变量.rs485_com_word_seq[0] == 0)   //高字在后
                    {
                        tempData4[1] = (ushort)(dword & 0xFFFF);
                        tempData4[0] = (ushort)(dword >> 16);
                    }
                    tempdata[1] = tempData4;
                    break;
                // An unknown type returns with tempdata[1] still null; down_err_text is the only
                // record of the failure.
                default:
                    G_全局变量.down_err_text = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() + Form语言选择.Show_Text.数据类型异常;
                    return tempdata;
            }

            return tempdata;
        }



        /// <summary>
        /// Empties the 设置值 of six fixed Hxx rows; a row id of 0 from get_xxx_id is skipped, so a
        /// parameter at row 0 is never cleared here.
        /// </summary>
        public static void hxx_xx_dgv_cellSetClear()
        {
            int tempRowsId;
            tempRowsId = O_Fun.get_xxx_id("H02_30");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[tempRowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_xxx_id("H02_31");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[tempRowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_xxx_id("H05_30");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[tempRowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_xxx_id("H0D_00");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[tempRowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_xxx_id("H0D_01");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[tempRowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_xxx_id("H0D_20");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[tempRowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
        }

        /// <summary>
        /// Same clearing for six fixed objects of Dgv_301C表, looked up through get_301_id with the
        /// same skip on 0.
        /// </summary>
        public static void obj301_dgv_cellSetClear()
        {
            int tempRowsId;
            tempRowsId = O_Fun.get_301_id("1010-01h");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_301C表.Rows[tempRowsId].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_301_id("1010-02h");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_301C表.Rows[tempRowsId].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_301_id("1010-03h");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_301C表.Rows[tempRowsId].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_301_id("1011-01h");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_301C表.Rows[tempRowsId].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_301_id("1011-02h");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_301C表.Rows[tempRowsId].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            tempRowsId = O_Fun.get_301_id("1011-03h");
            if (tempRowsId != 0) { Form主窗体.F.Dgv_301C表.Rows[tempRowsId].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
        }

        public static void obj402_dgv_cellSetClear()
        {
        }

        /// <summary>
        /// Walks every Hxx row, sets 状态 to "√" when the set value should be downloaded, clears bad
        /// set values with a popup, then colours the 状态 cell to match.
        /// </summary>
        public static void param_dgv_cellSet_Check()
        {
            int i;
            int j = 0;
            for (j = 0; j < Form主窗体.F.Dgv_Hxx_表.RowCount; j++)
            {
                i = j;

                // A row is checked only if 设置值 is neither empty nor the lock marker "---", 当前值 is
                // not empty and 修改方式 is not 仅显示; every other row gets an empty 状态.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != ""
                    && Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "---"
                    && Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != ""
                    && Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() != Form语言选择.Param_att_Text.仅显示)
                {
                    try
                    {
                        // In 通讯模式 a row is marked only when its value is in range and differs from
                        // the current value; in 广播模式 any non-empty set value is marked; any other
                        // modeName leaves 状态 as it was.
                        switch (G_全局变量.modeName)
                        {
                            case "通讯模式":
                                Int64 temp_value = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString());
                                Int64 temp_value2 = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
                                // Example: minimum 0, maximum 100, current 20: a set value of 150
                                // is cleared with the range message, 20 gives an empty 状态 and 50
                                // gives "√".
                                Int64 temp_value3 = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.最小值].Value.ToString());
                                Int64 temp_value4 = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.最大值].Value.ToString());
                                if (temp_value > temp_value4 || temp_value < temp_value3)
                                {
                                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                                    string funName = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入);
                                    // continue skips the colouring below, so this row keeps
                                    // whatever 状态 text and colour it had before.
                                    continue;
                                }
                                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = temp_value != temp_value2 ? "√" : "";
                                break;
                            case "广播模式":
                                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "" ? "√" : "";
                                break;
                        }
                    }
                    catch
                    {
                        // Convert.ToInt64 throws on text such as "1.5" or "abc", or on an empty
                        // 最小值 or 最大值, and each such row lands here with its set value cleared.
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        string funName = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入);
                        continue;
                    }
                }
                else
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = "";
                }

                // White on dark green marks a row to download; an empty 状态 takes the back colour
                // of the 功能编号 cell but keeps whatever fore colour it had.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.ForeColor = System.Drawing.Color.White;
                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = System.Drawing.Color.DarkGreen;
                }
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Style.BackColor;
                }
            }
        }



        /// <summary>
        /// Like param_dgv_cellSet_Check for Dgv_301C表, except that set values are only
        /// parse-checked against the row's data type in the base chosen by the radio buttons, and
        /// RO rows are never marked.
        /// </summary>
        public static void obj301C_dgv_cellSet_Check()
        {
            int i;
            int j = 0;
            for (j = 0; j < Form主窗体.F.Dgv_301C表.RowCount; j++)
            {
                i = j;
                if (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != ""
                    && Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "---"
                    && Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() != ""
                    && Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO")
                {
                    try
                    {
                        switch (G_全局变量.modeName)
                        {
                            case "通讯模式":
                                {
                                    string data_type = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                                    string set_value = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                                    // Upper-casing lets a hex entry "ff" compare equal to a
                                    // current value shown as "FF"; the upper-cased text is written
                                    // back so the cell shows it too.
                                    set_value = set_value.ToUpper(CultureInfo.InvariantCulture);
                                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = set_value;
                                    bool is_hex_dec_ok = true;
                                    switch (data_type)
                                    {
                                        case "Int8":
                                            sbyte dec_result;
                                            sbyte hex_result;
                                            // Decimal view parses with NumberStyles.Integer;
                                            // otherwise HexNumber is used, which takes no sign or
                                            // 0x prefix and reads signed types as two's
                                            // complement, so "FF" as Int8 gives -1 and "100"
                                            // fails.
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = sbyte.TryParse(set_value, NumberStyles.Integer, null, out dec_result);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = sbyte.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result);
                                            }
                                            break;
                                        case "UInt8":
                                            byte dec_result_byte;
                                            byte hex_result_byte;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = byte.TryParse(set_value, NumberStyles.Integer, null, out dec_result_byte);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = byte.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_byte);
                                            }
                                            break;
                                        case "Int16":
                                            short dec_result_int16;
                                            short hex_result_int16;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = short.TryParse(set_value, NumberStyles.Integer, null, out dec_result_int16);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = short.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_int16);
                                            }
                                            break;
                                        case "UInt16":
                                            ushort dec_result_ushort;
                                            ushort hex_result_ushort;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = ushort.TryParse(set_value, NumberStyles.Integer, null, out dec_result_ushort);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = ushort.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_ushort);
                                            }
                                            break;
                                        case "Int32":
                                            int dec_result_int32;
                                            int hex_result_int32;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = int.TryParse(set_value, NumberStyles.Integer, null, out dec_result_int32);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = int.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_int32);
                                            }
                                            break;
                                        case "UInt32":
                                            uint dec_result_uint32;
                                            uint hex_result_uint32;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                // Example in decimal view: "4294967295" fits UInt32,
                                                // while "-1" or "4294967296" fails.
                                                is_hex_dec_ok = uint.TryParse(set_value, NumberStyles.Integer, null, out dec_result_uint32);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = uint.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_uint32);
                                            }
                                            break;
                                        // An unknown data type is not parsed and counts as valid.
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                    // A value that does not parse or does not fit, such as "300"
                                    // for UInt8 in decimal view, is cleared with the range message
                                    // and the row keeps its old 状态.
                                    if (is_hex_dec_ok == false)
                                    {
                                        Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                                        string funName = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入);
                                        continue;
                                    }
                                    // Marked only when the text differs from 当前值, so "010" against
                                    // "10" in decimal view counts as a change although the numbers
                                    // are equal.
                                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() !=
                                                        Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() ? "√" : "";
                                    break;
                                }

                            case "广播模式":
                                // In 广播模式 any non-empty set value is marked, with no type check.
                                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "" ? "√" : "";
                                break;
                        }
                    }
                    catch
                    {
                        // Any exception in the checks above clears the set value and shows the
                        // illegal-value message instead of the range message.
                        Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        string funName = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入);
                        continue;
                    }
                }
                else
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = "";
                }
                if (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.ForeColor = System.Drawing.Color.White;
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = System.Drawing.Color.DarkGreen;
                }
                if (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Style.BackColor;
                }
            }
        }




        /// <summary>
        /// Same checks as obj301C_dgv_cellSet_Check applied to Dgv_402C表, with RowCount read once
        /// before the loop.
        /// </summary>
        public static void obj402C_dgv_cellSet_Check()
        {
            int i;
            int j = 0;

            int count = Form主窗体.F.Dgv_402C表.RowCount;

            for (j = 0; j < count; j++)
            {
                i = j;
                // RO rows and rows without a usable set or current value fall to the else branch
                // and lose their mark.
                if (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != ""
                    && Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "---"
                    && Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() != ""
                    && Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO")
                {
                    try
                    {
                        switch (G_全局变量.modeName)
                        {
                            case "通讯模式":
                                {
                                    string data_type = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                                    string set_value = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                                    set_value = set_value.ToUpper(CultureInfo.InvariantCulture);
                                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = set_value;
                                    bool is_hex_dec_ok = true;
                                    switch (data_type)
                                    {
                                        case "Int8":
                                            sbyte dec_result;
                                            sbyte hex_result;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = sbyte.TryParse(set_value, NumberStyles.Integer, null, out dec_result);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = sbyte.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result);
                                            }
                                            break;
                                        case "UInt8":
                                            byte dec_result_byte;
                                            byte hex_result_byte;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = byte.TryParse(set_value, NumberStyles.Integer, null, out dec_result_byte);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = byte.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_byte);
                                            }
                                            break;
                                        case "Int16":
                                            short dec_result_int16;
                                            short hex_result_int16;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = short.TryParse(set_value, NumberStyles.Integer, null, out dec_result_int16);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = short.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_int16);
                                            }
                                            break;
                                        case "UInt16":
                                            ushort dec_result_ushort;
                                            ushort hex_result_ushort;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = ushort.TryParse(set_value, NumberStyles.Integer, null, out dec_result_ushort);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = ushort.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_ushort);
                                            }
                                            break;
                                        case "Int32":
                                            int dec_result_int32;
                                            int hex_result_int32;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = int.TryParse(set_value, NumberStyles.Integer, null, out dec_result_int32);
                                            }
                                            else
                                            {
                                                is_hex_dec_ok = int.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_int32);
                                            }
                                            break;
                                        case "UInt32":
                                            uint dec_result_uint32;
                                            uint hex_result_uint32;
                                            if (Form主窗体.F.radioButton_10进制视图C.Checked)
                                            {
                                                is_hex_dec_ok = uint.TryParse(set_value, NumberStyles.Integer, null, out dec_result_uint32);
                                            }
                                            else
                                            {
                                                // Example in hex view: "FFFFFFFF" parses to
                                                // 4294967295, while "1FFFFFFFF" fails as too large.
                                                is_hex_dec_ok = uint.TryParse(set_value, NumberStyles.HexNumber, null, out hex_result_uint32);
                                            }
                                            break;
                                        default:
                                            {
                                                break;
                                            }
                                    }
                                    if (is_hex_dec_ok == false)
                                    {
                                        Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                                        string funName = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入);
                                        continue;
                                    }
                                    // String comparison again: the row is marked whenever the
                                    // upper-cased set text differs from the current text.
                                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() !=
                                                        Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() ? "√" : "";
                                    break;
                                }

                            case "广播模式":
                                Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "" ? "√" : "";
                                break;
                        }
                    }
                    catch
                    {
                        Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        string funName = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, funName + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入);
                        continue;
                    }
                }
                else
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = "";
                }
                if (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.ForeColor = System.Drawing.Color.White;
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = System.Drawing.Color.DarkGreen;
                }
                if (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Style.BackColor;
                }
            }
        }



        /// <summary>
        /// Refreshes every status display from current values already held in the Hxx grid, in a
        /// fixed order; nothing is read from the device here, and password_show_check runs last and
        /// may rewrite set-value cells and read-only flags.
        /// </summary>
        public static void read_status_data_process()
        {
            io_fun_process();
            io_status_process();
            motor_status_process();
            motor_err_show();
            password_show_check();
        }

        /// <summary>
        /// Shows the function assigned to each of five DI and five DO pins: each pin parameter's
        /// current value, prefixed with 中文 or 英文, names a column of sql_param_combxTable whose text
        /// is shown.
        /// </summary>
        public static void io_fun_process()
        {
            string[] DIx_Fun_sting = new string[5];
            string[] DOx_Fun_sting = new string[5];
            for (int i = 0; i < DIx_Fun_sting.Length; i++)
            {
                // DI pins read every second row from H03_02 and DO pins every second row from
                // H04_00, so DI3 reads row id(H03_02) + 4; the grid must keep those parameters at
                // those offsets.
                DIx_Fun_sting[i] = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_02") + i * 2].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                DOx_Fun_sting[i] = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_00") + i * 2].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                // Example: a current value of "6" with Chinese selected becomes the column name
                // "中文6"; any language other than cn takes the 英文 prefix.
                if (Form语言选择.Language_sel == "cn")
                {
                    DIx_Fun_sting[i] = "中文" + DIx_Fun_sting[i];
                    DOx_Fun_sting[i] = "中文" + DOx_Fun_sting[i];
                }
                else
                {
                    DIx_Fun_sting[i] = "英文" + DIx_Fun_sting[i];
                    DOx_Fun_sting[i] = "英文" + DOx_Fun_sting[i];
                }
            }
            // Each option-table row whose 功能编号 matches a pin supplies that pin's text; a built
            // column name that is not in the table throws from the DataRow indexer.
            for (int i = 0; i < O_数据表库.sql_param_combxTable.Rows.Count; i++)   //实时显示输入输出功能
            {
                switch (O_数据表库.sql_param_combxTable.Rows[i][Form语言选择.Combx_TB_Column_Name.功能编号].ToString())
                {
                    case "H03_02": Form主窗体.F.DI1关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DIx_Fun_sting[0]].ToString(); break;
                    case "H03_04": Form主窗体.F.DI2关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DIx_Fun_sting[1]].ToString(); break;
                    case "H03_06": Form主窗体.F.DI3关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DIx_Fun_sting[2]].ToString(); break;
                    case "H03_08": Form主窗体.F.DI4关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DIx_Fun_sting[3]].ToString(); break;
                    case "H03_10": Form主窗体.F.DI5关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DIx_Fun_sting[4]].ToString(); break;
                    case "H04_00": Form主窗体.F.DO1关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DOx_Fun_sting[0]].ToString(); break;
                    case "H04_02": Form主窗体.F.DO2关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DOx_Fun_sting[1]].ToString(); break;
                    case "H04_04": Form主窗体.F.DO3关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DOx_Fun_sting[2]].ToString(); break;
                    case "H04_06": Form主窗体.F.DO4关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DOx_Fun_sting[3]].ToString(); break;
                    case "H04_08": Form主窗体.F.DO5关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][DOx_Fun_sting[4]].ToString(); break;
                }
            }
        }

        /// <summary>
        /// Turns the current values of H0B_03 and H0B_05 into binary text and lights one lamp per
        /// bit, bit 0 for pin 1 up to bit 4 for pin 5.
        /// </summary>
        public static void io_status_process()
        {
            // Padding to ten characters keeps the Substring calls below inside the string;
            // example: 5 becomes "0000000101", which lights DI1 and DI3 and leaves DI2, DI4 and
            // DI5 off.
            string data_hex_str1 = Convert.ToString(Convert.ToInt32(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_03")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value), 2).PadLeft(10, '0');
            string data_hex_str2 = Convert.ToString(Convert.ToInt32(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_05")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value), 2).PadLeft(10, '0');
            lamp(Form主窗体.F.DI1输入状态灯, data_hex_str1.Substring(data_hex_str1.Length - 1, 1));
            lamp(Form主窗体.F.DI2输入状态灯, data_hex_str1.Substring(data_hex_str1.Length - 2, 1));
            lamp(Form主窗体.F.DI3输入状态灯, data_hex_str1.Substring(data_hex_str1.Length - 3, 1));
            lamp(Form主窗体.F.DI4输入状态灯, data_hex_str1.Substring(data_hex_str1.Length - 4, 1));
            lamp(Form主窗体.F.DI5输入状态灯, data_hex_str1.Substring(data_hex_str1.Length - 5, 1));
            lamp(Form主窗体.F.DO1输出状态灯, data_hex_str2.Substring(data_hex_str2.Length - 1, 1));
            lamp(Form主窗体.F.DO2输出状态灯, data_hex_str2.Substring(data_hex_str2.Length - 2, 1));
            lamp(Form主窗体.F.DO3输出状态灯, data_hex_str2.Substring(data_hex_str2.Length - 3, 1));
            lamp(Form主窗体.F.DO4输出状态灯, data_hex_str2.Substring(data_hex_str2.Length - 4, 1));
            lamp(Form主窗体.F.DO5输出状态灯, data_hex_str2.Substring(data_hex_str2.Length - 5, 1));
        }
        /// <summary>
        /// Any text other than "0" or "1" leaves the label's colour and text unchanged.
        /// </summary>
        public static void lamp(Label label, string str0_1)
        {
            switch (str0_1)
            {
                case "0":
                    label.BackColor = System.Drawing.Color.WhiteSmoke;
                    label.Text = Form语言选择.Form主窗口_Fixed_Con_Text.状态指示OFF;
                    break;
                case "1":
                    label.BackColor = System.Drawing.Color.MediumSpringGreen;
                    label.Text = Form语言选择.Form主窗口_Fixed_Con_Text.状态指示ON;
                    break;
            }
        }


        public static void motor_status_process()
        {
            ushort temp_ushort = 0;
            bool pass1 = false;

            // Number of spaces placed after each piece of title text; new string(' ', enter_n)
            // gives one space here.
            ushort enter_n = 1;

            Form主窗体.F.label_当前位置.Text = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_07")]
                                            .Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            Form主窗体.F.label_当前速度.Text = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_00")]
                                            .Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            // Raw values are scaled for display: current by 0.01 with two decimals, torque and
            // voltage by 0.1 with one; a raw 1234 shows as "12.34" current or "123.4" torque, with
            // group separators from the current culture for larger values.
            Form主窗体.F.label_当前电流.Text = ((Convert.ToSingle(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_24")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value)) * 0.01).ToString("N2");
            Form主窗体.F.label_当前转矩.Text = ((Convert.ToSingle(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_12")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value)) * 0.1).ToString("N1");
            Form主窗体.F.label_当前电压.Text = ((Convert.ToSingle(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_26")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value)) * 0.1).ToString("N1");
            Form主窗体.F.label_脉冲个数.Text = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_13")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if (G_全局变量.svo_status_is_son == false)
            {
                Form主窗体.F.label_使能状态.Text = Form语言选择.Form主窗口_Fixed_Con_Text.电机使能OFF;
            }
            if (G_全局变量.svo_status_is_son == true)
            {
                Form主窗体.F.label_使能状态.Text = Form语言选择.Form主窗口_Fixed_Con_Text.电机使能ON;
            }

            // H32_03 is parsed only when is_access_H32_03 is set and drive_type equals the 伺服
            // text; otherwise pass1 stays false and no hardware tags are added.
            if (G_全局变量.is_access_H32_03 == true && G_全局变量.drive_type == Form语言选择.Show_Text.伺服)
            {
                // TryParse fails on an empty, negative or over-65535 value, which also leaves the
                // tags out.
                pass1 = ushort.TryParse(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H32_03")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString(), out temp_ushort);
            }

            if (Form语言选择.Language_sel == "cn")
            {
                G_全局变量.main_dbg_software_text = "一、调试软件信息: 软件版本" + G_全局变量.version_info.Vxxx + new string(' ', enter_n);
                G_全局变量.main_dbg_software_text += (G_全局变量.is_only_view_ethercat_obj == true) ? (" <支持EtherCAT监视>" + new string(' ', enter_n)) : "";
                G_全局变量.main_dbg_software_text += (G_全局变量.is_only_view_canopen_obj == true) ? (" <支持CANopen监视>" + new string(' ', enter_n)) : "";
                G_全局变量.main_dbg_software_text += (G_全局变量.is_view_and_conf_canopen_obj == true) ? (" <支持CANopen配置>" + new string(' ', enter_n)) : "";

                G_全局变量.main_mot_software_text = "二、电机软件信息: 软件版本V" + Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H01_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() + new string(' ', enter_n);
                G_全局变量.main_mot_software_text += "<" + G_全局变量.drive_type + ">" + new string(' ', enter_n);
                // Each tag tests one bit of the H32_03 value: bits 8 to 12, then 0, 1 and 7; for
                // example a value of 0x0101 adds only the bit 8 and bit 0 tags.
                if (pass1 == true)
                {
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 8) == 1 ? "<适用低压标准硬件>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 9) == 1 ? "<适用高压220V标准硬件>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 10) == 1 ? "<适用高压220V一体硬件>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 11) == 1 ? "<适用高压380V标准硬件>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 12) == 1 ? "<适用低压1拖2标准硬件>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 0) == 1 ? "<支持脉冲+RS485+CAN>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 1) == 1 ? "<支持RS485+EtherCAT>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 7) == 1 ? "<支持Boot_Load升级>" + new string(' ', enter_n) : "";
                }
            }
            else
            {
                // Every Language_sel other than "cn" builds the English texts with the same pieces
                // and bit tests.
                G_全局变量.main_dbg_software_text = "①Debug  Software: " + G_全局变量.version_info.Vxxx + new string(' ', enter_n);
                G_全局变量.main_dbg_software_text += (G_全局变量.is_only_view_ethercat_obj == true) ? (" <Supports EtherCAT Monitoring>" + new string(' ', enter_n)) : "";
                G_全局变量.main_dbg_software_text += (G_全局变量.is_only_view_canopen_obj == true) ? (" <Supports CANopen Monitoring>" + new string(' ', enter_n)) : "";
                G_全局变量.main_dbg_software_text += (G_全局变量.is_view_and_conf_canopen_obj == true) ? (" <Supports CANopen configuration>" + new string(' ', enter_n)) : "";

                G_全局变量.main_mot_software_text = "②Mortor Software: V" + Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H01_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() + new string(' ', enter_n);
                G_全局变量.main_mot_software_text += "<" + G_全局变量.drive_type + ">" + new string(' ', enter_n);
                if (pass1 == true)
                {
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 8) == 1 ? "(Adapt Low-voltage standard hardware)" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 9) == 1 ? "(Adapt 220V-voltage standard hardware)" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 10) == 1 ? "(Adapt 220V-voltage All-in-one hardware)" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 11) == 1 ? "(Adapt 380V-voltage standard hardware)" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 12) == 1 ? "(Adapt Low-voltage 1 towing 2 hardware)" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 0) == 1 ? "<Supports RS485+CAN>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 1) == 1 ? "<Supports RS485+EtherCAT>" + new string(' ', enter_n) : "";
                    G_全局变量.main_mot_software_text += GetBit(temp_ushort, 7) == 1 ? "<Supports Boot_Load>" + new string(' ', enter_n) : "";
                }
            }
            // The window title is rebuilt on every call, joining the two texts with six spaces.
            Form主窗体.F.Text = G_全局变量.main_dbg_software_text + new string(' ', 6) + G_全局变量.main_mot_software_text;

            Form主窗体.F.label电机使能状态.Text = Form主窗体.F.label_使能状态.Text;
            Form主窗体.F.label电机当前位置.Text = Form主窗体.F.label_当前位置.Text;

            // The current value of H02_00 picks the control-mode text; values other than 0, 1, 2
            // and 8 leave the label showing its previous text.
            switch (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString())
            {
                case "0": Form主窗体.F.label_海康当前控制模式.Text = "0:速度模式"; break;
                case "1": Form主窗体.F.label_海康当前控制模式.Text = "1:位置模式"; break;
                case "2": Form主窗体.F.label_海康当前控制模式.Text = "2:转矩模式"; break;
                case "8": Form主窗体.F.label_海康当前控制模式.Text = "8:CanOpen模式"; break;
            }
            Form主窗体.F.label_海康当前速度反馈.Text = Form主窗体.F.label_当前速度.Text;
        }

        public static void motor_err_show()
        {
            // Sentinel for no matching row in sql_param_alarmTable; it stays 65535 when the search
            // finds nothing.
            int alarm_index = 65535;
            // Convert.ToUInt16 throws for a negative, non-numeric or over-65535 current value, and
            // nothing in this method catches it.
            ushort motor_alarm = Convert.ToUInt16(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_34")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
            if (motor_alarm != 0)
            {
                // Example: an alarm value of 161 is "a1" in hex, padded to "0a1" and upper-cased
                // to "Er.0A1"; values above 0xFFF give four digits.
                string alarm_hex = Convert.ToString(motor_alarm, 16).PadLeft(3, '0');
                string alarm_string = "Er." + alarm_hex.ToUpper();
                // The table is searched and the alarm row rewritten only when the code changes, so
                // a standing alarm is not repainted on every refresh.
                if (old_errCode != alarm_string)
                {
                    for (int err_index = 0; err_index < O_数据表库.sql_param_alarmTable.Rows.Count; err_index++)
                    {
                        if (O_数据表库.sql_param_alarmTable.Rows[err_index][Form语言选择.Alarm_TB_Column_Name.报警码].ToString() == alarm_string)
                        {
                            alarm_index = err_index;
                            break;
                        }
                    }

                    // A code missing from the alarm table still shows, as 其它 with every other
                    // field 未知, in red.
                    if (alarm_index == 65535)
                    {
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[0].Value = Form语言选择.Show_Text.其它;
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value = Form语言选择.Show_Text.未知;
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[2].Value = Form语言选择.Show_Text.未知;
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[3].Value = Form语言选择.Show_Text.未知;
                        Form主窗体.F.text_报警信息显示.Text = Form语言选择.Show_Text.未知;

                        Form主窗体.F.Dgv_报警表.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        Form主窗体.F.text_报警信息显示.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[0].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_index][Form语言选择.Alarm_TB_Column_Name.报警码].ToString();
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_index][Form语言选择.Alarm_TB_Column_Name.类型].ToString();
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[2].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_index][Form语言选择.Alarm_TB_Column_Name.故障名称].ToString();
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[3].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_index][Form语言选择.Alarm_TB_Column_Name.能否复位].ToString();

                        Form主窗体.F.text_报警信息显示.Text = O_数据表库.sql_param_alarmTable.Rows[alarm_index][Form语言选择.Alarm_TB_Column_Name.报警原因].ToString();

                        Form主窗体.F.Dgv_报警表.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        Form主窗体.F.text_报警信息显示.ForeColor = System.Drawing.Color.Red;
                    }
                }
                // Stored after the display so the next call with the same code skips the search
                // and the rewrite.
                old_errCode = alarm_string;
            }
            if (motor_alarm == 0)
            {
                // Clearing old_errCode makes the same alarm redisplay in full if it comes back
                // after a clear reading.
                old_errCode = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[0].Value = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[2].Value = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[3].Value = "";
                Form主窗体.F.text_报警信息显示.Text = "";

                Form主窗体.F.Dgv_报警表.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                Form主窗体.F.text_报警信息显示.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 从H02_30中读密码
        /// </summary>
        /// <returns></returns>
        public static UInt16 get_password_from_dgv_H02_30_rows()
        {
            // Returns H02_30's current value only in 通讯模式 and only when IsInt accepts it; anything
            // else gives 0, and so does a value above 65535, whose Convert.ToUInt16 overflow is
            // caught below.
            try
            {
                string passWord_string = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")]
                        .Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                if (true == O_Fun.IsInt(passWord_string) && !string.IsNullOrEmpty(passWord_string) && G_全局变量.modeName == "通讯模式")
                {
                    return Convert.ToUInt16(passWord_string);
                }
                else
                {
                    return 0;
                }
            }
            catch { return 0; }
        }

        /// <summary>
        /// 检查密码权限，显示对应的功能
        /// </summary>
        public static void password_show_check()
        {
            // Picks the lock scheme by currt_mcuVersion[0]: below 400 uses the list-based method,
            // 500 and above the priority-based one, and 400 to 499 runs neither.
            if (G_全局变量.currt_mcuVersion[0] < 400)
            {
                password_check_ver200_300(G_全局变量.password);
            }
            if (G_全局变量.currt_mcuVersion[0] >= 500)
            {
                password_check_ver500_699(G_全局变量.password);
            }
            // While H02_30's set value is editable, H02_30, H02_31, H0C_13, H00_08 and H00_28 are
            // locked with "---"; once H02_30 is read-only this block is skipped on later calls.
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly == false)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";

                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_31")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_31")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";

                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0C_13")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0C_13")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";

                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_08")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_08")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";

                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_28")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_28")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
            }
        }

        /// <summary>
        /// 3.3及以下版本，通过列表锁定功能码，或解锁功能码
        /// </summary>
        public static void password_check_ver200_300(UInt16 currt_PassWord)
        {
            int rowsId;
            // With password 496, group 0 is unlocked only while H00_11's set value reads "---";
            // once the unlocked rows, H00_11 among them if it is in group 0, show "", later calls
            // stop repeating it.
            if (currt_PassWord == 496)
            {
                if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_11")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---")
                {
                    // H00_28 and 仅显示 rows are passed over; every other row of group 0 gets an
                    // editable, empty set value.
                    for (int index = 0; index < G_全局变量.dgvGroup_ParamId[0].Count; index++)
                    {
                        if (Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() == "H00_28")
                        {
                            //此处跳过H00_28，不能解锁，不然设置取消密码操作，密码会为空
                        }
                        else if (Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() == Form语言选择.Param_att_Text.仅显示)
                        {
                            //此处跳过只显示功能码的解锁。
                        }
                        else
                        {
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        }
                    }
                    // Six H0A rows outside group 0 get the same unlock; a row id of 0 is skipped.
                    rowsId = O_Fun.get_xxx_id("H0A_44");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
                    rowsId = O_Fun.get_xxx_id("H0A_47");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
                    rowsId = O_Fun.get_xxx_id("H0A_48");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
                    rowsId = O_Fun.get_xxx_id("H0A_49");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
                    rowsId = O_Fun.get_xxx_id("H0A_50");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
                    rowsId = O_Fun.get_xxx_id("H0A_51");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
                }
            }
            else
            {
                // Without 496 the lock runs whenever H00_11's set value is editable or not "---",
                // so an unlocked page is relocked on the next refresh; unlike the unlock, 仅显示 rows
                // are locked here as well.
                rowsId = O_Fun.get_xxx_id("H00_11");
                if (Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly == false || Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "---")
                {
                    for (int index = 0; index < G_全局变量.dgvGroup_ParamId[0].Count; index++)
                    {
                        if (Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() == "H00_28")
                        {
                            //此处跳过H00_28，不能解锁，不然设置取消密码操作，密码会为空
                        }
                        else
                        {
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][index]].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                        }
                    }
                    rowsId = O_Fun.get_xxx_id("H0A_44");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---"; }
                    rowsId = O_Fun.get_xxx_id("H0A_47");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---"; }
                    rowsId = O_Fun.get_xxx_id("H0A_48");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---"; }
                    rowsId = O_Fun.get_xxx_id("H0A_49");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---"; }
                    rowsId = O_Fun.get_xxx_id("H0A_50");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---"; }
                    rowsId = O_Fun.get_xxx_id("H0A_51");
                    if (rowsId == 0) { } else { Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true; Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---"; }
                }
            }

            // H00_28 has its own password: 622 makes it editable once, only while it is still
            // read-only, and any other password relocks it with "---" on every call.
            rowsId = O_Fun.get_xxx_id("H00_28");
            if (currt_PassWord == 622 && Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly == true)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            }

            if (currt_PassWord != 622)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
            }
        }

        /// <summary>
        /// 5.00以上版本，通过优先显示，隐藏功能码
        /// </summary>
        public static void password_check_ver500_699(UInt16 currt_PassWord)
        {
            // This scheme never touches ReadOnly; it only switches the 设置值 text of rows whose
            // Priority is "HIGH" in ParmName_Priority_RowsId between "" and "---".
            if (currt_PassWord == 496)
            {
                // Unlocks with 496 only while H00_11 reads "---", so the clearing loop runs once
                // per unlock.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_11")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---")
                {
                    for (int index = 0; index < G_全局变量.ParmName_Priority_RowsId.Count; index++)
                    {
                        if (G_全局变量.ParmName_Priority_RowsId[index].Priority == "HIGH")
                        {
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.ParmName_Priority_RowsId[index].rows_id].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        }
                    }
                }
            }
            else
            {
                // Without 496 the HIGH rows are set back to "---" whenever H00_11 reads "", which
                // is the state the unlock above leaves behind.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_11")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "")
                {
                    for (int index = 0; index < G_全局变量.ParmName_Priority_RowsId.Count; index++)
                    {
                        if (G_全局变量.ParmName_Priority_RowsId[index].Priority == "HIGH")
                        {
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.ParmName_Priority_RowsId[index].rows_id].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                        }
                    }
                }
            }

            // While H00_11's 出厂值 is not "注册值", every call writes "注册值" into the 出厂值 of all HIGH
            // rows; after that the loop is skipped.
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_11")].Cells[Form语言选择.Param_TB_Column_Name.出厂值].Value.ToString() != "注册值")
            {
                for (int index = 0; index < G_全局变量.ParmName_Priority_RowsId.Count; index++)
                {
                    if (G_全局变量.ParmName_Priority_RowsId[index].Priority == "HIGH")
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.ParmName_Priority_RowsId[index].rows_id].Cells[Form语言选择.Param_TB_Column_Name.出厂值].Value = "注册值";
                    }
                }
            }
        }
    }
}
