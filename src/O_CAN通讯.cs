using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// CANopen page (tabCan操作窗口): the current values of the 301/402 object grids, the blocks a
    /// download writes, whether the page is shown, and its live panel.
    /// </summary>
    static class O_CAN通讯
    {
        // Filled by M_参数子页.mov_obj301C/402C_DataGridView: one entry per grid row, in row order.
        public static List<string> dgv_Obj301_current_hex_value = new List<string>(), dgv_Obj301_current_dec_value = new List<string>();
        public static List<string> dgv_Obj402_current_hex_value = new List<string>(), dgv_Obj402_current_dec_value = new List<string>();
        // Filled by *_dataGridView_DownRdy only when the lengths match, so an element can be null.
        public static ushort[][] obj_301_tabel_data = new ushort[3][];
        public static ushort[][] obj_402_tabel_data = new ushort[1][];

        // Texts as the bus page (O_总线监视.Bus_View_link, CANopen branch) shows them: "中文|English".
        static readonly Dictionary<int, string> 模式_text = new Dictionary<int, string> {
            { 0, "无效模式|invalid_mode" }, { 1, "PP轮廓位置模式|pp_mode" }, { 3, "PV轮廓速度模式|pv_mode" }, { 4, "PT轮廓转矩模式|pt_mode" },
            { 6, "HM原点复归模式|hm_mode" }, { 8, "CSP同步位置模式|csp_mode" }, { 9, "CSP同步速度模式|csv_mode" }, { 10, "CSP同步转矩模式|cst_mode" } };
        static readonly Dictionary<int, string> 命令_text = new Dictionary<int, string> {
            { 0x00, "进入初始化命令|go_init" }, { 0x06, "进入伺服准备好命令|go_ready" }, { 0x07, "等待打开使能命令|go_wait_son" },
            { 0x0F, "伺服使能运行命令|go_son_run" }, { 0x02, "快速停机命令|go_quick_stop" } };
        static readonly int[] 状态_code = { 0x00, 0x250, 0x231, 0x233, 0x237, 0x217, 0x218, 0x21F };
        static readonly string[] 状态_text = { "初始化状态|svo_init_status", "伺服无故障状态|svo_nofault_status", "伺服准备好状态|svo_ready_status",
            "等待打开使能状态|wiat_son_status", "伺服使能ON运行状态|svo_on_status", "快速停机状态|quick_stop_status", "故障状态|svo_fault_status", "故障停机状态|fault_stoping_status" };
        static readonly Dictionary<int, string> NMT_text = new Dictionary<int, string> {
            { 0x00, "初始化状态|Initialising" }, { 0x01, "断开连接状态|Disconnected " }, { 0x02, "通讯连接状态|Connecting" },
            { 0x04, "停止状态|Stopped" }, { 0x05, "操作状态|Operational" }, { 0x7F, "预操作状态|Pre_operational" } };

        /// <summary>
        /// Every tick: the CAN page is a page of the main tab control only while the drive has the
        /// CANopen tables and H02_00 reads 8 (bus mode); Parent is assigned only when it changes.
        /// </summary>
        public static void canopen_main_windows_control_display()
        {
            try
            {
                Form主窗体 f = Form主窗体.F;
                if (f == null) return;
                bool show = G_全局变量.is_view_and_conf_canopen_obj
                    && hxx_current_value("H02_00") == ((int)G_全局变量.modbus_ctrl_switch_list.切换到总线模式_).ToString();
                Control parent = show ? f.tab页选项卡 : null;
                if (f.tabCan操作窗口.Parent != parent) f.tabCan操作窗口.Parent = parent;
            }
            catch { }
        }

        /// <summary>
        /// After each read pass: fills the CAN page's live panel from 6061-00h, 6040-00h, 6041-00h,
        /// the PDO mappings and H30_01. An object missing from the tables leaves its label as it is.
        /// </summary>
        public static void canopen_obj_tabel_value_link()
        {
            try
            {
                Form主窗体 f = Form主窗体.F;
                if (f == null || f.tabCan操作窗口.Parent == null) return;
                long v;
                if (obj_value(false, "6061-00h", out v))
                    f.label_CIA402当前模式C.Text = text(模式_text, (int)v, "选择的模式不支持|no_supprt_mode");
                if (obj_value(false, "6040-00h", out v))
                {
                    // As on the bus page: 0x80..0xFF is a fault reset; an unknown low nibble keeps the text.
                    if (v >> 7 == 1) f.label_CIA402最近1次命令C.Text = Form语言选择.Language_sel == "cn" ? "驱动器故障复位命令" : "reset_fault";
                    else if (命令_text.ContainsKey((int)(v & 0x0F))) f.label_CIA402最近1次命令C.Text = text(命令_text, (int)(v & 0x0F), "");
                }
                if (obj_value(false, "6041-00h", out v))
                {
                    int i = Array.IndexOf(状态_code, (int)(v & 0x3FF));
                    f.label_CIA402当前状态C.Text = i < 0 ? "解码错误" : text(null, 0, 状态_text[i]);
                    Label[] lamps = { f.label_初始化C, f.label_伺服无故障C, f.label_伺服准备好C, f.label_等待打开使能C,
                                      f.label_伺服运行C, f.label_快速停机C, f.label_故障C, f.label_故障停机C };
                    for (int k = 0; k < lamps.Length; k++)
                    {
                        Color c = k == i ? Color.MediumSpringGreen : Color.WhiteSmoke;
                        if (lamps[k].BackColor != c) lamps[k].BackColor = c;
                    }
                }
                pdo_bytes("1600", f.label_RPDO总长度C);
                pdo_bytes("1A00", f.label_TPDO总长度C);
                string nmt = hxx_current_value("H30_01");
                if (long.TryParse(nmt, out v))
                    f.label_NMT网络状态C.Text = text(NMT_text, (int)(v & 0xFF), "异常状态|exceptional state");
            }
            catch { }
        }

        /// <summary>
        /// Bytes mapped by sub-indexes 01h..08h of a PDO mapping object (8/16/32 bits = 1/2/4 bytes),
        /// shown with " byte", and " byte 超上限" above 8; nothing is shown if none is in the table.
        /// </summary>
        static void pdo_bytes(string index, Label label)
        {
            int bytes = 0; bool found = false; long v;
            for (int i = 1; i <= 8; i++)
            {
                if (!obj_value(true, index + "-" + i.ToString("X2") + "h", out v)) continue;
                found = true;
                switch (v & 0xFF) { case 8: bytes += 1; break; case 16: bytes += 2; break; case 32: bytes += 4; break; }
            }
            if (found) label.Text = bytes + (bytes > 8 ? " byte 超上限" : " byte");
        }

        /// <summary>
        /// Decimal current value of an object ("6041-00h") of the 301 or 402 grid; false when the
        /// table lacks it or the list does not match the grid row for row.
        /// </summary>
        static bool obj_value(bool is301, string name, out long v)
        {
            v = 0; int row;
            Dictionary<string, int> ids = is301 ? G_全局变量.serialToDgv_301cName_RowIndex : G_全局变量.serialToDgv_402cName_RowIndex;
            List<string> dec = is301 ? dgv_Obj301_current_dec_value : dgv_Obj402_current_dec_value;
            DataGridView dgv = is301 ? Form主窗体.F.Dgv_301C表 : Form主窗体.F.Dgv_402C表;
            return dec.Count == dgv.RowCount && ids.TryGetValue(name, out row) && row >= 0 && row < dec.Count && long.TryParse(dec[row], out v);
        }

        /// <summary>
        /// 当前值 text of a function code in Dgv_Hxx_表, or null when the table lacks it.
        /// </summary>
        static string hxx_current_value(string funName)
        {
            int row;
            DataGridView dgv = Form主窗体.F.Dgv_Hxx_表;
            if (!G_全局变量.serialToDgv_ParmName_RowIndex.TryGetValue(funName, out row) || row < 0 || row >= dgv.RowCount) return null;
            return Convert.ToString(dgv.Rows[row].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
        }

        /// <summary>
        /// The "中文|English" text of v (or of def when v is not listed) in the current language.
        /// </summary>
        static string text(Dictionary<int, string> d, int v, string def)
        {
            string s;
            if (d == null || !d.TryGetValue(v, out s)) s = def;
            string[] p = s.Split('|');
            return Form语言选择.Language_sel == "cn" ? p[0] : p[p.Length - 1];
        }
    }
}
