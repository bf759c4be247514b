/*
 * Imports up to three CSV parameter files (Hxx_xx, CANopen CIA301 and CIA402) into tables on the
 * main window, then downloads and saves each set to the drive, one stage after another. The path
 * buttons fill read-only textboxes through O_导入导出, and those texts decide which column-choice
 * panels are enabled. The one-click button only arms the static main_step/sub_step pair. The
 * static csv_auto_ImportDgv_step_process then performs at most one sub-step per call, gated by
 * changes of G_全局变量.wiat_param_dgv_upd_Count and by handshake flags in G_全局变量 returning to 0. All
 * state is static and every control is reached through the static F, so the form must be
 * constructed before the step method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace evvator
{
    public partial class Form快速导入 : Form
    {

        #region 定义临时变量


        //定义临时变量
        private enum Text_type //设置值.当前值-设置类型输入来源
        {
            /// <summary>
            /// err messages are shown in red in label提示框; see label提示框_str.
            /// </summary>
            err,
            /// <summary>
            /// ing marks an in-progress message, shown in black.
            /// </summary>
            ing,
            /// <summary>
            /// done marks a finished stage or run, shown in green.
            /// </summary>
            done
        }

        /// <summary>
        /// Chooses how label提示框_str appends to the log. str_ adds the text and then a line break;
        /// _str_ also adds a line break before it. Only str_ is used in this file.
        /// </summary>
        private enum NewLine_type
        {
            str_,
            _str_
        }

        /// <summary>
        /// -1 means idle. 0, 1 and 2 are the Hxx_xx, CIA301 and CIA402 stages, and 3 is the closing
        /// summary. Any value above -1 makes the one-click button ignore clicks and stops the form
        /// from being closed.
        /// </summary>
        public static int main_step = -1; //步骤控制
        /// <summary>
        /// Step within the current stage, from 0 to 9. -1 marks a stage that was just entered, and
        /// that stage turns it into 0 on its next call.
        /// </summary>
        public static int sub_step = 0;
        /// <summary>
        /// Copy of G_全局变量.wiat_param_dgv_upd_Count taken on each active call. Waits are counted in
        /// changes of this counter, not in calls.
        /// </summary>
        public static uint dgv_upd_cnt_cur = 0;
        /// <summary>
        /// Counter value stored when the last sub-step acted. Its difference from dgv_upd_cnt_cur
        /// is the wait checked by the "tmp &gt; 5" and "tmp &gt; 2" gates.
        /// </summary>
        public static uint dgv_upd_cnt_bak = 0;
        /// <summary>
        /// Taken when the run is armed. Any later change makes get_rs485_error_count return false,
        /// which aborts the run.
        /// </summary>
        public static uint modbus_Error_Count_bak = 0; //备份通讯错误次数,判断操作过程中有通讯错误
        static string str = ""; // the imported column, kept from the import step for the next ticks' messages



        #endregion

        #region 自定义变量
        /// <summary>
        /// Static handle through which the static step method and its helpers reach every control.
        /// It is set in the constructor, so it refers to the last instance constructed.
        /// </summary>
        public static Form快速导入 F;
        /// <summary>
        /// Cleared before each import call. Two or more counter changes later, the next sub-step
        /// reads it: true continues the stage and false aborts the whole run.
        /// </summary>
        public static bool is_Import_Successful = false; //参数导入标志
        public static bool is_Down_Successful = false; //参数下载标志
        #endregion

        #region 构造函数
        public Form快速导入()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the static code never sees F with its
            // controls still uncreated.
            F = this;
        }
        #endregion

        private void button获取Hxx_xx文件路径_Click(object sender, EventArgs e)
        {
            // On the next step call, a non-empty path enables the Hxx_xx column panel. An empty
            // string disables it, and that stage is then skipped.
            textBox显示Hxx_xx文件路径.Text = O_导入导出.open_csv_file_Get_FilePath();

        }

        private void button获取CIA301文件路径_Click(object sender, EventArgs e)
        {
            // On the next step call, this path enables the CIA301 panel only if
            // G_全局变量.is_view_and_conf_canopen_obj is also true.
            textBox显示CIA301文件路径.Text = O_导入导出.open_csv_file_Get_FilePath();

        }

        private void button获取CIA402文件路径_Click(object sender, EventArgs e)
        {
            // Same rule as the CIA301 path: the CIA402 panel also needs
            // is_view_and_conf_canopen_obj to be true.
            textBox显示CIA402文件路径.Text = O_导入导出.open_csv_file_Get_FilePath();


        }

        /// <summary>
        /// This only arms the state machine. The actual work is done by
        /// csv_auto_ImportDgv_step_process, which is called repeatedly from elsewhere. If any
        /// column radio button is checked and every enabled group has one checked, the run starts
        /// at once. Otherwise the panel checks below only pick which message to show.
        /// </summary>
        private void button一键导入_下载_保存_Click(object sender, EventArgs e)
        {
            // A run in progress (main_step 0 to 3) ignores repeated clicks, so one sequence cannot
            // be restarted midway.
            if (main_step > -1) return;
            // Clears the log so that it records only this run.
            F.textBox文件过程显示.Text = "";

            //判断选择项合法性
            if ((RB1.Checked || RB2.Checked || RB3.Checked || RB4.Checked || RB5.Checked || RB6.Checked)
                && (!F.panel选择Hxx_xx导入的列.Enabled || RB1.Checked || RB2.Checked)
                && (!F.panel选择CIA301导入的列.Enabled || RB3.Checked || RB4.Checked)
                && (!F.panel选择CIA402导入的列.Enabled || RB5.Checked || RB6.Checked))
            {
                //允许执行
                //配置状态机
                main_step = 0;
                // Stage 0 starts from sub-step 0. If its panel is disabled, stage 0 moves straight
                // on to stage 1 on the first call.
                sub_step = 0;
                // 28 bounds the value sub_step + 7 * main_step that the step method sets each
                // call. For example, the CIA402 stage at sub-step 9 gives 9 + 14 = 23.
                F.progressBar1.Maximum = 28;

                //备份总通讯次数
                modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;
                // The work itself starts on the next call of csv_auto_ImportDgv_step_process,
                // which then sees main_step 0.
                return;
            }
            // Reached only when the combined check above failed. Panels are checked in the order
            // Hxx_xx, CIA301, CIA402, and the first enabled panel with no choice supplies the
            // message.
            if (F.panel选择Hxx_xx导入的列.Enabled)
            {

                if (!RB1.Checked && !RB2.Checked)
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "Hxx_xx CSV文件路径存在，但未勾选要导入的列选项！！";
                    return;
                }
            }
            if (F.panel选择CIA301导入的列.Enabled)
            {

                if (!RB3.Checked && !RB4.Checked)
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "CIA301 CSV文件路径存在，但未勾选要导入的列选项！！";
                    return;
                }
            }

            if (F.panel选择CIA402导入的列.Enabled)
            {
                if (!RB5.Checked && !RB6.Checked)
                {
                    label提示框.ForeColor = Color.Red;
                    label提示框.Text = "CIA402 CSV文件路径存在，但未勾选要导入的列选项！！";
                    return;
                }
            }
            //到此处说明所有可选项都没被选择
            label提示框.ForeColor = Color.Red;
            // Getting here means no enabled panel lacked a choice and no radio button was checked.
            // That holds only when all three panels are disabled, because no file path is set for
            // an enabled stage.
            label提示框.Text = "未勾选要导入的列选项！！";
        }

        /// <summary>
        /// Each call first refreshes the enabled state of the panels and buttons. While a run is
        /// active, it then checks the error count, the link and the servo state, and performs at
        /// most one sub-step of the current stage. A sub-step whose wait or flag is not ready
        /// changes nothing and is retried on the next call.
        /// </summary>
        public static void csv_auto_ImportDgv_step_process()//csv文件执行导入导出参数下载处理
        {
            try//捕捉错误
            {
                //根据此三个文本框内容是否选择文件选择，启用panel公用的单选框操作权
                F.panel选择Hxx_xx导入的列.Enabled = F.textBox显示Hxx_xx文件路径.Text != "" ? true : false;
  
                // The CANopen panels need both a path and G_全局变量.is_view_and_conf_canopen_obj.
                // Without that flag, the CIA301 and CIA402 stages are skipped even if a file was
                // chosen.
                F.panel选择CIA301导入的列.Enabled = (F.textBox显示CIA301文件路径.Text != "" && G_全局变量.is_view_and_conf_canopen_obj) ? true : false;
                F.panel选择CIA402导入的列.Enabled = (F.textBox显示CIA402文件路径.Text != "" && G_全局变量.is_view_and_conf_canopen_obj) ? true : false;
                // The one-click button stays enabled while at least one panel is enabled.
                F.button一键导入_下载_保存.Enabled = (F.panel选择Hxx_xx导入的列.Enabled || F.panel选择CIA301导入的列.Enabled || F.panel选择CIA402导入的列.Enabled) ? true : false;
              
                // Restart is offered only while idle and while get_rs485_link_status accepts the
                // current mode.
                F.button系统重启.Enabled = (main_step < 0 && get_rs485_link_status() == true) ? true : false;
               
                //中断状态机
                if (main_step < 0)
                {
                    // While idle, each call keeps the sub-step and the progress bar at zero, so
                    // the next run starts clean.
                    sub_step = 0;
                    F.progressBar1.Value = 0;
                    return;
                }
                // Keeps the log scrolled to its end on every active call.
                F.textBox文件过程显示.SelectionStart = F.textBox文件过程显示.Text.Length;
                F.textBox文件过程显示.ScrollToCaret();


                //判断通讯是否异常
                if (get_rs485_error_count() != true)
                {
                    // Any new communication error since the click aborts everything, including
                    // stages not yet reached.
                    label提示框_str(Text_type.err, NewLine_type.str_, "恢复过程中产生了通讯错误！！已中止退出");
                    main_step = -1;
                    return;
                }
                //判断通讯是否在线
                if (get_rs485_link_status() != true)
                {
                    // Leaving the mode accepted by get_rs485_link_status during a run also aborts
                    // it.
                    label提示框_str(Text_type.err, NewLine_type.str_, "恢复过程中通讯被断开离线！！已中止退出");
                    main_step = -1;
                    return;
                }
                //判断电机是否未使能
                if (get_svo_enable_status() != true)
                {
                    // get_svo_enable_status returns true only while svo_status_is_son is false, so
                    // an enabled servo stops the run.
                    label提示框_str(Text_type.err, NewLine_type.str_, "恢复需要先断开使能再操作！！已中止退出");
                    main_step = -1;
                    return;
                }

                // Example: entering the CIA301 stage with sub_step -1 gives -1 + 7 = 6; the Hxx_xx
                // stage at sub-step 4 gives 4.
                F.progressBar1.Value = sub_step + 7 * main_step;

                dgv_upd_cnt_cur = G_全局变量.wiat_param_dgv_upd_Count;
                // Counter changes since the last acting sub-step. Because this is a uint
                // subtraction, a bak value above cur gives a very large result, and the next gate
                // opens at once.
                uint tmp = dgv_upd_cnt_cur - dgv_upd_cnt_bak;
                switch (main_step)
                {
                    //找旧模式的H_xx 参数类
                    case 0:
                        //先判断Hxx参数表选择框是否选中，没选中就跳过此步骤
                        if (F.panel选择Hxx_xx导入的列.Enabled == false)
                        {
                            // A skipped stage hands over to the next one with sub_step -1. The
                            // next stage runs on the following call because of this break.
                            main_step = 1;
                            sub_step = -1;
                            break;
                        }
                        if (sub_step == -1)
                        {
                            sub_step = 0;
                        }
                        switch (sub_step)
                        {
                            // Selects the main window's parameter tab before importing into its
                            // table.
                            case 0:


                                //Hxx_xx参数-先发送打开Hxx参数界面---解析界面结束只有16个数据回来，中间无数据返回
                                Form主窗体.F.tab页选项卡.SelectedTab = Form主窗体.F.tab参数设置窗口;

                                label提示框_str(Text_type.ing, NewLine_type.str_, "正在切换即将导入的Hxx_xx参数窗口");

                                // Starts the wait of more than 5 counter changes that gates case
                                // 1.
                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                sub_step++;
                                break;
                            case 1:

                                // The import waits until the counter has moved at least 6 times
                                // since the tab switch.
                                if (tmp > 5)//距离上一次发送到这一次发送已经有>5个dgv更新周期
                                {
                                    is_Import_Successful = false;//置false
                                    //开始执行导入文件
                                    //判断两个单选框用哪个
                                    str = F.RB1.Checked ? Form语言选择.Param_TB_Column_Name.设置值 : Form语言选择.Param_TB_Column_Name.当前值;

                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在导入CSV(Hxx_xx参数)文件" + str + "列");

                                    // Fills Dgv_Hxx_表 from the chosen column of the file at the
                                    // displayed path. Case 2 judges the result from
                                    // is_Import_Successful.
                                    O_导入导出.Auto_Csv_To_Dgv(Form主窗体.F.Dgv_Hxx_表, str, F.textBox显示Hxx_xx文件路径.Text);

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 2:

                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    if (is_Import_Successful == true)//导入表格内容成功
                                    {
                                        // Status 0 continues. Statuses 1, 2 and 3 report a motor,
                                        // drive, or motor/drive model mismatch; they continue only
                                        // when cB是否继续 is checked and abort otherwise. Any other
                                        // status leaves sub_step at 2, so the check repeats after
                                        // another wait.
                                        if (G_全局变量.csv_import_status == 0)
                                        {
                                            sub_step++;

                                            label提示框_str(Text_type.ing, NewLine_type.str_, "导入CSV(Hxx_xx参数)文件" + str + "列完成");
                                        }
                                        else if (G_全局变量.csv_import_status == 1)
                                        {
                                            label提示框_str(Text_type.err, NewLine_type.str_, "导入CSV(Hxx_xx参数)文件里的电机型号与当前电机型号不一样，存在风险!");
                                            if (F.cB是否继续.Checked)
                                            {
                                                sub_step++;
                                                label提示框_str(Text_type.err, NewLine_type.str_, "已强制继续流程");
                                            }
                                            else
                                            {
                                                //提示
                                                main_step = -1;
                                                sub_step = -1;
                                                label提示框_str(Text_type.err, NewLine_type.str_, "已中止流程");
                                            }
                                        }
                                        else if (G_全局变量.csv_import_status == 2)
                                        {
                                            label提示框_str(Text_type.err, NewLine_type.str_, "导入CSV(Hxx_xx参数)文件里的驱动型号与当前驱动型号不一样，存在风险!");
                                            if (F.cB是否继续.Checked)
                                            {
                                                sub_step++;
                                                label提示框_str(Text_type.err, NewLine_type.str_, "已强制继续流程");
                                            }
                                            else
                                            {
                                                //提示
                                                main_step = -1;
                                                sub_step = -1;
                                                label提示框_str(Text_type.err, NewLine_type.str_, "已中止流程");
                                            }

                                        }
                                        else if (G_全局变量.csv_import_status == 3)
                                        {
                                            label提示框_str(Text_type.err, NewLine_type.str_, "导入CSV(Hxx_xx参数)文件里的电机驱动/型号与当前型号不一样，存在风险!");
                                            if (F.cB是否继续.Checked)
                                            {
                                                sub_step++;
                                                label提示框_str(Text_type.err, NewLine_type.str_, "已强制继续流程");
                                            }
                                            else
                                            {
                                                //提示
                                                main_step = -1;
                                                sub_step = -1;
                                                label提示框_str(Text_type.err, NewLine_type.str_, "已中止流程");
                                            }
                                        }

                                    }
                                    else //导入参数表合法性校验失败
                                    {
                                        // A failed import ends the whole run, so the CANopen
                                        // stages are not attempted.
                                        main_step = -1;
                                        sub_step = -1;
                                        label提示框_str(Text_type.err, NewLine_type.str_, "导入CSV(Hxx_xx参数)文件" + str + "列过程中产生了错误！！已中止退出");
                                    }
                                    // Runs on every branch after the wait, so each following wait
                                    // counts from this check.
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                }
                                break;
                            //导入完成，开始下载
                            case 3:

                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在整理参数下载操作");

                                    // Value 1 requests preparation of the Hxx_xx send list; the
                                    // CANopen stages use 2 and 3. Case 4 waits until this value
                                    // reads 0 again.
                                    G_全局变量.button_click_down_type = 1; //参数下载--上位机将当前值为设置值的参数下载操作
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;

                                }
                                break;
                            case 4:
                                if (tmp > 2 && G_全局变量.button_click_down_type == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    // The count shown is the length of par_hxx_send_arry once
                                    // preparation has finished.
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "整理参数下载操作完成，总共---" + G_全局变量.par_hxx_send_arry.Length + "---个参数");
                                    //整理参数下载操作完成，总共---x个参数
                                    //隐藏--参数下载界面--
                                    Form参数下载.F.Visible = false;

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 5:
                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    // The download form's progress bar gets a fixed maximum of
                                    // 999.
                                    Form参数下载.F.progressBar1.Maximum = 999;  //修改下载的进度条 为选择的参数个数
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在执行参数下载操作");
                                    // The counter is stored before the download flag is raised.
                                    // Case 6 then waits for both more than 2 changes and
                                    // modbus_Down_Flag back at 0.
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    //-执行oxff下载
                                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.参数批量写入;
                                    
                                    sub_step++;

                                }
                                break;
                            case 6:
                                // Both conditions must hold, so a slow download just keeps this
                                // step repeating without a timeout.
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "执行参数下载完成");
                                    //执行参数下载完成
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 7:
                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在执行参数保存操作");

                                    //发送参数保存命令 H0C_13
                                    G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
                                    // Writes 1 to the address looked up for "H0C_13" with a single
                                    // 16-bit write. The CIA301 and CIA402 stages write 2 and 3
                                    // instead.
                                    G_全局变量.modbus_Down_16Value[0] = 1; //下载写入的模式参数名。
                                    //执行modbus写16H下载
                                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 8:
                                // This step does not reset dgv_upd_cnt_bak, so case 9 runs on the
                                // next call with no wait.
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "执行参数保存完成");
                                    sub_step++;
                                }
                                break;
                            case 9:
                                // Marks this stage as done in green before the stage hands over.
                                label提示框_str(Text_type.done, NewLine_type.str_, "CSV(Hxx_xx参数)文件,导入-下载-保存完成");

                                F.textBox文件过程显示.Text += Environment.NewLine ;

                                // The CIA301 stage begins on the next call, with sub_step -1 as
                                // its entry marker.
                                main_step = 1; //主状态机进入下一轮
                                sub_step = -1;

                                break;
                        }
                        break;
                    //CANopen-CIA301参数类
                    case 1:
                        //先判断CIA301参数表选择框是否选中，没选中就跳过此步骤
                        if (F.panel选择CIA301导入的列.Enabled == false)
                        {
                            main_step = 2;
                            sub_step = -1;
                            break;
                        }
                        if (sub_step == -1)
                        {
                            sub_step = 0;
                        }
                        switch (sub_step)
                        {
                            case 0:

                                //判断驱动器内是否配置8 CANopen模式-存在操作53任务表类
                                if (Form主窗体.F.tabCan操作窗口.Parent == null)
                                {
                                    // A CANopen tab without a parent, i.e. not placed in any
                                    // container, aborts the whole run. Unlike a disabled panel,
                                    // this does not skip the stage.
                                    label提示框_str(Text_type.err, NewLine_type.str_, "Hxx基础参数内H02-00未设置8CANopen控制模式,不能导入下载CIA301参数");

                                    main_step = -1; //主状态机退出
                                    sub_step = -1;
                                }
                                else
                                {
                                    //CANopen-CIA301参数s
                                    Form主窗体.F.tab页选项卡.SelectedTab = Form主窗体.F.tabCan操作窗口;

                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在切换即将导入的CIA301参数窗口");

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 1:
                                if (tmp > 5)//距离上一次发送到这一次发送已经有>5个dgv更新周期
                                {
                                    is_Import_Successful = false;//置false
                                    //开始执行导入文件
                                    //判断两个单选框用哪个
                                    str = F.RB3.Checked ? Form语言选择.CanOpen_Obj_TB_Column_Name.设置值 : Form语言选择.CanOpen_Obj_TB_Column_Name.当前值;

                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在导入CSV(CANopen-CIA301参数)文件" + str + "列");

                                    // The target is Dgv_301C表, loaded from the CIA301 path.
                                    O_导入导出.Auto_Csv_To_Dgv(Form主窗体.F.Dgv_301C表, str, F.textBox显示CIA301文件路径.Text);

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 2:

                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    // Unlike the Hxx_xx stage, this stage has no model-status
                                    // check: a successful import moves on and a failed one aborts.
                                    if (is_Import_Successful == true)//导入表格内容成功
                                    {
                                        sub_step++;

                                        label提示框_str(Text_type.ing, NewLine_type.str_, "导入CSV(CANopen-CIA301参数)文件" + str + "列完成");
                                    }
                                    else //导入参数表合法性校验失败
                                    {
                                        main_step = -1;
                                        sub_step = -1;
                                        label提示框_str(Text_type.err, NewLine_type.str_, "导入CSV(CANopen-CIA301参数)文件" + str + "列过程中产生了错误！！已中止退出");
                                    }
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                }

                                break;
                            case 3:
                                if (tmp > 2)
                                {
                                    // Value 2 requests preparation of the CIA301 object list; case
                                    // 4 waits for it to read 0.
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在整理参数下载操作");
                                    //执行CANopen模式的参数下载

                                    G_全局变量.button_click_down_type = 2;  //301
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;

                                }
                                break;
                            case 4:
                                if (tmp > 2 && G_全局变量.button_click_down_type == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    // Counts obj301c_send_arry.
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "整理参数下载操作完成，总共---" + G_全局变量.obj301c_send_arry.Length + "---个参数");
                                    //整理参数下载操作完成，总共---x个参数
                                    //隐藏--参数下载界面--
                                    Form参数下载.F.Visible = false;

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 5:
                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    Form参数下载.F.progressBar1.Maximum = 999;  //修改下载的进度条 为选择的参数个数
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在执行参数下载操作");

                                    // The flag value canopen_obj_301 is raised right after this;
                                    // case 6 waits for the flag to return to 0.
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    //-执行oxff下载
                                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.canopen_obj_301;

                                    sub_step++;

                                }
                                break;
                            case 6:
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "执行参数下载完成");
                                    //执行参数下载完成
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;

                            case 7:
                                // This save step also requires modbus_Down_Flag to be 0 before
                                // writing, while the Hxx_xx and CIA402 save steps gate only on the
                                // counter.
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在执行参数保存操作");

                                    //发送参数保存命令 H0C_13
                                    G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
                                    // Value 2 is written to the "H0C_13" address for this stage.
                                    G_全局变量.modbus_Down_16Value[0] = 2; //下载写入的模式参数名。
                                    //执行modbus写16H下载
                                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;

                            case 8:
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "执行参数保存完成");
                                    sub_step++;
                                }
                                break;

                            case 9:
                                label提示框_str(Text_type.done, NewLine_type.str_, "CSV（CIA301参数)文件,导入-下载-保存完成");
                                F.textBox文件过程显示.Text += Environment.NewLine;

                                // Hands over to the CIA402 stage.
                                main_step = 2; //主状态机进入下一轮
                                sub_step = -1;
                                break;
                        }
                        break;
                    //CANopen-CIA402参数类
                    case 2:
                        //先判断CIA402参数表选择框是否选中，没选中就跳过此步骤
                        if (F.panel选择CIA402导入的列.Enabled == false)
                        {
                            // With no CIA402 work to do, the next call runs the summary step.
                            main_step = 3;
                            sub_step = -1;
                            break;

                        }
                        if (sub_step == -1)
                        {
                            sub_step = 0;
                        }
                        switch (sub_step)
                        {
                            case 0:

                                //判断驱动器内是否配置8 CANopen模式-存在操作53任务表类
                                if (Form主窗体.F.tabCan操作窗口.Parent == null)
                                {
                                    // Same CANopen tab check as in the CIA301 stage, with the same
                                    // message text. A missing tab aborts the run.
                                    label提示框_str(Text_type.err, NewLine_type.str_, "Hxx基础参数内H02-00未设置8CANopen控制模式,不能导入下载CIA301参数");

                                    main_step = -1; //主状态机退出
                                    sub_step = -1;
                                }
                                else
                                {
                                    //CANopen-CIA402参数s
                                    Form主窗体.F.tab页选项卡.SelectedTab = Form主窗体.F.tabCan操作窗口;

                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在切换即将导入的CIA402参数窗口");

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 1:
                                if (tmp > 5)//距离上一次发送到这一次发送已经有>5个dgv更新周期
                                {
                                    is_Import_Successful = false;//置false
                                    //开始执行导入文件
                                    //判断两个单选框用哪个
                                    str = F.RB5.Checked ? Form语言选择.CanOpen_Obj_TB_Column_Name.设置值 : Form语言选择.CanOpen_Obj_TB_Column_Name.当前值;

                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在导入CSV(CANopen-CIA402参数)文件" + str + "列");

                                    // The target is Dgv_402C表, loaded from the CIA402 path.
                                    O_导入导出.Auto_Csv_To_Dgv(Form主窗体.F.Dgv_402C表, str, F.textBox显示CIA402文件路径.Text);

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 2:

                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    if (is_Import_Successful == true)//导入表格内容成功
                                    {
                                        sub_step++;

                                        label提示框_str(Text_type.ing, NewLine_type.str_, "导入CSV(CANopen-CIA402参数)文件" + str + "列完成");
                                    }
                                    else //导入参数表合法性校验失败
                                    {
                                        main_step = -1;
                                        sub_step = -1;
                                        label提示框_str(Text_type.err, NewLine_type.str_, "导入CSV(CANopen-CIA402参数)文件" + str + "列过程中产生了错误！！已中止退出");
                                    }
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                }

                                break;
                            case 3:
                                if (tmp > 2) 
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在整理参数下载操作");
                                    //执行CANopen模式的参数下载

                                    G_全局变量.button_click_down_type = 3; //402
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;

                                }
                                break;
                            case 4:
                                if (tmp > 2 && G_全局变量.button_click_down_type == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    // Counts obj402c_send_arry.
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "整理参数下载操作完成，总共---" + G_全局变量.obj402c_send_arry.Length + "---个参数");
                                    //整理参数下载操作完成，总共---x个参数
                                    //隐藏--参数下载界面--
                                    Form参数下载.F.Visible = false;

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 5:
                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    Form参数下载.F.progressBar1.Maximum = 999;  //修改下载的进度条 为选择的参数个数
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在执行参数下载操作");
                                    // The flag value canopen_obj_402 is raised next; case 6 waits
                                    // for the flag to return to 0.
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    //-执行oxff下载
                                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.canopen_obj_402;

                                    sub_step++;

                                }
                                break;
                            case 6:
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "执行参数下载完成");
                                    //执行参数下载完成
                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;
                            case 7:
                                if (tmp > 2)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "正在执行参数保存操作");

                                    //发送参数保存命令 H0C_13
                                    G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
                                    // Value 3 is written to the "H0C_13" address for this stage.
                                    G_全局变量.modbus_Down_16Value[0] = 3; //下载写入的模式参数名。
                                    //执行modbus写16H下载
                                    G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;

                                    dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                    sub_step++;
                                }
                                break;

                            case 8:
                                if (tmp > 2 && G_全局变量.modbus_Down_Flag == 0)//距离上一次发送到这一次发送已经有>2个dgv更新周期
                                {
                                    label提示框_str(Text_type.ing, NewLine_type.str_, "执行参数保存完成");
                                    sub_step++;
                                }
                                break;

                            case 9:

                                label提示框_str(Text_type.done, NewLine_type.str_, "CSV（CIA402参数)文件,导入-下载-保存完成");
                                F.textBox文件过程显示.Text += Environment.NewLine;

                                // Moves to the summary step, which runs on the next call.
                                main_step = 3; //主状态机进入下一轮
                                sub_step = -1;
                                break;
                        }
                        break;
                    //全部参数更改处理结束
                    case 3:
                        // The summary runs once: it frames the final message with separator lines
                        // and then returns to idle. The next idle call resets the progress bar.
                        F.textBox文件过程显示.Text += "=========================================" + Environment.NewLine;

                        label提示框_str(Text_type.done, NewLine_type.str_, "所有选择的CSV文件,导入-下载-保存全部完成");

                        F.textBox文件过程显示.Text += "=========================================" + Environment.NewLine;

                        F.textBox文件过程显示.SelectionStart = F.textBox文件过程显示.Text.Length;
                        F.textBox文件过程显示.ScrollToCaret();

                        main_step = -1; //主状态机退出
                        sub_step = -1;
                        break;
                }

            }
            catch(Exception ex) {
                // An exception in any call shows its full text in a dialog, stops the run, and
                // hides the main window's progress bar.
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, ex.ToString());

                main_step = -1; //主状态机退出
                sub_step = -1;
                label提示框_str(Text_type.err, NewLine_type.str_, "流程出错，产生异常抛出，已终止流程");
                Form主窗体.F.progressBar1.Visible = false;
            }


        }
        /// <summary>
        /// Sets the label text and colour for text_type, appends the text to the log as line_type
        /// says, and scrolls the log to its end. A value outside the listed cases leaves that part
        /// unchanged.
        /// </summary>
        private static void label提示框_str(Text_type text_type, NewLine_type line_type, string str)
        {
            switch (text_type)
            {
                case Text_type.ing:
                    F.label提示框.ForeColor = Color.Black;
                    F.label提示框.Text = str;
                    break;
                case Text_type.err:
                    F.label提示框.ForeColor = Color.Red;
                    F.label提示框.Text = str;
                    break;
                case Text_type.done:
                    F.label提示框.ForeColor = Color.Green;
                    F.label提示框.Text = str;
                    break;
            }
            switch (line_type)
            {
                case NewLine_type.str_:
                    F.textBox文件过程显示.Text += str + Environment.NewLine;
                    break;
                case NewLine_type._str_:
                    F.textBox文件过程显示.Text += Environment.NewLine + str + Environment.NewLine;
                    break;
            }
            F.textBox文件过程显示.SelectionStart = F.textBox文件过程显示.Text.Length;
            F.textBox文件过程显示.ScrollToCaret();


        }
        //判断通讯错误次数未更改
        private static bool get_rs485_error_count()
        {
            // Compares against the value stored when the run was armed. Any difference, up or
            // down, counts as a failure.
            if (modbus_Error_Count_bak != G_全局变量.modbus_Error_Count)
            {

                //通讯失败
                return false;
            }
            //通讯正常
            return true;
        }
        //判断通讯状态--串口端离线
        private static bool get_rs485_link_status()
        {
            //通讯(非模拟)模式下的离线和串口离线判断
            if (G_全局变量.modeName != "通讯模式")
            {
                // Any modeName other than "通讯模式" counts as offline.
                return false;
            }

            return true;
        }
        //判断电机是否未被使能
        private static bool get_svo_enable_status()
        {
            // A true svo_status_is_son makes this return false, which callers take as "servo
            // enabled, stop".
            if (G_全局变量.svo_status_is_son)
            {
                return false;
            }
            return true;
        }

        private void Form快速导入_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled. The form is only hidden, so F and its controls stay
            // alive for the static step method.
            e.Cancel = true;

            // During a run, the form stays open and a warning is shown instead.
            if (main_step > -1)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, "一键导入还未结束，不可退出此窗口！");
                return;
            }
            //复位状态机
            main_step = -1;
            // Hiding leaves the path texts and radio choices in place for the next time the form
            // is shown.
            this.Visible = false;
        }

        private void button系统重启_Click(object sender, EventArgs e)
        {
            //如果已经报警存在，不能执行此操作
            if (Form主窗体.F.Dgv_报警表.Rows[0].Cells[1].Value.ToString() == "NO.1")
            {
                // Refuses when the second cell of the first alarm-table row reads "NO.1".
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.存在一类严重报警不可操作);
                return;
            }

            if (G_全局变量.svo_status_is_son)
            {
                // Refuses while svo_status_is_son is true.
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
                return;
            }

            // Writes 1 to the address looked up for "H0D_00" with a single 16-bit write. This
            // button is enabled only while idle and in communication mode.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0D_00");
            G_全局变量.modbus_Down_16Value[0] = 1; //系统重启命令
            // Raising the flag only requests the write; this handler does not wait for it to
            // complete.
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
    }
}
