/*
 * Restores a drive from up to three backed-up CSV parameter files by reading each one into a grid
 * in the main window, downloading the grid to the drive through the shared Modbus request globals,
 * and then writing a save command. The start button does not do this work itself: it only arms the
 * sequence by setting main_step to 0. csv_auto_ImportDgv_step_process must then be called again
 * and again, and each call refreshes the enabled state of the controls, checks the abort
 * conditions and moves forward by at most one sub-step. Stages 0, 1 and 2 handle the Hxx_xx,
 * CIA301 and CIA402 files in that order, and a stage whose panel is disabled is skipped. Stage 3
 * reports completion and returns to idle at -1. Waits between steps depend on growth of
 * G_全局变量.hxx_dgv_upd_Count and on handshake globals returning to 0. Every message goes to both the
 * label and the log box through label提示框_str.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace evvator
{
    public partial class Form快速导入 : Form
    {
        /// <summary>
        /// The constructor sets this to the most recent instance. Every static member below reaches
        /// the form's controls only through F, so a form must have been constructed before
        /// csv_auto_ImportDgv_step_process or label提示框_str runs.
        /// </summary>
        public static Form快速导入 F;
        public Form快速导入()
        {
            InitializeComponent();
            // Publishing the instance here is what gives the static step routine and the static
            // helpers access to this form's panels, radio buttons, label and log box.
            F = this;
        }

        /// <summary>
        /// Stage of the sequence. -1 means idle, 0 is the Hxx_xx file, 1 is the CIA301 file, 2 is
        /// the CIA402 file and 3 is the final report. Any value above -1 means a run is in
        /// progress, which blocks a second start and blocks closing the form.
        /// </summary>
        public static int main_step = -1;
        /// <summary>
        /// Step inside the current stage, from 0 to 9. A stage that finishes or is skipped leaves
        /// this at -1, and the next stage resets it to 0 on its first call. An abort leaves it at
        /// -1 until the idle branch sets it to 0.
        /// </summary>
        public static int sub_step  = 0;
        /// <summary>
        /// Copy of G_全局变量.hxx_dgv_upd_Count taken at the start of each active call. Waits are
        /// measured as how far it has moved since dgv_upd_cnt_bak.
        /// </summary>
        public static UInt32 dgv_upd_cnt_cur = 0;
        /// <summary>
        /// Counter value from the moment a step last re-based the wait. A step that starts a new
        /// wait copies the current count here, so the next "&gt; 2" or "&gt; 5" test counts from
        /// that point.
        /// </summary>
        public static UInt32 dgv_upd_cnt_bak = 0;
        /// <summary>
        /// Snapshot of G_全局变量.modbus_Error_Count taken when a run starts. get_rs485_error_count
        /// compares the live count against it on every active call, so a single new communication
        /// error ends the sequence.
        /// </summary>
        public static UInt32 modbus_Error_Count_bak = 0;
        /// <summary>
        /// Read in sub-step 2 of each stage. It gates whether the stage goes on to the download or
        /// ends the whole run.
        /// </summary>
        public static bool is_Import_Successful = false;
        public static bool is_Down_Successful = false;

        /// <summary>
        /// Each of the three path buttons puts the chosen file path into its read-only box. The
        /// step routine enables the matching column panel only while that text is not empty, so
        /// choosing a path is what makes a stage take part in the next run.
        /// </summary>
        private void button获取Hxx_xx文件路径_Click(object sender, EventArgs e)
        {
            textBox显示Hxx_xx文件路径.Text = O_导入导出.open_csv_file_Get_FilePath();
        }

        private void button获取CIA301文件路径_Click(object sender, EventArgs e)
        {
            textBox显示CIA301文件路径.Text = O_导入导出.open_csv_file_Get_FilePath();
        }

        private void button获取CIA402文件路径_Click(object sender, EventArgs e)
        {
            textBox显示CIA402文件路径.Text = O_导入导出.open_csv_file_Get_FilePath();
        }

        /// <summary>
        /// Only arms the sequence by setting the step counters. Importing, downloading and saving
        /// all happen on later calls of csv_auto_ImportDgv_step_process.
        /// </summary>
        private void button一键导入_下载_保存_Click(object sender, EventArgs e)
        {
            // A run is already in progress, so the click is ignored instead of restarting the
            // steps partway through.
            if (main_step > -1) return;
            // The log box is cleared so that it holds only this run's messages.
            F.textBox文件过程显示.Text = "";
            // One checked option in any panel is enough to start the run. A stage whose panel is
            // enabled but has neither of its options checked still runs. This is because its
            // column choice only tests the first option, and any other state falls through to the
            // 当前值 column.
            if (RB1.Checked || RB2.Checked || RB3.Checked || RB4.Checked || RB5.Checked || RB6.Checked)//如果有选择一个
            {
                // sub_step starts at 0, so stage 0 performs its tab switch on the next active
                // call, unless its panel is disabled and the stage is skipped.
                main_step = 0;
                sub_step = 0;
                // 28 is four stages times 7, which matches the formula sub_step + 7 * main_step
                // used for the bar. The highest value the formula reaches is 23, at stage 2
                // sub-step 9.
                F.progressBar1.Maximum = 28;
                // Errors that were counted before the run starts are absorbed into this baseline,
                // so they do not abort the new run.
                modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;
            }
            else
            {
                // This branch is reached only when no option is checked at all. The messages are
                // tried in Hxx_xx, CIA301, CIA402 order, so only the first enabled panel is named.
                // If no panel is enabled, the generic message is shown instead.
                if (F.panel选择Hxx_xx导入的列.Enabled == true && RB1.Checked == false && RB2.Checked == false)
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "Hxx_xx CSV文件路径存在，但未勾选要导入的列选项！！";
                }
                else if (F.panel选择CIA301导入的列.Enabled == true && RB3.Checked == false && RB4.Checked == false)
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "CIA301 CSV文件路径存在，但未勾选要导入的列选项！！";
                }
                else if (F.panel选择CIA402导入的列.Enabled == true && RB5.Checked == false && RB6.Checked == false)
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "CIA402 CSV文件路径存在，但未勾选要导入的列选项！！";
                }
                else
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "未勾选要导入的列选项！！";
                }
            }
        }

        /// <summary>
        /// Advances the sequence by at most one sub-step per call, so the caller has to keep
        /// calling it. The idle calls matter too, because this routine is what keeps the panel and
        /// button enable states current. Aborts only set main_step to -1, and the next call's idle
        /// branch then resets sub_step and the progress bar.
        /// </summary>
        public static void csv_auto_ImportDgv_step_process()
        {
            try
            {
                //用户界面操作
                F.panel选择Hxx_xx导入的列.Enabled = (F.textBox显示Hxx_xx文件路径.Text == String.Empty) ? false : true;//跟着用户选择路径变化
                // The two CANopen panels also require G_全局变量.is_view_and_conf_canopen_obj. When
                // that flag is false they stay disabled even with a path chosen, and their stages
                // are skipped during a run.
                F.panel选择CIA301导入的列.Enabled = ((F.textBox显示CIA301文件路径.Text == String.Empty) || (G_全局变量.is_view_and_conf_canopen_obj == false)) ? false : true;
                F.panel选择CIA402导入的列.Enabled = ((F.textBox显示CIA402文件路径.Text == String.Empty) || (G_全局变量.is_view_and_conf_canopen_obj == false)) ? false : true;
                // The start button is enabled whenever at least one panel is enabled, that is,
                // whenever at least one usable file path exists.
                F.button一键导入_下载_保存.Enabled = ((F.panel选择Hxx_xx导入的列.Enabled || F.panel选择CIA301导入的列.Enabled || F.panel选择CIA402导入的列.Enabled) == false) ? false : true;
                // System restart is offered only while the sequence is idle and
                // get_rs485_link_status reports the link as up.
                F.button系统重启.Enabled = ((main_step < 0) && get_rs485_link_status()) ? true : false;
                //main_step程序步骤
                if (main_step < 0)
                {
                    // In the idle branch, sub_step and the bar are held at zero so that a new run
                    // starts clean, and all step logic is skipped.
                    sub_step = 0;
                    F.progressBar1.Value = 0;
                    return;
                }
                else
                {
                    // The log is kept scrolled to its newest line on every active call.
                    F.textBox文件过程显示.SelectionStart = F.textBox文件过程显示.Text.Length;
                    F.textBox文件过程显示.ScrollToCaret();
                    // The three guards run before any step on every active call. A new
                    // communication error, a dropped link or an enabled servo therefore stops the
                    // run at whatever sub-step it had reached.
                    if (get_rs485_error_count() == false)
                    {
                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "恢复过程中产生了通讯错误！！已中止退出");
                        // An abort only marks the run idle. The next call takes the idle branch,
                        // which clears sub_step and the progress bar.
                        main_step = -1;
                        return;
                    }
                    if (get_rs485_link_status() == false)
                    {
                        label提示框_str(Form快速导入.Text_type.err,Form快速导入.NewLine_type.str_, "恢复过程中通讯被断开离线！！已中止退出");
                        main_step = -1;
                        return;
                    }
                    if (get_svo_enable_status() == false)
                    {
                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "恢复需要先断开使能再操作！！已中止退出");
                        main_step = -1;
                        return;
                    }
                    // Example: stage 1 at sub-step 4 shows 4 + 7 * 1 = 11 of 28. Sub-steps go up
                    // to 9, so neighbouring stages overlap on the bar. Right after stage 0
                    // finishes, sub_step is -1, so the first call of stage 1 shows -1 + 7 = 6.
                    F.progressBar1.Value = (sub_step+(7*main_step));
                }
                dgv_upd_cnt_cur = G_全局变量.hxx_dgv_upd_Count;//刷新传输计数器，可系统重启改动
                // The subtraction is unsigned, so a counter that wraps still gives the right
                // distance: with bak 4294967294 and cur 1 the result is 3. If the counter is reset
                // below the backup, for example bak 500 and cur 10, the result wraps to 4294966806
                // and the pending wait passes at once.
                UInt32 dgv_upd_cnt_cur_minus_bak = (dgv_upd_cnt_cur - dgv_upd_cnt_bak);//当前计数器与备份计数器偏差
                // Reset to empty on every call. It holds the column name only within the call that
                // performs the import.
                String send_str = "";
                switch (main_step)
                {
                    case 0:
                        {
                            // The stage is skipped when no Hxx_xx path is usable. Leaving sub_step
                            // at -1 lets stage 1 reset itself to 0 on the next call.
                            if (!F.panel选择Hxx_xx导入的列.Enabled)
                            {
                                main_step = 1;//跳过
                                sub_step = -1;
                                break;
                            }
                            // A finished stage leaves sub_step at -1, and the next stage starts
                            // here at 0. A skipped stage also leaves sub_step at -1.
                            if (sub_step == -1) sub_step = 0;
                            switch (sub_step)
                            {
                                case 0:
                                    {
                                        // Switches the main window to the parameter tab before
                                        // importing into Dgv_Hxx_表. The counter snapshot starts a
                                        // wait of more than 5 counts before the import runs.
                                        Form主窗体.F.tab页选项卡.SelectedTab = Form主窗体.F.tab参数设置窗口;
                                        label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在切换即将导入的Hxx_xx参数窗口");
                                        dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                        sub_step++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // The import waits for more than 5 counts after the tab
                                        // switch. For example, with bak at 100 the import runs
                                        // once the count reaches 106.
                                        if (dgv_upd_cnt_cur_minus_bak > 5)
                                        {
                                            // The flag is cleared just before the import, so a
                                            // true left over from an earlier stage or run cannot
                                            // let sub-step 2 pass.
                                            is_Import_Successful = false;
                                            //导入文件列选择：F.RB1.Checked导入设置值，否则导入当前值
                                            send_str = (F.RB1.Checked == true) ? Form语言选择.Param_TB_Column_Name.设置值 : Form语言选择.Param_TB_Column_Name.当前值; 
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在导入CSV(Hxx_xx参数)文件" + send_str + "列");
                                            //执行导入
                                            O_导入导出.Auto_Csv_To_Dgv(Form主窗体.F.Dgv_Hxx_表, send_str, F.textBox显示Hxx_xx文件路径.Text);

                                            // The import result is not checked here. Sub-step 2
                                            // reads is_Import_Successful and
                                            // G_全局变量.csv_import_status after more than 2 further
                                            // counts.
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 2:
                                    {
                                        // Once the wait is over, a false import result ends the
                                        // run. A true result is then split by csv_import_status
                                        // into the model checks below.
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            if (is_Import_Successful == true)
                                            {
                                                // 0 means the file matches and the stage continues.
                                                // 1, 2 and 3 are the motor, drive and combined model
                                                // mismatch cases named in the messages, and each of
                                                // them continues only if cB是否继续 is checked.
                                                if (G_全局变量.csv_import_status == 0)
                                                {
                                                    sub_step++;
                                                    label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "导入CSV(Hxx_xx参数)文件" + send_str + "列完成");
                                                }
                                                else if (G_全局变量.csv_import_status == 1)
                                                {
                                                    label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "导入CSV(Hxx_xx参数)文件里的电机型号与当前电机型号不一样，存在风险!");
                                                    // The checkbox is read at the moment of this check,
                                                    // and if it is clear the run ends on this same call.
                                                    // It must therefore already be ticked before the run
                                                    // starts for a mismatched file to go through.
                                                    if (F.cB是否继续.Checked == true)
                                                    {
                                                        sub_step++;
                                                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "已强制继续流程");
                                                    }
                                                    else
                                                    {
                                                        // The abort leaves both counters at -1. The idle
                                                        // branch on the next call brings sub_step back to 0.
                                                        main_step = -1;
                                                        sub_step = -1;
                                                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "已中止流程");
                                                    }
                                                }
                                                else if (G_全局变量.csv_import_status == 2)
                                                {
                                                    label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "导入CSV(Hxx_xx参数)文件里的驱动型号与当前驱动型号不一样，存在风险!");
                                                    if (F.cB是否继续.Checked == true)
                                                    {
                                                        sub_step++;
                                                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "已强制继续流程");
                                                    }
                                                    else
                                                    {
                                                        main_step = -1;
                                                        sub_step = -1;
                                                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "已中止流程");
                                                    }
                                                }
                                                else if (G_全局变量.csv_import_status == 3)
                                                {
                                                    label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "导入CSV(Hxx_xx参数)文件里的电机驱动/型号与当前型号不一样，存在风险!");
                                                    if (F.cB是否继续.Checked == true)
                                                    {
                                                        sub_step++;
                                                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "已强制继续流程");
                                                    }
                                                    else
                                                    {
                                                        main_step = -1;
                                                        sub_step = -1;
                                                        label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "已中止流程");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A failed Hxx_xx import ends the whole run, so the
                                                // CANopen files are not processed either.
                                                main_step = -1;
                                                sub_step = -1;
                                                label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "导入CSV(Hxx_xx参数)文件" + send_str + "列过程中产生了错误！！已中止退出");
                                            }
                                            // The backup is updated whatever the outcome. If
                                            // csv_import_status holds a value outside 0 to 3,
                                            // nothing is logged and sub_step stays at 2, so the
                                            // same check repeats after more than 2 further counts.
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                        }
                                    }
                                    break;
                                case 3:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在整理参数下载操作");
                                            // Setting 1 asks other code to prepare the Hxx_xx
                                            // download list. Sub-step 4 waits for the value to
                                            // return to 0. The CANopen stages use 2 and 3 for
                                            // their own lists.
                                            G_全局变量.button_click_down_type = 1;
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 4:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            if (G_全局变量.button_click_down_type == 0)//等待下载参数整理完成再继续
                                            {
                                                // The count shown is the length of
                                                // par_hxx_send_arry, which is the list just prepared
                                                // for this download.
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "整理参数下载操作完成，总共---" + G_全局变量.par_hxx_send_arry.Length.ToString() + "---个参数");
                                                // The separate download window is hidden while this
                                                // sequence drives the download itself.
                                                Form参数下载.F.Visible = false;
                                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 5:
                                    {
                                        // After the list is ready, there is a further wait of more
                                        // than 2 counts before the download is requested.
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            Form参数下载.F.progressBar1.Maximum = 999;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在执行参数下载操作");
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            //执行参数下载操作
                                            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.参数批量写入;
                                            // Setting modbus_Down_Flag to the batch-write code
                                            // just above hands the download to the Modbus side.
                                            // Sub-step 6 waits until the flag reads 0 again.
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 6:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            if (G_全局变量.modbus_Down_Flag == 0)//等待参数下载完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "执行参数下载完成");
                                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 7:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            // Saving is a single 16-bit write to the address of
                                            // H0C_13. The value written selects what is saved: 1
                                            // here for Hxx_xx, 2 in the CIA301 stage and 3 in the
                                            // CIA402 stage.
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在执行参数保存操作");
                                            //执行参数保存操作
                                            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
                                            G_全局变量.modbus_Down_16Value[0] = 1;//写入1保存参数
                                            // The flag is written after the address and value, so
                                            // both are already in place when the request is
                                            // raised.
                                            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 8:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            // The save is complete when the flag returns to 0
                                            // after the single write.
                                            if (G_全局变量.modbus_Down_Flag == 0)//等待参数保存完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "执行参数保存完成");
                                                // No counter snapshot is taken here, so sub-step 9
                                                // runs on the very next call without any wait.
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 9:
                                    {
                                        label提示框_str(Form快速导入.Text_type.done, Form快速导入.NewLine_type.str_, "CSV(Hxx_xx参数)文件,导入-下载-保存完成");
                                        // A blank line separates this stage's messages from the
                                        // next stage's messages in the log.
                                        F.textBox文件过程显示.Text += "\r\n";
                                        main_step = 1;//执行到这里结束
                                        sub_step = -1;//赋值为-1，下一步开始时复位为0
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case 1:
                        {
                            // The stage is skipped when there is no CIA301 path, or when CANopen
                            // object viewing is off.
                            if (!F.panel选择CIA301导入的列.Enabled)
                            {
                                main_step = 2;//跳过
                                sub_step = -1;
                                break;
                            }
                            // Same reset as in stage 0: the -1 left by the previous stage becomes
                            // 0.
                            if (sub_step == -1) sub_step = 0;
                            switch (sub_step)
                            {
                                case 0:
                                    {
                                        // A CAN tab with no parent is not placed in the main
                                        // window, so there is nothing to switch to or import into.
                                        // The message links this to H02-00 not being set to
                                        // CANopen mode, and the whole run ends here.
                                        if (Form主窗体.F.tabCan操作窗口.Parent == null)
                                        {
                                            label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "Hxx基础参数内H02-00未设置8CANopen控制模式,不能导入下载CIA301参数");
                                            main_step = -1;
                                            sub_step = -1;
                                        }
                                        else
                                        {
                                            Form主窗体.F.tab页选项卡.SelectedTab = Form主窗体.F.tabCan操作窗口;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在切换即将导入的CIA301参数窗口");
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 1:
                                    {
                                        // As in stage 0, the import waits for more than 5 counts
                                        // after the tab switch.
                                        if (dgv_upd_cnt_cur_minus_bak > 5)
                                        {
                                            is_Import_Successful = false;
                                            //导入文件列选择：F.RB3.Checked导入设置值，否则导入当前值
                                            send_str = (F.RB3.Checked == true) ? Form语言选择.CanOpen_Obj_TB_Column_Name.设置值 : Form语言选择.CanOpen_Obj_TB_Column_Name.当前值;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在导入CSV(CANopen-CIA301参数)文件" + send_str + "列");
                                            //执行导入
                                            O_导入导出.Auto_Csv_To_Dgv(Form主窗体.F.Dgv_301C表, send_str, F.textBox显示CIA301文件路径.Text);
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 2:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            if (is_Import_Successful == true)
                                            {
                                                // Unlike stage 0, there is no model check in this
                                                // stage; only is_Import_Successful decides whether
                                                // it goes on.
                                                sub_step++;
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "导入CSV(CANopen-CIA301参数)文件" + send_str + "列完成");
                                            }
                                            else
                                            {
                                                main_step = -1;
                                                sub_step = -1;
                                                label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "导入CSV(CANopen-CIA301参数)文件" + send_str + "列过程中产生了错误！！已中止退出");
                                            }
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                        }
                                    }
                                    break;
                                case 3:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在整理参数下载操作");
                                            // 2 asks for the CIA301 object list. Sub-step 4
                                            // reports its size from obj301c_send_arry.
                                            G_全局变量.button_click_down_type = 2;
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 4:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            if (G_全局变量.button_click_down_type == 0)//等待下载参数整理完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "整理参数下载操作完成，总共---" + G_全局变量.obj301c_send_arry.Length.ToString() + "---个参数");
                                                Form参数下载.F.Visible = false;
                                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 5:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            Form参数下载.F.progressBar1.Maximum = 999;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在执行参数下载操作");
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            //执行参数下载操作
                                            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.canopen_obj_301;
                                            // The download uses the canopen_obj_301 request code
                                            // set just above. Sub-step 6 waits for the flag to
                                            // clear.
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 6:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            if (G_全局变量.modbus_Down_Flag == 0)//等待参数下载完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "执行参数下载完成");
                                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 7:
                                    {
                                        // In this stage the save also requires modbus_Down_Flag to
                                        // be 0, so the save request is never written over a
                                        // request that is still pending.
                                        if (dgv_upd_cnt_cur_minus_bak > 2 && G_全局变量.modbus_Down_Flag == 0)//先进入等待下载参数
                                        {
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在执行参数保存操作");
                                            //执行参数保存操作
                                            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
                                            G_全局变量.modbus_Down_16Value[0] = 2;//写入2保存CIA301参数
                                            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 8:
                                    {
                                        // Completion needs both the counter wait and a cleared
                                        // flag, tested together in one condition.
                                        if (dgv_upd_cnt_cur_minus_bak > 2 && G_全局变量.modbus_Down_Flag == 0)//先进入等待下载参数
                                        {
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "执行参数保存完成");
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 9:
                                    {
                                        label提示框_str(Form快速导入.Text_type.done, Form快速导入.NewLine_type.str_, "CSV（CIA301参数)文件,导入-下载-保存完成");
                                        F.textBox文件过程显示.Text += "\r\n";
                                        main_step = 2;//执行到这里结束
                                        sub_step = -1;//赋值为-1，下一步开始时复位为0
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case 2:
                        {
                            // The stage is skipped when there is no CIA402 path, or when CANopen
                            // object viewing is off.
                            if (!F.panel选择CIA402导入的列.Enabled)
                            {
                                main_step = 3;//跳过
                                sub_step = -1;
                                break;
                            }
                            if (sub_step == -1) sub_step = 0;
                            switch (sub_step)
                            {
                                case 0:
                                    {
                                        // Same check as in the CIA301 stage. Without the CAN tab
                                        // attached to the main window, the run ends before
                                        // anything is imported.
                                        if (Form主窗体.F.tabCan操作窗口.Parent == null)
                                        {
                                            label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "Hxx基础参数内H02-00未设置8CANopen控制模式,不能导入下载CIA402参数");
                                            main_step = -1;
                                            sub_step = -1;
                                        }
                                        else
                                        {
                                            Form主窗体.F.tab页选项卡.SelectedTab = Form主窗体.F.tabCan操作窗口;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在切换即将导入的CIA402参数窗口");
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 1:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 5)
                                        {
                                            is_Import_Successful = false;
                                            //导入文件列选择：F.RB5.Checked导入设置值，否则导入当前值
                                            send_str = (F.RB5.Checked == true) ? Form语言选择.CanOpen_Obj_TB_Column_Name.设置值 : Form语言选择.CanOpen_Obj_TB_Column_Name.当前值;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在导入CSV(CANopen-CIA402参数)文件" + send_str + "列");
                                            //执行导入
                                            O_导入导出.Auto_Csv_To_Dgv(Form主窗体.F.Dgv_402C表, send_str, F.textBox显示CIA402文件路径.Text);
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 2:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            // Only the import result decides here. Any failure
                                            // ends the run before the CIA402 download.
                                            if (is_Import_Successful == true)
                                            {
                                                sub_step++;
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "导入CSV(CANopen-CIA402参数)文件" + send_str + "列完成");
                                            }
                                            else
                                            {
                                                main_step = -1;
                                                sub_step = -1;
                                                label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "导入CSV(CANopen-CIA402参数)文件" + send_str + "列过程中产生了错误！！已中止退出");
                                            }
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                        }
                                    }
                                    break;
                                case 3:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在整理参数下载操作");
                                            // 3 asks for the CIA402 object list. Sub-step 4
                                            // reports its size from obj402c_send_arry.
                                            G_全局变量.button_click_down_type = 3;
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 4:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            // The stage waits for the list preparation to finish,
                                            // shown by button_click_down_type returning to 0.
                                            if (G_全局变量.button_click_down_type == 0)//等待下载参数整理完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "整理参数下载操作完成，总共---" + G_全局变量.obj402c_send_arry.Length.ToString() + "---个参数");
                                                Form参数下载.F.Visible = false;
                                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 5:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)
                                        {
                                            Form参数下载.F.progressBar1.Maximum = 999;
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在执行参数下载操作");
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            //执行参数下载操作
                                            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.canopen_obj_402;//执行CIA402操作码402
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 6:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            // The download is finished when the flag returns to 0.
                                            if (G_全局变量.modbus_Down_Flag == 0)//等待参数下载完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "执行参数下载完成");
                                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 7:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "正在执行参数保存操作");
                                            //执行参数保存操作
                                            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
                                            G_全局变量.modbus_Down_16Value[0] = 3;//写入3保存CIA402参数
                                            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
                                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                            sub_step++;
                                        }
                                    }
                                    break;
                                case 8:
                                    {
                                        if (dgv_upd_cnt_cur_minus_bak > 2)//先进入等待下载参数
                                        {
                                            // The CIA402 save is finished when the single write
                                            // has cleared the flag.
                                            if (G_全局变量.modbus_Down_Flag == 0)//等待参数保存完成再继续
                                            {
                                                label提示框_str(Form快速导入.Text_type.ing, Form快速导入.NewLine_type.str_, "执行参数保存完成");
                                                sub_step++;
                                            }
                                        }
                                    }
                                    break;
                                case 9:
                                    {
                                        label提示框_str(Form快速导入.Text_type.done, Form快速导入.NewLine_type.str_, "CSV（CIA402参数)文件,导入-下载-保存完成");
                                        F.textBox文件过程显示.Text += "\r\n";
                                        main_step = 3;//执行到这里结束
                                        sub_step = -1;//赋值为-1，下一步开始时复位为0
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case 3:
                        {
                            // The final stage writes the closing banner and returns to idle in a
                            // single call. The next call then zeroes the progress bar through the
                            // idle branch.
                            F.textBox文件过程显示.Text += "=========================================" + "\r\n";
                            label提示框_str(Form快速导入.Text_type.done, Form快速导入.NewLine_type.str_, "所有选择的CSV文件,导入-下载-保存全部完成");
                            F.textBox文件过程显示.Text += "=========================================" + "\r\n";
                            F.textBox文件过程显示.SelectionStart = F.textBox文件过程显示.Text.Length;
                            F.textBox文件过程显示.ScrollToCaret();
                            main_step = -1;//执行到这里结束
                            sub_step = -1;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception err)
            {
                // Any exception in a step is shown in full, including one raised by another
                // window's controls. The run is abandoned at the step where it failed, and the
                // main window's progress bar is hidden as well.
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, err.ToString());
                main_step = -1;
                sub_step = -1;
                label提示框_str(Form快速导入.Text_type.err, Form快速导入.NewLine_type.str_, "流程出错，产生异常抛出，已终止流程");
                Form主窗体.F.progressBar1.Visible = false;
            }
        }
        private enum NewLine_type
        {
            str_ = 0,           //末尾加\r\n
            _str_ = 1,          //两端加\r\n
        }
        /// <summary>
        /// Chooses the label colour in label提示框_str: err is red, ing is black and done is green.
        /// </summary>
        private enum Text_type
        {
            err = 0,
            ing = 1,
            done = 2,
        }
        /// <summary>
        /// 显示框字符串输出,第一个参数指定颜色类型。第二个参数指定文本框换行方式
        /// </summary>
        /// <param name="text_type"></param>
        /// <param name="line_type">
        /// str_ = 0,           //末尾加\r\n
        /// _str_ = 1,          //两端加\r\n
        /// </param>
        /// <param name="str"></param>
        private static void label提示框_str(Text_type text_type, NewLine_type line_type, String str)
        {

            // The label shows only the newest message, while the log box keeps every message. Both
            // receive the same text.
            switch (text_type)
            {
                case Text_type.err:
                    {
                        F.label提示框.ForeColor = System.Drawing.Color.Red;
                        F.label提示框.Text = str;
                    }
                    break;
                case Text_type.ing:
                    {
                        F.label提示框.ForeColor = System.Drawing.Color.Black;
                        F.label提示框.Text = str;
                    }
                    break;
                case Text_type.done:
                    {
                        F.label提示框.ForeColor = System.Drawing.Color.Green;
                        F.label提示框.Text = str;
                    }
                    break;
            }
            // A line type outside the two cases still sets the label, but it adds nothing to the
            // log.
            switch (line_type)
            {
                case NewLine_type.str_:
                    {
                        F.textBox文件过程显示.Text += str + "\r\n";//末尾加换行
                    }
                    break;
                case NewLine_type._str_:
                    {
                        F.textBox文件过程显示.Text += "\r\n" + str + "\r\n";//两端加换行
                    }
                    break;
                default:
                    break;
            }
            // Moving the caret to the end and scrolling to it keeps the newest entry visible in
            // the multi-line box.
            F.textBox文件过程显示.SelectionStart = F.textBox文件过程显示.Text.Length;
            F.textBox文件过程显示.ScrollToCaret();
        }

        /// <summary>
        /// Returns true while no new communication errors have been counted since the run started.
        /// A change in either direction returns false.
        /// </summary>
        private static bool get_rs485_error_count()
        {
            if (modbus_Error_Count_bak != G_全局变量.modbus_Error_Count)//通讯错误计数有变化
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only while G_全局变量.modeName equals "通讯模式". Any other mode counts as
        /// disconnected, both for the abort check and for enabling the restart button.
        /// </summary>
        private static bool get_rs485_link_status()
        {
            if (G_全局变量.modeName != "通讯模式")//通讯断开
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the servo is not enabled. When it returns false, the step routine
        /// aborts with a message asking the user to disable the servo first.
        /// </summary>
        private static bool get_svo_enable_status()
        {
            if (G_全局变量.svo_status_is_son != false)//电机已使能
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closing is always cancelled. During a run a warning is shown; otherwise the form is only
        /// hidden, which keeps the instance held in F usable by the static step routine.
        /// </summary>
        private void Form快速导入_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (main_step > -1)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, "一键导入还未结束，不可退出此窗口！");
            }
            else
            {
                main_step = -1;
                this.Visible = false;
            }
        }

        private void button系统重启_Click(object sender, EventArgs e)
        {
            // Refuses to restart when the first row of the alarm table has "NO.1" in its second
            // column, which the error message treats as a severe class-one alarm. The table needs
            // at least one row with a value in that cell.
            if (Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value.ToString() == "NO.1")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.存在一类严重报警不可操作);
                return;
            }
            if (G_全局变量.svo_status_is_son == false)//未使能才可系统重启
            {
                // Restart is a single 16-bit write of 1 to the address of H0D_00, sent through the
                // same request globals the import uses. The step routine disables this button
                // while a run is in progress.
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0D_00");
                G_全局变量.modbus_Down_16Value[0] = 1;//写入1系统重启
            }
            else
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
            }
        }
    }
}
