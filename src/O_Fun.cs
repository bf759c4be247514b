using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// Helpers shared by the pages: function code and register address, grid row lookups, text checks,
    /// dialog placement and the feedback of the one-shot commands.
    /// </summary>
    static class O_Fun
    {
        static readonly Random random = new Random();

        /// <summary>
        /// "Hgg_nn": the group gg is hex and the index nn decimal, address = (gg &lt;&lt; 8) | nn.
        /// </summary>
        public static ushort funNameToAddr(string funName)
        {
            int group = Convert.ToInt32(funName.Substring(1, 2), 16);
            int index = Convert.ToInt32(funName.Substring(4, 2), 10);
            return (ushort)((group << 8) | index);
        }

        public static string addrToFunName(int addr)
        {
            return "H" + ((addr >> 8) & 0xFF).ToString("X2") + "_" + (addr & 0xFF).ToString("D2");
        }

        /// <summary>
        /// Row of a function code in Dgv_Hxx_表; 0 when the code is not in the table.
        /// </summary>
        public static int get_xxx_id(string funName)
        {
            int row;
            return G_全局变量.serialToDgv_ParmName_RowIndex.TryGetValue(funName, out row) ? row : 0;
        }

        public static int get_301_id(string objName)
        {
            int row;
            return G_全局变量.serialToDgv_301cName_RowIndex.TryGetValue(objName, out row) ? row : 0;
        }

        public static int get_402_id(string objName)
        {
            int row;
            return G_全局变量.serialToDgv_402cName_RowIndex.TryGetValue(objName, out row) ? row : 0;
        }

        public static int GetBit(int value, int bit)
        {
            return (value >> bit) & 1;
        }

        public static bool IsInt(string s)
        {
            return s != null && Regex.IsMatch(s, @"^-?[0-9]+$");
        }

        public static bool IsUnsign(string s)
        {
            return s != null && Regex.IsMatch(s, @"^[0-9]+$");
        }

        public static bool IsChineseReg(string s)
        {
            return s != null && Regex.IsMatch(s, @"[\u4e00-\u9fa5]");
        }

        /// <summary>
        /// A random top-left corner at which target lies within reference where it fits, kept within
        /// the screen's working area.
        /// </summary>
        public static Point CreateRandomPoint(Form reference, Form target)
        {
            Rectangle area = Screen.FromControl(reference).WorkingArea;
            int x = reference.Left, y = reference.Top;
            if (reference.Width > target.Width) x += random.Next(reference.Width - target.Width);
            if (reference.Height > target.Height) y += random.Next(reference.Height - target.Height);
            x = Math.Max(area.Left, Math.Min(x, area.Right - target.Width));
            y = Math.Max(area.Top, Math.Min(y, area.Bottom - target.Height));
            return new Point(x, y);
        }

        /// <summary>
        /// Tells the user the outcome of the one-shot commands the worker has just written; status 0
        /// is success. Other single writes show nothing; a successful H00_08 write also acknowledges
        /// Form码盘调零's zeroing command.
        /// </summary>
        public static void single_write_ack(ushort addr, ushort value, uint status)
        {
            string ok = null, fail = null;
            if (addr == funNameToAddr("H0D_00") && value == 1)
            {
                ok = Form语言选择.Show_Text.软件复位重启指令下发成功; fail = Form语言选择.Show_Text.软件复位重启指令下发失败;
            }
            else if (addr == funNameToAddr("H0C_13") && value >= 1 && value <= 3)
            {
                ok = Form语言选择.Show_Text.永久保存参数指令下发成功; fail = Form语言选择.Show_Text.永久保存参数指令下发失败;
            }
            else if (addr == funNameToAddr("H02_31") && (value == 1 || value == 6 || value == 7))
            {
                ok = Form语言选择.Show_Text.恢复出厂默认指令下发成功; fail = Form语言选择.Show_Text.恢复出厂默认指令下发失败;
            }
            else if (addr == funNameToAddr("H02_31") && value == 2)
            {
                ok = Form语言选择.Show_Text.故障记录清除指令下发成功; fail = Form语言选择.Show_Text.故障记录清除指令下发失败;
            }
            else if (addr == funNameToAddr("H05_30") && value == 6)
            {
                ok = Form语言选择.Show_Text.电机标零_指令下发成功; fail = Form语言选择.Show_Text.电机标零_指令下发失败;
            }
            if (addr == funNameToAddr("H00_08") && status == 0) Form码盘调零.adjust_enc_zero_cmd_ack = true; // zeroing command written
            if (ok == null) return;
            if (status == 0) Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.完成, ok);
            else Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, fail);
        }
    }
}
