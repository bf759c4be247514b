/*
 * Holds the program's shared state as static fields: version info, parameter and CANopen object
 * tables, Modbus request fields, connection status and counters. Other parts of the program read
 * and write these fields directly. There is no locking, so a background worker and the UI thread
 * see the same copies. Fields without an initializer start as null, 0 or false until other code
 * assigns them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace evvator
{
    class G_全局变量
    {
        /// <summary>
        /// Both strings default to null, because the static instance below is created with the
        /// default constructor.
        /// </summary>
        public struct Version_info
        {
            public string Vxxx;
            public string type;
        }
        /// <summary>
        /// Pairs a name and a priority, both kept as text, with an int row index.
        /// </summary>
        public struct ParmName_Priority_RowsId_Stu
        {
            public string Name;
            public string Priority;
            public int rows_id;
        }

        /// <summary>
        /// Values of modbus_Down_Flag that backgroundWorker1 dispatches on.
        /// </summary>
        public enum modbus_Down_list
        {
            参数批量写入 = 1,
            写入单个16位数据 = 16,
            写入单个32位数据 = 32,
            canopen_obj_301 = 301,
            canopen_obj_402 = 402,
        }
        /// <summary>
        /// userState codes that backgroundWorker1 reports to ProgressChanged.
        /// </summary>
        public enum 自定义_e
        {
            驱动器参数下载反馈 = 3,
            驱动器参数下载是否下载成功反馈 = 4,
            驱动器参数下载成功反馈 = 200,
            canopen_obj_301_feedback = 301,
            canopen_obj_402_feedback = 402,
        }
        /// <summary>
        /// H02_00 control modes; 8 is the CANopen bus mode.
        /// </summary>
        public enum modbus_ctrl_switch_list
        {
            切换到总线模式_ = 8,
        }

        /* static */
        public static Version_info version_info = new Version_info();
        public static List<ParmName_Priority_RowsId_Stu> ParmName_Priority_RowsId = new List<ParmName_Priority_RowsId_Stu>();
        /// <summary>
        /// Creates 14 list slots; each element is a null reference until a List is assigned to it.
        /// </summary>
        public static List<Int32>[] dgvGroup_ParamId = new List<Int32>[14];
        /// <summary>
        /// A two-element counter buffer; as ushort it can only hold 0 to 65535.
        /// </summary>
        public static ushort[] while_tx_success_count = new ushort[2];
        public static UInt32 modbus_com_Status;
        public static UInt32 modbus_Error_Count = 0;
        public static UInt32 modbus_Done_Count = 0;
        public static int[] g_measure_time = new int[2];
        public static UInt32 wiat_param_dgv_upd_Count;
        /// <summary>
        /// 100000 is only the starting capacity; the builder grows past it when more text is
        /// appended.
        /// </summary>
        public static System.Text.StringBuilder print_show_str = new StringBuilder(100000);
        public static string modeName;

        public static bool is_first_link;

        public static bool print_en = false;
        public static int print_count = 0;
        public static Byte station = 0;
        public static ushort modbus_Down_Flag;
        public static ushort modbus_Down_Addr;
        /// <summary>
        /// A single-element array, so one 16-bit value can be handed over as a register buffer.
        /// </summary>
        public static ushort[] modbus_Down_16Value = new ushort[1];
        /// <summary>
        /// A 32-bit value travels as two 16-bit words in this two-element buffer.
        /// </summary>
        public static ushort[] modbus_Down_32Value = new ushort[2];
        public static Int32 button_click_down_type;//0：下载 1：1读取

        public static string down_err_text = "";

        /// <summary>
        /// Each of these two-element arrays holds a smaller number followed by a larger one.
        /// </summary>
        public static ushort[] sevro_static_ver = new ushort[] { 110, 199 };
        public static ushort[] sevro_dynamic_ver_get_num_id = new ushort[] { 200, 499 };
        public static ushort[] sevro_dynamic_ver_get_num_id_att = new ushort[] { 500, 999 };
        public static ushort[] stepc_dynamic_ver_get_num_id_att1 = new ushort[] { 100, 109 };
        public static ushort[] stepc_dynamic_ver_get_num_id_att2 = new ushort[] { 1000, 1999 };
        public static ushort[] bldcc_dynamic_ver_get_num_id_att = new ushort[] { 2000, 2999 };
        /// <summary>
        /// These six buffers stay null until they are assigned.
        /// </summary>
        public static ushort[] par_hxx_read_arry;
        public static ushort[] par_hxx_send_arry;
        public static ushort[] obj301c_read_arry;
        public static ushort[] obj301c_send_arry;
        public static ushort[] obj402c_read_arry;
        public static ushort[] obj402c_send_arry;
        /// <summary>
        /// The lookup tables below are created empty rather than null, so code that reads them
        /// before loading gets misses, not null references.
        /// </summary>
        public static Dictionary<string, int> serialToDgv_ParmName_RowIndex = new Dictionary<string, int>();
        public static Dictionary<string, int> serialToDgv_301cName_RowIndex = new Dictionary<string, int>();
        public static Dictionary<string, int> serialToDgv_402cName_RowIndex = new Dictionary<string, int>();
        public static Dictionary<string, int> serialToDgv_ComboxParmName_RowIndex = new Dictionary<string, int>();
        public static Dictionary<string, string> serialTo_Fun_password = new Dictionary<string, string>();
        public static Dictionary<string, bool> serialToDgv_ResetParmName_flag = new Dictionary<string, bool>();

        public static bool is_view_and_conf_canopen_obj = false;
        public static bool is_only_view_canopen_obj = false;
        public static bool is_only_view_ethercat_obj = false;
        public static bool canopen_obj_read_enable = false;

        /// <summary>
        /// Row ids default to 0 until set.
        /// </summary>
        public static Int32 H01_00_currt_mcuVersion_register_list_id;
        public static Int32 H0C_26_485_com_word_seq_register_list_id;
        public static Int32 H32_02_currt_svo_status_register_list_id;
        public static Int32 H02_00_currt_drive_ctrl_register_list_id;

        public static bool is_access_H32_03 = false;

        /// <summary>
        /// These lists stay null until they are assigned, so callers must not enumerate them before
        /// that.
        /// </summary>
        public static List<UInt16> par_hxx_comX_StartAddress;
        public static List<UInt16> par_hxx_comX_Registerlength;
        public static List<UInt16> obj301C_comX_StartAddress;
        public static List<UInt16> obj301C_comX_Registerlength;
        public static List<string> obj301C_hex_def_value;
        public static List<string> obj301C_dec_def_value;

        public static List<UInt16> obj402C_comX_StartAddress;
        public static List<UInt16> obj402C_comX_Registerlength;
        public static List<string> obj402C_hex_def_value;
        public static List<string> obj402C_dec_def_value;

        public static string main_mot_software_text = "";
        public static string main_dbg_software_text = "";
        /// <summary>
        /// One-element arrays are used so that each value can be passed as a register buffer.
        /// </summary>
        public static UInt16[] first_mcuVersion = new UInt16[1];
        public static UInt16[] currt_mcuVersion = new UInt16[1];
        public static UInt16[] rs485_com_word_seq = new UInt16[1];
        public static UInt16[] currt_word_seq = new UInt16[1];
        public static bool svo_status_is_son = false;
        public static UInt16 password = 0;
        public static string drive_type;
        public static Int32 csv_import_status = 0;//0:未加载 1：加载成功 2:加载失败
        public static UInt16 svo_drive_ctrl_mode = 0;

        public static bool ralribex_vel_start_flag = false;
        public static Int32 ralribex_vel_total_samp_time;
        public static Int32 ralribex_vel_delay_samp_time;
        public static Int32 ralribex_vel_allowable_range;
        /// <summary>
        /// Sample list that starts empty; it is independent of the chart history lists.
        /// </summary>
        public static List<Int32> ralribex_vel_samp_list_value = new List<Int32>();
    }
}
