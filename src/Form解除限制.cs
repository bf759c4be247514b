using System;
using System.Drawing;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// 更改注册参数: registered (HIGH-priority) parameters, group H00, H00_28 and H02_31 settings
    /// 3/4/5 can be changed only while the drive's H02_30 holds 496. H02_30 is locked in the grid,
    /// so it is written here.
    /// </summary>
    public partial class Form解除限制 : Form
    {
        public static Form解除限制 F;
        const ushort pass_word = 496;

        public Form解除限制()
        {
            InitializeComponent();
            F = this;
            Text = Form语言选择.Form主窗口_Fixed_Con_Text.更改注册参数;
        }

        private void button解除限制_Click(object sender, EventArgs e)
        {
            write_H02_30(pass_word);
        }

        private void button恢复限制_Click(object sender, EventArgs e)
        {
            write_H02_30(0);
        }

        /// <summary>
        /// Queues one 16-bit write of H02_30, as the main window's buttons queue theirs.
        /// </summary>
        static void write_H02_30(ushort value)
        {
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_30");
            G_全局变量.modbus_Down_16Value[0] = value;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        /// <summary>
        /// Every tick, while shown: whether H02_30's current value (G_全局变量.password, read from
        /// the grid by timer1, 0 when offline) is 496; the buttons work only online.
        /// </summary>
        public static void read_H02_30_value_496_pass_word()
        {
            try
            {
                if (F == null || !F.Visible) return;
                bool online = G_全局变量.modeName == "通讯模式";
                bool unlocked = online && G_全局变量.password == pass_word;
                bool cn = Form语言选择.Language_sel == "cn";
                string text = !online ? Form语言选择.Show_Text.通讯未连接_请连接通讯再执行操作
                    : unlocked ? (cn ? "已解除限制：H02_30 = 496" : "Unlocked: H02_30 = 496")
                    : (cn ? "限制中：H02_30 ≠ 496" : "Locked: H02_30 ≠ 496");
                if (F.label限制状态.Text != text) F.label限制状态.Text = text;
                Color c = !online ? Color.WhiteSmoke : unlocked ? Color.MediumSpringGreen : Color.Orange;
                if (F.label限制状态.BackColor != c) F.label限制状态.BackColor = c;
                F.button解除限制.Enabled = online;
                F.button恢复限制.Enabled = online;
            }
            catch { }
        }

        private void Form解除限制_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Visible = false;
        }
    }
}
