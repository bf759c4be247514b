/*
 * Runs encoder zero-offset work for a drive from one window. It offers an automatic zeroing
 * command, a manual write of a typed zero value, and a verification that runs the motor under
 * equal forward and reverse torque and compares the peak speed and torque. The buttons only check
 * preconditions, lock controls, record a communication-error baseline and set main_step. The
 * public static auto_adjust_encoder_zero_offset then advances a numbered state machine by one step
 * per call. Writes are queued by filling shared modbus download fields in G_全局变量, parameter
 * read-backs come from the current-value column of the main window's parameter table, and the
 * prompt label's colour carries the outcome into the finishing steps 19 and 29.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;


namespace evvator
{
    public partial class Form码盘调零 : Form
    {
      
        /// <summary>
        /// The live instance, set by the constructor; the static methods reach every control
        /// through it, so calling them before a form exists throws on the null reference.
        /// </summary>
        public static Form码盘调零 F;       
        public static uint modbus_Error_Count_bak = 0;        // 记录开始前的通讯错误计数值
        /// <summary>
        /// Raised whenever main_step changes, and directly by the buttons, so that the first tick
        /// of the new step takes its counter baseline; each step clears it once the baseline is
        /// stored.
        /// </summary>
        public static bool step_first = false;
        public static bool adjust_enc_zero_cmd_ack = false;   // 调零运行指令应答标志
        public static uint hxx_dgv_upd_cnt_cur = 0;           // 当前读取参数表计数值
        public static uint hxx_dgv_upd_cnt_bak = 0;           // 读取参数表计数值备份
        public static uint tim_100_cnt_cur = 0;               // 10ms计时器当前计数值
        public static uint tim_100_cnt_bak = 0;               // 10ms计时器基值
        public static string di_son_fun_name_bak = "";        // SON使能功能码备份
        /// <summary>
        /// Indexes 0 to 4 hold H02_03 (stepper drives only, otherwise null), H02_00, H07_19, H07_20
        /// and H07_03 as read in step 20; step 29 writes back and checks only the non-null entries.
        /// </summary>
        public static string[] trq_ctr_fun_par_bak = new string[6];  // H02_00 H07_19 H07_20 H07_03备份
        public static string tor_dir;                         // 正反转标记字符串
        public static string lop_cnt;                         // 校准循环周期次数字符串
        /// <summary>
        /// Counts finished half-cycles: even values run forward ("正") and odd values run reverse
        /// ("负"), so counts 0 and 1 form cycle 1 and counts 2 and 3 form cycle 2.
        /// </summary>
        public static ushort zero_offset_trq_cnt = 0;         // 转矩零偏校准中转矩方向计数
        public static uint inc_time_cnt = 0;                  // 增量计时计数        
        public static short pmax_spd = 0;                     // 正向运行最高转速
        public static short nmax_spd = 0;                     // 负向运行最高转速
        public static short pmax_trq = 0;                     // 正向运行最高转矩负载率
        public static short nmax_trq = 0;                     // 负像运行最高转矩负载率        
        /// <summary>
        /// Refreshed as absolute values on every tick, so forward and reverse runs are compared as
        /// magnitudes.
        /// </summary>
        public static short spd = 0;                          // 实际速度
        public static short trq = 0;                          // 实际转矩
        public static int dgv_index = 0;                      // dgv校准表中序号
       
        /// <summary>
        /// 设零流程以及零位检查流程，状态机变量初始化
        /// </summary>
        public static int main_step = -1;             // 主流程索引
        /// <summary>
        /// Holds main_step as it stood at the end of the previous tick; a difference from the
        /// current value raises step_first.
        /// </summary>
        public static int main_step_bak = -1;         // 主流程索引备份
        
        /// <summary>
        /// Sets the process-log layout: xstr_ appends the text and then a line break, _str_ puts a
        /// line break before and after it, and xstrx appends it with no line break.
        /// </summary>
        private enum NewLine_type { xstr_ = 0, _str_ = 1, xstrx = 2};

        /// <summary>
        /// Sets the prompt colour: err is red, ing is black and end is green. Steps 19 and 29 read
        /// this colour back, so the type of the last message before them decides the reported
        /// result.
        /// </summary>
        private enum Text_type { err = 0, ing = 1, end = 2 };


        /// <summary>
        /// Builds the designer controls first and then publishes the instance through F, which the
        /// static handlers depend on.
        /// </summary>
        public Form码盘调零()
        {
            InitializeComponent();
            F = this;
        }
        /// <summary>
        /// Fills the read-only notes box with the operating advice, including the rule for which
        /// way to move the zero when the forward and reverse torques differ.
        /// </summary>
        private void Form码盘调零_Load(object sender, EventArgs e)
        {           
            F.textBox注意要点.Text = "1：当检验零位不合格时，请重新<自动调零>后再重新尝试<零位检验>" + Environment.NewLine +
                                     "2：多次使用第1条方法还无法通过检验，需检查编码器安装以及电机。" + Environment.NewLine +
                                     "3：若电机和编码器检查正常，使用第1条方法还无法通过检验，请手动调零。" + Environment.NewLine +
                                     "   规则1：正向转矩大于负向转矩时，则手动减少零位值后<手动调零>再试；" + Environment.NewLine +
                                     "   规则2：正向转矩小于负向转矩时，则手动增加零位值后<手动调零>再试。";
        }

        /// <summary>
        /// 自动调零按键
        /// </summary>
        private void button自动调零_Click(object sender, EventArgs e)
        {
            // Resets the verification result label to idle; step 1 then writes its progress to the
            // zeroing result label instead.
            F.label检验结果输出.Text = "空闲";
            F.label检验结果输出.ForeColor = Color.Black;

            // get_svo_svoen_status returns false while the drive reports servo-on, so zeroing
            // refuses to start with the drive enabled and stays idle.
            if (get_svo_svoen_status() == false)
            {
                label1提示框_str(Text_type.err, NewLine_type.xstr_, "调零需要先断开使能再操作！！已中止退出");
                main_step = -1;
                return;
            }
            // A false result means H0B_34 in the parameter table does not read "0", which this
            // code treats as an active alarm.
            if (get_svo_alarm_status() == false)
            {
                label1提示框_str(Text_type.err, NewLine_type.xstr_, "当前电机存在报警无法调零！！已中止退出");
                main_step = -1;
                return;
            }
            // All four buttons are locked. While main_step is non-negative the tick routine keeps
            // the zeroing buttons off, and once main_step returns to -1 it turns them back on
            // according to the mode radio buttons.
            F.button自动调零.Enabled = false;
            F.button手动调零.Enabled = false;
            F.button开始检验或校准.Enabled = false;
            F.button结束检验或校准.Enabled = false;

            // 标记基值
            modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;

            // The error-count baseline stored just above lets get_rs485_link_count abort the run
            // on any new communication error. The acknowledge flag starts false on every run, and
            // step 3 needs it to be true before it accepts the command read-back.
            adjust_enc_zero_cmd_ack = false;
            // Raised here so that the first tick of the new step takes a fresh refresh-count
            // baseline.
            step_first = true;
            F.textBox调零过程显示.Text = "";

            // Step 1 begins automatic zeroing on the next tick.
            main_step = 1;
        }


        /// <summary>
        /// 手动调零按键
        /// </summary> 
        private void button手动调零_Click(object sender, EventArgs e)
        {
            F.label检验结果输出.Text = "空闲";
            F.label检验结果输出.ForeColor = Color.Black;

            if (get_svo_svoen_status() == false)
            {
                label1提示框_str(Text_type.err, NewLine_type.xstr_, "调零需要先断开使能再操作！！已中止退出");
                main_step = -1;
                return;
            }
            if (get_svo_alarm_status() == false)
            {
                label1提示框_str(Text_type.err, NewLine_type.xstr_, "当前电机存在报警无法调零！！已中止退出");
                main_step = -1;
                return;
            }
            // Same locking as automatic zeroing; the value box stays as typed, because step 10
            // validates it before anything is written.
            F.button自动调零.Enabled = false;
            F.button手动调零.Enabled = false;
            F.button开始检验或校准.Enabled = false;
            F.button结束检验或校准.Enabled = false;

            // 标记基值
            modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;

            adjust_enc_zero_cmd_ack = false;
            step_first = true;
            F.textBox调零过程显示.Text = "";
            
            // Step 10 checks the typed value first, so a bad entry ends at step 19 without any
            // write to the drive.
            main_step = 10;
        }


        /// <summary>
        /// 检验按键
        /// </summary> 
        private void button开始调零校准_Click(object sender, EventArgs e)
        {
            // Verification resets the zeroing result label, which mirrors what the zeroing buttons
            // do to the verification label.
            F.label调零结果输出.Text = "空闲";
            F.label调零结果输出.ForeColor = Color.Black;

            if (get_svo_svoen_status() == false)
            {
                label1提示框_str(Text_type.err, NewLine_type.xstr_, "检查零位需要先断开使能再操作！！已中止退出");
                main_step = -1;
                return;
            }
            if (get_svo_alarm_status() == false)
            {
                label1提示框_str(Text_type.err, NewLine_type.xstr_, "当前电机存在报警无法检查零位！！已中止退出");
                main_step = -1;
                return;
            }
            F.button自动调零.Enabled = false;
            F.button手动调零.Enabled = false;
            F.button开始检验或校准.Enabled = false;
            // Unlike zeroing, the stop button stays enabled, so a verification run can be ended
            // early through step 29.
            F.button结束检验或校准.Enabled = true;

            // 标记基值
            modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;

            adjust_enc_zero_cmd_ack = false;
            step_first = true;
            F.textBox调零过程显示.Text = "";

            // Restarting at half-cycle 0 makes the first run forward and the first row cycle 1.
            // The table is emptied so that dgv_index only refers to rows from this run.
            zero_offset_trq_cnt = 0;
            F.Dgv_校准表.Rows.Clear();
            main_step = 20;
            // The backups are emptied so that step 29 never restores values left over from an
            // earlier run; step 20 refills them before any parameter is changed.
            Array.Clear(trq_ctr_fun_par_bak, 0, trq_ctr_fun_par_bak.Length);
        }
        

        // 结束流程
        private void button结束调零校准_Click(object sender, EventArgs e)
        {
            F.label调零结果输出.Text = "空闲";
            F.label调零结果输出.ForeColor = Color.Black;

            // Step 29 switches off the enable parameter and restores the backed-up values. It lies
            // outside the fault-check ranges, so it continues even when communication trouble
            // caused this stop.
            main_step = 29;
            step_first = true;
            // Step 29 checks for this exact text, so a run stopped by the user is not reported as
            // a pass.
            F.label检验结果输出.Text = "主动的停止校准";
            F.label检验结果输出.ForeColor = Color.Blue;
        }


        /// <summary>
        /// 手动调零
        /// </summary>
        private void radioButton_手动_CheckedChanged(object sender, EventArgs e)
        {           
            // Fires when the radio button is checked and also when it is unchecked, and copies the
            // displayed H00_28 value into the input box as a starting point; that value can be
            // "???".
            F.text输入零位值.Text = F.label当前零位值.Text;
        }


        /// <summary>
        /// 调零即校准过程处理入口函数
        /// 采用顺序流程来分步操作
        /// </summary>
        public static void auto_adjust_encoder_zero_offset()
        {                     
            ////////////////////////状态更新显示部分//////////////////////////////
          
            if (get_rs485_com_status() == false)
            {
                // Each call is one tick: it refreshes the read-outs and control states, runs the
                // fault checks, and then runs at most one step of the state machine. With
                // communication down every action is locked and the read-outs show "???".
                F.button自动调零.Enabled = false;
                F.button手动调零.Enabled = false;
                F.button开始检验或校准.Enabled = false;
                F.button结束检验或校准.Enabled = false;
                F.text输入零位值.Enabled = false;
                F.label当前零位值.Text = "???";
                F.label编码分辨率.Text = "???";
                F.label电机极对数.Text = "???";
                F.label归极有符号.Text = "???";
            }
           
            if (get_rs485_com_status() == true)
            {
                if (main_step < 0)
                {                  
                    // While idle, only the button for the selected zeroing mode is enabled. The
                    // manual button and the value box share one chained assignment, so they are
                    // always enabled together.
                    F.button自动调零.Enabled = F.radioButton_自动.Checked ? true : false;
                    F.button手动调零.Enabled = F.text输入零位值.Enabled = F.radioButton_手动.Checked ? true : false;
                    F.button开始检验或校准.Enabled = true;
                    F.button结束检验或校准.Enabled = false;
                    F.groupBox校准配置组.Enabled = true;
                }
                else
                {                  
                    // During a run the zeroing buttons and the calibration settings are locked,
                    // because steps 23 and 24 re-read those text boxes on every tick. The start
                    // and stop buttons keep the state the buttons gave them.
                    F.button自动调零.Enabled = false;
                    F.button手动调零.Enabled = false;
                    F.groupBox校准配置组.Enabled = false;
                }
            }
           
            if (get_rs485_com_status() == true)
            {               
                // The shown zero and the derived pole read-outs are refreshed on every tick, so
                // the copy of label当前零位值 that step 22 writes into the table reflects the latest
                // table refresh.
                F.label当前零位值.Text = get_cur_zero_value();
                call_modzero_value();
            }                                  
            // Speed and torque are stored as magnitudes on every tick, including idle ticks, so
            // step 23 can take peaks in both directions with the same comparison.
            spd = Math.Abs(get_cur_spd_value());
            trq = Math.Abs(get_cur_trq_value());
           
            // Both counters are captured once per tick. Steps measure elapsed table refreshes or
            // timer counts as the unsigned difference from a baseline taken when step_first was
            // raised.
            hxx_dgv_upd_cnt_cur = G_全局变量.hxx_dgv_upd_Count;            
            tim_100_cnt_cur     = G_全局变量.tim_100_upd_Count;

            // is_step turns on the H02_03 handling that only stepper drives get in steps 20, 21
            // and 29.
            bool is_step = G_全局变量.drive_type == Form语言选择.Show_Text.步进 ? true : false;
           

            ////////////////////////状态分析处理部分//////////////////////////////         
            if (main_step < 0) // 暂停空闲状态
            {
                // When idle, no step runs and only the read-outs above are updated.
                return;
            }
                     
            // Every zeroing fault goes to step 19, which only reports the result; zeroing changes
            // no backed-up parameters, so there is nothing to restore. If several checks fire in
            // the same tick, the prompt shows the last message, and each of them leaves it red.
            if (main_step > 0 && main_step < 20)
            {
                if (get_rs485_link_count() == false)
                {
                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "调零过程中产生了通讯错误，已中止退出❌️");
                    main_step = 19;
                }
                if (get_rs485_com_status() == false)
                {
                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "调零过程中通讯被断开离线，已中止退出❌️");
                    main_step = 19;
                }
                if (get_svo_alarm_status() == false)
                {
                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "调零过程中电机产生了报警，已中止退出❌️");
                    main_step = 19;
                }
            }
            // A lost connection during verification goes straight to idle and skips the restore in
            // step 29. A communication error or an alarm goes to 29 so the drive is disabled and
            // the backed-up parameters are written back. Step 29 itself lies outside this range
            // and runs without these checks.
            if (main_step >= 20 && main_step <= 25)
            {
                if (get_rs485_link_count() == false)
                {
                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "检验过程中产生了通讯错误，已中止退出❌️");
                    main_step = 29;
                }
                if (get_rs485_com_status() == false)
                {
                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "检验过程中通讯被断开离线，已中止退出❌️");
                    main_step = -1;
                }
                if (get_svo_alarm_status() == false)
                {
                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "检验过程中电机产生了报警，已中止退出❌️");
                    main_step = 29;
                }
            }
       

            ////////////////////////状态机自动控制处理/////////////////////////////
           
            switch (main_step)  // 实现调零步骤的顺序跳转
            {
                
                //////////////////////下面是自动调零功能的步骤////////////////////

                case 1: 
                    {
                        // The enable check is repeated on the first tick, so a drive switched on
                        // after the click still stops the run here.
                        F.label调零结果输出.Text = "正在进行调零相关参数读写";
                        F.label调零结果输出.ForeColor = Color.Blue;
                        if (get_svo_svoen_status() == false)
                        {
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "调零需先断开使能再操作，已中止退出❌️");
                            main_step = 19;
                        }
                        else
                        {
                            main_step++;
                        }
                        break;
                    }
               
                case 2:
                    {                        
                        // Stores the refresh-count baseline for this step; the inner switch then
                        // acts on how many table refreshes have passed since the step began.
                        if (step_first)
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        // While the difference is 0, the password write is queued again on each
                        // tick. At 2 the H02_30 read-back is judged, giving the table two
                        // refreshes to show the write, and any other count does nothing.
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {                            
                            case 0:
                                {
                                    paword_code_621_send();
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "正在写入自动调零厂家权限");
                                    break;
                                }
                           
                            case 2:
                                {                                
                                    // The step continues only when H02_30 reads back as "621".
                                    if (paword_code_621_read() == false)
                                    {                        
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "自动调零厂家权限反读失败，已中止退出❌️");
                                        main_step = 19;
                                    }
                                    else
                                    {                                        
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "自动调零厂家权限反读成功，继续下一步👉");
                                        main_step++;
                                    }
                                    break;
                                }                               
                        }
                        break;
                    }
                
                case 3:
                    {     
                        if (step_first)
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {                          
                            case 0:                               
                                {                          
                                    // Writes 1 to H00_08, the command this flow uses to start the
                                    // drive's own zeroing.
                                    adjust_H00_08_1send();
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "正在写入自动调零运行命令");
                                    break;
                                }
                          
                            case 2:
                                {                                   
                                    // Two refreshes after the write, both the read-back of 1 and
                                    // adjust_enc_zero_cmd_ack must hold; if either is missing, the
                                    // run aborts to step 19.
                                    if (adjust_H00_08_1read() == true && adjust_enc_zero_cmd_ack == true)
                                    {                                       
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "自动调零运行命令反读成功，继续下一步👉");
                                        main_step++;
                                    }
                                    else
                                    {  
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "自动调零运行命令反读失败，已中止退出❌️");
                                        main_step = 19;
                                    }
                                    break;                                    
                                }
                        }
                        break;
                    }

                case 4:
                    {

                        if (step_first)
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        // Countdown in table refreshes: it starts at 30 and reaches 0 when 30
                        // refreshes have passed, which times out the run. For example, after 12
                        // refreshes it shows 18.
                        uint time_out = 30 - (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak);
                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "自动调零运行超时倒计数" + time_out.ToString("D2"));
                        if (time_out == 0)
                        {
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "自动调零运行超时，已中止退出❌️");
                            main_step = 19;
                        }
                        else if (adjust_H00_08_1read() == false)
                        {
                            // Completion is taken to be H00_08 no longer reading 1. The end-type
                            // message turns the prompt green, so step 19 reports success.
                            label1提示框_str(Text_type.end, NewLine_type._str_, "自动调零运行完成，流程已结束✅️");
                            main_step = 19;
                        }
                        break;
                    }

                //////////////////////下面是手动调零功能的步骤////////////////////

                case 10:
                    {
                        F.label调零结果输出.Text = "正在进行设零相关参数读写";
                        F.label调零结果输出.ForeColor = Color.Blue;
                        // Checks run in order: the drive must be off, then the box must be
                        // non-empty, then it must pass O_Fun.IsInt. The first failure ends the run
                        // at step 19.
                        if (get_svo_svoen_status() == false)
                        {
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "设零需先断开使能再操作，已中止退出❌️");
                            main_step = 19;
                        }
                        else if (string.IsNullOrEmpty(F.text输入零位值.Text.Trim()) == true)
                        {
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "请先输入手动零位设置值，已中止退出❌️");
                            main_step = 19;
                        }
                        else if (O_Fun.IsInt(F.text输入零位值.Text.Trim()) == false)
                        {
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "手动零位设置值非法字符，已中止退出❌️");
                            main_step = 19;
                        }
                        else
                        {
                            main_step++;
                        }
                       
                        break;
                    }

                case 11:
                    {
                        if (step_first)
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {                            
                            case 0:
                                {
                                    // Writes 622 to H02_30, the password this flow expects to read
                                    // back for manual zero setting.
                                    paword_code_622_send();
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "正在写入手动设零厂家权限");
                                    break;
                                }
                            
                            case 2:
                                {                                    
                                    if (paword_code_622_read() == false)
                                    {                                        
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "手动设零厂家权限反读失败，已中止退出❌️");
                                        main_step = 19;
                                    }
                                    else
                                    {                                        
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "手动设零厂家权限反读成功，继续下一步👉");
                                        main_step++;
                                    }
                                    break;
                                }                               
                        }
                        break;
                    }

                case 12:
                    {                        
                        if (step_first)
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        // The typed text is converted again on every tick of this step; the same
                        // integer is used for both the write and the read-back comparison.
                        int zero_value = O_Fun.String_ToS32(F.text输入零位值.Text);
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {                            
                            case 0:
                                {
                                    // Queues a 32-bit write of H00_28 on each tick while the
                                    // difference is 0.
                                    zero_value_only_write(zero_value);     //手动写零命令                          
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "正在写入手动预设的零位值");
                                    break;
                                }
                            
                            case 2:
                                {                                    
                                    // Compares the table's H00_28 text with the integer's decimal
                                    // form. A match only logs, and the step waits for refresh 4; a
                                    // mismatch moves to step 19, so the save at 4 never happens.
                                    if (get_cur_zero_value() != zero_value.ToString())
                                    {                                                 
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "手动预设的零位值反读失败，已中止退出❌️");
                                        main_step = 19;
                                    }                                    
                                    else
                                    {                                        
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "手动预设的零位值反读成功，继续下一步👉");
                                    }
                                    break;
                                }
                            
                            case 4:
                                {                                   
                                    // H00_08 = 1 also serves as the save command here. main_step
                                    // advances on the same tick, and step 13 watches for H00_08 to
                                    // clear.
                                    adjust_H00_08_1send();     
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "正在写入手动设零保存命令");
                                    main_step++;
                                    break;
                                }                              
                        }
                        break;
                    }
                
                case 13:
                    {                       
                        if (step_first)
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        // Same countdown scheme as step 4, but only 10 refreshes long.
                        uint time_out = 10 - (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak);
                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "手动设零保存超时倒计数" + time_out.ToString("D2"));                       
                        ///////////////////手动设零结束部分/////////////////
                        if (time_out == 0)         // 超时倒计数达标判断
                        {                            
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "手动设零超时，已中止退出❌️");
                            main_step = 19;
                        }                        
                        else if (adjust_H00_08_1read() == false && adjust_enc_zero_cmd_ack == true)
                        {                        
                            // Unlike step 4, completion also needs adjust_enc_zero_cmd_ack to be
                            // true, as well as H00_08 no longer reading 1.
                            label1提示框_str(Text_type.end, NewLine_type._str_, "手动设零完成，流程已结束✅️");
                            main_step = 19;
                        }
                        break;
                    }
                
                case 19:
                    {
                        // The result comes from the prompt colour: an err message just before
                        // leaves it red and gives a failure, while any other colour counts as
                        // done. The two checks test opposite conditions, so exactly one of them
                        // applies.
                        if (F.label调零提示框.ForeColor == Color.Red)
                        {
                            F.label调零结果输出.Text = "调零过程异常❌️";
                            F.label调零结果输出.ForeColor = Color.Red;
                        }
                        if (F.label调零提示框.ForeColor != Color.Red)
                        {
                            F.label调零结果输出.Text = "调零过程完成✅️";
                            F.label调零结果输出.ForeColor = Color.Green;
                        }                       
                        // Returning to -1 lets the next tick re-enable the buttons through the
                        // idle branch.
                        main_step = -1;      // 主动流程结束
                        break;
                    }


                //////////////////////下面是调零合格性检验功能的步骤////////////////////

                case 20:
                    {                        
                        // Failures in this step go straight to -1 rather than 29, because nothing
                        // has been written to the drive yet.
                        if (get_svo_svoen_status() == false)
                        {
                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "检查零位需要先断开使能再操作，已中止退❌️");
                            main_step = -1;
                        }                        
                        else
                        {
                            F.label检验结果输出.Text = "正在检查转矩相关参数";
                            F.label检验结果输出.ForeColor = Color.Blue;

                            // Every setting must convert to a non-zero 16-bit value; the error
                            // text treats this one test as catching both a 0 and non-numeric
                            // input.
                            if (O_Fun.String_ToU16(F.textBox调零校准转矩输出.Text) == 0
                                || O_Fun.String_ToU16(F.textBox转矩单边运行时间.Text) == 0
                                || O_Fun.String_ToU16(F.textBox调零校准采样延时.Text) == 0
                                || O_Fun.String_ToU16(F.textBox转矩正反周期次数.Text) == 0
                                || O_Fun.String_ToU16(F.textBox双向转矩差值退出.Text) == 0
                                || O_Fun.String_ToU16(F.textBox双向转速差值退出.Text) == 0)
                            {
                                label1提示框_str(Text_type.err, NewLine_type.xstr_, "检查零位配置项值异常，为0或非法字符，已中止退出❌️");
                                main_step = -1;
                            }
                            else if (O_Fun.String_ToS16(F.textBox转矩单边运行时间.Text) - O_Fun.String_ToS16(F.textBox调零校准采样延时.Text) < 10)
                            {
                                // Run time minus sampling delay must be at least 10 timer counts.
                                // The defaults of 20 and 10 differ by exactly 10 and pass; 19 and
                                // 10 would fail.
                                label1提示框_str(Text_type.err, NewLine_type.xstr_, "正反运行时间必须大于延时采样时间1秒，已中止退出❌️");
                                main_step = -1;
                            }
                            else
                            {
                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, "将运行需要的参数数值,进行备份");
                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, "已经完成备份参数数值,如下记录");
                                // Backups are read from the parameter table before any write in
                                // step 21. Step 29 writes them back and later compares them as
                                // strings.
                                Array.Clear(trq_ctr_fun_par_bak, 0, trq_ctr_fun_par_bak.Length);
                                trq_ctr_fun_par_bak[0] = is_step == true ? motor_16bit_param_read(param_name: "H02_03") : null; // 非步进控制模式则为 null 
                                trq_ctr_fun_par_bak[1] = motor_16bit_param_read(param_name: "H02_00");
                                trq_ctr_fun_par_bak[2] = motor_16bit_param_read(param_name: "H07_19");
                                trq_ctr_fun_par_bak[3] = motor_16bit_param_read(param_name: "H07_20");
                                trq_ctr_fun_par_bak[4] = motor_16bit_param_read(param_name: "H07_03");

                                string label_bak_temp = is_step == true ? ("H02_03=" + trq_ctr_fun_par_bak[0]) : "";
                                label_bak_temp = label_bak_temp + " H02_00=" + trq_ctr_fun_par_bak[1] + " H07_19=" + trq_ctr_fun_par_bak[2] + " H07_20=" + trq_ctr_fun_par_bak[3] + " H07_03=" + trq_ctr_fun_par_bak[4];
                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, label_bak_temp);

                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, "查找关联SON使能的参数编号,进行备份");
                                di_son_fun_name_bak = "";// 防止没有清空而影响逻辑判断
                                // Scans the listed parameters in a fixed order and takes the
                                // partner of the first one that reads "1": H03_02 gives H03_03,
                                // H03_10 gives H03_12, H17_04 gives H17_05. The verification
                                // writes 1 and 0 to that partner to start and stop the motor.
                                if (motor_16bit_param_read(param_name: "H03_02") == "1")
                                {
                                    di_son_fun_name_bak = "H03_03";
                                }
                                else if (motor_16bit_param_read(param_name: "H03_04") == "1")
                                {
                                    di_son_fun_name_bak = "H03_05";
                                }
                                else if (motor_16bit_param_read(param_name: "H03_06") == "1")
                                {
                                    di_son_fun_name_bak = "H03_07";
                                }
                                else if (motor_16bit_param_read(param_name: "H03_08") == "1")
                                {
                                    di_son_fun_name_bak = "H03_09";
                                }
                                else if (motor_16bit_param_read(param_name: "H03_10") == "1")
                                {
                                    di_son_fun_name_bak = "H03_12";
                                }
                                else if (motor_16bit_param_read(param_name: "H03_16") == "1")
                                {
                                    di_son_fun_name_bak = "H03_17";
                                }
                                else if (motor_16bit_param_read(param_name: "H03_18") == "1")
                                {
                                    di_son_fun_name_bak = "H03_19";
                                }
                                else if (motor_16bit_param_read(param_name: "H17_00") == "1")
                                {
                                    di_son_fun_name_bak = "H17_01";
                                }
                                else if (motor_16bit_param_read(param_name: "H17_02") == "1")
                                {
                                    di_son_fun_name_bak = "H17_03";
                                }
                                else if (motor_16bit_param_read(param_name: "H17_04") == "1")
                                {
                                    di_son_fun_name_bak = "H17_05";
                                }

                                // With no match nothing has been changed yet, so returning to idle
                                // needs no restore.
                                if(di_son_fun_name_bak == "")
                                {
                                    label1提示框_str(Text_type.err, NewLine_type.xstr_, "未找到关联SON使能的参数请先分配使能控制，已中止退出❌️");
                                    main_step = -1;
                                }
                                else
                                {
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "已找到关联SON使能控制的参数编号为" + di_son_fun_name_bak);
                                    main_step++;
                                }
                            }                          
                        }
                        
                        break;
                    }
                
                case 21:
                    {                        
                        if (step_first)     // 在新步骤中将基值设置为当前值 
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        F.label检验结果输出.Text = "正在配置转矩相关参数";
                        F.label检验结果输出.ForeColor = Color.Blue;

                        // The speed limit is H00_14 or H00_15, depending on the radio button. Both
                        // directions get the same value, and its string form is reused for the
                        // read-back comparison.
                        ushort rtd_spd = get_rtd_spd_value();
                        ushort max_spd = get_max_spd_value();
                        ushort speed_limit = F.radioButton校准额定限速.Checked ? rtd_spd : max_spd;
                        string speed_limit_str = speed_limit.ToString();

                        // Each write gets its own refresh count because motor_16bit_param_send
                        // overwrites the same download fields on every call. While the difference
                        // sits at one count, that count's write is queued again on each tick.
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {
                            case 0:
                                {
                                    // Only stepper drives have H02_03 set; for other drives
                                    // refresh 0 sends nothing.
                                    if(is_step == true)
                                    {
                                        motor_16bit_param_send(param_name: "H02_03", send_value: 1);    // 设置H02_03伺服模式为1
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置H02_03步进运行为伺服模式=1");
                                    }                             
                                    break;
                                }
                            
                            case 2:
                                {
                                    motor_16bit_param_send(param_name: "H02_00", send_value: 2);    // 设置H02_00转矩模式为2
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置H02_00控制模式为转矩模式=2");
                                    break;
                                }
                            
                            case 4:
                                {
                                    motor_16bit_param_send(param_name: "H07_19", send_value: speed_limit);    // 设置H07_19正向限速
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置H07_19正向转矩速度限制=" + speed_limit_str);
                                    break;
                                }
                          
                            case 6:
                                {
                                    motor_16bit_param_send(param_name: "H07_20", send_value: speed_limit);    // 设置H07_20负向限速
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置H07_20负向转矩速度限制=" + speed_limit_str);
                                    break;
                                }
                           
                            // H02_03 is checked at refresh 8 and the other three at 12. Any
                            // mismatch goes to 29, so the parameters already changed are written
                            // back.
                            case 8:
                                {
                                    if (is_step == true && motor_16bit_param_read(param_name: "H02_03") != "1")
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "设置H02_00为转矩模式反读不一致，已中止退出❌️");
                                        main_step = 29;
                                    }
                                    break;
                                }
                            
                            case 12:
                                {
                                    if (motor_16bit_param_read(param_name: "H02_00") != "2")
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "设置H02_00为转矩模式反读不一致，已中止退出❌️");
                                        main_step = 29;
                                    }
                                    else if (motor_16bit_param_read(param_name: "H07_19") != speed_limit_str)
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "设置H07_19为速度限制反读不一致，已中止退出❌️");
                                        main_step = 29;
                                    }
                                    else if (motor_16bit_param_read(param_name: "H07_20") != speed_limit_str)
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "设置H07_20为速度限制反读不一致，已中止退出❌️");
                                        main_step = 29;
                                    }
                                    else
                                    {
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "转矩运行模式+速度限制+权限密码参数写入反读检查完成");                                        
                                        main_step++;
                                    }
                                    break;
                                }                            
                        }
                        break;
                    }
                
                case 22:
                    {
                        
                        if (step_first)     // 在新步骤中将基值设置为当前值 
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        // Recomputed on every tick from the text box. tor_dir is updated inside
                        // case 0, so the new sign applies from case 1 on. Example: 1000 in reverse
                        // gives -1000, which is written as the ushort 64536.
                        short Tor = (short)O_Fun.String_ToU16(F.textBox调零校准转矩输出.Text);
                        if (tor_dir == "负")
                        {
                            Tor = (short)(Tor * (-1));
                        }
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {
                            case 0:
                                {
                                    // Example: a zero_offset_trq_cnt of 0 gives cycle "1" forward,
                                    // 1 gives cycle "1" reverse, and 2 gives cycle "2" forward.
                                    lop_cnt = (zero_offset_trq_cnt / 2 + 1).ToString();
                                    tor_dir = zero_offset_trq_cnt % 2 == 0 ? "正" : "负";
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "");
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "------------第" + lop_cnt + "次   " + tor_dir + "转矩零位校准控制----------");
                                    // A row is added only for the forward half, so the reverse
                                    // half writes into the same dgv_index row.
                                    if (tor_dir == "正")
                                    {
                                        dgv_index = F.Dgv_校准表.Rows.Add();
                                    }

                                    // The cycle number, current zero and electrical angle are
                                    // written for both halves of a cycle, so the reverse half
                                    // overwrites them with fresher values.
                                    F.Dgv_校准表.Rows[dgv_index].Cells["次数"].Value = lop_cnt;
                                    F.Dgv_校准表.Rows[dgv_index].Cells["当前零值"].Value = F.label当前零位值.Text;
                                    F.Dgv_校准表.Rows[dgv_index].Cells["电角度值"].Value = F.label归极电角度.Text;
                                    F.label检验结果输出.Text = "正在启动转矩校准运行";
                                    F.label检验结果输出.ForeColor = Color.Blue;
                                    break;
                                }
                            
                            case 1:
                                {
                                    // The signed torque is cast to ushort for the 16-bit write;
                                    // case 5 compares the read-back with the signed text, such as
                                    // "-1000".
                                    motor_16bit_param_send(param_name: "H07_03", send_value: (ushort)Tor);    // 设置H07_03面板转矩值
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置H07_03面板转矩值为" + Tor.ToString());                                    
                                    break;
                                }
                           
                            case 3:
                                {
                                    // Writing 1 to the partner found in step 20 starts the motor
                                    // under the torque set one refresh earlier.
                                    motor_16bit_param_send(param_name: di_son_fun_name_bak, send_value: 1);
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置使能参数" + di_son_fun_name_bak + "为1，开始运行");
                                    break;
                                }
                           
                            case 5:
                                {
                                    // At refresh 5, H07_03 must read back as the signed torque
                                    // text and the partner must read back as "1". Either mismatch
                                    // goes to 29, which also writes the partner back to 0.
                                    if(motor_16bit_param_read(param_name: "H07_03") != Tor.ToString())
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "反读H07_03面板转矩值非" +  Tor.ToString() + "已中止退出❌️");
                                        main_step = 29;
                                    }
                                    else
                                    {
                                        if(motor_16bit_param_read(param_name: "H07_03") == Tor.ToString())
                                        { 
                                            label1提示框_str(Text_type.ing, NewLine_type.xstr_, "反读H07_03面板转矩值为" + Tor.ToString());
                                        }
                                        if(motor_16bit_param_read(param_name: di_son_fun_name_bak) != "1")
                                        {
                                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "反读使能参数" + di_son_fun_name_bak+ "非1，反读失败，已中止退出❌️");
                                            main_step = 29;
                                        }
                                        else
                                        {
                                            if(motor_16bit_param_read(param_name: di_son_fun_name_bak) == "1")
                                            { 
                                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, "反读使能参数" + di_son_fun_name_bak + "为1，已经运行");
                                            }
                                            // Advancing starts the timed sampling run in step 23.
                                            main_step++;
                                        }
                                    }                                    
                                    break;
                                }                            
                        }
                        break;
                    }
                
                case 23:
                    {                        
                        if (step_first)     // 在新步骤中将基值设置为当前值 
                        {
                            // This step counts time with tim_100_upd_Count instead of table
                            // refreshes, and clears the peaks for the current direction when it
                            // begins.
                            tim_100_cnt_bak = tim_100_cnt_cur;    
                            step_first = false;                     
                            if (tor_dir == "正")
                            {
                                pmax_spd = 0;
                                pmax_trq = 0;
                            }
                            if (tor_dir == "负")
                            {
                                nmax_spd = 0;
                                nmax_trq = 0;
                            }
                        }
                                               
                        // Samples are taken only while the elapsed count is at least the delay and
                        // below the run time. With the defaults of 10 and 20, peaks come from
                        // counts 10 to 19, so the first 10 counts after enabling are ignored.
                        if (tim_100_cnt_cur - tim_100_cnt_bak < O_Fun.String_ToU16(F.textBox转矩单边运行时间.Text)) // 采样处理
                        {
                            if(tim_100_cnt_cur - tim_100_cnt_bak >= O_Fun.String_ToU16(F.textBox调零校准采样延时.Text))
                            { 

                                if (tor_dir == "正")
                                {
                                    // Keeps the largest absolute speed and torque seen in the
                                    // window for this direction.
                                    pmax_spd = spd > pmax_spd ? spd : pmax_spd;
                                    pmax_trq = trq > pmax_trq ? trq : pmax_trq;
                                }
                                if (tor_dir == "负")
                                {
                                    nmax_spd = spd > nmax_spd ? spd : nmax_spd;
                                    nmax_trq = trq > nmax_trq ? trq : nmax_trq;
                                }
                            }
                        }
                        else           // 采样及运行完成后的处理
                        {
                            // Once the run time has passed, the peaks go into the table row and
                            // the log and the step advances; the motor stays enabled until step 24
                            // switches it off.
                            if (tor_dir == "正")
                            {
                                F.Dgv_校准表.Rows[dgv_index].Cells["正向速度"].Value = pmax_spd;
                                F.Dgv_校准表.Rows[dgv_index].Cells["正向转矩"].Value = pmax_trq;
                            }                           
                            if (tor_dir == "负")
                            {
                                F.Dgv_校准表.Rows[dgv_index].Cells["负向速度"].Value = nmax_spd;
                                F.Dgv_校准表.Rows[dgv_index].Cells["负向转矩"].Value = nmax_trq;
                            }

                            if (tor_dir == "正")
                            {
                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, "基于零位值="+ F.label当前零位值.Text + " 正向运行最高转速=" + pmax_spd.ToString() + " 最高负载=" + pmax_trq.ToString());
                                main_step++;
                            }
                            
                            if (tor_dir == "负")
                            {
                                label1提示框_str(Text_type.ing, NewLine_type.xstr_, "基于零位值="+ F.label当前零位值.Text + " 负向运行最高转速=" + nmax_spd.ToString() + " 最高负载=" + nmax_trq.ToString());
                                main_step++;
                            }
                        }
                        break;
                    }
                
                case 24:
                    {
                        
                        if (step_first)     // 在新步骤中将基值设置为当前值 
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {
                            case 0:
                                {
                                    // The disable write is queued on each tick while the
                                    // difference is 0; at refresh 2 the partner must read back as
                                    // "0".
                                    motor_16bit_param_send(param_name: di_son_fun_name_bak, send_value: 0);
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "设置使能参数" + di_son_fun_name_bak + "为0，开始停止");
                                    break;
                                }
                            
                            case 2:
                                {
                                    if (motor_16bit_param_read(param_name: di_son_fun_name_bak) != "0")
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "反读使能参数" + di_son_fun_name_bak + "非0，反读失败，已中止退出❌️");
                                        main_step = 29;
                                    }
                                    else if (motor_16bit_param_read(param_name: di_son_fun_name_bak) == "0")
                                    {
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "反读使能参数" + di_son_fun_name_bak + "为0，已经停止");
                                    }
                                    break;
                                }
                        }
                        // Waits until more than 2 refreshes have passed and the absolute speed is
                        // below 50, in the units of H0B_00, before counting the half-cycle, so the
                        // next direction starts near standstill.
                        if (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak > 2 && spd < 50)
                        {
                            // The count is raised before the direction is judged; after a reverse
                            // half it becomes even again, so the next step 22 runs forward.
                            zero_offset_trq_cnt++;
                            if (tor_dir == "正")
                            {
                                label1提示框_str(Text_type.ing, NewLine_type._str_, "单边运行更换运行方向");
                                main_step = 22;
                            }
                            else if (tor_dir == "负")
                            {
                                // Example: pmax_trq 150 and nmax_trq 120 differ by 30, which is
                                // above the default 20, so verification fails. Torque is checked
                                // before speed.
                                if (Math.Abs(pmax_trq - nmax_trq) > O_Fun.String_ToU32(F.textBox双向转矩差值退出.Text))
                                {
                                    label1提示框_str(Text_type.err, NewLine_type._str_, "正负最大转矩差值大于配置值，异常退出❌️");
                                    main_step = 29;
                                }
                                else if (Math.Abs(pmax_spd - nmax_spd) > O_Fun.String_ToU32(F.textBox双向转速差值退出.Text))
                                {
                                    label1提示框_str(Text_type.err, NewLine_type._str_, "正负最大转速差值大于配置值，异常退出❌️");
                                    main_step = 29;
                                }
                                else if (O_Fun.String_ToU16(lop_cnt) >= O_Fun.String_ToU16(F.textBox转矩正反周期次数.Text))
                                {
                                    // A pass needs the configured number of cycles. With the
                                    // default of 2, the first reverse half gives cycle "1" and
                                    // loops again, and the second reverse half passes if no limit
                                    // was exceeded. The pass message is of type ing, so the prompt
                                    // stays black and step 29 reports success.
                                    label1提示框_str(Text_type.ing, NewLine_type._str_, "正负最大转矩或转速差值小于配置值，检验合格✅️");
                                    main_step = 29;
                                }
                                else
                                {
                                    label1提示框_str(Text_type.ing, NewLine_type._str_, "开始下一周期正反转矩运行");
                                    // Jumping from 24 back to 22 still counts as a step change, so
                                    // step 22 takes a new baseline.
                                    main_step = 22;
                                }
                            } 
                        }
                        break;
                    }
                
                case 29:
                    {
                        
                        if (step_first)     // 在新步骤中将基值设置为当前值 
                        {
                            hxx_dgv_upd_cnt_bak = hxx_dgv_upd_cnt_cur;
                            step_first = false;
                        }
                        // A chain of restore writes spaced two refreshes apart, followed by
                        // read-backs at 12 and 13. The chain ends at -1 whether the read-backs
                        // succeed or fail.
                        switch (hxx_dgv_upd_cnt_cur - hxx_dgv_upd_cnt_bak)
                        {                           
                            case 0:
                                {
                                    // This uses the same colour rule as step 19. A stop by button
                                    // writes no message, so its stop notice is kept instead of a
                                    // pass.
                                    if (F.label调零提示框.ForeColor == Color.Red)
                                    {
                                        F.label检验结果输出.Text = "检验结果异常❌️";
                                        F.label检验结果输出.ForeColor = Color.Red;
                                    }                                 
                                    if (F.label调零提示框.ForeColor != Color.Red && F.label检验结果输出.Text != "主动的停止校准")
                                    {
                                        F.label检验结果输出.Text = "检验结果合格✅️";
                                        F.label检验结果输出.ForeColor = Color.Green;
                                    }                                    
                                    label1提示框_str(Text_type.ing, NewLine_type._str_, "---------------开始正常停机并还原参数值----------------");                                   
                                    // The enable partner is cleared first, so the motor stops
                                    // before the mode and the limits are changed back.
                                    motor_16bit_param_send(param_name: di_son_fun_name_bak, send_value: 0);
                                    label1提示框_str(Text_type.ing, NewLine_type.xstr_, "写控制使能参数值为0停止" + di_son_fun_name_bak);
                                    break;
                                }
                           
                            case 2:
                                {
                                    // Each restore is skipped when its backup is null, which is
                                    // always the case for H02_03 on drives that are not steppers.
                                    if (trq_ctr_fun_par_bak[0] != null && is_step == true)
                                    {
                                        // Backups are table strings, so they are converted back to
                                        // ushort for the write.
                                        motor_16bit_param_send(param_name: "H02_03", send_value: O_Fun.String_ToU16(trq_ctr_fun_par_bak[0]));
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "还原H02_03步进控制为" + trq_ctr_fun_par_bak[0]);
                                    }
                                    break;
                                }
                            
                            case 4:
                                {
                                    if (trq_ctr_fun_par_bak[1] != null)
                                    {
                                        motor_16bit_param_send(param_name: "H02_00", send_value: O_Fun.String_ToU16(trq_ctr_fun_par_bak[1]));
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "还原H02_00控制模式为" + trq_ctr_fun_par_bak[1]);
                                    }
                                    break;
                                }
                            
                            case 6:
                                {
                                    if (trq_ctr_fun_par_bak[2] != null)
                                    {
                                        motor_16bit_param_send(param_name: "H07_19", send_value: O_Fun.String_ToU16(trq_ctr_fun_par_bak[2]));
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "还原H07_19正向转矩速度限制" + trq_ctr_fun_par_bak[2]);
                                    }
                                    break;
                                }
                          
                            case 8:
                                {
                                    if (trq_ctr_fun_par_bak[3] != null)
                                    { 
                                        motor_16bit_param_send(param_name: "H07_20", send_value: O_Fun.String_ToU16(trq_ctr_fun_par_bak[3]));
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "还原H07_20负向转矩速度限制" + trq_ctr_fun_par_bak[3]);
                                    }
                                    break;
                                }
                           
                            case 10:
                                {
                                    if (trq_ctr_fun_par_bak[4] != null)
                                    {
                                        motor_16bit_param_send(param_name: "H07_03", send_value: O_Fun.String_ToU16(trq_ctr_fun_par_bak[4]));
                                        label1提示框_str(Text_type.ing, NewLine_type.xstr_, "还原H07_03面板转矩设置值" + trq_ctr_fun_par_bak[4]);
                                    }
                                    break;
                                }
                            
                            case 12:
                                {
                                    // A mismatch here ends the run at -1, so the refresh-13 checks
                                    // never run.
                                    if (trq_ctr_fun_par_bak[0] != null && is_step == true)
                                    {
                                        if (motor_16bit_param_read(param_name: "H02_03") != trq_ctr_fun_par_bak[0])
                                        {
                                            label1提示框_str(Text_type.err, NewLine_type.xstr_, "还原H02_03步进控制反读不一致,还原失败,请断电重启❌️");
                                            main_step = -1;
                                        }
                                    }
                                    break;
                                }
                            
                            case 13:
                                {
                                    // Checks in order: the enable partner must read "0", then each
                                    // non-null backup must match the table text. The first
                                    // mismatch ends the run with a red err message.
                                    if(motor_16bit_param_read(param_name: di_son_fun_name_bak) != "0")
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "写使能参数为0停止 反读不一致！！已中止退出");
                                        main_step = -1;
                                    }
                                    else if (trq_ctr_fun_par_bak[1] != null && motor_16bit_param_read(param_name: "H02_00") != trq_ctr_fun_par_bak[1])
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "还原H02_00控制模式反读不一致,还原失败,请断电重启❌️");
                                        main_step = -1;
                                    }                                 
                                    else if (trq_ctr_fun_par_bak[2] != null && motor_16bit_param_read(param_name: "H07_19") != trq_ctr_fun_par_bak[2])
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "还原H07_19速度限制反读不一致,还原失败,请断电重启❌️");
                                        main_step = -1;
                                    }
                                    else if (trq_ctr_fun_par_bak[3] != null && motor_16bit_param_read(param_name: "H07_20") != trq_ctr_fun_par_bak[3])
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "还原H07_20速度限制反读不一致,还原失败,请断电重启❌️");
                                        main_step = -1;
                                    }
                                    else if (trq_ctr_fun_par_bak[4] != null && motor_16bit_param_read(param_name: "H07_03") != trq_ctr_fun_par_bak[4])
                                    {
                                        label1提示框_str(Text_type.err, NewLine_type.xstr_, "还原H07_03面板转矩反读不一致,还原失败,请断电重启❌️");
                                        main_step = -1;
                                    }
                                    else
                                    {                                       
                                        // The end type turns the prompt green; xstrx appends the
                                        // text with no trailing line break.
                                        label1提示框_str(Text_type.end, NewLine_type.xstrx, "---------------电机已停止，参数还原完成---------------");
                                        main_step = -1;
                                    }
                                    break;
                                }                            
                        }
                        break;
                    }
            }

            // Comparing with the previous tick's step raises step_first whenever this tick changed
            // the step, so the new step takes its baseline on its next tick.
            if (main_step_bak != main_step)  
            {
                step_first = true;          
            }

            main_step_bak = main_step;
        }


        /// <summary>
        /// 用于调零过程的文字信息输出
        /// 以及彩色输出
        /// </summary>
        private static void label1提示框_str(Text_type text_type, NewLine_type line_type, string str)
        {
            // Shows the message in the prompt label in its type's colour and appends it to the
            // process log; steps 19 and 29 later test that colour.
            switch (text_type)
            {
                case Text_type.ing:
                    F.label调零提示框.ForeColor = Color.Black;
                    F.label调零提示框.Text = str;
                    break;
                case Text_type.err:
                    F.label调零提示框.ForeColor = Color.Red;
                    F.label调零提示框.Text = str;
                    break;
                case Text_type.end:
                    F.label调零提示框.ForeColor = Color.Green;
                    F.label调零提示框.Text = str;
                    break;
            }
           
            switch (line_type)
            {
                case NewLine_type._str_:
                    F.textBox调零过程显示.Text += Environment.NewLine + str + Environment.NewLine;
                    break;
                case NewLine_type.xstr_:
                    F.textBox调零过程显示.Text += str + Environment.NewLine;
                    break;
                case NewLine_type.xstrx:
                    F.textBox调零过程显示.Text += str;
                    break;
            }
            // Moves the caret to the end and scrolls, so the newest log line stays in view.
            F.textBox调零过程显示.SelectionStart = F.textBox调零过程显示.Text.Length;
            F.textBox调零过程显示.ScrollToCaret();
        }


        /// <summary>
        /// 检查通讯错误计数是否有变化
        /// </summary> 
        private static bool get_rs485_link_count()
        {
            // Any change from the baseline taken when the run started counts as a failure, even if
            // later transfers succeeded.
            if (modbus_Error_Count_bak != G_全局变量.modbus_Error_Count) // 通讯计数变化则异常
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 获取当前的485通讯连接状态
        /// </summary>
        private static bool get_rs485_com_status()
        {          
            // The link counts as online only when the global mode name equals "通讯模式"; any other
            // name is treated as offline.
            if (G_全局变量.modeName != "通讯模式")  // 检测连接在线情况
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 获取伺服使能状态
        /// </summary>
        private static bool get_svo_svoen_status()
        {
            // The sense is inverted: it returns false while svo_status_is_son is true, so callers
            // get true only when the drive is not enabled.
            if (G_全局变量.svo_status_is_son == true)
            {                
                return false;
            }
            return true;        
        }


        /// <summary>
        /// 获取伺服驱动器的报警状态
        /// </summary>
        private static bool get_svo_alarm_status()
        {
            // Reads H0B_34 from the parameter table; any text other than "0" returns false.
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_34")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "0")
            {
                return false;
            }
            return true;
        }
               

        /// <summary>
        /// 手动写零命令
        /// </summary>
        private static void zero_value_only_write(int zero_value)
        {
            //------------485写零命令----------------//
            G_全局变量.modbus_Down_Flag = 0x20;
            // H00_28 is written as a 32-bit value, with flag 0x20 and the two words in
            // modbus_Down_32Value.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H00_28");
            // Word order follows rs485_com_word_seq[0]: 1 puts the low word first and 0 puts the
            // high word first. Example: 70000 is 0x00011170, giving low 4464 and high 1; -2 gives
            // low 0xFFFE and high 0xFFFF.
            if (G_全局变量.rs485_com_word_seq[0] == 1)
            {
                G_全局变量.modbus_Down_32Value[0] = (ushort)(zero_value & 0xFFFF);
                G_全局变量.modbus_Down_32Value[1] = (ushort)((zero_value & 0xFFFF0000) >> 16);
            }
            if (G_全局变量.rs485_com_word_seq[0] == 0)
            {
                G_全局变量.modbus_Down_32Value[1] = (ushort)(zero_value & 0xFFFF);
                G_全局变量.modbus_Down_32Value[0] = (ushort)((zero_value & 0xFFFF0000) >> 16);
            }
        }


        /// <summary>
        /// 获取当前零位值
        /// </summary>
        private static string get_cur_zero_value()
        {
            // Returns the H00_28 text, or "???" when O_Fun.IsInt rejects it; callers test for that
            // marker.
            string str = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_28")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if (O_Fun.IsInt(str) == false)
            {
                return "???";
            }
            return str;
        }

        /// <summary>
        /// 获取运行产品电机额定转速
        /// </summary>
        private static ushort get_rtd_spd_value()
        {  
            // Rated speed from H00_14, used by step 21 as the torque-mode speed limit when the
            // rated radio button is selected.
            return O_Fun.String_ToU16(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_14")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
        }

        /// <summary>
        /// 获取运行产品电机最高转速
        /// </summary>
        private static ushort get_max_spd_value()
        {                     
            // Maximum speed from H00_15, used as the speed limit when the maximum radio button is
            // selected, which is the default.
            return O_Fun.String_ToU16(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_15")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
        }


        /// <summary>
        /// 读取H00_11实际运行的转矩滤波器截至频率Hz
        /// </summary>
        private static int get_cof_cur_value()
        {                  
            // Signed H00_11 value; get_cur_trq_value divides by it.
            return O_Fun.String_ToS32(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_11")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
        }

        /// <summary>
        /// 读取H02_02伺服实际正方向转向
        /// </summary>
        private static short get_sys_dir_value()
        {                 
            // Reads H02_02 as a signed 16-bit value.
            return O_Fun.String_ToS16(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_02")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
        }

        /// <summary>
        /// 读取H0B_00当前速度反馈0.1Hz
        /// </summary>
        private static short get_cur_spd_value()
        {                  
            // Signed H0B_00 value; the tick routine stores its absolute value in spd.
            return O_Fun.String_ToS16(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString());
        }

        /// <summary>
        /// 读取H0B_24电机输出转矩0.1%
        /// </summary>
        private static short get_cur_trq_value()
        {                     
            string sttr = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_24")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            // Scales H0B_24 by 1000 over H00_11 using integer arithmetic, and returns 0 when
            // H00_11 is 0 to avoid a division by zero. Example: 50 with H00_11 = 500 gives
            // 50*1000/500 = 100.
            if (get_cof_cur_value() == 0)
            { 
                return 0;
            }
            return (short)(O_Fun.String_ToS32(sttr) * 1000/ get_cof_cur_value());     
        }
       

        /// <summary>
        /// 获取编码器电角度计算时所需的电机极对数
        /// </summary>
        private static string get_po_pairs_value()
        {
            // Pole-pair text from H00_17, or "???" when it is not an integer.
            string str = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_17")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if (O_Fun.IsInt(str) == false)
            {
                return "???";
            }
            return str;
        }


        /// <summary>
        /// 获取编码器电角度计算时所需的编码器分辨率
        /// </summary>
        private static string get_enc_puls_value()
        {
            string str = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_31")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if (O_Fun.IsInt(str) == false)
            {
                return "???";
            }

            // Maps the H00_31 code to the resolution used by call_modzero_value: 1000 gives 4000,
            // 1024 gives 4096, 2500 gives 10000, 14 gives 16384 and 16 gives 65535; any other
            // integer gives 131072.
            if (str == "1000")  // 编码器4000
            {
                return "4000";
            }
            if (str == "1024")           // 编码器4096
            {
                return "4096";
            }
            if (str == "2500")           // 编码器10000
            {
                return "10000";
            }
            if (str == "14")               // 编码器16384
            {
                return "16384";
            }
            if (str == "16")               // 编码器65535
            {
                return "65535";
            }
            // 编码器131072
            return "131072";
        }
       

        /// <summary>
        /// 调零归极值计算和极对数等相关值
        /// </summary>
        private static void call_modzero_value()
        {
            // If any input is "???", all four read-outs show "?" and nothing is computed.
            if (get_cur_zero_value() == "???" || get_po_pairs_value()== "???" || get_enc_puls_value()== "???")
            {
                F.label编码分辨率.Text = "?";
                F.label电机极对数.Text = "?";
                F.label归极电角度.Text = "?";
                F.label归极有符号.Text = "?";
                return;
            }

            float cur_zero_value = (float)O_Fun.String_ToS32(get_cur_zero_value());          // 转换为10进制有符号float类型
            float enc_puls_value = (float)O_Fun.String_ToS32(get_enc_puls_value());
            float po_pairs_value = (float)O_Fun.String_ToS32(get_po_pairs_value());

            F.label编码分辨率.Text = ((int)enc_puls_value).ToString();
            F.label电机极对数.Text = ((int)po_pairs_value).ToString();

            // One electrical period in encoder counts is resolution divided by pole pairs, for
            // example 131072 / 5 = 26214.4.
            float yes_mod_zero_values = enc_puls_value / po_pairs_value;
            float half_yes_mod_zero_values = yes_mod_zero_values / 2;
          
            // A negative zero is first raised by one full resolution and then reduced with a float
            // remainder. Example with 131072 and 5 pole pairs: 30000 gives 3785.6, and -1000 gives
            // 130072 % 26214.4 = 25214.4.
            float mod_take_zero_value = cur_zero_value >= 0 ? cur_zero_value % yes_mod_zero_values : (cur_zero_value + enc_puls_value) % yes_mod_zero_values;
            // Remainders of half a period or more are made negative: 3785.6 stays as it is, and
            // 25214.4 becomes -1000.
            float mod_take_take_zero_value = mod_take_zero_value < half_yes_mod_zero_values ? mod_take_zero_value : mod_take_zero_value - yes_mod_zero_values;
            // The angle is the unsigned remainder as a share of 360 degrees: 3785.6 gives about
            // 51.99 and 25214.4 gives about 346.27.
            float mod_zero_value_circles = mod_take_zero_value / yes_mod_zero_values;
            float mod_zero_value_angle   = mod_zero_value_circles * 360;

            // The angle and signed value are shown only when idle or verifying. During zeroing
            // steps the signed value is forced to "0" and the angle keeps its last text.
            if (main_step < 0 || main_step >= 20)
            {
                // The int cast truncates toward zero, so 3785.6 shows as "+3785"; the plus sign is
                // added only for positive values.
                int mod_take_take_zero_value_int = (int)mod_take_take_zero_value;
                F.label归极电角度.Text = Math.Round((double)mod_zero_value_angle,2).ToString();                
                F.label归极有符号.Text = mod_take_take_zero_value_int.ToString();
                if (mod_take_take_zero_value > 0)
                {
                    F.label归极有符号.Text = "+" + F.label归极有符号.Text;
                }
            }
            else
            {
                F.label归极有符号.Text = "0";
            }
           
        }


        /// <summary>
        /// 写参数命令16bit发送命令
        /// </summary> 
        private static void motor_16bit_param_send(string param_name, ushort send_value)
        {
            // Only fills the shared download request (flag 0x10, the address for the parameter
            // name, and one 16-bit value), overwriting whatever the previous call put there.
            G_全局变量.modbus_Down_Flag = 0x10;
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr(param_name);
            G_全局变量.modbus_Down_16Value[0] = send_value;
        }


        /// <summary>
        /// 读参数的 param  值
        /// </summary> 
        private static string motor_16bit_param_read(string param_name)
        {            
            // Returns the current-value text of the named row in the main window's parameter
            // table. The read-backs compare these strings exactly, so "02" would not match "2".
            return Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id(param_name)].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
        }


        /// <summary>
        /// 写厂家传感器调零权限命令496
        /// </summary> 
        private static void paword_code_496_send()
        {
            // Same request shape as the other password writes, with 496 written into H02_30.
            G_全局变量.modbus_Down_Flag = 0x10;
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_30");
            G_全局变量.modbus_Down_16Value[0] = 496;
        }


        /// <summary>
        /// 写厂家传感自动调零权限命令621
        /// </summary> 
        private static void paword_code_621_send()
        {            
            // Queues 621 into H02_30; step 2 expects to read it back.
            G_全局变量.modbus_Down_Flag = 0x10;
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_30");
            G_全局变量.modbus_Down_16Value[0] = 621;
        }


        /// <summary>
        /// 写厂家传感手动设零权限命令622
        /// </summary> 
        private static void paword_code_622_send()
        {
            // Queues 622 into H02_30; step 11 expects to read it back.
            G_全局变量.modbus_Down_Flag = 0x10;
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_30");
            G_全局变量.modbus_Down_16Value[0] = 622;
        }


        /// <summary>
        /// 获取指定权限密码命令496
        /// </summary> 
        private static bool paword_code_496_read()
        {       
            // True only when H02_30 reads exactly "496".
            if(Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "496")
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 获取指定权限621
        /// </summary> 
        private static bool paword_code_621_read()
        {          
            // True only when H02_30 reads exactly "621".
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "621")
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 获取指定权限622
        /// </summary> 
        private static bool paword_code_622_read()
        {          
            // True only when H02_30 reads exactly "622".
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_30")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "622")
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 执行自动调零厂家专属功能写命令H00-08DI控制输入
        /// </summary> 
        private static void adjust_H00_08_1send()
        {
            // H00_08 = 1 is used both to start automatic zeroing in step 3 and as the save command
            // in manual step 12.
            G_全局变量.modbus_Down_Flag = 0x10;
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H00_08");
            G_全局变量.modbus_Down_16Value[0] = 1;
        }


        /// <summary>
        /// 反读执行自动调零厂家专属功能写命令H00-08DI控制输入
        /// </summary> 
        private static bool adjust_H00_08_1read()
        {
            // True while H00_08 reads "1"; steps 4 and 13 treat a change away from 1 as the drive
            // finishing.
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_08")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "1")
            {
                return false;
            }
            return true;
        }



        //////////////////////////一些和界面交互的处理函数//////////////////////////////////
        // 界面显示的处理函数
       
        private void Form码盘调零_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void Form码盘调零_FormClosing(object sender, FormClosingEventArgs e)
        {     
            // Closing is always cancelled, so the form and the static F stay alive; at most the
            // window is hidden.
            e.Cancel = true;
            if (main_step > -1)
            {
                // While a run is active, a warning dialog is shown and the window stays open.
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, "码盘调零还未结束，不可退出此窗口！");
                return;
            }
            main_step = -1;
            // Hiding rather than closing keeps the controls available to the static tick routine.
            this.Visible = false;
        }

    }
}
