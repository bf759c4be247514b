/*
 * Drives the parameter grids of the main form: it shows one parameter group at a time in
 * Dgv_Hxx_表, unpacks 16-bit word arrays into the 当前值 cells of the Hxx, 301 and 402 grids,
 * validates edited 设置值 cells and marks changed rows with "√", and turns the marked rows back into
 * row lists and data words for writing. The readers walk grid rows and read_arry in step, so each
 * grid's row order and data types must match the order of words received; a conversion or index
 * failure shows an error dialog and calls 通讯强制断开. pul_control_show_process reads values back out
 * of Dgv_Hxx_表 by function code to refresh the IO lamps, monitor labels, alarm row, password-gated
 * editing, bus-mux descriptions and window title. State is shared through static fields of G_全局变量
 * and O_CAN通讯, notably the word-order flag rs485_com_word_seq[0], the row lists dgvGroup_ParamId,
 * modeName and currt_mcuVersion[0].
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;

namespace evvator
{
    /// <summary>
    /// All members are static and most of them read or write controls reached through Form主窗体.F,
    /// so, as WinForms requires, they belong on the UI thread.
    /// </summary>
    public class M_参数子页
    {

        /// <summary>
        /// Shows only one parameter group in Dgv_Hxx_表. group_name is compared with each localized
        /// title in Form语言选择.Form主窗口_参数组名_Con_Text. The matching branch stores the group index 0–13
        /// in G_全局变量.sel_parame_group, makes visible the rows listed for that index, and selects
        /// the 状态 cell of the group's first listed row. If no title matches, rows 1 onward stay
        /// hidden and sel_parame_group keeps its old value.
        /// </summary>
        public static void treeView_param_group_select_show(string group_name)
        {
            // Paired with the ResumeBinding call at the end of the method; an early return added
            // between the two would skip the resume.
            Form主窗体.cm.SuspendBinding();
            // Clears the selection before any row is hidden, so no selected cell is left in a
            // hidden row.
            Form主窗体.F.Dgv_Hxx_表.ClearSelection();

            // Starts at 1: row 0 is never hidden here, only shrunk to zero height on the next
            // step.
            for (int i = 1; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                // Hides every row after the first; the matching branch below shows only its own
                // rows again.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Visible = false;
            }

            // Row 0 stays visible but flat. Only the branch for group 0 restores its height, so
            // row 0 is seen only in that group.
            Form主窗体.F.Dgv_Hxx_表.Rows[0].Height = 0;

            // The comparison uses titles in the current language, so group_name must be given in
            // that language. A title from the other language matches no branch.
            if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.驱动电机参数)
            {
                G_全局变量.sel_parame_group = 0;

                // dgvGroup_ParamId[n] holds row indexes of Dgv_Hxx_表, not parameter codes or
                // register addresses.
                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    // An index that lies outside the grid throws here, while binding is still
                    // suspended.
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                // Takes row 1's height as the normal row height, so the grid needs at least two
                // rows. Example: with row 1 at 22 px, row 0 becomes 22 px tall.
                Form主窗体.F.Dgv_Hxx_表.Rows[0].Height = Form主窗体.F.Dgv_Hxx_表.Rows[1].Height;
                // Selects the 状态 cell of the group's first listed row; this needs at least one
                // entry in the list.
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.基本控制参数)
            {
                // Same steps as group 0, except that row 0 keeps its zero height.
                G_全局变量.sel_parame_group = 1;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.输入输出参数)
            {
                G_全局变量.sel_parame_group = 2;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.位置控制参数)
            {
                G_全局变量.sel_parame_group = 3;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.速度控制参数)
            {
                G_全局变量.sel_parame_group = 4;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.转矩控制参数)
            {
                G_全局变量.sel_parame_group = 5;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.性能保护参数)
            {
                G_全局变量.sel_parame_group = 6;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.监控显示参数)
            {
                G_全局变量.sel_parame_group = 7;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.通讯设置参数)
            {
                G_全局变量.sel_parame_group = 8;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.辅助功能参数)
            {
                G_全局变量.sel_parame_group = 9;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.多段位置参数)
            {
                G_全局变量.sel_parame_group = 10;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.多段速度参数)
            {
                G_全局变量.sel_parame_group = 11;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.虚拟信号参数)
            {
                G_全局变量.sel_parame_group = 12;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }

                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            else if (group_name == Form语言选择.Form主窗口_参数组名_Con_Text.其它辅助参数)
            {
                // This is the highest index, 13, so dgvGroup_ParamId must hold at least 14 lists
                // for every title to be selectable.
                G_全局变量.sel_parame_group = 13;

                for (int i = 0; i < G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group].Count; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][i]].Visible = true;
                }
                Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[G_全局变量.sel_parame_group][0]].Cells[Form语言选择.Param_TB_Column_Name.状态].Selected = true;
            }
            // Also runs when no title matched, which closes the suspension opened at the top.
            Form主窗体.cm.ResumeBinding();

        }




        /// <summary>
        /// 搜索combox 检查和显示
        /// </summary>
        /// <param name="funName">功能编号</param>
        /// <returns></returns>
        public static bool combox_check_and_show(string funName)
        {
            // funName is looked up in serialToDgv_ComboxParmName_RowIndex. The value found is a
            // row index into O_数据表库.sql_param_combxTable, not into the grid.
            int rowsId;

            if (!G_全局变量.serialToDgv_ComboxParmName_RowIndex.TryGetValue(funName, out rowsId))
            {
                // A code with no option row returns false and leaves combox_main exactly as it
                // was.
                return false;
            }

            // Items are cleared before refilling, so the options of the previously edited
            // parameter do not remain.
            Form主窗体.F.combox_main.Items.Clear();

            //更新数据
            //查找语言
            for (int i = 0; i < O_数据表库.sql_param_combxTable.Columns.Count - 2; i++)
            {

                // The loop skips the last two columns of the table. A non-empty cell is added only
                // when its column name starts with "中文" and the language is "cn", or with "英文" and
                // the language is "en". One table row therefore holds the option texts of both
                // languages side by side. Any other language code adds nothing.
                if (O_数据表库.sql_param_combxTable.Rows[rowsId][i].ToString() != "")
                {
                    // Substring(0, 2) throws for a column name shorter than two characters, so
                    // every scanned column needs a name at least that long.
                    if (Form语言选择.Language_sel == "cn" && O_数据表库.sql_param_combxTable.Columns[i].ColumnName.ToString().Substring(0, 2) == "中文")
                    {
                        Form主窗体.F.combox_main.Items.Add(O_数据表库.sql_param_combxTable.Rows[rowsId][i].ToString());
                    }
                    if (Form语言选择.Language_sel == "en" && O_数据表库.sql_param_combxTable.Columns[i].ColumnName.ToString().Substring(0, 2) == "英文")
                    {
                        Form主窗体.F.combox_main.Items.Add(O_数据表库.sql_param_combxTable.Rows[rowsId][i].ToString());
                    }
                }
            }

            // Empties the edit text so that no option appears chosen until the user picks one.
            Form主窗体.F.combox_main.Text = "";

            // The position is the current cell's display rectangle shifted by the grid's Location.
            // This lines up only when combox_main and Dgv_Hxx_表 share a parent. Example: a cell at
            // (120, 40) in a grid located at (10, 60) gives (130, 100). CurrentCell must not be
            // null. GetCellDisplayRectangle returns an empty rectangle for a cell scrolled out of
            // view, which puts the box at the grid's corner.
            int x_temp = Form主窗体.F.Dgv_Hxx_表.GetCellDisplayRectangle(Form主窗体.F.Dgv_Hxx_表.CurrentCell.ColumnIndex, Form主窗体.F.Dgv_Hxx_表.CurrentCell.RowIndex, false).X + Form主窗体.F.Dgv_Hxx_表.Location.X;
            int y_temp = Form主窗体.F.Dgv_Hxx_表.GetCellDisplayRectangle(Form主窗体.F.Dgv_Hxx_表.CurrentCell.ColumnIndex, Form主窗体.F.Dgv_Hxx_表.CurrentCell.RowIndex, false).Y + Form主窗体.F.Dgv_Hxx_表.Location.Y;
            Form主窗体.F.combox_main.Location = new System.Drawing.Point(x_temp, y_temp);//自动定位Combobox

            // Width and back color come from the 设置值 column, while the position comes from the
            // current cell. The box therefore fits exactly only when the current cell is in the
            // 设置值 column.
            Form主窗体.F.combox_main.Width = Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].Width;
            Form主窗体.F.combox_main.BackColor = Form主窗体.F.Dgv_Hxx_表.Rows[Form主窗体.F.Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.设置值].Style.BackColor;
            //设置颜色

            Form主窗体.F.combox_main.Visible = true;              //显示Combobox
            Form主窗体.F.combox_main.DroppedDown = true;          //显示下拉箭头
            // Returns true only after the box has been filled, placed, shown and opened.
            return true;
        }

        //*****************************************************************

        /// <summary>
        /// 刷新参数表格数据
        /// </summary>
        /// <param name="read_arry"></param>
        public static void mov_param_DataGridView(UInt16[] read_arry)
        {
            // i is the cursor into read_arry and j the grid row. They advance separately because
            // 16-bit types take one word and 32-bit types take two. Example: rows typed UInt16,
            // Int32, Int16 read words 0, 1–2 and 3, so read_arry must hold at least four words.
            int i = 0;

            for (int j = 0; j < Form主窗体.F.Dgv_Hxx_表.RowCount; j++)
            {
                string str = ""; ;
                // The 数据类型 text decides how many words this row consumes. A row of any other type
                // consumes none and gets an empty current value.
                string Dt = Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.数据类型].Value.ToString();

                try
                {
                    if (Dt == "UInt16" || Dt == "Int16")
                    {
                        switch (Dt)
                        {
                            case "UInt16":

                                // An unsigned 16-bit word is shown unchanged.
                                str = read_arry[i].ToString();
                                break;
                            case "Int16":
                                // Converts two's complement by hand: a word above 32767 is shown
                                // as word − 65536. Example: 65535 becomes −1 and 32768 becomes
                                // −32768.
                                if (read_arry[i] > 32767)
                                    str = (read_arry[i] - 65536).ToString();
                                if (read_arry[i] <= 32767)
                                    str = read_arry[i].ToString();
                                break;
                        }
                        // Advances one word for either 16-bit type.
                        i += 1;
                    }
                    // This is not an else branch of the 16-bit test, but the type names exclude
                    // each other, so at most one block runs per row.
                    if (Dt == "UInt32" || Dt == "Int32")
                    {
                        switch (Dt)
                        {
                            case "UInt32":

                                // rs485_com_word_seq[0] selects the word order. With 1 the low
                                // word comes first; with 0 the high word comes first. Example:
                                // words 0x0001, 0x0002 give 0x00020001 = 131073 under order 1 and
                                // 0x00010002 = 65538 under order 0. Any other flag value leaves
                                // str empty.
                                if (G_全局变量.rs485_com_word_seq[0] == 1)
                                    str = (Convert.ToUInt32(((UInt32)read_arry[i + 1] << 16) | read_arry[i])).ToString();
                                if (G_全局变量.rs485_com_word_seq[0] == 0)
                                    str = (Convert.ToUInt32(((UInt32)read_arry[i] << 16) | read_arry[i + 1])).ToString();

                                break;
                            case "Int32":

                                // For Int32 the word is widened to int before the shift, so a high
                                // word of 0x8000 or more lands in the sign bit. Example: words
                                // 0xFFFF, 0xFFFF give −1 under either order.
                                if (G_全局变量.rs485_com_word_seq[0] == 1)
                                    str = (Convert.ToInt32((read_arry[i + 1] << 16) | read_arry[i])).ToString();
                                if (G_全局变量.rs485_com_word_seq[0] == 0)
                                    str = (Convert.ToInt32((read_arry[i] << 16) | read_arry[i + 1])).ToString();

                                break;
                        }
                        // Advances two words. If a row's second word would lie past the end of
                        // read_arry, the index throws and control goes to the catch below.
                        i += 2;
                    }
                    // Written for every row, so a row of an unhandled type gets an empty current
                    // value.
                    Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value = str;

                }

                catch (Exception e)
                {
                    // Any failure stops the refresh at this row. The function code is shown
                    // together with the exception message, the connection is closed, and the
                    // counter below is not incremented.
                    String erl = Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + e.Message + "可能下位机版本号发生改变,或通讯冲突，导致的通讯list值与参数表list值序列不一致，已强制退出，请重连!");
                    Form主窗体.F.通讯强制断开();
                    return;
                }
            }
            // Counts completed refreshes; the count rises only after every row was filled without
            // an exception.
            G_全局变量.hxx_dgv_upd_Count += 1;
        }

        /// <summary>
        /// 刷新canopen301参数表格数据
        /// </summary>
        /// <param name="read_arry"></param>
        public static void mov_obj301C_DataGridView(UInt16[] read_arry)
        {
            // Unlike the Hxx reader, every row of Dgv_301C表 takes exactly two words whatever its
            // type. Word j is the low half and j + 1 the high half, with no word-order switch. Row
            // i reads words 2i and 2i+1, so read_arry needs 2 × RowCount words.
            String Dt;
            Int32 RV = 0;
            string tmep_dec = "";
            string tmep_hex = "";

            // Returns before anything is touched, including the cached value lists, when
            // tabCan操作窗口.Parent is null.
            if (Form主窗体.F.tabCan操作窗口.Parent == null)
            {
                return;
            }
            // Both lists are rebuilt on each refresh. Entries are appended in row order, so list
            // index k matches row k only while every row has one of the six handled types.
            O_CAN通讯.dgv_Obj301_current_hex_value.Clear();
            O_CAN通讯.dgv_Obj301_current_dec_value.Clear();


            int RowC = Form主窗体.F.Dgv_301C表.RowCount;
            for (int i = 0, j = 0; i < RowC; i++, j = j + 2)
            {
                Dt = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                try
                {
                    // The two words are combined into one int, and each case keeps only the bits
                    // of its type through a narrowing cast, which truncates in the default
                    // unchecked context. Example: words 0xFF80, 0x0000 give RV 0xFF80. As Int8
                    // that is hex 80 and decimal −128; as UInt16 it is FF80 and 65408.
                    RV = read_arry[j + 1] << 16 | read_arry[j];
                    switch (Dt)
                    {
                        case "Int8":
                            // Hex text follows the width of the cast type. Example: −1 prints FF
                            // as Int8, FFFF as Int16 and FFFFFFFF as Int32.
                            tmep_hex = ((SByte)RV).ToString("X");
                            tmep_dec = ((SByte)RV).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(tmep_dec);
                            // 当前值 shows the hex text when radioButton_16进制视图C is checked and the
                            // decimal text otherwise. 出厂值 is taken from obj301C_hex_def_value or
                            // obj301C_dec_def_value at the same row index, so those lists need one
                            // entry per row.
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[i] : G_全局变量.obj301C_dec_def_value[i];
                            break;
                        case "UInt8":
                            tmep_hex = ((Byte)RV).ToString("X");
                            tmep_dec = ((Byte)RV).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[i] : G_全局变量.obj301C_dec_def_value[i];
                            break;
                        case "Int16":
                            tmep_hex = ((Int16)RV).ToString("X");
                            tmep_dec = ((Int16)RV).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[i] : G_全局变量.obj301C_dec_def_value[i];
                            break;
                        case "UInt16":
                            tmep_hex = ((UInt16)RV).ToString("X");
                            tmep_dec = ((UInt16)RV).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[i] : G_全局变量.obj301C_dec_def_value[i];
                            break;
                        case "Int32":
                            tmep_hex = ((Int32)RV).ToString("X");
                            tmep_dec = ((Int32)RV).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[i] : G_全局变量.obj301C_dec_def_value[i];
                            break;
                        case "UInt32":
                            // UInt32 reinterprets the bits of a negative RV. Example: words
                            // 0xFFFF, 0xFFFF show as 4294967295 in decimal, while Int32 shows −1
                            // for the same words.
                            tmep_hex = ((UInt32)RV).ToString("X");
                            tmep_dec = ((UInt32)RV).ToString();
                            O_CAN通讯.dgv_Obj301_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj301_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj301C_hex_def_value[i] : G_全局变量.obj301C_dec_def_value[i];
                            break;

                        // A row of any other type keeps its previous cells and adds nothing to the
                        // cached lists.
                        default:
                            break;
                    }
                }

                catch (Exception e)
                {
                    // Same failure handling as the Hxx reader: the function code and message are
                    // shown and the connection is closed.
                    String erl = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + e.Message + "可能下位机版本号发生改变,或通讯冲突，导致的通讯list值与参数表list值序列不一致，已强制退出，请重连!");
                    Form主窗体.F.通讯强制断开();
                    return;
                }
            }

        }

        /// <summary>
        /// 刷新canopen402参数表格数据
        /// </summary>
        /// <param name="read_arry"></param>
        public static void mov_obj402C_DataGridView(UInt16[] read_arry)
        {
            // Same layout and conversions as the 301 reader, applied to Dgv_402C表 and the obj402
            // lists. Both readers use the one radioButton_16进制视图C setting.
            String Dt;
            Int32 RV = 0;
            string tmep_dec = "";
            string tmep_hex = "";

            if (Form主窗体.F.tabCan操作窗口.Parent == null)
            {
                return;
            }
            O_CAN通讯.dgv_Obj402_current_hex_value.Clear();
            O_CAN通讯.dgv_Obj402_current_dec_value.Clear();

            int RowC = Form主窗体.F.Dgv_402C表.RowCount;
            for (int i = 0, j = 0; i < RowC; i++, j = j + 2)
            {
                Dt = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                try
                {
                    // The same two-word combination as for the 301 grid. RV is negative whenever
                    // the high word is 0x8000 or more.
                    RV = read_arry[j + 1] << 16 | read_arry[j];
                    switch (Dt)
                    {
                        case "Int8":
                            tmep_hex = ((SByte)RV).ToString("X");
                            tmep_dec = ((SByte)RV).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[i] : G_全局变量.obj402C_dec_def_value[i];
                            break;
                        case "UInt8":
                            tmep_hex = ((Byte)RV).ToString("X");
                            tmep_dec = ((Byte)RV).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[i] : G_全局变量.obj402C_dec_def_value[i];
                            break;
                        case "Int16":
                            tmep_hex = ((Int16)RV).ToString("X");
                            tmep_dec = ((Int16)RV).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[i] : G_全局变量.obj402C_dec_def_value[i];
                            break;
                        case "UInt16":
                            tmep_hex = ((UInt16)RV).ToString("X");
                            tmep_dec = ((UInt16)RV).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[i] : G_全局变量.obj402C_dec_def_value[i];
                            break;
                        case "Int32":
                            tmep_hex = ((Int32)RV).ToString("X");
                            tmep_dec = ((Int32)RV).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[i] : G_全局变量.obj402C_dec_def_value[i];
                            break;
                        case "UInt32":
                            tmep_hex = ((UInt32)RV).ToString("X");
                            tmep_dec = ((UInt32)RV).ToString();
                            O_CAN通讯.dgv_Obj402_current_hex_value.Add(tmep_hex);
                            O_CAN通讯.dgv_Obj402_current_dec_value.Add(tmep_dec);
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? tmep_hex : tmep_dec;
                            Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Value = Form主窗体.F.radioButton_16进制视图C.Checked ? G_全局变量.obj402C_hex_def_value[i] : G_全局变量.obj402C_dec_def_value[i];
                            break;

                        default:
                            break;
                    }
                }

                catch (Exception e)
                {
                    String erl = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + e.Message + "可能下位机版本号发生改变,或通讯冲突，导致的通讯list值与参数表list值序列不一致，已强制退出，请重连!");
                    Form主窗体.F.通讯强制断开();
                    return;
                }
            }

        }



        //**********************************************
        /// <summary>
        /// 发送数据预处理
        /// </summary>
        /// <returns>发送数据</returns>
        public static UInt16[] par_hxx_dataGridView_DownRdy()
        {
            // Collects the row indexes of rows marked "√" in 状态, in two passes. The first pass
            // takes every marked row whose 功能编号 does not start with H03 or H17; the second takes
            // the marked rows that do. Example: marked rows 5 (H03_02), 9 (H01_00) and 40 (H17_00)
            // come out as 9, 5, 40.
            List<UInt16> read = new List<UInt16>();
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                // Every row needs a non-null 状态 value. Every marked row needs a 功能编号 of at least
                // three characters, or Substring throws.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√"
                   && !(Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) == "H03" ||
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) == "H17"))
                {
                    // Stores the grid row index, not a register address.
                    read.Add((UInt16)i);
                }
            }
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√" )
                {
                    if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) == "H03" ||
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString().Substring(0, 3) == "H17")
                    {
                        // Appends the H03 and H17 rows after all the others, keeping grid order
                        // within this tail.
                        read.Add((UInt16)i);
                    }
                }
            }

            // An empty array means that no row is marked.
            return read.ToArray();
        }
        /// <summary>
        /// Builds two lists. read holds the indexes of marked rows; write holds two words for every
        /// row of Dgv_301C表. write is split by obj301C_comX_Registerlength into three blocks stored
        /// in O_CAN通讯.obj_301_tabel_data, and only read is returned.
        /// </summary>
        public static UInt16[] obj301C_dataGridView_DownRdy()
        {
            List<UInt16> read = new List<UInt16>();
            List<UInt16> write = new List<UInt16>();
            if (Form主窗体.F.tabCan操作窗口.Parent == null)
            {
                read.ToArray();
            }
            for (int i = 0; i < Form主窗体.F.Dgv_301C表.RowCount; i++)
            {
                if (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    read.Add((UInt16)i);
                    // A marked row sends its 设置值, parsed as hex when radioButton_16进制视图C is
                    // checked and as decimal otherwise. Text that does not parse throws, and
                    // nothing here catches it.
                    string valueStr = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                    Int64 value = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(valueStr, 16) : Convert.ToInt64(valueStr, 10);
                    // The low word goes first, then the high word. Example: hex "1F4" is 500,
                    // giving 0x01F4, 0x0000. Decimal −1 gives 0xFFFF, 0xFFFF, because the shifted
                    // value is cut to 16 bits.
                    write.Add((ushort)(value & 0xffff));
                    write.Add((ushort)(value >> 16));
                }
                else
                {
                    // An unmarked row still fills two words, so word positions stay aligned with
                    // row order. When currt_mcuVersion[0] is 555, a writable row resends its 当前值,
                    // parsed in the base shown, and an RO row sends 0.
                    if (G_全局变量.currt_mcuVersion[0] == 555)
                    {
                        string valueStr = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO" ? Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() : "0";
                        Int64 value = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(valueStr, 16) : Convert.ToInt64(valueStr, 10);
                        write.Add((ushort)(value & 0xffff));
                        write.Add((ushort)(value >> 16));
                    }
                    else
                    {
                        // For any other version this fixed pair takes the row's two words.
                        write.Add(0x5678);
                        write.Add(0x1234);
                    }
                }
            }
            // The blocks are refreshed only when the total word count equals the sum of the three
            // register lengths; otherwise obj_301_tabel_data keeps its previous contents. Example:
            // lengths 20, 16 and 8 need 22 rows (44 words) and give word ranges 0–19, 20–35 and
            // 36–43.
            if (write.Count == (G_全局变量.obj301C_comX_Registerlength[0] + G_全局变量.obj301C_comX_Registerlength[1] + G_全局变量.obj301C_comX_Registerlength[2]))
            {
                // GetRange copies consecutive words, so block 1 starts right after block 0 and
                // block 2 right after both.
                O_CAN通讯.obj_301_tabel_data[0] = write.GetRange(0, (int)(G_全局变量.obj301C_comX_Registerlength[0])).ToArray();
                O_CAN通讯.obj_301_tabel_data[1] = write.GetRange((int)(G_全局变量.obj301C_comX_Registerlength[0]), (int)(G_全局变量.obj301C_comX_Registerlength[1])).ToArray();
                O_CAN通讯.obj_301_tabel_data[2] = write.GetRange((int)(G_全局变量.obj301C_comX_Registerlength[0] + G_全局变量.obj301C_comX_Registerlength[1]), (int)(G_全局变量.obj301C_comX_Registerlength[2])).ToArray();
            }
            return read.ToArray();
        }
        /// <summary>
        /// The same construction for Dgv_402C表, but with a single block of length
        /// obj402C_comX_Registerlength[0]. An empty array is returned at once when
        /// tabCan操作窗口.Parent is null.
        /// </summary>
        public static UInt16[] obj402C_dataGridView_DownRdy()
        {
            List<UInt16> read = new List<UInt16>();
            List<UInt16> write = new List<UInt16>();
            if (Form主窗体.F.tabCan操作窗口.Parent == null)
            {
                return read.ToArray();
            }
            for (int i = 0; i < Form主窗体.F.Dgv_402C表.RowCount; i++)
            {
                if (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    read.Add((UInt16)i);
                    string valueStr = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                    Int64 value = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(valueStr, 16) : Convert.ToInt64(valueStr, 10);
                    write.Add((ushort)(value & 0xffff));
                    write.Add((ushort)(value >> 16));
                }
                else
                {
                    if (G_全局变量.currt_mcuVersion[0] == 555)
                    {
                        string valueStr = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO" ? Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() : "0";
                        Int64 value = Form主窗体.F.radioButton_16进制视图C.Checked ? Convert.ToInt64(valueStr, 16) : Convert.ToInt64(valueStr, 10);
                        write.Add((ushort)(value & 0xffff));
                        write.Add((ushort)(value >> 16));
                    }
                    else
                    {
                        write.Add(0x5678);
                        write.Add(0x1234);
                    }
                }
            }
            // The same length guard as for the 301 grid; on a mismatch obj_402_tabel_data[0] keeps
            // its previous words.
            if (write.Count == G_全局变量.obj402C_comX_Registerlength[0])
            {
                O_CAN通讯.obj_402_tabel_data[0] = write.GetRange(0, (int)(G_全局变量.obj402C_comX_Registerlength[0])).ToArray();
            }
            return read.ToArray();
        }

        /// <summary>
        /// 首先根据参数表中设置值单元格判断是否允许修改，将不允许修改并做记录，可允许修改则进一步判断
        /// 是否需要电机处于失能状态或是否要输入密码才可修改，同样记录下不允许修改的原因，在最后发送
        /// 数据时将通知用户哪一个参数可以修改，哪一个不可以修改及原因。
        /// </summary>
        /// <returns></returns>


        public static bool param_downSonCherk(DataGridView dataGridView1, int rowsId)
        {
            // Returns false only when the row's 修改方式 equals 使能断开 while svo_status_is_son is true.
            // Other rows pass whatever the motor state. On success down_err_text is left as it
            // was.
            if (dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() == Form语言选择.Param_att_Text.使能断开)
            {
                if (G_全局变量.svo_status_is_son == true)
                {
                    // The message puts the function code on its own line, followed by the
                    // localized text from Show_Text.
                    G_全局变量.down_err_text = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() + Environment.NewLine
                        + Form语言选择.Show_Text.电机已使能_请先将电机失能再操作;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 密码判断
        /// </summary>
        /// <param name="dataGridView1"></param>
        /// <param name="rowsId"></param>
        /// <returns></returns>
        public static bool param_downPasswordCheck(DataGridView dataGridView1, int rowsId)
        {
            // Only row code H02_31 is checked. A set value of "3", "4" or "5" passes only when
            // G_全局变量.password equals 0x1f0; any other code or value returns true. Values are
            // compared as text, so "05" or " 5" does not trigger the check.
            if (dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() == "H02_31")
            {
                string temp = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString();
                if (temp == "5" || temp == "4" || temp == "3")
                {
                    // 0x1f0 is the same number as the 496 tested in password_check_ver200_300 and
                    // password_check_ver500_699.
                    if (G_全局变量.password != 0x1f0)
                    {
                        G_全局变量.down_err_text = "H02_31" + Form语言选择.Show_Text.此选项需要密码权限;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 设造下发数据
        /// </summary>
        /// <param name="dataGridView1">dgv表</param>
        /// <param name="rowsId">行号</param>
        /// <returns></returns>
        public static UInt16[][] param_downData(DataGridView dataGridView1, int rowsId)
        {
            // Returns a jagged pair. ret[0] is a one-element array holding the register address;
            // ret[1] holds the data words, one for 16-bit types and two for 32-bit types. For an
            // unknown type ret[1] stays null and the reason goes to down_err_text, so callers have
            // to test ret[1] before using it.
            UInt16[][] ret = new UInt16[2][];
            ret[0] = new UInt16[1];

            UInt16 addr;
            UInt16[] tempData = new UInt16[1];
            UInt16[] tempData2 = new UInt16[2];

            // The address is derived from the function code text by O_Fun.funNameToAddr. ret[0] is
            // filled before the type switch, so the error path also returns an address.
            addr = O_Fun.funNameToAddr(dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString());
            ret[0][0] = addr;


            // The cell value is passed as an object to Convert, so text is parsed with the current
            // culture. Text that is out of range or not a number throws from Convert and
            // propagates to the caller.
            object valueObj = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value;
            UInt16 value;
            switch (dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.数据类型].Value.ToString())
            {
                case "UInt16":
                    value = Convert.ToUInt16(valueObj);
                    tempData[0] = value;
                    ret[1] = tempData;
                    return ret;
                case "Int16":
                    Int16 value_temp = Convert.ToInt16(valueObj);
                    // A negative Int16 is sent as its two's-complement word. Example: −2 becomes
                    // 65534.
                    if (value_temp < 0)
                        value = (UInt16)(value_temp + 65536);
                    else
                        value = (UInt16)value_temp;
                    tempData[0] = value;
                    ret[1] = tempData;
                    return ret;
                case "UInt32":
                    UInt32 value32;
                    value32 = Convert.ToUInt32(valueObj);
                    // Uses the same word order as the reader: 1 puts the low word first, 0 the
                    // high word first. Example: 70000 (0x00011170) gives 0x1170, 0x0001 under
                    // order 1 and 0x0001, 0x1170 under order 0. With any other flag value both
                    // words stay 0.
                    if (G_全局变量.rs485_com_word_seq[0] == 1)
                    {
                        tempData2[0] = Convert.ToUInt16(value32 & 0xffff);
                        tempData2[1] = Convert.ToUInt16(value32 >> 16);
                    }
                    if (G_全局变量.rs485_com_word_seq[0] == 0)
                    {
                        tempData2[1] = Convert.ToUInt16(value32 & 0xffff);
                        tempData2[0] = Convert.ToUInt16(value32 >> 16);
                    }
                    ret[1] = tempData2;
                    return ret;
                case "Int32":
                    UInt32 value32_temp;
                    int value32_temp_int = Convert.ToInt32(valueObj);
                    // Adds 2^32 to a negative value through long arithmetic, which gives the
                    // two's-complement pattern. Example: −1 becomes 0xFFFFFFFF and is split into
                    // 0xFFFF, 0xFFFF.
                    if (value32_temp_int < 0)
                        value32_temp = (UInt32)(value32_temp_int + 0xffffffff + 1L);
                    else
                        value32_temp = (UInt32)value32_temp_int;

                    if (G_全局变量.rs485_com_word_seq[0] == 1)
                    {
                        tempData2[0] = (UInt16)(value32_temp & 0xffff);
                        tempData2[1] = (UInt16)(value32_temp >> 16);
                    }
                    if (G_全局变量.rs485_com_word_seq[0] == 0)
                    {
                        tempData2[1] = (UInt16)(value32_temp & 0xffff);
                        tempData2[0] = (UInt16)(value32_temp >> 16);
                    }
                    ret[1] = tempData2;
                    return ret;
                default:
                    // The message is the function code followed by the localized data-type text.
                    G_全局变量.down_err_text = dataGridView1.Rows[rowsId].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() + Form语言选择.Show_Text.数据类型异常;
                    return ret;
            }
        }


        /// <summary>
        /// 清空H02_31/H02_30/H05_30/H0D_00/H0D_01/H0D_20
        /// </summary>
        public static void hxx_xx_dgv_cellSetClear()
        {

            // Blanks the 设置值 cell of six fixed parameters. A lookup result of 0 is treated as not
            // found, so a parameter in row 0 is never cleared here.
            int i = O_Fun.get_xxx_id("H02_30");
            if (i != 0)
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_xxx_id("H02_31");
            if (i != 0)
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_xxx_id("H05_30");
            if (i != 0)
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_xxx_id("H0D_00");
            if (i != 0)
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_xxx_id("H0D_01");
            if (i != 0)
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_xxx_id("H0D_20");
            if (i != 0)
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
        }


        /// <summary>
        /// 下发数据后，dataGridView设置表格数据设零
        /// </summary>
        public static void obj301_dgv_cellSetClear()
        {
            // The same pattern on Dgv_301C表, with O_Fun.get_301_id taking object keys such as
            // "1010-01h"; a result of 0 again means not found.
            int i = O_Fun.get_301_id("1010-01h");
            if (i != 0)
                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_301_id("1010-02h");
            if (i != 0)
                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_301_id("1010-03h");
            if (i != 0)
                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_301_id("1011-03h");
            if (i != 0)
                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_301_id("1011-03h");
            if (i != 0)
                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = "";
            i = O_Fun.get_301_id("1011-03h");
            if (i != 0)
                Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = "";
        }

        /// <summary>
        /// Has an empty body, so calling it changes nothing.
        /// </summary>
        public static void obj402_dgv_cellSetClear()
        {

        }



        /// <summary>
        /// 参数dataGridView表格设置值处理
        /// 将dataGridView表格中设置值和当前值进行比较，如果不相同则会在状态一列设置“√”
        /// 否则将是空值。
        /// </summary>
        public static void param_dgv_cellSet_Check()
        {
            // Re-evaluates every Hxx row. A row is examined only when 设置值 is neither empty nor
            // "---", 当前值 is not empty, and 修改方式 is not 仅显示; every other row gets an empty 状态. Any
            // modeName other than "通讯模式" or "广播模式" leaves 状态 as it was.
            int i;
            for (i = 0; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
            {
                int j = i;
                //以下是设置值操作
                if (Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != ""
                  && Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "---"
                  && Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != ""
                  && Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() != Form语言选择.Param_att_Text.仅显示
                  )
                {   //判断设置值是否有误
                    try
                    {
                        // modeName is compared with the literal texts "通讯模式" and "广播模式".
                        switch (G_全局变量.modeName)
                        {
                            case "通讯模式":
                                // All four cells must hold whole numbers. A decimal point or an
                                // empty 最小值 or 最大值 throws and ends in the catch below.
                                Int64 set = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString());
                                Int64 val = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
                                Int64 Min = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.最小值].Value.ToString());
                                Int64 Max = Convert.ToInt64(Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.最大值].Value.ToString());
                                // Out-of-range input is erased and reported. continue then skips
                                // the coloring below, so 状态 keeps its previous value and color for
                                // this row. Example: with 最小值 0 and 最大值 100, a set value of 150 is
                                // cleared and the dialog shows.
                                if (set > Max || set < Min)
                                {
                                    Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                                    String erl = Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入);
                                    continue;
                                }
                                // The comparison is numeric, so a set value of "007" against a
                                // current "7" is not marked.
                                Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = (set != val) ? "√" : "";
                                break;
                            case "广播模式":
                                // Broadcast mode skips all range checks. The outer test already
                                // guarantees a non-empty set value, so this branch always marks
                                // the row.
                                Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = (Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "") ? "√" : "";
                                break;
                            default:
                                break;
                        }
                    }
                    catch
                    {
                        // Reached when any of the four cells fails Convert.ToInt64. The user's set
                        // value is erased even when the faulty cell is 最小值 or 最大值.
                        Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        String erl = Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入);
                        continue;
                    }
                }
                else
                    Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = "";
                //以下是状态操作
                if (Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    // A marked row gets white text on dark green.
                    Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.ForeColor = Color.White;
                    Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Color.DarkGreen;
                }
                if (Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    // An unmarked row copies the back color of its 功能编号 cell. Only the back color
                    // is restored; the white fore color set above stays on the cell.
                    Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Form主窗体.F.Dgv_Hxx_表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Style.BackColor;
                }

            }

        }
        public static void obj301C_dgv_cellSet_Check()
        {

            // Follows the same flow as the Hxx check, with these differences for Dgv_301C表: RO
            // rows are skipped in place of 仅显示 rows, and there are no min and max columns. In
            // "通讯模式" the set value only has to TryParse into the row's data type. It is parsed as
            // decimal when radioButton_10进制视图C is checked and as hex otherwise.
            int i;
            for (i = 0; i < Form主窗体.F.Dgv_301C表.RowCount; i++)
            {
                int j = i;
                //以下是设置值操作
                if (Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != ""
                  && Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "---"
                  && Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() != ""
                  && Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO"
                  )
                {   //判断设置值是否有误
                    try
                    {
                        switch (G_全局变量.modeName)
                        {
                            case "通讯模式":
                                string Dt = Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                                string SsVal = Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                                // Upper-casing uses the invariant culture, so hex letters convert
                                // the same way under any UI language. The upper-cased text is
                                // written back before validation, so hex input matches the
                                // upper-case text the reader produces.
                                SsVal = SsVal.ToUpper(CultureInfo.InvariantCulture);
                                Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = SsVal;
                                bool isRightData = true;
                                switch (Dt)
                                {
                                    case "Int8":
                                        SByte I8RD, I8RH;
                                        // The allowed range is the type's own range. Example: as
                                        // Int8, decimal "200" fails, while hex "C8" parses as the
                                        // bit pattern of −56, and "80" matches the reader's output
                                        // for −128.
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? SByte.TryParse(SsVal, NumberStyles.Integer, null, out I8RD) : SByte.TryParse(SsVal, NumberStyles.HexNumber, null, out I8RH);

                                        break;
                                    case "UInt8":
                                        Byte U8RD, U8RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? Byte.TryParse(SsVal, NumberStyles.Integer, null, out U8RD) : Byte.TryParse(SsVal, NumberStyles.HexNumber, null, out U8RH);

                                        break;
                                    case "Int16":
                                        Int16 I16RD, I16RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? Int16.TryParse(SsVal, NumberStyles.Integer, null, out I16RD) : Int16.TryParse(SsVal, NumberStyles.HexNumber, null, out I16RH);

                                        break;
                                    case "UInt16":
                                        UInt16 U16RD, U16RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? UInt16.TryParse(SsVal, NumberStyles.Integer, null, out U16RD) : UInt16.TryParse(SsVal, NumberStyles.HexNumber, null, out U16RH);

                                        break;
                                    case "Int32":
                                        Int32 I32RD, I32RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? Int32.TryParse(SsVal, NumberStyles.Integer, null, out I32RD) : Int32.TryParse(SsVal, NumberStyles.HexNumber, null, out I32RH);

                                        break;
                                    case "UInt32":
                                        UInt32 U32RD, U32RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? UInt32.TryParse(SsVal, NumberStyles.Integer, null, out U32RD) : UInt32.TryParse(SsVal, NumberStyles.HexNumber, null, out U32RH);

                                        break;
                                    default:
                                        break;
                                }
                                // The same range-error text is shown for any parse failure,
                                // including non-numeric input.
                                if (!isRightData)
                                {
                                    Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                                    String erl = Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入);
                                    continue;
                                }
                                // The comparison is between texts. Decimal "10" against a current
                                // "10" is unmarked, but hex "0A" against the reader's "A" is
                                // marked.
                                Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = (Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString()) ? "√" : "";
                                break;
                            case "广播模式":
                                Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = (Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "") ? "√" : "";
                                break;
                            default:
                                break;


                        }
                    }
                    catch
                    {
                        Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        String erl = Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入);
                        continue;
                    }
                }
                else
                    Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = "";
                //以下是状态操作
                if (Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.ForeColor = Color.White;
                    Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Color.DarkGreen;
                }
                if (Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    // Same coloring rule as the Hxx grid: an unmarked row takes its 功能编号 back
                    // color.
                    Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Form主窗体.F.Dgv_301C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Style.BackColor;
                }

            }

        }

        public static void obj402C_dgv_cellSet_Check()
        {
            int i;
            // Same as the 301 check, applied to Dgv_402C表. The row count is read once before the
            // loop.
            int maxRow = Form主窗体.F.Dgv_402C表.RowCount;
            for (i = 0; i < maxRow; i++)
            {
                int j = i;
                //以下是设置值操作
                if (Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != ""
                  && Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "---"
                  && Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString() != ""
                  && Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Value.ToString() != "RO"
                  )
                {   //判断设置值是否有误
                    try
                    {
                        switch (G_全局变量.modeName)
                        {
                            case "通讯模式":
                                string Dt = Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                                string SsVal = Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                                SsVal = SsVal.ToUpper(CultureInfo.InvariantCulture);
                                Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = SsVal;
                                bool isRightData = true;
                                switch (Dt)
                                {
                                    case "Int8":
                                        SByte I8RD, I8RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? SByte.TryParse(SsVal, NumberStyles.Integer, null, out I8RD) : SByte.TryParse(SsVal, NumberStyles.HexNumber, null, out I8RH);

                                        break;
                                    case "UInt8":
                                        Byte U8RD, U8RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? Byte.TryParse(SsVal, NumberStyles.Integer, null, out U8RD) : Byte.TryParse(SsVal, NumberStyles.HexNumber, null, out U8RH);

                                        break;
                                    case "Int16":
                                        Int16 I16RD, I16RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? Int16.TryParse(SsVal, NumberStyles.Integer, null, out I16RD): Int16.TryParse(SsVal, NumberStyles.HexNumber, null, out I16RH);

                                        break;
                                    case "UInt16":
                                        UInt16 U16RD, U16RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? UInt16.TryParse(SsVal, NumberStyles.Integer, null, out U16RD) : UInt16.TryParse(SsVal, NumberStyles.HexNumber, null, out U16RH);

                                        break;
                                    case "Int32":
                                        Int32 I32RD, I32RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? Int32.TryParse(SsVal, NumberStyles.Integer, null, out I32RD) : Int32.TryParse(SsVal, NumberStyles.HexNumber, null, out I32RH);

                                        break;
                                    case "UInt32":
                                        UInt32 U32RD, U32RH;
                                        isRightData = Form主窗体.F.radioButton_10进制视图C.Checked ? UInt32.TryParse(SsVal, NumberStyles.Integer, null, out U32RD) : UInt32.TryParse(SsVal, NumberStyles.HexNumber, null, out U32RH);


                                        break;
                                    default:
                                        break;
                                }
                                if (!isRightData)
                                {
                                    Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                                    String erl = Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入);
                                    continue;
                                }
                                Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = (Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString()) ? "√" : "";
                                break;
                            case "广播模式":
                                Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = (Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "") ? "√" : "";
                                break;
                            default:
                                break;


                        }
                    }
                    catch
                    {
                        Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        String erl = Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, erl + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入);
                        continue;
                    }
                }
                else
                    Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value = "";
                //以下是状态操作
                if (Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "√")
                {
                    Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.ForeColor = Color.White;
                    Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Color.DarkGreen;
                }
                if (Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Value.ToString() == "")
                {
                    Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.状态].Style.BackColor = Form主窗体.F.Dgv_402C表.Rows[j].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Style.BackColor;
                }

            }

        }

        /// <summary>
        /// Refreshes the monitor widgets from values already present in Dgv_Hxx_表, so it is
        /// meaningful only after 当前值 has been filled by mov_param_DataGridView. Each of the first
        /// four calls reads grid cells and writes only its own widgets.
        /// </summary>
        public static void pul_control_show_process()
        {
            io_funmap_process();
            io_status_process();
            quick_mor_process();
            motor_err_process();

            // The password and bus checks use the values stored in G_全局变量.password and sys_info;
            // they are not read from the grid here.
            password_show_check(G_全局变量.password);
            bus_mux_param_check(G_全局变量.sys_info);
            mainPage_text_check(G_全局变量.sys_info);


        }

        /// <summary>
        /// Holds the last alarm text shown, such as "Er.101". motor_err_process skips the
        /// alarm-table search while the same code repeats, and resets this field to empty when the
        /// code returns to 0.
        /// </summary>
        private static String old_errCode = "";
        /// <summary>
        /// 映射功能处理
        /// </summary>
        public static void io_funmap_process()
        {
            // For five inputs and five outputs, reads the 当前值 of every second row starting at
            // H03_02 and at H04_00. Each value becomes a column name of sql_param_combxTable by
            // adding a language prefix. Example: H03_02 holding 3 in Chinese mode looks up column
            // "中文3" in the option row of H03_02.
            string[] keyPath = new string[5];
            string[] outPath = new string[5];
            for (int i = 0; i < 5; i++)
            {
                // i * 2 skips one row between entries, so H03_02–H03_10 and H04_00–H04_08 must sit
                // two rows apart in the grid.
                keyPath[i] = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_02") + i * 2].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();

                outPath[i] = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_00") + i * 2].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                // Any language other than "cn" uses the English columns.
                if (Form语言选择.Language_sel == "cn")
                {
                    keyPath[i] = "中文" + keyPath[i];
                    outPath[i] = "中文" + outPath[i];
                }
                else
                {
                    keyPath[i] = "英文" + keyPath[i];
                    outPath[i] = "英文" + outPath[i];
                }
            }

            // Scans every option row and fills the text box whose code matches. A value with no
            // matching column throws from the DataRow indexer.
            for (int i = 0; i < O_数据表库.sql_param_combxTable.Rows.Count; i++)
            {
                switch (O_数据表库.sql_param_combxTable.Rows[i][Form语言选择.Combx_TB_Column_Name.功能编号].ToString())
                {
                    case "H03_02":

                        Form主窗体.F.DI1关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][keyPath[0]].ToString();
                        break;
                    case "H03_04":
                        Form主窗体.F.DI2关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][keyPath[1]].ToString();
                        break;
                    case "H03_06":
                        Form主窗体.F.DI3关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][keyPath[2]].ToString();
                        break;
                    case "H03_08":
                        Form主窗体.F.DI4关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][keyPath[3]].ToString();
                        break;
                    case "H03_10":
                        Form主窗体.F.DI5关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][keyPath[4]].ToString();
                        break;
                    case "H04_00":
                        Form主窗体.F.DO1关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][outPath[0]].ToString();
                        break;
                    case "H04_02":
                        Form主窗体.F.DO2关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][outPath[1]].ToString();
                        break;
                    case "H04_04":
                        Form主窗体.F.DO3关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][outPath[2]].ToString();
                        break;
                    case "H04_06":
                        Form主窗体.F.DO4关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][outPath[3]].ToString();
                        break;
                    case "H04_08":
                        Form主窗体.F.DO5关联功能文本框.Text = O_数据表库.sql_param_combxTable.Rows[i][outPath[4]].ToString();
                        break;
                    default:
                        break;
                }

            }

        }
        /// <summary>
        /// 状态处理
        /// </summary>
        public static void io_status_process()
        {
            // The current values of H0B_03 and H0B_05 are turned into binary text padded to ten
            // digits, and bits 0–4 are read from the right end. Example: 5 gives "0000000101", so
            // DI1 and DI3 are on and DI2, DI4 and DI5 are off.
            string DIstate1 = Convert.ToString(Convert.ToInt32(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_03")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value), 2).PadLeft(10, '0');
            string DOstate1 = Convert.ToString(Convert.ToInt32(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_05")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value), 2).PadLeft(10, '0');

            lamp(Form主窗体.F.DI1输入状态灯, DIstate1.Substring(DIstate1.Length - 1, 1));
            lamp(Form主窗体.F.DI2输入状态灯, DIstate1.Substring(DIstate1.Length - 2, 1));
            lamp(Form主窗体.F.DI3输入状态灯, DIstate1.Substring(DIstate1.Length - 3, 1));
            lamp(Form主窗体.F.DI4输入状态灯, DIstate1.Substring(DIstate1.Length - 4, 1));
            lamp(Form主窗体.F.DI5输入状态灯, DIstate1.Substring(DIstate1.Length - 5, 1));
            lamp(Form主窗体.F.DO1输出状态灯, DOstate1.Substring(DOstate1.Length - 1, 1));
            lamp(Form主窗体.F.DO2输出状态灯, DOstate1.Substring(DOstate1.Length - 2, 1));
            lamp(Form主窗体.F.DO3输出状态灯, DOstate1.Substring(DOstate1.Length - 3, 1));
            lamp(Form主窗体.F.DO4输出状态灯, DOstate1.Substring(DOstate1.Length - 4, 1));
            lamp(Form主窗体.F.DO5输出状态灯, DOstate1.Substring(DOstate1.Length - 5, 1));



        }

        /// <summary>
        /// Only "0" and "1" change the label; any other text leaves it as it was.
        /// </summary>
        public static void lamp(Label label, string str0_1)
        {
            switch (str0_1)
            {
                case "0":
                    label.BackColor = Color.WhiteSmoke;
                    label.Text = Form语言选择.Form主窗口_Fixed_Con_Text.状态指示OFF;
                    break;
                case "1":
                    label.BackColor = Color.MediumSpringGreen;
                    label.Text = Form语言选择.Form主窗口_Fixed_Con_Text.状态指示ON;
                    break;
                default:
                    break;
            }




        }

        public static void quick_mor_process()
        {
            // Copies monitor values into labels. H0B_24 is scaled by 0.01 and shown with two
            // decimals; H0B_12 and H0B_26 are scaled by 0.1 and shown with one decimal. Example: a
            // raw 1234 shows as 12.34 and as 123.4.
            Form主窗体.F.label_当前位置.Text = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_07")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            Form主窗体.F.label_当前速度.Text = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            // Parsing and the N formats both follow the current culture, and N adds group
            // separators. Example: a raw 123456 shows as 1,234.56 under an English culture.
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
            // The second enable-state label and the second position label copy the first ones.
            Form主窗体.F.label电机使能状态.Text = Form主窗体.F.label_使能状态.Text;
            Form主窗体.F.label电机当前位置.Text = Form主窗体.F.label_当前位置.Text;
            // Only the control-mode values "0", "1", "2" and "8" update the control-mode label;
            // any other value keeps the previous text.
            switch (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString())
            {
                case "0":
                    Form主窗体.F.label_海康当前控制模式.Text = "0:速度模式";
                    break;
                case "1":
                    Form主窗体.F.label_海康当前控制模式.Text = "1:位置模式";
                    break;
                case "2":
                    Form主窗体.F.label_海康当前控制模式.Text = "2:转矩模式";
                    break;
                case "8":
                    Form主窗体.F.label_海康当前控制模式.Text = "8:CanOpen模式";
                    break;
            }
            Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            // The speed feedback label copies label_当前速度.
            Form主窗体.F.label_海康当前速度反馈.Text = Form主窗体.F.label_当前速度.Text;

        }

        public static void motor_err_process()
        {

            // Marks "no row found"; it stays at this value when the search ends without a match.
            const int ALARM_SEARCH_ERR = 65535;
            int alarm_id = ALARM_SEARCH_ERR;

            // H0B_34 is read as a number and formatted as at least three hex digits after "Er.".
            // Example: 257 becomes "Er.101" and 10 becomes "Er.00A".
            UInt16 Er1 = System.Convert.ToUInt16(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_34")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
            if (Er1 != 0)
            {
                string st = System.Convert.ToString(Er1, 16).PadLeft(3, '0');
                string Er2 = "Er." + st.ToUpper();
                // The table is searched only when the code differs from the one shown last time.
                if (old_errCode != Er2)
                {
                    for (int x = 0; x < O_数据表库.sql_param_alarmTable.Rows.Count; x++)
                    {
                        // The match is on exact text, so the 报警码 column must use the same "Er."
                        // prefix and upper-case hex digits.
                        if (O_数据表库.sql_param_alarmTable.Rows[x][Form语言选择.Alarm_TB_Column_Name.报警码].ToString() == Er2)
                        {
                            alarm_id = x;
                            break;
                        }
                    }

                    if (alarm_id == ALARM_SEARCH_ERR)
                    {
                        // An unknown code fills row 0 with the localized 其它 and 未知 texts in red;
                        // the code itself is not shown.
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[0].Value = Form语言选择.Show_Text.其它;
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value = Form语言选择.Show_Text.未知;
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[2].Value = Form语言选择.Show_Text.未知;
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[3].Value = Form语言选择.Show_Text.未知;
                        Form主窗体.F.text_报警信息显示.Text = Form语言选择.Show_Text.未知;
                        Form主窗体.F.Dgv_报警表.DefaultCellStyle.ForeColor = Color.Red;
                        Form主窗体.F.text_报警信息显示.ForeColor = Color.Red;
                    }
                    else
                    {
                        // A known code fills row 0 with its code, 类型, 故障名称 and 能否复位, while 报警原因
                        // goes to text_报警信息显示.
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[0].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_id][Form语言选择.Alarm_TB_Column_Name.报警码].ToString();
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_id][Form语言选择.Alarm_TB_Column_Name.类型].ToString();
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[2].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_id][Form语言选择.Alarm_TB_Column_Name.故障名称].ToString();
                        Form主窗体.F.Dgv_报警表.Rows[0].Cells[3].Value = O_数据表库.sql_param_alarmTable.Rows[alarm_id][Form语言选择.Alarm_TB_Column_Name.能否复位].ToString();
                        Form主窗体.F.text_报警信息显示.Text = O_数据表库.sql_param_alarmTable.Rows[alarm_id][Form语言选择.Alarm_TB_Column_Name.报警原因].ToString();
                        Form主窗体.F.Dgv_报警表.DefaultCellStyle.ForeColor = Color.Red;
                        Form主窗体.F.text_报警信息显示.ForeColor = Color.Red;
                    }
                }
                // Stored even when unchanged, so later calls with the same code leave the row as
                // it is.
                old_errCode = Er2;
            }
            if (Er1 == 0)
            {
                // Clearing old_errCode means the next non-zero code triggers a fresh search, even
                // if it equals the previous one. The row and colors are reset on every call that
                // reads 0.
                old_errCode = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[0].Value = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[2].Value = "";
                Form主窗体.F.Dgv_报警表.Rows[0].Cells[3].Value = "";
                Form主窗体.F.text_报警信息显示.Text = "";
                Form主窗体.F.Dgv_报警表.DefaultCellStyle.ForeColor = Color.Black;
                Form主窗体.F.text_报警信息显示.ForeColor = Color.Black;

            }
        }

        public static UInt16 get_password_from_dgv_H02_30_rows()
        {
            try
            {
                String SSt = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                // Returns H02_30's 当前值 as a number only when O_Fun.IsInt accepts the text and the
                // mode is "通讯模式"; otherwise it returns 0. Text outside 0–65535, such as "70000" or
                // "-1", makes Convert throw and also returns 0.
                return O_Fun.IsInt(SSt) && !string.IsNullOrEmpty(SSt) && G_全局变量.modeName == "通讯模式" ? Convert.ToUInt16(SSt) : (UInt16)0;

            }
            catch
            {
                return 0;
            }
        }
        public static UInt16 get_sys_info_from_dgv_H32_03_rows()
        {
            UInt16 Sys_info = 0;
            // H32_03 is read only when is_access_H32_03 is set, drive_type equals the localized 伺服
            // text, and the mode is "通讯模式". Otherwise the result is 0, which bus_mux_param_check
            // and mainPage_text_check treat as carrying no bus bits.
            if (G_全局变量.is_access_H32_03 && G_全局变量.drive_type == Form语言选择.Show_Text.伺服 && G_全局变量.modeName == "通讯模式")
            {
                int id = O_Fun.get_xxx_id("H32_03");
                Sys_info = O_Fun.String_ToU16(Form主窗体.F.Dgv_Hxx_表.Rows[id].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            }
            else
            {
                Sys_info = 0;
            }
            return Sys_info;
        }

        /// <summary>
        /// Dispatches on currt_mcuVersion[0]. Below 400 it applies the group-0 rules and from 500
        /// upward the priority-list rules. Versions 400–499 reach neither routine.
        /// </summary>
        public static void password_show_check(UInt16 password)
        {
            if (G_全局变量.currt_mcuVersion[0] < 400)
            {
                password_check_ver200_300(password);
            }
            if (G_全局变量.currt_mcuVersion[0] >= 500)
            {
                password_check_ver500_699(password);
            }

            // The ReadOnly state of H02_30's 设置值 cell acts as a flag. The five cells are locked
            // and set to "---" once, and later calls skip this block while H02_30 stays read-only.
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly != true)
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
        /// Switches rows between editable and locked according to the password, using the 设置值 of
        /// H00_11 as the flag. Password 496 unlocks the rows; any other value locks them. H00_28
        /// has its own rule at the end.
        /// </summary>
        public static void password_check_ver200_300(UInt16 currt_PassWord)
        {
            int i;

            if (currt_PassWord == 496)
            {
                i = O_Fun.get_xxx_id("H00_11");
                // Unlocks only while H00_11 still shows "---". This happens once, so later
                // refreshes with the same password leave typed values alone; for that, H00_11 has
                // to be among the group-0 rows.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---")
                {
                    for (int x = 0; x < G_全局变量.dgvGroup_ParamId[0].Count; x++)
                    {

                        // H00_28 is left to the separate rule below, and 仅显示 rows stay locked.
                        if (Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() != "H00_28" &&
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() != Form语言选择.Param_att_Text.仅显示)
                        {
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                        }
                    }
                    // These rows lie outside group 0. A lookup result of 0 means not found and is
                    // skipped.
                    i = O_Fun.get_xxx_id("H0A_44");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }

                    i = O_Fun.get_xxx_id("H0A_47");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }

                    i = O_Fun.get_xxx_id("H0A_48");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }

                    i = O_Fun.get_xxx_id("H0A_49");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }

                    i = O_Fun.get_xxx_id("H0A_50");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }

                    i = O_Fun.get_xxx_id("H0A_51");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }
                }
            }

            else
            {
                // Locks when H00_11 is editable or does not show "---", so a partly unlocked state
                // is reset as well.
                i = O_Fun.get_xxx_id("H00_11");
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly == false ||
                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "---")
                {
                    for (int x = 0; x < G_全局变量.dgvGroup_ParamId[0].Count; x++)
                    {
                        // Unlike the unlock loop, 仅显示 rows are included here.
                        if (Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() != "H00_28")
                        {
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.dgvGroup_ParamId[0][x]].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                        }
                    }

                    i = O_Fun.get_xxx_id("H0A_44");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }

                    i = O_Fun.get_xxx_id("H0A_47");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }

                    i = O_Fun.get_xxx_id("H0A_48");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }

                    i = O_Fun.get_xxx_id("H0A_49");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }

                    i = O_Fun.get_xxx_id("H0A_50");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }

                    i = O_Fun.get_xxx_id("H0A_51");
                    if (i != 0)
                    {
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }

                }

            }
            // Password 622 unlocks H00_28 only while it is read-only, so a value the user typed is
            // not wiped on the next refresh. Any other password locks H00_28 and resets it to
            // "---" on every call.
            i = O_Fun.get_xxx_id("H00_28");
            if (currt_PassWord == 622 && Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly == true)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = false;
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            }
            if (currt_PassWord != 622)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
            }

        }
        /// <summary>
        /// Works on the entries of G_全局变量.ParmName_Priority_RowsId whose Priority is "HIGH",
        /// instead of group 0, and changes only cell text, never ReadOnly. Password 496 blanks
        /// their set values while H00_11 shows "---"; any other password puts "---" back while
        /// H00_11 is empty.
        /// </summary>
        public static void password_check_ver500_699(UInt16 currt_PassWord)
        {
            int i;

            if (currt_PassWord == 496)
            {
                i = O_Fun.get_xxx_id("H00_11");
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---")
                {
                    for (int x = 0; x < G_全局变量.ParmName_Priority_RowsId.Count; x++)
                    {
                        if (G_全局变量.ParmName_Priority_RowsId[x].Priority == "HIGH")
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.ParmName_Priority_RowsId[x].rows_id].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                    }
                }
            }
            else
            {
                i = O_Fun.get_xxx_id("H00_11");
                if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "")
                {
                    for (int x = 0; x < G_全局变量.ParmName_Priority_RowsId.Count; x++)
                    {
                        if (G_全局变量.ParmName_Priority_RowsId[x].Priority == "HIGH")
                            Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.ParmName_Priority_RowsId[x].rows_id].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    }
                }
            }
            // Also writes "注册值" into the 出厂值 cell of every HIGH row unless H00_11 already shows
            // it. The write stops repeating only if H00_11 is one of those rows.
            i = O_Fun.get_xxx_id("H00_11");
            if (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.出厂值].Value.ToString() != "注册值")
            {
                for (int x = 0; x < G_全局变量.ParmName_Priority_RowsId.Count; x++)
                {
                    if (G_全局变量.ParmName_Priority_RowsId[x].Priority == "HIGH")
                        Form主窗体.F.Dgv_Hxx_表.Rows[G_全局变量.ParmName_Priority_RowsId[x].rows_id].Cells[Form语言选择.Param_TB_Column_Name.出厂值].Value = "注册值";
                }
            }



        }

        /// <summary>
        /// 当检测到总线复用参数时，只判断（Ecat结果识别）和（PNC结果识别），（显示更多参数）的数据是否发生变化
        /// 来确定者两个状态是否显示，如果均未显示就将相关参数隐藏掉。
        /// </summary>
        /// <param name="sys_info"></param>
        public static void bus_mux_param_check(UInt16 sys_info)
        {
            // The first row of sql_Bus_Mux_Param_Table is the reference, and its current 描述 is
            // compared below to decide whether a rewrite is needed.
            int i = O_Fun.get_xxx_id(O_数据表库.sql_Bus_Mux_Param_Table.Rows[0]["功能编号"].ToString());
            string parmName = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.描述].Value.ToString();
            // When sys_info is non-zero, bit 0, then bit 1, then bit 4 is tested, and the first
            // set bit picks the CANopen, EtherCAT or Profinet columns in the current language.
            // Example: sys_info 0x12 has bits 1 and 4 set, so the EtherCAT columns win.
            if (sys_info != 0)
            {
                string st1 = "", st2 = "", st3 = "";
                if (O_Fun.GetBit(sys_info, 0) == 1)
                {
                    // Column names are built from the bus name plus _CN/_EN and _单位/_Unit, so the
                    // table needs each of these columns.
                    st1 = Form语言选择.Language_sel == "cn" ? "CANOPEN_CN" : "CANOPEN_EN";
                    st2 = Form语言选择.Language_sel == "cn" ? "CANOPEN_单位" : "CANOPEN_Unit";
                    st3 = "CANopen";
                }
                else if (O_Fun.GetBit(sys_info, 1) == 1)
                {
                    st1 = Form语言选择.Language_sel == "cn" ? "ETHERCAT_CN" : "ETHERCAT_EN";
                    st2 = Form语言选择.Language_sel == "cn" ? "ETHERCAT_单位" : "ETHERCAT_Unit";
                    st3 = "Ethercat";
                }
                else if (O_Fun.GetBit(sys_info, 4) == 1)
                {
                    st1 = Form语言选择.Language_sel == "cn" ? "PROFINET_CN" : "PROFINET_EN";
                    st2 = Form语言选择.Language_sel == "cn" ? "PROFINET_单位" : "PROFINET_Unit";
                    st3 = "Profinet";
                }

                // Rows are rewritten only when the first row's description differs from the target
                // text. With none of the three bits set, st1 stays empty and nothing changes.
                if (st1 != "" && parmName != O_数据表库.sql_Bus_Mux_Param_Table.Rows[0][st1].ToString())
                {
                    for (int j = 0; j < O_数据表库.sql_Bus_Mux_Param_Table.Rows.Count; j++)
                    {
                        // Rows whose code is not found (result 0) are skipped. Each found row gets
                        // its description, unit and 适用模式 from the chosen columns.
                        int x = O_Fun.get_xxx_id(O_数据表库.sql_Bus_Mux_Param_Table.Rows[j]["功能编号"].ToString());
                        if (x != 0)
                        {
                            string st = O_数据表库.sql_Bus_Mux_Param_Table.Rows[j][st1].ToString();
                            Form主窗体.F.Dgv_Hxx_表.Rows[x].Cells[Form语言选择.Param_TB_Column_Name.描述].Value = st;
                            st = O_数据表库.sql_Bus_Mux_Param_Table.Rows[j][st2].ToString();
                            Form主窗体.F.Dgv_Hxx_表.Rows[x].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = st;
                            Form主窗体.F.Dgv_Hxx_表.Rows[x].Cells[Form语言选择.Param_TB_Column_Name.适用模式].Value = st3;
                        }
                    }
                }
            }
            else
            {
                if (parmName != "总线复用参数" || parmName != "Bus Mux Param")
                {
                    for (int j = 0; j < O_数据表库.sql_Bus_Mux_Param_Table.Rows.Count; j++)
                    {
                        int x = O_Fun.get_xxx_id(O_数据表库.sql_Bus_Mux_Param_Table.Rows[j]["功能编号"].ToString());
                        if (x != 0)
                        {
                            // The description is reset to the generic text in the current
                            // language; unit and 适用模式 keep their last bus-specific values.
                            string st = Form语言选择.Language_sel == "cn" ? "总线复用参数" : "Bus Mux Param";
                            Form主窗体.F.Dgv_Hxx_表.Rows[x].Cells[Form语言选择.Param_TB_Column_Name.描述].Value = st;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// C5与C6使参数界面显示开始显示出兼容硬件版本和软件版本信息
        /// </summary>
        /// <param name="sys_info">总线目前总线类型</param>
        public static void mainPage_text_check(UInt16 sys_info)
        {
            // Builds the window title from two texts that are also stored in G_全局变量: the debug
            // text with version_info.Vxxx, and the motor text with currt_mcuVersion[0]. When
            // sys_info is non-zero, tags are appended to the motor text: bits 8–12 select hardware
            // tags and bits 0, 1, 4 and 7 select software tags. Example: sys_info 0x0102 (bits 1
            // and 8) adds the low-voltage standard hardware tag and the RS485+EtherCAT tag.
            if (sys_info != 0)
            {
                string[,] Str_hardware = new string[,]{{" <适用低压标准硬件>", " <Adapt Low-voltage standard hardware>"},
                                                       {" <适用高压220V标准硬件>", " <Adapt 220V-voltage standard hardware>"},
                                                       {" <适用高压220V一体硬件>", " <Adapt 220V-voltage All-in-one hardware>"},
                                                       {" <适用高压380V标准硬件>", " <Adapt 380V-voltage standard hardware>"},
                                                       {" <适用低压1拖2标准硬件>", " <Adapt Low-voltage 1 towing 2 hardware>"}};
                // Each cleared bit blanks both language versions of its tag, so a blank tag adds
                // nothing to the title.
                if (O_Fun.GetBit(sys_info, 8) == 0) { Str_hardware[0, 0] = ""; Str_hardware[0, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 9) == 0) { Str_hardware[1, 0] = ""; Str_hardware[1, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 10) == 0) { Str_hardware[2, 0] = ""; Str_hardware[2, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 11) == 0) { Str_hardware[3, 0] = ""; Str_hardware[3, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 12) == 0) { Str_hardware[4, 0] = ""; Str_hardware[4, 1] = ""; }

                string[,] Str_software = new string[,] {{" <支持脉冲+RS485+CAN>", " <Supports RS485+CAN>"},
                                                        {" <支持RS485+EtherCAT>", " <Supports RS485+EtherCAT>"},
                                                        {" <支持RS485+PROFINET>", " <Supports RS485+PROFINET>"},
                                                        {" <支持Boot_Load升级>", " <Supports Boot_Load>" }};

                if (O_Fun.GetBit(sys_info, 0) == 0) { Str_software[0, 0] = ""; Str_software[0, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 1) == 0) { Str_software[1, 0] = ""; Str_software[1, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 4) == 0) { Str_software[2, 0] = ""; Str_software[2, 1] = ""; }
                if (O_Fun.GetBit(sys_info, 7) == 0) { Str_software[3, 0] = ""; Str_software[3, 1] = ""; }

                G_全局变量.main_dbg_software_text = "一、调试软件信息: 软件版本" + G_全局变量.version_info.Vxxx + " ";
                G_全局变量.main_mot_software_text = "二、电机软件信息: 软件版本V" + G_全局变量.currt_mcuVersion[0].ToString() + " ";
                // Language "cn" picks column 0 of each pair and any other language column 1.
                // Hardware tags come before software tags.
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_hardware[0, 0]) : (Str_hardware[0, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_hardware[1, 0]) : (Str_hardware[1, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_hardware[2, 0]) : (Str_hardware[2, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_hardware[3, 0]) : (Str_hardware[3, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_hardware[4, 0]) : (Str_hardware[4, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_software[0, 0]) : (Str_software[0, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_software[1, 0]) : (Str_software[1, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_software[2, 0]) : (Str_software[2, 1]);
                G_全局变量.main_mot_software_text += Form语言选择.Language_sel == "cn" ? (Str_software[3, 0]) : (Str_software[3, 1]);
            }
            else
            {
                // With sys_info 0 only the two version texts are built, without tags.
                G_全局变量.main_dbg_software_text = "一、调试软件信息: 软件版本" + G_全局变量.version_info.Vxxx + " ";
                G_全局变量.main_mot_software_text = "二、电机软件信息: 软件版本V" + G_全局变量.currt_mcuVersion[0].ToString() + " ";
            }
            // The title is the two texts joined by six spaces, rebuilt on every call.
            Form主窗体.F.Text = G_全局变量.main_dbg_software_text + new String(' ', 6) + G_全局变量.main_mot_software_text;
        }
    }
}
