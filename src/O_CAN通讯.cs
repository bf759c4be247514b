using System.Collections.Generic;
namespace evvator
{
    // Placeholder: completed by "O_CAN通讯: the CANopen object page".
    static class O_CAN通讯
    {
        public static List<string> dgv_Obj301_current_hex_value = new List<string>(), dgv_Obj301_current_dec_value = new List<string>();
        public static List<string> dgv_Obj402_current_hex_value = new List<string>(), dgv_Obj402_current_dec_value = new List<string>();
        public static ushort[][] obj_301_tabel_data = new ushort[3][];
        public static ushort[][] obj_402_tabel_data = new ushort[1][];
        public static void canopen_main_windows_control_display() { }
        public static void canopen_obj_tabel_value_link() { }
    }
}
