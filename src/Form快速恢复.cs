/*
 * Restores the ticked parameter tables one at a time, driven by a 100 ms timer tick. The button
 * checks the preconditions, fills reset_values and sets main_step to 0. Each tick,
 * fast_reset_default_step_process aborts on a new Modbus error, going offline or servo-on.
 * Otherwise it queues one single-register write of H02_31 through the shared G_全局变量.modbus_Down_*
 * fields. It then waits until that write is no longer pending and G_全局变量.wiat_param_dgv_upd_Count
 * has moved on by more than 2 before it starts the next table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// 厂家一键恢复: restores the ticked tables to factory values, one H02_31 write at a time
    /// (1 Hxx, 6 CIA301, 7 CIA402), driven by timer1 through fast_reset_default_step_process.
    /// </summary>
    public partial class Form快速恢复 : Form
    {
        /// <summary>
        /// Set by the constructor and used by the static tick method and log; the tick method does
        /// nothing while it is null.
        /// </summary>
        public static Form快速恢复 F;
        /// <summary>
        /// -1 idle, else the index of the current restore in reset_values. sub_step 0 waits to queue
        /// the write, 1 waits until it is written and the parameter table has refreshed.
        /// </summary>
        public static int main_step = -1;
        /// <summary>
        /// Together with main_step it gives the progress bar value main_step * 2 + sub_step, so
        /// with two tables the maximum is 4 and writing the second table shows 3.
        /// </summary>
        static int sub_step = 0;
        /// <summary>
        /// Holds H02_31 codes in the order they were added: 1, then 6, then 7.
        /// </summary>
        static List<ushort> reset_values = new List<ushort>();
        /// <summary>
        /// Counter snapshot; the uint subtraction later still counts increments correctly if the
        /// counter wraps.
        /// </summary>
        static uint dgv_upd_cnt_bak = 0;
        /// <summary>
        /// Baseline error count; any change from it while restoring aborts the run.
        /// </summary>
        static uint modbus_Error_Count_bak = 0;

        public Form快速恢复()
        {
            InitializeComponent();
            F = this;
            Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家一键恢复;
        }

        private void button开始恢复_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a restore is running.
            if (main_step >= 0) return;
            textBox过程显示.Text = "";
            if (G_全局变量.modeName != "通讯模式")
            {
                log(true, Form语言选择.Show_Text.通讯未连接_请连接通讯再执行操作);
                return;
            }
            if (G_全局变量.svo_status_is_son)
            {
                log(true, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
                return;
            }
            reset_values.Clear();
            if (checkBoxHxx.Checked) reset_values.Add(1);
            // The CIA boxes are disabled unless CANopen objects are enabled, so a box that is
            // ticked but disabled is skipped.
            if (checkBoxCIA301.Checked && checkBoxCIA301.Enabled) reset_values.Add(6);
            if (checkBoxCIA402.Checked && checkBoxCIA402.Enabled) reset_values.Add(7);
            if (reset_values.Count == 0)
            {
                log(true, Form语言选择.Language_sel == "cn" ? "未勾选要恢复的参数表！！" : "No table ticked!");
                return;
            }
            // Two progress steps per table: queued, then confirmed.
            progressBar1.Maximum = reset_values.Count * 2;
            modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;
            sub_step = 0;
            // Setting main_step last is what starts the timer-driven process.
            main_step = 0;
        }

        /// <summary>
        /// Called by timer1 every 100 ms, shown or not, online or not.
        /// </summary>
        public static void fast_reset_default_step_process()
        {
            try
            {
                // Idle and hidden: skip the UI updates. A running restore keeps going even while
                // the form is hidden.
                if (F == null || (main_step < 0 && !F.Visible)) return;
                F.checkBoxCIA301.Enabled = F.checkBoxCIA402.Enabled = G_全局变量.is_view_and_conf_canopen_obj && main_step < 0;
                F.checkBoxHxx.Enabled = main_step < 0;
                F.button开始恢复.Enabled = main_step < 0;
                if (main_step < 0)
                {
                    F.progressBar1.Value = 0;
                    return;
                }
                // Checked on every tick in this order; the first matching condition supplies the
                // message.
                string abort = G_全局变量.modbus_Error_Count != modbus_Error_Count_bak ? "恢复过程中产生了通讯错误！！已中止退出"
                    : G_全局变量.modeName != "通讯模式" ? "恢复过程中通讯被断开离线！！已中止退出"
                    : G_全局变量.svo_status_is_son ? "恢复需要先断开使能再操作！！已中止退出" : null;
                if (abort != null)
                {
                    log(true, abort);
                    // Back at -1, the next tick re-enables the controls and resets the bar.
                    main_step = -1;
                    return;
                }
                F.progressBar1.Value = main_step * 2 + sub_step;
                ushort value = reset_values[main_step];
                string name = "H02_31 = " + value + (value == 1 ? " (Hxx)" : value == 6 ? " (CIA301)" : " (CIA402)");
                // Counter increments since the last baseline. For example, a baseline of 10 and a
                // current value of 13 gives 3, which passes the "> 2" test.
                uint tmp = G_全局变量.wiat_param_dgv_upd_Count - dgv_upd_cnt_bak;
                if (sub_step == 0)
                {
                    // The first write goes at once; each later one waits until the table has
                    // refreshed after the previous one.
                    if (G_全局变量.modbus_Down_Flag != 0 || (main_step > 0 && tmp <= 2)) return;
                    G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_31");
                    G_全局变量.modbus_Down_16Value[0] = value;
                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
                    // New baseline, so sub_step 1 needs three or more increments after this write.
                    dgv_upd_cnt_bak = G_全局变量.wiat_param_dgv_upd_Count;
                    log(false, name + (Form语言选择.Language_sel == "cn" ? "：正在恢复出厂值" : ": restoring"));
                    sub_step = 1;
                }
                else if (G_全局变量.modbus_Down_Flag == 0 && tmp > 2)
                {
                    log(false, name + "：" + Form语言选择.Show_Text.恢复出厂默认指令下发成功);
                    dgv_upd_cnt_bak = G_全局变量.wiat_param_dgv_upd_Count;
                    sub_step = 0;
                    // After the last table the run ends; green overrides the black that log just
                    // set.
                    if (++main_step >= reset_values.Count)
                    {
                        main_step = -1;
                        log(false, Form语言选择.Language_sel == "cn" ? "所有勾选的参数表恢复完成" : "All ticked tables restored");
                        F.label提示框.ForeColor = Color.Green;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the restore, so the controls come back on the next tick.
                main_step = -1;
                log(true, ex.Message);
            }
        }

        /// <summary>
        /// Shows str on the status line (red for an error) and adds it to the log.
        /// </summary>
        static void log(bool err, string str)
        {
            F.label提示框.ForeColor = err ? Color.Red : Color.Black;
            F.label提示框.Text = str;
            F.textBox过程显示.AppendText(str + Environment.NewLine);
        }

        private void Form快速恢复_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled and the form is only hidden, so the static F stays
            // valid.
            e.Cancel = true;
            if (main_step > -1)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, "一键恢复还未结束，不可退出此窗口！");
                return;
            }
            Visible = false;
        }
    }
}
