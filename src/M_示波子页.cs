/*
 * Drives the two-channel trend chart on the main form. tb2_Init sets the default axis ranges and
 * series styles. chart_Refresh validates the manual range boxes and then clears both the plotted
 * points and the sample history. Each call to chart_start reads one value per channel through
 * get_chart_Sx_fun_value from the 当前值 cell of the linked table, appends it to s1_list_value and
 * s2_list_value, and plots it. Once the X window is full, the chart scrolls. x_count and the two
 * lists are the state these methods share, and chart_Refresh resets all of it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace evvator
{
    public class M_示波子页
    {
        /// <summary>
        /// Sample history for each channel; chart_start adds to and trims both lists together, so
        /// they keep equal lengths.
        /// </summary>
        public static List<Int64> s1_list_value = new List<Int64>();
        public static List<Int64> s2_list_value = new List<Int64>();
        public static bool chart_Run;
        /// <summary>
        /// Next X position to plot; chart_start stops advancing it once the window is full.
        /// </summary>
        public static int x_count;
        /// <summary>
        /// Selects manual scaling with X 0..50 and Y -1000..1000. The axes are then set by
        /// converting the text that was just written into the boxes, so boxes and axes start out
        /// matching.
        /// </summary>
        public static void tb2_Init()
        {
            Form主窗体.F.checkBox通道1使能.Checked = true;
            Form主窗体.F.checkBox通道2使能.Checked = false;

            Form主窗体.F.radioButtonXY坐标显示选择手动设置.Checked = true;
            Form主窗体.F.radioButtonXY坐标显示选择自动适应.Checked = false;
            Form主窗体.F.text_XY坐标手动设置Xmin.Text = "0";
            Form主窗体.F.text_XY坐标手动设置Xmax.Text = "50";
            Form主窗体.F.text_XY坐标手动设置Ymin.Text = "-1000";
            Form主窗体.F.text_XY坐标手动设置Ymax.Text = "1000";
            Form主窗体.F.chart1.ChartAreas[0].AxisX.Minimum = Convert.ToInt32(Form主窗体.F.text_XY坐标手动设置Xmin.Text);
            Form主窗体.F.chart1.ChartAreas[0].AxisX.Maximum = Convert.ToInt32(Form主窗体.F.text_XY坐标手动设置Xmax.Text);
            Form主窗体.F.chart1.ChartAreas[0].AxisY.Minimum = Convert.ToInt32(Form主窗体.F.text_XY坐标手动设置Ymin.Text);
            Form主窗体.F.chart1.ChartAreas[0].AxisY.Maximum = Convert.ToInt32(Form主窗体.F.text_XY坐标手动设置Ymax.Text);

            Form主窗体.F.chart1.Series[0].ChartType = SeriesChartType.Spline;
            Form主窗体.F.chart1.Series[0].BorderWidth = 3;
            Form主窗体.F.chart1.Series[0].Color = Color.HotPink;

            Form主窗体.F.chart1.Series[1].ChartType = SeriesChartType.Spline;
            Form主窗体.F.chart1.Series[1].BorderWidth = 3;
            Form主窗体.F.chart1.Series[1].Color = Color.SpringGreen;

            // Seed point that stays on series 0 until chart_Refresh clears the points.
            Form主窗体.F.chart1.Series[0].Points.AddXY(0, 0);
        }

        public static void chart_Refresh()
        {
            if (Form主窗体.F.radioButtonXY坐标显示选择手动设置.Checked) {
                if (!O_Fun.IsInt(Form主窗体.F.text_XY坐标手动设置Xmin.Text)) {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.X轴坐标范围输入非法格式);
                    Form主窗体.F.text_XY坐标手动设置Xmin.Text = "0";
                }
                if (!O_Fun.IsInt(Form主窗体.F.text_XY坐标手动设置Xmax.Text)) {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.X轴坐标范围输入非法格式);
                    Form主窗体.F.text_XY坐标手动设置Xmax.Text = "50";
                }
                if (!O_Fun.IsInt(Form主窗体.F.text_XY坐标手动设置Ymin.Text)) {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.Y轴坐标范围输入非法格式);
                    Form主窗体.F.text_XY坐标手动设置Ymin.Text = "-1000";
                }
                if (!O_Fun.IsInt(Form主窗体.F.text_XY坐标手动设置Ymax.Text)) {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.Y轴坐标范围输入非法格式);
                    Form主窗体.F.text_XY坐标手动设置Ymax.Text = "1000";
                }

                double temp_Xmin = Convert.ToDouble(Form主窗体.F.text_XY坐标手动设置Xmin.Text);
                double temp_Xmax = Convert.ToDouble(Form主窗体.F.text_XY坐标手动设置Xmax.Text);
                double temp_Ymin = Convert.ToDouble(Form主窗体.F.text_XY坐标手动设置Ymin.Text);
                double temp_Ymax = Convert.ToDouble(Form主窗体.F.text_XY坐标手动设置Ymax.Text);

                // Reversed bounds are swapped: Xmin 50 with Xmax 0 yields an axis from 0 to 50.
                // Equal bounds give Minimum equal to Maximum.
                Form主窗体.F.chart1.ChartAreas[0].AxisX.Minimum = temp_Xmin < temp_Xmax ? temp_Xmin : temp_Xmax;
                Form主窗体.F.chart1.ChartAreas[0].AxisX.Maximum = temp_Xmin > temp_Xmax ? temp_Xmin : temp_Xmax;
                Form主窗体.F.chart1.ChartAreas[0].AxisY.Minimum = temp_Ymin < temp_Ymax ? temp_Ymin : temp_Ymax;
                Form主窗体.F.chart1.ChartAreas[0].AxisY.Maximum = temp_Ymin > temp_Ymax ? temp_Ymin : temp_Ymax;
            } else {
                // NaN tells the Chart control to scale Y automatically; X keeps its last manual
                // range.
                Form主窗体.F.chart1.ChartAreas[0].AxisY.Minimum = Double.NaN;
                Form主窗体.F.chart1.ChartAreas[0].AxisY.Maximum = Double.NaN;
            }

            // The history lists and the points must be cleared together, because chart_start
            // redraws from list index 0 as X position 0.
            x_count = 0;
            s1_list_value.Clear();
            s2_list_value.Clear();
            Form主窗体.F.chart1.Series[0].Points.Clear();
            Form主窗体.F.chart1.Series[1].Points.Clear();
        }
        /// <summary>
        /// True when at least one enabled channel has a non-empty link whose first character is "1"
        /// or "6". Disabled or empty channels count as false.
        /// </summary>
        public static bool check_chart_link_canopen_obj()
        {
            bool chart_S1_link_valid = false;
            bool chart_S2_link_valid = false;
            bool temp_chart_S1_enable = Form主窗体.F.checkBox通道1使能.Checked;
            bool temp_chart_S2_enable = Form主窗体.F.checkBox通道2使能.Checked;
            string temp_valid_text_chart_S1_fun = Form主窗体.F.combox_通道1关联选择.Text;
            string temp_valid_text_chart_S2_fun = Form主窗体.F.combox_通道2关联选择.Text;

            if (temp_chart_S1_enable && (temp_valid_text_chart_S1_fun != "")) {
                chart_S1_link_valid = (temp_valid_text_chart_S1_fun.Substring(0, 1) == "1" || temp_valid_text_chart_S1_fun.Substring(0, 1) == "6") ? (true) : (false);
            }
            if (temp_chart_S2_enable && (temp_valid_text_chart_S2_fun != "")) {
                chart_S2_link_valid = (temp_valid_text_chart_S2_fun.Substring(0, 1) == "1" || temp_valid_text_chart_S2_fun.Substring(0, 1) == "6") ? (true) : (false);
            }
            return chart_S1_link_valid | chart_S2_link_valid;
        }
        /// <summary>
        /// Returns 0 for a disabled channel, an empty link, an unknown prefix, a null lookup table,
        /// an unresolved id or a parse failure. The first character picks the table: "1" uses
        /// Dgv_301C表 with the first 8 characters, "6" uses Dgv_402C表 with 8, and "H" uses Dgv_Hxx_表
        /// with 6. Link text shorter than that makes Substring throw.
        /// </summary>
        public static Int64 get_chart_Sx_fun_value(CheckBox check, ComboBox combox)
        {
            string str = "";
            string str_head;
            string str_text;
            int temp_id = 0;
            if ((check.Checked == false) || (combox.Text == "")) {
                return 0;
            }
            str = combox.Text;
            str_head = str.Substring(0, 1);
            switch (str_head) {
            case "1"://301C
                {
                    if (G_全局变量.serialToDgv_301cName_RowIndex == null) {
                        return 0;
                    }
                    str_text = str.Substring(0, 8);
                    temp_id = O_Fun.get_301_id(str_text);
                    // An id of 0 is read as "not found", except for "1000-00h", which is accepted
                    // as row 0.
                    if((temp_id == 0) && (str_text != "1000-00h")) {
                        str = "";
                        break;
                    }
                    str = Form主窗体.F.Dgv_301C表.Rows[temp_id].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString();
                    break;
                }
            case "6"://402C
                {
                    if (G_全局变量.serialToDgv_402cName_RowIndex == null) {
                        return 0;
                    }
                    str_text = str.Substring(0, 8);
                    temp_id = O_Fun.get_402_id(str_text);
                    // Same rule as above: "603F-00h" is the only key allowed to resolve to row 0.
                    if ((temp_id == 0) && (str_text != "603F-00h")) {
                        str = "";
                        break;
                    }
                    str = Form主窗体.F.Dgv_402C表.Rows[temp_id].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value.ToString();
                    break;
                }
            case "H"://Hxx
                {
                    if (G_全局变量.serialToDgv_ParmName_RowIndex == null) {
                        return 0;
                    }
                    str_text = str.Substring(0, 6);
                    temp_id = O_Fun.get_xxx_id(str_text);
                    // Here "H00_00" is the only key accepted at row 0.
                    if ((temp_id == 0) && (str_text != "H00_00")) {
                        str = "";
                        break;
                    }
                    str = Form主窗体.F.Dgv_Hxx_表.Rows[temp_id].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                    break;
                }
            default:
                str = "";
                break;
            }
            if (str == "") {
                return 0;
            }

            Int64 value = 0;
            if ((str_head == "1") || (str_head == "6")) {//od对象字典值

                // The type text is read from the same table and row as the value, and it decides
                // how wide a number the value is parsed as.
                string dataType_str = (str_head == "1") ? Form主窗体.F.Dgv_301C表.Rows[temp_id].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString() : Form主窗体.F.Dgv_402C表.Rows[temp_id].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                try {
                    // The decimal/hex radio button decides how the cell text is parsed. A type
                    // name not listed leaves value at 0.
                    if (Form主窗体.F.radioButton_10进制视图C.Checked) {
                        switch (dataType_str) {
                        case "Int8": value = sbyte.Parse(str); break;
                        case "UInt8": value = byte.Parse(str); break;
                        case "Int16": value = Int16.Parse(str); break;
                        case "UInt16": value = UInt16.Parse(str); break;
                        case "Int32": value = Int32.Parse(str); break;
                        case "UInt32": value = UInt32.Parse(str); break;
                        }
                    }
                    else {
                        // Hex parsing of a signed type reads the bits as two's complement: "FF" as
                        // Int8 gives -1, while "FFFFFFFF" as UInt32 gives 4294967295, which still
                        // fits in Int64.
                        switch (dataType_str) {
                        case "Int8": value = sbyte.Parse(str, System.Globalization.NumberStyles.HexNumber); break;
                        case "UInt8": value = byte.Parse(str, System.Globalization.NumberStyles.HexNumber); break;
                        case "Int16": value = Int16.Parse(str, System.Globalization.NumberStyles.HexNumber); break;
                        case "UInt16": value = UInt16.Parse(str, System.Globalization.NumberStyles.HexNumber); break;
                        case "Int32": value = Int32.Parse(str, System.Globalization.NumberStyles.HexNumber); break;
                        case "UInt32": value = UInt32.Parse(str, System.Globalization.NumberStyles.HexNumber); break;
                        }
                    }
                }
                catch {
                    // Malformed text or out-of-range text falls back to 0 instead of stopping the
                    // chart.
                    value = 0;
                }
            }
            else {
                // The Hxx path is outside the try, so a non-numeric cell throws to the caller
                // here.
                value = Convert.ToInt32(str);
            }
            return value;
        }
        public static void chart_start()
        {
            // With no usable channel, nothing is appended, so x_count and the lists stay
            // unchanged.
            if (!((Form主窗体.F.checkBox通道1使能.Checked && Form主窗体.F.combox_通道1关联选择.Text != "") || (Form主窗体.F.checkBox通道2使能.Checked && Form主窗体.F.combox_通道2关联选择.Text != ""))) {
                return;
            }
            Int64 s1 = get_chart_Sx_fun_value(Form主窗体.F.checkBox通道1使能, Form主窗体.F.combox_通道1关联选择);
            Int64 s2 = get_chart_Sx_fun_value(Form主窗体.F.checkBox通道2使能, Form主窗体.F.combox_通道2关联选择);
            // The window holds Maximum - Minimum + 1 points; X 0..50 gives 51.
            double length = Form主窗体.F.chart1.ChartAreas[0].AxisX.Maximum - Form主窗体.F.chart1.ChartAreas[0].AxisX.Minimum + 1;
            // Both lists grow on every call, even for a disabled channel, which stores 0.
            s1_list_value.Add(s1);
            s2_list_value.Add(s2);
            // With length 51, the calls for x_count 0 through 51 plot directly. On the call that
            // plots X 51, x_count becomes 52, which exceeds 51, so scrolling starts. x_count then
            // stays at 52.
            if (x_count <= length) {
                if (Form主窗体.F.checkBox通道1使能.Checked) {
                    Form主窗体.F.chart1.Series[0].Points.AddXY(x_count, s1);
                }
                if (Form主窗体.F.checkBox通道2使能.Checked) {
                    Form主窗体.F.chart1.Series[1].Points.AddXY(x_count, s2);
                }
                x_count++;
            }
            // Dropping the oldest sample leaves 51 entries, which are redrawn at X 0..50. Every
            // later call adds one sample and removes one, so the window shows the 51 newest
            // samples.
            if (x_count > length) {
                Form主窗体.F.chart1.Series[0].Points.Clear();
                Form主窗体.F.chart1.Series[1].Points.Clear();
                M_示波子页.s1_list_value.RemoveAt(0);
                M_示波子页.s2_list_value.RemoveAt(0);
                for (int i = 0; i < length; i++) {
                    if (Form主窗体.F.checkBox通道1使能.Checked && Form主窗体.F.combox_通道1关联选择.Text != "") {
                        Form主窗体.F.chart1.Series[0].Points.AddXY(i, s1_list_value[i]);
                    }
                    if (Form主窗体.F.checkBox通道2使能.Checked && Form主窗体.F.combox_通道2关联选择.Text != "") {
                        Form主窗体.F.chart1.Series[1].Points.AddXY(i, s2_list_value[i]);
                    }
                }
            }
        }

    }
}
