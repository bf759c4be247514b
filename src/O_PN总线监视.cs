/*
 * Drives the PROFINET bus-monitor tab of the main form from the values in the parameter grid.
 * control_def_val_Init fills the three analysis combo boxes from the PZD, control-word and
 * status-word grids, and records each header row in parallel static lists. Bus_View_link is the
 * repeated refresh: it decides whether the tab is shown, then writes the device name, the
 * addresses, the state-machine states, the telegram number and the sync status bits into labels,
 * and copies current values into the PZD and bit grids. When a combo selection changes, it also
 * re-filters the bound DataTables. Bus_View_link reads the lists by stored index, so Init must
 * have run and found at least one control-word and one status-word header first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;

using System.Data;//使用DataTable

using System.Windows.Forms.DataVisualization.Charting;

namespace evvator
{
    /// <summary>
    /// Static holder of the monitor's state between refresh calls; all members are static, so there
    /// is one shared copy for the whole program.
    /// </summary>
    class O_PN总线监视
    {
        #region 一些局部变量
        // 最近选择的<报文值解析/控制位解析/状态位解析>
        private static String comboBox报文值解析_bak;
        private static String comboBox控制位解析_bak;
        private static String comboBox状态位解析_bak;
        private static String comboBox报文值解析_cur;
        private static String comboBox控制位解析_cur;
        private static String comboBox状态位解析_cur;
        /// <summary>
        /// Remembers which comboBox_stw_sel_info entry matched at the last selection change. It
        /// starts at 0, so the first header's parameter is used until a match is found.
        /// </summary>
        private static int cur_comboBox_stw_sel_info_index;// 当前选中的<控制位下拉选择>序号
        private static int cur_comboBox_zsw_sel_info_index;// 当前选中的<状态位下拉选择>序号
        /// <summary>
        /// Entry i is { 序号, 描述 } and corresponds to combo item i, because Init adds to the list and
        /// to the combo in the same step.
        /// </summary>
        private static List<String[]> comboBox_pzd_sel_info = new List<String[]>();// 用于存储<报文值下拉选择>中的信息:<序号-描述>
        /// <summary>
        /// Entry i is { 序号, 参数标识, 描述 }. Slot 2 is matched against the combo text, slot 0 builds the
        /// row filter, and slot 1 names the parameter whose value is decoded into bits.
        /// </summary>
        private static List<String[]> comboBox_stw_sel_info = new List<String[]>();// 用于存储<控制位下拉选择>中的信息:<序号-参数标识-描述>
        private static List<String[]> comboBox_zsw_sel_info = new List<String[]>();// 用于存储<状态位下拉选择>中的信息:<序号-参数标识-描述>
        #endregion
        /// <summary>
        /// S7_PN总线监视界面初始化
        /// </summary>
        public static void control_def_val_Init()
        {
            #region 初始化
            // 清空用于保存<报文值下拉选择/控制位下拉选择/状态位下拉选择>信息存储变量
            Form主窗体.F.comboBox报文值解析.Items.Clear();
            Form主窗体.F.comboBox控制位解析.Items.Clear();
            Form主窗体.F.comboBox状态位解析.Items.Clear();
            comboBox_pzd_sel_info.Clear();
            comboBox_stw_sel_info.Clear();
            comboBox_zsw_sel_info.Clear();
            #endregion
            #region 初始化<报文值下拉选择/控制位下拉选择/状态位下拉选择>=>参数信息提取
            String tip_pzd, tip_pzd_desc;// 报文值
            String tip_bit, tip_bit_para, tip_bit_desc;// 控制位、状态位
            // Every row's 序号 and 描述 cells are read with ToString, so these cells are expected to
            // hold values for all rows.
            for (int i = 0; i < Form主窗体.F.Dgv_SetPzd表.Rows.Count; i++)
            {
                tip_pzd = Form主窗体.F.Dgv_SetPzd表.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.序号].Value.ToString();
                tip_pzd_desc = Form主窗体.F.Dgv_SetPzd表.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.描述].Value.ToString();
                // Only rows whose 序号 ends in "00-00" become selectable entries, as heads of a
                // group of telegram values. Substring needs a 序号 of at least 5 characters.
                // Bus_View_link later uses the first 3 characters and these last 5 to filter the
                // group's members.
                if (tip_pzd.Substring(tip_pzd.Length - 5) == "00-00")//以‘00-00’报文类型解析报文值
                {
                    comboBox_pzd_sel_info.Add(new string[] { tip_pzd, tip_pzd_desc });
                    Form主窗体.F.comboBox报文值解析.Items.Add(tip_pzd_desc);
                }
            }
            for (int i = 0; i < Form主窗体.F.Dgv_StwBit表.Rows.Count; i++)
            {
                tip_bit = Form主窗体.F.Dgv_StwBit表.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.序号].Value.ToString();
                tip_bit_desc = Form主窗体.F.Dgv_StwBit表.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.描述].Value.ToString();
                tip_bit_para = Form主窗体.F.Dgv_StwBit表.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.参数标识].Value.ToString();
                // A 序号 with no dot marks the head of a control word, and dotted 序号 rows are its
                // bits. Those bit rows are shown later by the filter "序号 LIKE 'head%' AND 序号 LIKE
                // '%.%'".
                if (!tip_bit.Contains("."))
                {
                    comboBox_stw_sel_info.Add(new string[] { tip_bit, tip_bit_para ,tip_bit_desc });
                    Form主窗体.F.comboBox控制位解析.Items.Add(tip_bit_desc);
                }
            }
            for (int i = 0; i < Form主窗体.F.Dgv_ZswBit表.Rows.Count; i++)
            {
                tip_bit = Form主窗体.F.Dgv_ZswBit表.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.序号].Value.ToString();
                tip_bit_desc = Form主窗体.F.Dgv_ZswBit表.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.描述].Value.ToString();
                tip_bit_para = Form主窗体.F.Dgv_ZswBit表.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.参数标识].Value.ToString();
                // This is the same no-dot test as for control words, written with LastIndexOf.
                if (tip_bit.LastIndexOf(".") == -1)
                {
                    comboBox_zsw_sel_info.Add(new string[] { tip_bit, tip_bit_para ,tip_bit_desc });
                    Form主窗体.F.comboBox状态位解析.Items.Add(tip_bit_desc);
                }
            }
            // Setting index 0 gives each combo the text that Bus_View_link compares against. Each
            // grid must therefore yield at least one header row, or an index of 0 does not exist.
            Form主窗体.F.comboBox报文值解析.SelectedIndex = 0;
            Form主窗体.F.comboBox控制位解析.SelectedIndex = 0;
            Form主窗体.F.comboBox状态位解析.SelectedIndex = 0;
            #endregion
        } 
        /// <summary>
        /// 驱动器状态机当前状态、传感器状态机当前状态、报文编号（包括偏移量）、同步周期时间while循环画面刷新函数
        /// 总线和报文值
        /// 总线状态字
        /// </summary>
        /// <param name="param_dgv"> 参数表dgv</param>
        /// <param name="set_pzd_dgv">设定pzd列表</param>
        /// <param name="act_pzd_dgv">实际pzd列表</param>
        /// <param name="stw_bit_dgv">stw控制字列表</param>
        /// <param name="zsw_bit_dgv">zsw状态字列表</param>
        /// <param name="set_pzd_dt">按照数据类型、行地址排序的set_pzd列表</param>
        /// <param name="act_pzd_dt">按照数据类型、行地址排序的act_bzd列表</param>
        /// <param name="stw_bit_dt">按照行地址排序的stw列表</param>
        /// <param name="zsw_bit_dt">按照行地址排序的zsw列表</param>
        public static void Bus_View_link(DataGridView param_dgv, DataGridView set_pzd_dgv, DataGridView act_pzd_dgv, DataGridView stw_bit_dgv, DataGridView zsw_bit_dgv, DataTable set_pzd_dt, DataTable act_pzd_dt, DataTable stw_bit_dt, DataTable zsw_bit_dt)
        {
            // 1 当选择应用层报文类型为10-应用层报文类型设定时，窗体出现<总线监视>窗口
            // 2 当应用层报文类型参数不为10，窗体中去掉<总线监视>窗口
            // 判断tab窗口是否可见，不可见直接退出
            if (Form主窗体.F.tabPN_监视窗口.Parent == null)
            {
                return;
            }
            // 判断显示条件是否满足，不满足则隐藏窗口并退出
            String sel = param_dgv.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if (  ( O_Fun.get_xxx_id("H17_13") == 0 ) || 
                  ( sel != "10"                     )  )
            {
                if (Form主窗体.F.tabPN_监视窗口.Parent == Form主窗体.F.tab页选项卡) { Form主窗体.F.tabPN_监视窗口.Parent = null; }
                return;
            }
            // 至此，全部满足显示条件
            if (Form主窗体.F.tabPN_监视窗口.Parent != Form主窗体.F.tab页选项卡) { Form主窗体.F.tabPN_监视窗口.Parent = Form主窗体.F.tab页选项卡; }            
            #region 读10进制或者16进制显示标志位
            // The hex flag affects the PZD value cells and both word text boxes. In edit mode it
            // also decides how typed text in those boxes is parsed.
            bool is_hex = Form主窗体.F.radioButton_16进制显示F.Checked;
            #endregion
            #region 1、<从站IP地址显示>变量声明
            int index_ip_1, index_ip_2;//index自己装入多个ASCII
            int index_ip_3, index_ip_4, index_ip_5;//index自己装入1个无符号32位数值（IP地址、子网掩码、默认网关）
            // H17_13 and H17_14 each pack several ASCII characters into one integer. H17_15 to
            // H17_17 each hold one unsigned 32-bit address value.
            index_ip_1 = O_Fun.get_xxx_id("H17_13");
            index_ip_2 = O_Fun.get_xxx_id("H17_14");
            index_ip_3 = O_Fun.get_xxx_id("H17_15");
            index_ip_4 = O_Fun.get_xxx_id("H17_16");
            index_ip_5 = O_Fun.get_xxx_id("H17_17");
            byte[] data_Bytes = new byte[4];
            #endregion

            #region 1、<设备名称显示>
            // The device name is the concatenation of the characters unpacked from the two
            // parameters, in H17_13 then H17_14 order.
            int value_ip_1 = O_Fun.String_ToS32(param_dgv.Rows[index_ip_1].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            string value_asciitostring_1 = O_Fun.UnpackAsciiFromInt(Convert.ToInt32(value_ip_1));
            int value_ip_2 = O_Fun.String_ToS32(param_dgv.Rows[index_ip_2].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            string value_asciitostring_2 = O_Fun.UnpackAsciiFromInt(Convert.ToInt32(value_ip_2));
            Form主窗体.F.label设备名称.Text = value_asciitostring_1 + value_asciitostring_2;
            #endregion
            #region 2、<IP地址显示>、<子网地址显示>、<默认网关显示>
            uint value_ip_3 = O_Fun.String_ToU32(param_dgv.Rows[index_ip_3].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            // Bytes are taken from the least significant end first. For example, 0x04030201 is
            // shown as 1.2.3.4.
            data_Bytes[0] = (byte)((value_ip_3 & 0x000000FF));
            data_Bytes[1] = (byte)((value_ip_3 & 0x0000FF00) >> 8);
            data_Bytes[2] = (byte)((value_ip_3 & 0x00FF0000) >> 16);
            data_Bytes[3] = (byte)((value_ip_3 & 0xFF000000) >> 24);
            Form主窗体.F.labelIP__地址.Text = data_Bytes[0].ToString() + "." + data_Bytes[1].ToString() + "." + data_Bytes[2].ToString() + "." + data_Bytes[3].ToString();

            // The subnet mask uses the same byte order, and data_Bytes is reused for each of the
            // three addresses.
            uint value_ip_4 = O_Fun.String_ToU32(param_dgv.Rows[index_ip_4].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            data_Bytes[0] = (byte)((value_ip_4 & 0x000000FF));
            data_Bytes[1] = (byte)((value_ip_4 & 0x0000FF00) >> 8);
            data_Bytes[2] = (byte)((value_ip_4 & 0x00FF0000) >> 16);
            data_Bytes[3] = (byte)((value_ip_4 & 0xFF000000) >> 24);
            Form主窗体.F.label子网掩码.Text = data_Bytes[0].ToString() + "." + data_Bytes[1].ToString() + "." + data_Bytes[2].ToString() + "." + data_Bytes[3].ToString();

            uint value_ip_5 = O_Fun.String_ToU32(param_dgv.Rows[index_ip_5].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            data_Bytes[0] = (byte)((value_ip_5 & 0x000000FF));
            data_Bytes[1] = (byte)((value_ip_5 & 0x0000FF00) >> 8);
            data_Bytes[2] = (byte)((value_ip_5 & 0x00FF0000) >> 16);
            data_Bytes[3] = (byte)((value_ip_5 & 0xFF000000) >> 24);
            Form主窗体.F.label默认网关.Text = data_Bytes[0].ToString() + "." + data_Bytes[1].ToString() + "." + data_Bytes[2].ToString() + "." + data_Bytes[3].ToString();
            #endregion

            #region 3、<设定的驱动器状态机控制命令显示>==<H30_01>
            // H30_01 gives the requested axis state and H30_02 the actual sensor state. Each is
            // matched as decimal text, and a Chinese or English label is chosen by Language_sel
            // being "cn".
            int index_quest_driven_state = O_Fun.get_xxx_id("H30_01");
            int index_real_driven_state = O_Fun.get_xxx_id("H30_02");
            switch (param_dgv.Rows[index_quest_driven_state].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString())
            {
                case "0":
                    //0-AXISSTATE_POWERON,上电初始化状态 驱动器控制单元的初始状态，可强制进入该状态。
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("上电初始化状态") : ("AXISSTATE_POWERON"); break;
                case "1":
                    //1-AXISSTATE_IDLE,无PLC控制空闲状态 驱动器未起动，代表空闲状态。
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("无PLC控制空闲状态") : ("AXISSTATE_IDLE"); break;
                case "2":
                    //2-AXISSTATE_SWITCHING_ON_INHIBITED,启动禁止(S1)
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("启动禁止(S1)") : ("SWITCHING_ON_INHIBITED"); break;
                case "3":
                    //3-AXISSTATE_READY_FOR_SWITCHING_ON,启动允许(S2) 驱动器未准备好
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("启动准备就绪(S2)") : ("READY_FOR_SWITCHING_ON"); break;
                case "4":
                    //4-AXISSTATE_SWITCHED_ON,已启动(S3) 驱动器准备好轴未起动，可接受轴起动指令
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("已启动(S3)") : ("AXISSTATE_SWITCHED_ON"); break;
                case "5":
                    //5-AXISSTATE_OPERATION_ENABLED,运行中(S4) 驱动器轴已起动
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("运行中(S4)") : ("AXISSTATE_OPERATION"); break;
                case "6":
                    //6-AXISSTATE_QUICK_STOP_ACTIVE,斜坡减速停机(S5A) 驱动器正在执行斜坡减速停机(S5A)
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("斜坡减速停机(S5A)") : ("AXISSTATE_RAMP_STOP"); break;
                case "7":
                    //7-AXISSTATE_ERROR_REACTION_ACTIVE,快速停机(S5B)
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("快速停机(S5B)") : ("AXISSTATE_QUICK_STOP"); break;
                case "8":
                    //8-AXISSTATE_ERROR,状态机故障状态,驱动器出现轴状态机错误（S9）
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("状态机故障状态") : ("STATEMACHINE_ERROR"); break;
                // Any text other than "0" to "8", including non-numeric text, shows the
                // unknown-state label.
                default:
                    Form主窗体.F.label伺服轴控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("未知状态") : ("UNKNOWN_AXIS_STATE"); break;

            }
            #endregion
            #region 4、<实际的传感器状态机状态显示>==<H30_02>
            // Sensor states "0" to "15" have labels, and anything else falls to the unknown-sensor
            // label.
            switch (param_dgv.Rows[index_real_driven_state].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString())
            {
                case "0":
                    //0-SENSORSTATE_IDLE,上电初始化状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("上电初始化状态") : ("SENSORSTATE_IDLE"); break;
                case "1":
                    //1-SD1_NORMAL_OPERATION,SD1正常运行状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD1 正常运行状态") : ("NORMAL_OPERATION"); break;
                case "2":
                    //2-SD2_ERROR_ACKNOWLEDGEMENT,SD2故障确认状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD2 故障确认状态") : ("ERROR_ACKNOWLEDGEMENT"); break;
                case "3":
                    //3-SD3_SENSORSTATE_ERROR,SD3故障状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD3 故障状态") : ("SENSORSTATE_ERROR"); break;
                case "4":
                    //4-SD4_SENSORSTATE_REF_VALUE,SD4参考值有效状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD4 参考值有效状态") : ("SENSORSTATE_REF_VALUE"); break;
                case "5":
                    //5-SD5_SENSORSTATE_WAIT_REF_MARK,SD5等待参考标志状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD5 等待参考标志状态") : ("SENSORSTATE_WAIT_REF_MARK"); break;
                case "6":
                    //6-SD6_SENSORSTATE_SD6_UNUSED,SD6未使用
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD6 未使用") : ("SENSORSTATE_SD6_UNUSED"); break;
                case "7":
                    //7-SD7_SENSORSTATE_SET_HOMEPOS,SD7设置/偏移原点状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD7 设置/偏移原点状态") : ("SENSORSTATE_SET_HOMEPOS"); break;
                case "8":
                    //8-SD8_SENSORSTATE_SD8_UNUSED,SD8未使用
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD8 未使用") : ("SENSORSTATE_SD8_UNUSED"); break;
                case "9":
                    //9-SD9_SENSORSTATE_SD9_UNUSED,SD9未使用
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD9 未使用") : ("SENSORSTATE_SD9_UNUSED"); break;
                case "10":
                    //10-SD10_SENSORSTATE_WAIT_MEAS_VAL,SD10等待测量值状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD10 等待测量值状态") : ("SENSORSTATE_WAIT_MEAS_VAL"); break;
                case "11":
                    //11-SD11_SENSORSTATE_RDY_MEAS_VAL,SD11测量值有效状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD11 测量值有效状态") : ("SENSORSTATE_RDY_MEAS_VAL"); break;
                case "12":
                    //12-SD12_SENSORSTATE_PARKING,SD12传感器待机状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD12 传感器待机状态") : ("SENSORSTATE_PARKING"); break;
                case "13":
                    //13-SD13_SENSORSTATE_PARKING_ERROR,SD13待机+故障状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD13 待机+故障状态") : ("SENSORSTATE_PARKING_ERROR"); break;
                case "14":
                    //14-SD14_SENSORSTATE_PARKING_ERROR_ACK,SD14待机+故障确认状态
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD14 待机+故障确认状态") : ("SENSORSTATE_PARKING_ERROR_ACK"); break;
                case "15":
                    //15-SD15_SENSORSTATE_STATEMACHINE_ERROR,SD15传感器状态机故障
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("SD15 传感器状态机故障") : ("SENSORSTATE_STATEMACHINE_ERROR"); break;
                default:
                    Form主窗体.F.label传感器控制命令.Text = (Form语言选择.Language_sel == "cn") ? ("未知传感器状态") : ("UNKNOWN_SENSOR_STATE"); break;

            }
            #endregion
            #region 5、<当前报文编号(包括偏移量)>
            // H0D_39 holds the packed sync status bits, H0D_40 and H0D_41 hold the telegram number
            // and its offset, and H0D_42 holds the cycle time.
            int index_msg_type = O_Fun.get_xxx_id("H0D_39");
            int index_msg_no_h = O_Fun.get_xxx_id("H0D_40");
            int index_msg_no_l = O_Fun.get_xxx_id("H0D_41");
            int index_cycle = O_Fun.get_xxx_id("H0D_42");
            string value_msg_no_h = param_dgv.Rows[index_msg_no_h].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            string value_msg_no_l = param_dgv.Rows[index_msg_no_l].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            // The label is cleared first, so if either part fails the IsUnsign check, the label
            // stays empty instead of showing stale text.
            Form主窗体.F.label当前报文编号.Text = "";
            if (O_Fun.IsUnsign(value_msg_no_h) && 
                O_Fun.IsUnsign(value_msg_no_l)     )
            {
                Form主窗体.F.label当前报文编号.Text = value_msg_no_h;
                // The offset is appended only when its text is not "0". For example, number "3"
                // with offset "2" shows "3+2", while offset "0" shows just "3".
                if (value_msg_no_l != "0")
                {
                    Form主窗体.F.label当前报文编号.Text = Form主窗体.F.label当前报文编号.Text + "+" + value_msg_no_l;
                }
            }
            #endregion
            #region 6、<当前同步周期时间>
            // The cycle time is copied as raw text, with no unit conversion and no hex handling.
            Form主窗体.F.label同步周期时间.Text = param_dgv.Rows[index_cycle].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            #endregion
            #region 7、同步状态相关变量
            // The status word is parsed as a signed 32-bit value. The bit fields below are masked,
            // so the sign does not leak into them.
            Int32 value_statusbit = O_Fun.String_ToS32(param_dgv.Rows[index_msg_type].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
            #endregion
            #region 8、<激活IRT模式提示框>：bit0
            // Bits 0, 1, 3 and 4 are shown as single flags. Bit 2 and bits 5 to 13 are not
            // displayed.
            Form主窗体.F.labelIRT模式激活状态.Text = O_Fun.GetBit(value_statusbit, 0).ToString();
            #endregion
            #region 9、<IRT模式需求标志>：bit1
            Form主窗体.F.labelIRT模式需求标志.Text = O_Fun.GetBit(value_statusbit, 1).ToString();
            #endregion
            #region 10、<接收到首个I/O数据提示框>：bit3
            Form主窗体.F.label接收首个I_O数据标志.Text = O_Fun.GetBit(value_statusbit, 3).ToString();
            #endregion
            #region 11、<周期I/O传输激活提示框>：bit4
            Form主窗体.F.label周期I_O传输激活标志.Text = O_Fun.GetBit(value_statusbit, 4).ToString();
            #endregion
            #region 12、<通讯周期缩减因子显示>
            // This shows two 6-bit fields, bits 14–19 and bits 20–25, as "a-b". For example,
            // (2<<14)|(5<<20) = 5275648 shows "2-5".
            Form主窗体.F.label通讯周期缩减因子.Text = ((value_statusbit >> 14) & 0x0000003F).ToString() + "-" + ((value_statusbit >> 20) & 0x0000003F).ToString();
            #endregion
            #region 13、<IRT时的OB91周期倍数显示>
            // Bits 26–31 are shown here. The shift is arithmetic on a signed value, but the 0x3F
            // mask keeps the result in the range 0..63.
            Form主窗体.F.labelIRT_OB91周期倍数.Text = ((value_statusbit >> 26) & 0x0000003F).ToString();
            #endregion
            #region 14、<报文值解析读取刷新>
            // 报文值数值输出窗口
            comboBox报文值解析_cur = Form主窗体.F.comboBox报文值解析.Text;
            // The RowFilter is rebuilt only when the selected description has changed since the
            // last one handled.
            if (comboBox报文值解析_cur != comboBox报文值解析_bak)
            {
                comboBox报文值解析_bak = comboBox报文值解析_cur;
                for (int i = 0; i < comboBox_pzd_sel_info.Count; i++)
                {
                    if (comboBox报文值解析_cur == comboBox_pzd_sel_info[i][1])
                    {
                        // The filter keeps rows whose 序号 starts with the head's first 3 characters
                        // and excludes those ending in the head's last 5, which shows the group's
                        // members without the head itself. The same filter is applied to both the
                        // set and actual tables. The loop does not break, so a repeated
                        // description uses the last match.
                        string tip1 = comboBox_pzd_sel_info[i][0].Substring(0, 3);
                        string tip2 = comboBox_pzd_sel_info[i][0].Substring(comboBox_pzd_sel_info[i][0].Length - 5, 5);
                        set_pzd_dt.DefaultView.RowFilter = "序号 LIKE '" + tip1 + "%' AND NOT 序号 LIKE '%" + tip2 + "'";
                        act_pzd_dt.DefaultView.RowFilter = "序号 LIKE '" + tip1 + "%' AND NOT 序号 LIKE '%" + tip2 + "'";
                    }
                }
            }
            // Rows whose 参数标识 is "-" or empty are left untouched. Every other row must name a
            // parameter that get_xxx_id can locate in param_dgv.
            for (int i = 0; i < set_pzd_dgv.Rows.Count; i++)
            {
                string tip1 = set_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.参数标识].Value.ToString();
                if (tip1 != "-" && tip1 != "")
                {
                    string tip2 = param_dgv.Rows[O_Fun.get_xxx_id(tip1)].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                    // The data type is read with "as string", so a cell holding a non-string or an
                    // unlisted type matches no case and keeps its old value. In hex mode, values
                    // are formatted at their own width: for example, Int16 "-1" becomes "FFFF" and
                    // Int32 "-1" becomes "FFFFFFFF".
                    switch (set_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.数据类型].Value as string)
                    {
                        case "Int16":  set_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ( (is_hex) ? (O_Fun.String_ToS16 (tip2).ToString("X")) : (tip2));  break; //转16进制
                        case "Int32":  set_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ( (is_hex) ? (O_Fun.String_ToS32 (tip2).ToString("X")) : (tip2));  break; //转16进制
                        case "UInt16": set_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ((is_hex) ? (O_Fun.String_ToU16(tip2).ToString("X")) : (tip2));  break; //转16进制
                        case "UInt32": set_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ((is_hex) ? (O_Fun.String_ToU32(tip2).ToString("X")) : (tip2));  break; //转16进制
                    }
                }
            }
            // The actual-value grid is refreshed the same way as the set-value grid above.
            for (int i = 0; i < act_pzd_dgv.Rows.Count; i++)
            {
                string tip1 = act_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.参数标识].Value.ToString();
                if (tip1 != "-" && tip1 != "")
                {
                    string tip2 = param_dgv.Rows[O_Fun.get_xxx_id(tip1)].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                    switch (act_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.数据类型].Value as string)
                    {
                        case "Int16":  act_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ((is_hex) ? (O_Fun.String_ToS16(tip2).ToString("X")) : (tip2));  break; //转16进制
                        case "Int32":  act_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ((is_hex) ? (O_Fun.String_ToS32(tip2).ToString("X")) : (tip2));  break; //转16进制
                        case "UInt16": act_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ((is_hex) ? (O_Fun.String_ToU16(tip2).ToString("X")) : (tip2));  break; //转16进制
                        case "UInt32": act_pzd_dgv.Rows[i].Cells[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Value = ((is_hex) ? (O_Fun.String_ToU32(tip2).ToString("X")) : (tip2));  break; //转16进制
                    }
                }
            }
            #endregion
            #region 15、<控制位解析读取刷新>
            comboBox控制位解析_cur = Form主窗体.F.comboBox控制位解析.Text;
            // The first control word whose description matches is used, and its index is stored
            // for later refreshes. The stored index is read even when the selection has not
            // changed.
            if (comboBox控制位解析_cur != comboBox控制位解析_bak)
            {
                comboBox控制位解析_bak = comboBox控制位解析_cur;
                for (int i = 0; i < comboBox_stw_sel_info.Count; i++)
                {
                    if (comboBox控制位解析_cur == comboBox_stw_sel_info[i][2])
                    {
                        String tip1 = comboBox_stw_sel_info[i][0];
                        String tip2 = ".";
                        stw_bit_dt.DefaultView.RowFilter = "序号 LIKE '" + tip1 + "%' AND 序号 LIKE '%" + tip2 + "%'";
                        cur_comboBox_stw_sel_info_index = i;
                        break;
                    }
                }
            }
            // The parameter identifier of the selected control word is the parameter whose current
            // value is decoded into bits.
            String      stw_para = comboBox_stw_sel_info[cur_comboBox_stw_sel_info_index][1];
            String      stw_val  = "0";
            // When G_全局变量.password is not 496, the word comes from the parameter grid and the box
            // is read-only. When it equals 496, the box becomes editable, and the typed text is
            // decoded instead of the parameter.
            if(G_全局变量.password != 496)
            {
                stw_val = param_dgv.Rows[O_Fun.get_xxx_id(stw_para)].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                Form主窗体.F.textBox控制位当前值.Text = (is_hex) ? (O_Fun.String_ToU16(stw_val).ToString("X")) : (stw_val.ToString());
                Form主窗体.F.textBox控制位当前值.ReadOnly=true;
            }
            else
            {
                UInt16 stw_val_16 = 0;
                if (is_hex)
                {
                    // In edit mode, text that fails to parse leaves stw_val at "0", so every bit
                    // shows the cleared value. In hex mode, "1F" parses to 31.
                    if (UInt16.TryParse(Form主窗体.F.textBox控制位当前值.Text, System.Globalization.NumberStyles.HexNumber, null, out stw_val_16))
                    {
                        stw_val = stw_val_16.ToString();
                    }
                }
                else
                {
                    if (UInt16.TryParse(Form主窗体.F.textBox控制位当前值.Text, System.Globalization.NumberStyles.Integer, null, out stw_val_16))
                    {
                        stw_val = stw_val_16.ToString();
                    }
                }
                Form主窗体.F.textBox控制位当前值.ReadOnly = false;
            }
            // Each row's BIT cell picks bit 0 to 15 of the word. For example, a word of 5 (0b101)
            // sets bits 0 and 2. A BIT text outside "0" to "15" leaves the state "0".
            for (int i = 0; i < stw_bit_dgv.Rows.Count; i++)
            {
                String bit_val  = "0";
                UInt16 stw_bit_val = O_Fun.String_ToU16(stw_val);
                switch (stw_bit_dgv.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Value.ToString())
                {
                    case "0":  bit_val = O_Fun.GetBit(stw_bit_val, 0 ).ToString();  break;
                    case "1":  bit_val = O_Fun.GetBit(stw_bit_val, 1 ).ToString();  break;
                    case "2":  bit_val = O_Fun.GetBit(stw_bit_val, 2 ).ToString();  break;
                    case "3":  bit_val = O_Fun.GetBit(stw_bit_val, 3 ).ToString();  break;
                    case "4":  bit_val = O_Fun.GetBit(stw_bit_val, 4 ).ToString();  break;
                    case "5":  bit_val = O_Fun.GetBit(stw_bit_val, 5 ).ToString();  break;
                    case "6":  bit_val = O_Fun.GetBit(stw_bit_val, 6 ).ToString();  break;
                    case "7":  bit_val = O_Fun.GetBit(stw_bit_val, 7 ).ToString();  break;
                    case "8":  bit_val = O_Fun.GetBit(stw_bit_val, 8 ).ToString();  break;
                    case "9":  bit_val = O_Fun.GetBit(stw_bit_val, 9 ).ToString();  break;
                    case "10": bit_val = O_Fun.GetBit(stw_bit_val, 10).ToString();  break;
                    case "11": bit_val = O_Fun.GetBit(stw_bit_val, 11).ToString();  break;
                    case "12": bit_val = O_Fun.GetBit(stw_bit_val, 12).ToString();  break;
                    case "13": bit_val = O_Fun.GetBit(stw_bit_val, 13).ToString();  break;
                    case "14": bit_val = O_Fun.GetBit(stw_bit_val, 14).ToString();  break;
                    case "15": bit_val = O_Fun.GetBit(stw_bit_val, 15).ToString();  break;
                }
                stw_bit_dgv.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.状态].Value = bit_val;
            }
            #endregion
            #region 16、<状态位解析读取刷新>
            // Unlike the control-word loop, this loop has no break, so if descriptions repeat, the
            // last matching status word is used.
            comboBox状态位解析_cur = Form主窗体.F.comboBox状态位解析.Text;
            if (comboBox状态位解析_cur != comboBox状态位解析_bak)
            {
                comboBox状态位解析_bak = comboBox状态位解析_cur;
                for (int i = 0; i < comboBox_zsw_sel_info.Count; i++)
                {
                    if (comboBox状态位解析_cur == comboBox_zsw_sel_info[i][2])
                    {
                        String tip1 = comboBox_zsw_sel_info[i][0];
                        String tip2 = ".";
                        zsw_bit_dt.DefaultView.RowFilter = "序号 LIKE '" + tip1 + "%' AND 序号 LIKE '%" + tip2 + "%'";
                        cur_comboBox_zsw_sel_info_index = i;
                    }
                }
            }
            String      zsw_para = comboBox_zsw_sel_info[cur_comboBox_zsw_sel_info_index][1];
            // zsw_val starts as empty text rather than "0". If the typed text fails to parse in
            // edit mode, String_ToU16 is therefore given an empty string.
            String      zsw_val  = "";
            if(G_全局变量.password != 496)
            {
                zsw_val = param_dgv.Rows[O_Fun.get_xxx_id(zsw_para)].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                Form主窗体.F.textBox状态位当前值.Text = (is_hex) ? (O_Fun.String_ToU16(zsw_val).ToString("X")) : (zsw_val.ToString());
                Form主窗体.F.textBox状态位当前值.ReadOnly = true;
            }
            else
            {
                UInt16 zsw_val_16 = 0;
                if (is_hex)
                {
                    if (UInt16.TryParse(Form主窗体.F.textBox状态位当前值.Text, System.Globalization.NumberStyles.HexNumber, null, out zsw_val_16))
                    {
                        zsw_val = zsw_val_16.ToString();
                    }
                }
                else
                {
                    if (UInt16.TryParse(Form主窗体.F.textBox状态位当前值.Text, System.Globalization.NumberStyles.Integer, null, out zsw_val_16))
                    {
                        zsw_val = zsw_val_16.ToString();
                    }
                }
                Form主窗体.F.textBox状态位当前值.ReadOnly = false;
            }
            // The bits of the status word are decoded into the status grid the same way as the
            // control word above.
            for (int i = 0; i < zsw_bit_dgv.Rows.Count; i++)
            {
                String bit_val = "0";
                UInt16 zsw_bit_val = O_Fun.String_ToU16(zsw_val);
                switch (zsw_bit_dgv.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Value.ToString())
                {
                    case "0":  bit_val = O_Fun.GetBit(zsw_bit_val, 0 ).ToString();  break;
                    case "1":  bit_val = O_Fun.GetBit(zsw_bit_val, 1 ).ToString();  break;
                    case "2":  bit_val = O_Fun.GetBit(zsw_bit_val, 2 ).ToString();  break;
                    case "3":  bit_val = O_Fun.GetBit(zsw_bit_val, 3 ).ToString();  break;
                    case "4":  bit_val = O_Fun.GetBit(zsw_bit_val, 4 ).ToString();  break;
                    case "5":  bit_val = O_Fun.GetBit(zsw_bit_val, 5 ).ToString();  break;
                    case "6":  bit_val = O_Fun.GetBit(zsw_bit_val, 6 ).ToString();  break;
                    case "7":  bit_val = O_Fun.GetBit(zsw_bit_val, 7 ).ToString();  break;
                    case "8":  bit_val = O_Fun.GetBit(zsw_bit_val, 8 ).ToString();  break;
                    case "9":  bit_val = O_Fun.GetBit(zsw_bit_val, 9 ).ToString();  break;
                    case "10": bit_val = O_Fun.GetBit(zsw_bit_val, 10).ToString();  break;
                    case "11": bit_val = O_Fun.GetBit(zsw_bit_val, 11).ToString();  break;
                    case "12": bit_val = O_Fun.GetBit(zsw_bit_val, 12).ToString();  break;
                    case "13": bit_val = O_Fun.GetBit(zsw_bit_val, 13).ToString();  break;
                    case "14": bit_val = O_Fun.GetBit(zsw_bit_val, 14).ToString();  break;
                    case "15": bit_val = O_Fun.GetBit(zsw_bit_val, 15).ToString();  break;
                }
                zsw_bit_dgv.Rows[i].Cells[Form语言选择.Profinet_BIT_TB_Column_Name.状态].Value = bit_val;
            }            
            #endregion
        }
        /// <summary>
        /// <总线监视>窗口恢复成初始状态
        /// </summary>
        public static void Bus_View_main_windows_control_display()
        {
            // The same display rule is applied here, read from Dgv_Hxx_表. Unlike Bus_View_link,
            // this method also re-attaches a detached tab once the rule holds, so it is the path
            // that brings the tab back.
            String sel = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if ( ( O_Fun.get_xxx_id("H17_13") == 0 ) || 
                  ( sel != "10"                     )  )
            {
                if (Form主窗体.F.tabPN_监视窗口.Parent == Form主窗体.F.tab页选项卡) { Form主窗体.F.tabPN_监视窗口.Parent = null; }
            }
            else
            {
                if (Form主窗体.F.tabPN_监视窗口.Parent != Form主窗体.F.tab页选项卡) { Form主窗体.F.tabPN_监视窗口.Parent = Form主窗体.F.tab页选项卡; }
            }
        }
    }
}
