using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports; //通过串口通信

namespace evvator
{
    public partial class Form码盘调零 : Form
    {
        public static Form码盘调零 F;

        public Form码盘调零()
        {
            InitializeComponent();
            // The static methods reach the controls through F, so the most recently created
            // instance is the one they drive.
            F = this;
        }

        private void Form码盘调零_Load(object sender, EventArgs e)
        {
        }

        private void button自动调零_Click(object sender, EventArgs e)
        {
            textBox调零过程显示.Text = "";
            // The name is inverted: this returns true when the servo is NOT enabled, which is the
            // condition zeroing requires.
            if (!get_svo_enable_status())
            {
                label提示框_str(Text_type.err, NewLine_type.str_, "调零需要先断开使能再操作！！已中止退出");
                main_step = -1;
                return;
            }
            // This returns true when alarm parameter H0B_34 reads "0", meaning no alarm is active.
            if (!get_svo_alam_status())
            {
                label提示框_str(Text_type.err, NewLine_type.str_, "当前电机存在报警无法调零！！已中止退出");
                main_step = -1;
                return;
            }
            textBox调零过程显示.Text = "";
            main_step = 1;
            // Baseline for the error check in the state machine. Any increase in the error count
            // after this point aborts the sequence.
            modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;
            F.button自动调零.Enabled = false;
            F.button手动调零.Enabled = false;
            // Clear the ack before the sequence starts, so an ack left over from an earlier run
            // cannot satisfy step 3 or step 9.
            adjust_enc_zero_cmd_ack = false;
            F.textBox调零过程显示.Text = "";
        }

        private void button手动调零_Click(object sender, EventArgs e)
        {
            textBox调零过程显示.Text = "";
            if (!get_svo_enable_status())
            {
                label提示框_str(Text_type.err, NewLine_type.str_, "调零需要先断开使能再操作！！已中止退出");
                main_step = -1;
                return;
            }
            if (!get_svo_alam_status())
            {
                label提示框_str(Text_type.err, NewLine_type.str_, "当前电机存在报警无法调零！！已中止退出");
                main_step = -1;
                return;
            }
            main_step = 6;
            modbus_Error_Count_bak = G_全局变量.modbus_Error_Count;
            F.button自动调零.Enabled = false;
            F.button手动调零.Enabled = false;
            adjust_enc_zero_cmd_ack = false;
            F.textBox调零过程显示.Text = "";
        }

        public static bool adjust_enc_zero_cmd_ack = false;
        public static uint modbus_Error_Count_bak = 0;
        public static uint dgv_upd_cnt_cur = 0;
        public static uint dgv_upd_cnt_bak = 0;
        private enum Text_type : int { err, ing, done }
        private enum NewLine_type : int { str_, _str_ }  
        public static int main_step = -1; //调零步骤跳转指针
        /// <summary>
        /// Runs one step of the zeroing state machine on each call, so it is expected to be polled
        /// repeatedly. main_step holds the step: 1-4 for automatic, 6-9 for manual, and -1 for idle
        /// or aborted. Timeouts are counted in parameter table update counts, not in time.
        /// </summary>
        public static void auto_adjust_encoder_zero_offset()
        {
            //第1步核查当前通讯和事件状态
            if (get_rs485_link_status() == false) 
            {
                F.button自动调零.Enabled = false;
                F.button手动调零.Enabled = false;
                F.text输入零位值.Enabled = false;
                F.label当前零位值.Text = "???";
            }
            else if (get_rs485_link_status() == true) 
            {
                if (main_step < 0) 
                {
                    F.button自动调零.Enabled = F.radioButton_自动.Checked ? true : false;
                    if (F.radioButton_手动.Checked) { F.button手动调零.Enabled = true; F.text输入零位值.Enabled = true; }
                    else { F.button手动调零.Enabled = false; F.text输入零位值.Enabled = false; }
                }
                else 
                {
                    F.button自动调零.Enabled = false;
                    F.button手动调零.Enabled = false;
                }
                F.label当前零位值.Text = get_current_zero_value();
            }

            // When idle, only the enable state of the UI and the zero value display are refreshed.
            // The abort checks below only apply during a run.
            if (main_step < 0) {
                return;
            }
            else if (get_rs485_error_count() == false) 
            {
                label提示框_str(Text_type.err, NewLine_type.str_, "调零过程中产生了通讯错误，已中止退出！");
                main_step = -1;
                return;
            }
            else if (get_rs485_link_status() == false) {
                label提示框_str(Text_type.err, NewLine_type.str_, "调零过程中通讯被断开离线，已中止退出！");
                main_step = -1;
                return;
            }
            else if (get_svo_alam_status() == false)
            {
                label提示框_str(Text_type.err, NewLine_type.str_, "当前电机存在报警无法调零，已中止退出！");
                main_step = -1;
                return;
            }

            // Snapshot the update counter once, so every step in this call measures elapsed
            // updates against the same value.
            dgv_upd_cnt_cur = G_全局变量.wiat_param_dgv_upd_Count;

            switch (main_step) 
            {
                case 1:
                    {
                        //第2步写一次自动调零厂家权限
                        pword_code_only_write(621);
                        // Restart the timeout reference at each write, so every step's window
                        // begins from its own write.
                        dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                        label提示框_str(Text_type.ing, NewLine_type.str_, "写入自动调零厂家权限");
                        main_step++;
                    }
                    break;
                case 2:
                    {
                        // Wait for at least 3 parameter table updates after writing the password,
                        // so the readback reflects the write and not a stale value: the worker
                        // writes after its current read pass, and that pass's update and one
                        // already posted may both arrive after the write was queued.
                        if (dgv_upd_cnt_cur - dgv_upd_cnt_bak >= 3)
                        {
                            if (pword_code_check_read(621) == false)
                            {
                                label提示框_str(Text_type.err, NewLine_type.str_, "权限写入失败或超时未响应！！已中止退出");
                                main_step = -1;
                            }
                            //第3步写一次自动调零命令
                            else if (get_svo_enable_status() == false) 
                            {
                                label提示框_str(Text_type.err, NewLine_type.str_, "调零需要先断开使能再操作！！已中止退出");
                                main_step = -1;
                            }
                            else 
                            {
                                adjust_code_only_write(1);
                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                label提示框_str(Text_type.ing, NewLine_type.str_, "厂家权限写入检查成功→写自动调零命令");
                                main_step++;

                            }
                        }
                    }
                    break;
                case 3:
                    {
                        // Step 3 allows up to 3 update counts for both the readback and the ack
                        // flag. Unlike step 2 it fails on > 3 rather than >= 3, so one extra tick
                        // is tolerated.
                        if (dgv_upd_cnt_cur - dgv_upd_cnt_bak > 3)
                        {
                            label提示框_str(Text_type.err, NewLine_type.str_, "自动调零写入失败或超时，已中止退出！");
                            main_step = -1;
                        }
                        else if (adjust_code_check_read(1) && adjust_enc_zero_cmd_ack)
                        {
                            label提示框_str(Text_type.ing, NewLine_type.str_, "自动调零命令写入成功—正在自动调零中");
                            main_step++;
                        }
                    }
                    break;

                case 4:
                    {
                        if (dgv_upd_cnt_cur - dgv_upd_cnt_bak >= 30)
                        {
                            label提示框_str(Text_type.err, NewLine_type.str_, "自动调零超时，请断电重启后检查注册参数和硬件");
                            main_step = -1;
                        }
                        else
                        {
                            // Remaining count shown to the user. The subtraction is uint, so it
                            // relies on step 4 being entered with at most 29 updates elapsed,
                            // which the >= 30 check above guarantees.
                            uint temp = 30 - (dgv_upd_cnt_cur - dgv_upd_cnt_bak);
                            // Only rewrite the prompt when its last two characters differ from the
                            // two-digit count, so the log gains a line per countdown change, not
                            // one per tick. This assumes the prompt text is at least two
                            // characters long.
                            if (F.label提示框.Text.Substring(F.label提示框.Text.Length - 2, 2) != temp.ToString("D2")) {
                                label提示框_str(Text_type.ing, NewLine_type.str_, "自动调零命令写入成功—自动正在调零中  " + temp.ToString("D2"));
                            }
                            // Completion is detected when the command register H00_08 reads back 0
                            // after 1 was written to it.
                            if (adjust_code_check_read(0))
                            {
                                label提示框_str(Text_type.done, NewLine_type._str_, "自动调零完成，此电机再次调零请将轴转动后操作");
                                main_step = -1;
                            }
                        }
                    }
                    break;

                case 6:
                    {
                        //第2步写一次手动调零厂家权限
                        pword_code_only_write(622);
                        dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                        label提示框_str(Text_type.ing, NewLine_type.str_, "写入手动调零厂家权限");
                        main_step++;
                    }
                    break;
                case 7:
                    {
                        if (dgv_upd_cnt_cur - dgv_upd_cnt_bak >= 3)  // as in step 2
                        {
                            if (pword_code_check_read(622) == false)
                            {
                                label提示框_str(Text_type.err, NewLine_type.str_, "权限写入失败或超时未响应！！已中止退出");
                                main_step = -1;
                            }
                            //第3步写手动调零预设值
                            else if (get_svo_enable_status() == false)
                            {
                                label提示框_str(Text_type.err, NewLine_type.str_, "调零需要先断开使能再操作！！已中止退出");
                                main_step = -1;
                            }
                            else if (String.IsNullOrEmpty(F.text输入零位值.Text.Trim()))
                            {
                                label提示框_str(Text_type.err, NewLine_type.str_, "请先输入手动零位设置值！！已中止退出");
                                main_step = -1;
                            }
                            else if(O_Fun.IsInt(F.text输入零位值.Text.Trim()) == false)
                            {
                                label提示框_str(Text_type.err, NewLine_type.str_, "手动零位设置值非法字符！！已中止退出");
                                main_step = -1;
                            }
                            else
                            {
                                // IsInt has already passed. Convert.ToInt32 still throws on a
                                // value outside the Int32 range, and the box allows up to 10
                                // characters.
                                zero_value_only_write(Convert.ToInt32(F.text输入零位值.Text.Trim()));
                                dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                                label提示框_str(Text_type.ing, NewLine_type.str_, "写入手动预设零位值");
                                main_step++;
                            }
                        }
                    }
                    break;
                case 8: 
                    {
                        // Step 8 waits up to 5 update counts for the zero value read back from
                        // H00_28 to equal the typed text exactly. The comparison is on strings, so
                        // "+5" or " 5" never matches even when the numbers agree.
                        if (dgv_upd_cnt_cur - dgv_upd_cnt_bak >= 5)
                        {
                            label提示框_str(Text_type.err, NewLine_type.str_, "手动零位值写入失败或超时，已中止退出！");
                            main_step = -1;
                        }
                        else if (get_current_zero_value() == F.text输入零位值.Text)
                        {
                            adjust_code_only_write(1);
                            dgv_upd_cnt_bak = dgv_upd_cnt_cur;
                            label提示框_str(Text_type.ing, NewLine_type.str_, "手动零位值写入成功→写手动调零命令");
                            main_step++;
                        }
                    }
                    break;
                case 9:
                    {
                        if (dgv_upd_cnt_cur - dgv_upd_cnt_bak >= 30)
                        {
                            label提示框_str(Text_type.err, NewLine_type.str_, "手动零位值保存失败或超时，已中止退出！");
                            main_step = -1;
                        }
                        else
                        {
                            uint temp = 30 - (dgv_upd_cnt_cur - dgv_upd_cnt_bak);
                            if (F.label提示框.Text.Substring(F.label提示框.Text.Length - 2, 2) != temp.ToString("D2")) {
                                label提示框_str(Text_type.ing, NewLine_type.str_, "正在保存零位—等待响应中  " + temp.ToString("D2"));
                            }
                            if (adjust_code_check_read(0) && adjust_enc_zero_cmd_ack)
                            {
                                label提示框_str(Text_type.done, NewLine_type._str_, "手动调零完成，请断电重启检查零位");
                                main_step = -1;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the prompt colour by type (black while in progress, red for error, green when done)
        /// and appends the text to the log. _str_ adds a blank line before the text.
        /// </summary>
        static private void label提示框_str(Text_type text_type,NewLine_type line_type,string str) 
        {
            switch (text_type) 
            {
                case Text_type.ing:
                    F.label提示框.ForeColor = System.Drawing.Color.Black;
                    F.label提示框.Text = str;
                    break; 
                case Text_type.err:
                    F.label提示框.ForeColor = System.Drawing.Color.Red;
                    F.label提示框.Text = str;
                    break;
                case Text_type.done:
                    F.label提示框.ForeColor = System.Drawing.Color.Green;
                    F.label提示框.Text = str;
                    break;
                default:
                    break;
            }
            switch (line_type) 
            {
                case NewLine_type.str_:
                    F.textBox调零过程显示.Text += str + Environment.NewLine;
                    break;
                case NewLine_type._str_:
                    F.textBox调零过程显示.Text += Environment.NewLine + str + Environment.NewLine;
                    break;
                default:
                    break;
            }
            // Move the caret to the end so the log stays scrolled to the newest line.
            F.textBox调零过程显示.SelectionStart = F.textBox调零过程显示.Text.Length;
            F.textBox调零过程显示.ScrollToCaret();
        }
        static private bool get_rs485_error_count() 
        {
            if (modbus_Error_Count_bak != G_全局变量.modbus_Error_Count)
            {
                return false;
            }
            return true;
        }

        static private bool get_rs485_link_status()
        {
            if (G_全局变量.modeName != "通讯模式") 
            {
                return false;
            }
            return true;
        }

        static private bool get_svo_enable_status() 
        {
            if (G_全局变量.svo_status_is_son == true)
            {
                return false;
            }
            return true;
        }

        static private bool get_svo_alam_status() 
        {
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0B_34")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "0") 
            {
                return false;
            }
            return true;
        }

        static private void zero_value_only_write(int zero_value) 
        {
            // Setting a flag and an address queues the write. The actual transmission is done
            // elsewhere, so nothing is sent by this call itself.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H00_28");
            // Word order follows the link setting: 1 puts the low word first, 0 puts the high word
            // first. Any other value leaves the 32-bit buffer unchanged. For example, 0x00012345
            // gives [0x2345, 0x0001] when the setting is 1.
            if (G_全局变量.rs485_com_word_seq[0] == 1)
            {//低字小端口
                G_全局变量.modbus_Down_32Value[0] = (UInt16)((UInt32)zero_value & 0x0000FFFF);
                G_全局变量.modbus_Down_32Value[1] = (UInt16)(((UInt32)zero_value & 0xFFFF0000) >> 16);
            }
            if (G_全局变量.rs485_com_word_seq[0] == 0)
            {//低字大端口
                G_全局变量.modbus_Down_32Value[1] = (UInt16)((UInt32)zero_value & 0x0000FFFF);
                G_全局变量.modbus_Down_32Value[0] = (UInt16)(((UInt32)zero_value & 0xFFFF0000) >> 16);
            }
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个32位数据;
        }
        /// <summary>
        /// Returns "???" when the table cell is not an integer, so callers can show it directly.
        /// </summary>
        static private string get_current_zero_value() 
        {
            string temp= Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_28")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            if (O_Fun.IsInt(temp)==false ) 
            {
                return "???";
            }
            return temp;
        }
        static private void pword_code_only_write(UInt16 pword)
        {
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_30");
            G_全局变量.modbus_Down_16Value[0] = pword;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        static private bool pword_code_check_read(UInt16 pword) 
        {
            if (G_全局变量.password != pword)
            {
                return false;
            }
            return true;
        }
        static private void adjust_code_only_write(UInt16 code) 
        {
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H00_08");
            G_全局变量.modbus_Down_16Value[0] = code;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        static private bool adjust_code_check_read(UInt16 code) 
        {
            if (Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_08")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != code.ToString())
            {
                return false;
            }
            return true;
        }
        private void Form码盘调零_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void Form码盘调零_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closing is always cancelled and the window is only hidden, so the static F and the
            // sequence state stay valid. Hiding is refused while a run is in progress.
            e.Cancel = true; 
            if (main_step > -1)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, "码盘调零还未结束，不可退出此窗口！");
            }
            else
            {
                main_step = -1;
                this.Visible = false;
            }
        }
    }
}
