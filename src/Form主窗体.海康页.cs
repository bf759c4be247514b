/*
 * Runs the drive speed-test page and the form's periodic timer. The speed button checks that a
 * value is within ±6000, then queues a single 16-bit Modbus write to H06_03 by filling the shared
 * G_全局变量 globals: address, then value, then flag. The enable and stop buttons queue a write of 1
 * or 0 to H32_01 or H17_01 and switch speed sampling on or off. On each tick, timer1_Tick
 * refreshes the grids, runs any pending table download and the helper processes, calls the speed
 * sampling check, and updates the connection status display. Sampling state lives in the
 * ralribex_vel_* globals; the enable button resets them and each tick advances them.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace evvator
{
    public partial class Form主窗体 : Form
    {
        /// <summary>
        /// Checks the text, converts it to a signed 16-bit value and queues it as one register
        /// write; this handler only fills the globals and does not send anything itself.
        /// </summary>
        private void button海康速度写入_Click(object sender, EventArgs e)
        {
            // The IsInt check runs first so a non-numeric entry gets its own message before the
            // range check below.
            if ((!O_Fun.IsInt(textBox_海康速度输入.Text)) || textBox_海康速度输入.Text == "")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "速度值输入不是合法数值");
                return;
            }

            Int16 w_value;
            // TryParse also fails for values beyond Int16, such as 40000, so that case shows the
            // ±6000 message as well.
            if (!Int16.TryParse(textBox_海康速度输入.Text, out w_value) || (w_value < -6000) || (w_value > 6000))
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "速度值输入超过±6000");
                return;
            }

            // Blanks the H06_03 set-value cell in the parameter grid before the write is queued.
            Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H06_03")].Cells["设置值"].Value = "";

            if (w_value < 0)
            {
                // 写入值为负数需要转为16位的二进制补码
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H06_03");
                // Example: -100 + 65536 = 65436 (0xFF9C), the 16-bit two's-complement pattern.
                // Convert.ToUInt16 accepts this value but would throw on the negative Int16
                // itself.
                G_全局变量.modbus_Down_16Value[0] = Convert.ToUInt16(w_value + 65536);
                // The flag is assigned after the address and value, so both are already in place
                // when the write kind is set.
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
            else
            {
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H06_03");
                G_全局变量.modbus_Down_16Value[0] = Convert.ToUInt16(w_value);
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
        }

        /// <summary>
        /// Starts a speed run. It requires the mode label to read the speed mode and both sampling
        /// fields to be integers, then queues an enable write and resets the sampling state that
        /// the tick handler reads.
        /// </summary>
        private void button_海康电机使能运行_Click(object sender, EventArgs e)
        {
            if (label_海康当前控制模式.Text != "0:速度模式")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "H02-00控制模式不是0:速度模式,请确认是否导入下载参数文件或检查参数文件内的参数值；或者可以在《第一步》里临时变更控制模式为速度模式，测试完再操作第一步还原变更前的模式");
                return;
            }

            // 检查采样时间是否合法
            if ((!O_Fun.IsInt(textBox海康延时采样时间.Text)) || textBox海康延时采样时间.Text == "")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "延时采样时间值输入不是合法数值");
                return;
            }

            // 检查允许范围是否合法
            if ((!O_Fun.IsInt(textBox海康允许波动范围.Text)) || textBox海康允许波动范围.Text == "")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "允许波动范围值输入不是合法数值");
                return;
            }

            // 48V串口驱动器不支持栅极控制
            if (Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_00")].Cells["当前值"].Value.ToString() != "1")
            {
                // When the current value of H17_00 is not "1", the enable goes to H32_01; when it
                // is "1", it goes to H17_01 instead. Both branches write 1.
                Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H32_01")].Cells["设置值"].Value = "";
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H32_01");
                G_全局变量.modbus_Down_16Value[0] = 1;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
            else
            {
                Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_01")].Cells["设置值"].Value = "";
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H17_01");
                G_全局变量.modbus_Down_16Value[0] = 1;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }

            // Locks the speed, mode and start controls during a run, so the set value that each
            // tick compares against cannot be edited; the stop handler unlocks them.
            button_海康电机失能停止.Enabled = true;
            button_海康电机使能运行.Enabled = false;
            button_海康模式变更确认.Enabled = false;
            button_海康速度写入.Enabled = false;
            textBox_海康速度输入.Enabled = false;
            label_海康当前控制模式.Enabled = false;
            comboBox_控制模式选择.Enabled = false;
            G_全局变量.ralribex_vel_start_flag = true; // 启动数据采样
            // Resetting the tick count restarts the settle delay. The delay and allowed range are
            // read once here and used for the whole run.
            G_全局变量.ralribex_vel_total_samp_time = 0;
            G_全局变量.ralribex_vel_delay_samp_time = Convert.ToInt32(textBox海康延时采样时间.Text);
            G_全局变量.ralribex_vel_allowable_range = Convert.ToInt32(textBox海康允许波动范围.Text);
            // Clears the min/max history left over from an earlier run.
            G_全局变量.ralribex_vel_samp_list_value.Clear();
        }

        /// <summary>
        /// Mirrors the enable handler: the same H17_00 test picks the register, but it writes 0,
        /// restores the controls and clears the sampling flag. It does not check the mode or the
        /// input fields.
        /// </summary>
        private void button_海康电机失能停止_Click(object sender, EventArgs e)
        {
            // 48V驱动器 不支持栅极控制 单独做
            if (Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "1")
            {
                Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H32_01")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H32_01");
                G_全局变量.modbus_Down_16Value[0] = 0;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
            else
            {
                Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_01")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H17_01");
                G_全局变量.modbus_Down_16Value[0] = 0;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }

            button_海康电机使能运行.Enabled = true;
            button_海康电机失能停止.Enabled = false;
            button_海康模式变更确认.Enabled = true;
            button_海康速度写入.Enabled = true;
            textBox_海康速度输入.Enabled = true;
            label_海康当前控制模式.Enabled = true;
            comboBox_控制模式选择.Enabled = true;
            G_全局变量.ralribex_vel_start_flag = false; // 停止数据采样
        }

        /// <summary>
        /// Runs once per timer tick. It shows the H0A_25 filter time, then, while sampling is on,
        /// counts the tick, waits out the delay, and compares the current speed label with the set
        /// value plus or minus the allowed range.
        /// </summary>
        private void ralribex_vel_allowable_range_check()
        {
            // 滤波适合调大、响应适合调小
            int tmp_h0A_25 = O_Fun.get_xxx_id("H0A_25");
            // An index of 0 or less is treated as the parameter being absent and produces the
            // fallback text.
            if (tmp_h0A_25 > 0)
            {
                label_海康l滤波时间.Text = Dgv_Hxx_表.Rows[tmp_h0A_25].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            }
            else
            {
                label_海康l滤波时间.Text = "无H0A_25滤波参数";
            }

            if (G_全局变量.ralribex_vel_start_flag)
            {
                G_全局变量.ralribex_vel_total_samp_time += 1;
                // Readings start to count only after the settle delay has passed. The delay is
                // measured in the same tick counts as ralribex_vel_total_samp_time.
                if (G_全局变量.ralribex_vel_total_samp_time > G_全局变量.ralribex_vel_delay_samp_time)
                {
                    // 判断当前速度是否在范围内
                    if (G_全局变量.modeName == "通讯模式" && O_Fun.IsInt(F.label_当前速度.Text))
                    {
                        // Despite its name, this variable holds the current speed read from the
                        // label, not the range.
                        int m_ralribex_vel_allowable_range = Convert.ToInt32(F.label_当前速度.Text);
                        // The set value is read again from the speed text box on each tick; that
                        // box is disabled during a run. Example: a set value of 1000 with range 20
                        // gives bounds 980 to 1020.
                        int m_ralribex_vel_set_value = Convert.ToInt32(F.textBox_海康速度输入.Text);
                        int m_ralribex_vel_high_value = m_ralribex_vel_set_value + G_全局变量.ralribex_vel_allowable_range;
                        int m_ralribex_vel_low_value = m_ralribex_vel_set_value - G_全局变量.ralribex_vel_allowable_range;

                        label_海康运行时间.Text = G_全局变量.ralribex_vel_total_samp_time.ToString();
                        G_全局变量.ralribex_vel_samp_list_value.Add(m_ralribex_vel_allowable_range);
                        // Keeps the list to at most three entries while keeping the running
                        // extremes. For example, [100, 98, 103] becomes [98, 103], and a next
                        // reading of 105 gives min 98 and max 105.
                        if (G_全局变量.ralribex_vel_samp_list_value.Count >= 3)
                        {
                            label速度采样最小值.Text = (G_全局变量.ralribex_vel_samp_list_value).Min().ToString();
                            label速度采样最大值.Text = (G_全局变量.ralribex_vel_samp_list_value).Max().ToString();
                            G_全局变量.ralribex_vel_samp_list_value.Clear();
                            G_全局变量.ralribex_vel_samp_list_value.Add(Convert.ToInt32(label速度采样最小值.Text));
                            G_全局变量.ralribex_vel_samp_list_value.Add(Convert.ToInt32(label速度采样最大值.Text));
                        }

                        // Both bounds are inclusive. With 980 to 1020, a reading of 1020 is in
                        // range, while 1021 turns the label red, beeps and ends sampling; the last
                        // min and max stay on screen.
                        if ((m_ralribex_vel_allowable_range < m_ralribex_vel_low_value) ||
                            (m_ralribex_vel_allowable_range > m_ralribex_vel_high_value))
                        {
                            label_速度波动结果.BackColor = System.Drawing.Color.Red;
                            label_速度波动结果.Text = "超出范围";
                            System.Media.SystemSounds.Beep.Play();
                            G_全局变量.ralribex_vel_start_flag = false; // 终止数据采样
                        }
                        else
                        {
                            label_速度波动结果.BackColor = System.Drawing.Color.Green;
                            label_速度波动结果.Text = "在范围内";
                        }
                    }
                    else
                    {
                        // 不处于通讯模式 终止注入速度 终止采样
                        Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "通讯异常中断，已退出采样");
                        // On any tick after the delay where the mode is not communication mode or
                        // the speed label is not an integer, the run ends with this message.
                        G_全局变量.ralribex_vel_start_flag = false; // 终止数据采样
                    }
                }
                else
                {
                    // 计算延时过程还没到
                    string m_Stay_Timer_Str = G_全局变量.ralribex_vel_total_samp_time.ToString("D2");
                    label_速度波动结果.BackColor = System.Drawing.Color.LightGray;
                    // D2 pads the count to two digits, and the label shows the first digit as
                    // whole seconds and the second as tenths. So 7 gives 0.7S and 15 gives 1.5S;
                    // from 100 upward only the first two digits appear, so 123 shows 1.2S.
                    label_速度波动结果.Text = "等延时稳定中" + m_Stay_Timer_Str.Substring(0, 1) + "." + m_Stay_Timer_Str.Substring(1, 1) + "S";
                    label速度采样最小值.Text = "";
                    label速度采样最大值.Text = "";
                    label_海康运行时间.Text = "";
                }
            }
        }

        /// <summary>
        /// Main UI heartbeat. It copies globals set elsewhere into the controls and dispatches
        /// pending work, then sets the connection status. The two early returns near the end skip
        /// the status switch.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // 参数写为0后锁定，除非写入正确的解锁参数 写入段号
            G_全局变量.password = M_参数子页.get_password_from_dgv_H02_30_rows();

            // The error text is shown once and then cleared, so the same message does not reopen
            // on the next tick.
            if(G_全局变量.down_err_text != "")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, G_全局变量.down_err_text);
                G_全局变量.down_err_text = "";  // 仅显示
            }

            //DataGridView单元格数据显示处理
            M_参数子页.param_dgv_cellSet_Check();
            M_参数子页.obj301C_dgv_cellSet_Check();
            M_参数子页.obj402C_dgv_cellSet_Check();

            // A pending download is coded 1 for the H table, 2 for 301C and 3 for 402C. Each is
            // prepared, passed to down_Tabel, and reset to 0 so it runs once per request.
            switch (G_全局变量.button_click_down_type)
            {
                case 1:
                    G_全局变量.par_hxx_send_arry = M_参数子页.par_hxx_dataGridView_DownRdy();
                    Form参数下载.down_Tabel(Dgv_Hxx_表, G_全局变量.par_hxx_send_arry);
                    G_全局变量.button_click_down_type = 0;
                    break;
                case 2:
                    G_全局变量.obj301c_send_arry = M_参数子页.obj301C_dataGridView_DownRdy();
                    Form参数下载.down_Tabel(Dgv_301C表, G_全局变量.obj301c_send_arry);
                    G_全局变量.button_click_down_type = 0;
                    break;
                case 3:
                    G_全局变量.obj402c_send_arry = M_参数子页.obj402C_dataGridView_DownRdy();
                    Form参数下载.down_Tabel(Dgv_402C表, G_全局变量.obj402c_send_arry);
                    G_全局变量.button_click_down_type = 0;
                    break;
                default: break;
            }
            //状态栏显示
            label_通讯成功计数.Text = G_全局变量.modbus_Done_Count.ToString();
            label_通讯错误计数.Text = G_全局变量.modbus_Error_Count.ToString();
            button报文打印.Enabled = !(G_全局变量.print_en);
            button报文暂停.Enabled = G_全局变量.print_en;

            // The whole message buffer is copied to the text box on every tick. It scrolls to the
            // end only while printing is enabled and at least one of the print check boxes is
            // ticked.
            textBox报文显示区.Text = G_全局变量.print_show_str.ToString();
            label1报文计数.Text = G_全局变量.print_count.ToString();
            if (G_全局变量.print_en == true)
            {
                if (checkBox打印写报文.Checked || checkBox打印读报文.Checked)
                {
                    textBox报文显示区.SelectionStart = textBox报文显示区.Text.Length;
                    textBox报文显示区.ScrollToCaret();
                }
            }
            //状态栏显示
            label_传输周期时间.Text = G_全局变量.g_measure_time[1].ToString() + "ms";

            G_全局变量.canopen_obj_read_enable = tab页选项卡.SelectedTab == tabCan操作窗口 || M_示波子页.check_chart_link_canopen_obj();  // 0301C软件抓包定频率25ms发送 串口1.8ms发送了就收不到

            // 窗体控制信号
            O_CAN通讯.canopen_main_windows_control_display();
            O_总线监视.Bus_View_main_windows_control_display();
            // These helpers run on every tick, whatever the connection state, because they come
            // before the status returns below.
            Form快速恢复.fast_reset_default_step_process();
            Form快速导入.csv_auto_ImportDgv_step_process();
            Form解除限制.read_H02_30_value_496_pass_word();
            Form码盘调零.auto_adjust_encoder_zero_offset();

            if (Form提示弹窗.F.Visible)
            {
                Form提示弹窗.custom_dialog_box_delay_close();
            }
            // Sampling is checked before the status returns, so it runs even on ticks where the
            // worker is idle.
            ralribex_vel_allowable_range_check();

            // 通讯状态显示控制     这里区分是开机没连上还是中间通讯断开
            if (backgroundWorker1.IsBusy != true)   // 若主程序的线程没有在运行
            {
                O_控件大小.com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯离线中_请先连接);
                return;
            }
            // Station address 0x00 is treated as broadcast and takes priority over
            // modbus_com_Status.
            if ((backgroundWorker1.IsBusy == true) && (G_全局变量.station == 0x00))    // 线程运行 配置为广播模式
            {
                O_控件大小.com_broadcast_state_control_show_Init("广播模式", Form语言选择.Modbus_Stu_Text.广播模式中_仅写不回);
                return;
            }

            // Status codes 2 and 3 show the same error text; any code not listed leaves the
            // display unchanged.
            switch (G_全局变量.modbus_com_Status)
            {
                case 0:
                    O_控件大小.com_on__line_state_control_show_Init("通讯模式", Form语言选择.Modbus_Stu_Text.通讯在线中_正常读写);
                    break;
                case 1:
                    O_控件大小.com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯有异常_数据超时);
                    break;
                case 2:
                    O_控件大小.com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯有异常_返回错误);
                    break;
                case 3:
                    O_控件大小.com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯有异常_返回错误);
                    break;
                case 4:
                    O_控件大小.com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯无效COM口或拔出);
                    break;
                case 0x0A:
                    O_控件大小.com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯寄存器_地址错误);
                    break;
                default: break;
            }
        }

        // 示波器操作步骤
        private void button示波器启动_Click(object sender, EventArgs e)
        {
            // chart_Run is the only state these buttons change; the start and stop buttons are
            // always kept in opposite enabled states.
            M_示波子页.chart_Run = true;
            button示波器启动.Enabled = false;
            button示波器停止.Enabled = true;
        }
        private void button示波器停止_Click(object sender, EventArgs e)
        {
            M_示波子页.chart_Run = false;
            button示波器启动.Enabled = true;
            button示波器停止.Enabled = false;
        }
        private void button示波器刷新_Click(object sender, EventArgs e)
        {
            M_示波子页.chart_Refresh();
        }

        /// <summary>
        /// Standard form disposal: the components container is released only when disposing is
        /// true, and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
