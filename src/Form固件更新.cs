/*
 * Loads a .bin firmware image, splits it into blocks with a CRC-carrying check frame for each, and
 * sends them to a node over the main serial port through a step machine. A 1 ms WinForms timer
 * calls software_udp_step on every tick, and the step number in g_udp_step picks which exchange
 * runs next. The buttons only set that number and a stop flag. The normal start runs steps 1 to 10
 * and then 13, while the other start goes 1, 12, 11 and then joins at step 6. The file bytes,
 * block lists, step, block index and retry counter are static fields shared by the step code and
 * the helper methods. The static F holds the form instance that those static helpers write to.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace evvator
{
    public partial class Form固件更新 : Form
    {
        /// <summary>
        /// Set by the constructor to the newest instance. text_refresh,
        /// upd_stop_fun_and_text_refresh and the step code reach the form's controls through it.
        /// </summary>
        public static Form固件更新 F;
        /// <summary>
        /// Holds the settings accepted by text_value_check. The step code reads the node id, data
        /// frame interval, check frame timeout and retry limit from here, so it must be filled
        /// before g_udp_step leaves 0.
        /// </summary>
        private UPD_SET_STU upd_set_stu = new UPD_SET_STU();

        /// <summary>
        /// winmm timer-resolution calls. The start buttons request 1 ms resolution so the 1 ms
        /// timer and the short frame gaps can be honoured more closely than with the default system
        /// tick. Stop, closing and idle step 0 call timeEndPeriod.
        /// </summary>
        [DllImport("winmm.dll", SetLastError = true)]
        static extern UInt32 timeBeginPeriod(UInt32 uPeriod);
        [DllImport("winmm.dll", SetLastError = true)]
        static extern UInt32 timeEndPeriod(UInt32 uPeriod);
        /// <summary>
        /// Set once a start button has called timeBeginPeriod. It guards every timeEndPeriod call,
        /// so none is made before a start.
        /// </summary>
        bool is_timeBeginPeriod = false;
        uint timeBeginPeriod_ms = 1;

        /// <summary>
        /// sw1 times one block and is restarted on each pass through step 8; it feeds the speed
        /// label. sw2 spans the whole data phase, from block 0 to the report in step 13.
        /// </summary>
        Stopwatch sw1 = new Stopwatch();
        Stopwatch sw2 = new Stopwatch();

        byte[] two_zero = new byte[2];
        /// <summary>
        /// sed_message is the frame a step sends and ack_message the reply it expects. midd_message
        /// receives a 10-byte copy of the current check frame in step 9, so it must keep a length
        /// of at least 10.
        /// </summary>
        byte[] sed_message = new byte[10];
        byte[] ack_message = new byte[10];
        byte[] midd_message = new byte[10];

        /// <summary>
        /// Set in step 8 when the current block is the last one. Step 9 reads it to turn the check
        /// frame into the end frame and to leave the data loop.
        /// </summary>
        bool g_is_end_packet = false;//最后一包
        bool g_is_stop_upd = false;
        /// <summary>
        /// Index of the block being sent. It selects from both data_block_packets and
        /// middle_crc_packets, which are built in parallel and so have equal counts.
        /// </summary>
        public static int data_block_count;
        /// <summary>
        /// Current step of the update machine, where 0 means idle. Only at step 0 are the start
        /// buttons enabled and the window allowed to close.
        /// </summary>
        public static int g_udp_step;
        /// <summary>
        /// true for the normal start, which runs steps 2 to 4. false for the other start, which
        /// goes through steps 12 and 11 instead.
        /// </summary>
        public static bool g_upd_type;
        /// <summary>
        /// Retry counter of the current step. It is compared with timeout_retry_count and cleared
        /// on most successes.
        /// </summary>
        public static int g_chongshi;
        /// <summary>
        /// Number of zero bytes appended to the last block. It is subtracted again when progress
        /// and speed are shown for that block.
        /// </summary>
        public static int g_padding;
        public static int g_write_data_count;

        /// <summary>
        /// The whole firmware file as read. Packetization slices it, and step 7 sends its length.
        /// </summary>
        public static List<byte> total_data_list_byte = new List<byte>();//源文件

        /// <summary>
        /// Each entry holds one block of firmware bytes, whose length is a whole multiple of the
        /// bytes-per-frame value once the last block is padded. Each block has one 10-byte check
        /// frame at the same index in middle_crc_packets.
        /// </summary>
        public static List<List<byte>> data_block_packets = new List<List<byte>>();
        public static List<List<byte>> middle_crc_packets = new List<List<byte>>();
        byte[] crc16_err_message;
        byte[] flash_err_message;
        byte[] succe_ack_message;
        /// <summary>
        /// Buffer for one data frame in step 8: two leading zero bytes followed by one frame's
        /// worth of block bytes.
        /// </summary>
        byte[] data_message;


        /// <summary>
        /// Registers this instance in F. Creating a second form replaces the instance that the
        /// static helpers write to.
        /// </summary>
        public Form固件更新()
        {
            InitializeComponent();
            F = this;
        }

        private void Form固件更新_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a .bin file, keeps all its bytes in total_data_list_byte, and shows
        /// them together with the size, version and frame settings. Cancelling the dialog leaves
        /// the previously loaded file in place.
        /// </summary>
        private void button加载固件_Click(object sender, EventArgs e)
        {
            OpenFileDialog st_openfile = new OpenFileDialog();
            st_openfile.DefaultExt = "bin";
            st_openfile.Filter = "*.bin|*.BIN";
            st_openfile.RestoreDirectory = true;
            st_openfile.FileName = "";
            if (st_openfile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FileStream fs_fileread = new FileStream(st_openfile.FileName, FileMode.Open, FileAccess.Read);
            BinaryReader fs_read = new BinaryReader(fs_fileread);
            // The length is cast to int. Files under 16 bytes are refused because bytes 9 to 15
            // are read below.
            int total_byte_num = (int)fs_fileread.Length;
            if (total_byte_num < 16)
            {
                // Closing the BinaryReader also closes the FileStream beneath it.
                fs_read.Close();
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "固件文件长度不足16字节");
                return;
            }
            // ReadBytes returns the whole file here because the count requested equals the stream
            // length.
            total_data_list_byte = fs_read.ReadBytes(total_byte_num).ToList();
            textBoxbin文件显示区.Text = Form固件加密.generate_file_text(total_data_list_byte);
            label文件字节总数量.Text = total_byte_num.ToString();
            // Bytes 9, 10 and 11 form a big-endian 24-bit version number: the bytes 0x01 0x02 0x03
            // show as 66051.
            label显示固件版本.Text = ((total_data_list_byte[9] << 16) | (total_data_list_byte[10] << 8) | total_data_list_byte[11]).ToString();

            string value_str = (total_data_list_byte[12] << 24 | total_data_list_byte[13] << 16 | total_data_list_byte[14] << 8 | total_data_list_byte[15]).ToString();
            // Bytes 12 to 15 are read as one big-endian integer, and its decimal text is tested
            // for a leading "2025" or "2026". A match fixes the frame settings at 8 bytes per
            // frame and 25 check frames. Otherwise bytes 12-13 give the bytes per frame and bytes
            // 14-15 the check frame count. Decimal text with fewer than 4 digits takes the other
            // branch.
            if (value_str.Length >= 4 && (value_str.Substring(0, 4) == "2025" || value_str.Substring(0, 4) == "2026"))// 2025年或2026年的固件，帧参数固定
            {
                label单帧字节数.Text = "8";
                label校验帧数量.Text = "25";
            }
            else
            {
                // Example: bytes 12 to 15 of 0x00 0x08 0x00 0x19 read as 524313 in decimal, which
                // does not start with 2025 or 2026. The frame size therefore comes out as 8 and
                // the check frame count as 25.
                label单帧字节数.Text = (total_data_list_byte[12] << 8 | total_data_list_byte[13]).ToString();
                label校验帧数量.Text = (total_data_list_byte[14] << 8 | total_data_list_byte[15]).ToString();
            }
            fs_read.Close();
        }

        /// <summary>
        /// Starts the normal sequence. Once the settings pass, the next timer tick runs step 1 and
        /// then step 2. The stop flag is cleared here so that an earlier stop does not end the new
        /// run at once.
        /// </summary>
        private void button固件更新_Click(object sender, EventArgs e)
        {
            if (text_value_check()) return;
            g_upd_type = true;
            g_is_stop_upd = false;
            g_udp_step = 1;
            timeBeginPeriod(timeBeginPeriod_ms);
            is_timeBeginPeriod = true;
        }

        /// <summary>
        /// Starts the other sequence. Step 1 routes to step 12 because g_upd_type is false.
        /// </summary>
        private void button异常更新_Click(object sender, EventArgs e)
        {
            if (text_value_check()) return;
            g_upd_type = false;
            g_is_stop_upd = false;
            g_udp_step = 1;
            timeBeginPeriod(timeBeginPeriod_ms);
            is_timeBeginPeriod = true;
        }
        /// <summary>
        /// Only raises the flag. The step code reads it after each exchange, and
        /// upd_stop_fun_and_text_refresh then resets the step, block index and retries.
        /// </summary>
        private void button停止更新_Click(object sender, EventArgs e)
        {
            g_is_stop_upd = true;
            if (is_timeBeginPeriod) timeEndPeriod(timeBeginPeriod_ms);

        }
        /// <summary>
        /// Validates the loaded file and the four settings, copying each accepted value into
        /// upd_set_stu. It returns true on the first failure, and both start buttons then return
        /// without starting. Only the no-file case shows a dialog; the other failures append a note
        /// to the log box.
        /// </summary>
        public bool text_value_check()
        {
            if (textBoxbin文件显示区.Text == "" || label文件字节总数量.Text == "" || label文件字节总数量.Text == "0")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "请先加载固件数据");
                return true;
            }
            uint temp_uint;
            // Accepted ranges are node 1-255, data frame interval 1-99, check frame timeout 5-99
            // and retries 1-9. Empty or non-numeric text fails TryParse and is rejected the same
            // way as an out-of-range value.
            if (uint.TryParse(text下载节点号.Text, out temp_uint) && temp_uint <= 255 && temp_uint >= 1)
            {
                upd_set_stu.g_node_id = temp_uint;
            }
            else
            {
                textBox_报文显示区.Text += "目标节点号设置值需1-255范围，已恢复默认";
                return true;
            }
            if (uint.TryParse(text数据帧间隔.Text, out temp_uint) && temp_uint <= 99 && temp_uint >= 1)
            {
                upd_set_stu.data_message_interval = temp_uint;
            }
            else
            {
                textBox_报文显示区.Text += "数据帧间隔设置值需1-99范围，已恢复默认";
                return true;
            }
            if (uint.TryParse(text中间帧超时.Text, out temp_uint) && temp_uint <= 99 && temp_uint >= 5)
            {
                upd_set_stu.middl_message_timeout = temp_uint;
            }
            else
            {
                textBox_报文显示区.Text += "中间帧超时设置值需5-99范围，已恢复默认";
                return true;
            }
            if (uint.TryParse(text重试的次数.Text, out temp_uint) && temp_uint <= 9 && temp_uint >= 1)
            {
                upd_set_stu.timeout_retry_count = temp_uint;
            }
            else
            {
                textBox_报文显示区.Text += "重试次数设置值需1-9范围，已恢复默认";
                return true;
            }
            return false;
        }



        /// <summary>
        /// Log of the whole run. The text box is refreshed by copying the full builder each time.
        /// It is cleared in step 1, on closing and on double-click.
        /// </summary>
        public static StringBuilder transmit_str = new StringBuilder(1000000);
        /// <summary>
        /// Appends a blank line, shows the log, and then appends another blank line so the next
        /// entry starts after a gap. It finally moves the caret to the end and scrolls there.
        /// </summary>
        public static void text_refresh()
        {
            transmit_str.AppendLine();
            F.textBox_报文显示区.Text = transmit_str.ToString();
            transmit_str.AppendLine();
            F.textBox_报文显示区.SelectionStart = F.textBox_报文显示区.Text.Length;
            F.textBox_报文显示区.ScrollToCaret();
        }
        /// <summary>
        /// Does nothing unless the stop flag is set. When it is set, the run ends: step goes to 0,
        /// the block index and retries are cleared, and the stop is logged.
        /// </summary>
        public static void upd_stop_fun_and_text_refresh()
        {
            if (F.g_is_stop_upd)
            {
                g_udp_step = 0;
                data_block_count = 0;
                g_chongshi = 0;

                transmit_str.AppendLine();
                transmit_str.AppendLine("已停止更新流程!");
                transmit_str.AppendLine();
                transmit_str.AppendLine();
                F.textBox_报文显示区.Text = transmit_str.ToString();
                F.textBox_报文显示区.SelectionStart = F.textBox_报文显示区.Text.Length;
                F.textBox_报文显示区.ScrollToCaret();
            }
        }
        /// <summary>
        /// Closing never destroys the form: the close is always cancelled and the window is hidden
        /// instead, so F stays valid. While a step is active the close is refused with a warning.
        /// Otherwise progress, retries and the log are reset, and the serial port is closed.
        /// </summary>
        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (is_timeBeginPeriod) timeEndPeriod(timeBeginPeriod_ms);
            if (g_udp_step > 0)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, "固件更新还未结束，不可退出此窗口！");
                return;
            }
            Form固件更新.F.progressBar1.Value = 0;
            g_udp_step = 0;
            g_chongshi = 0;
            transmit_str.Clear();
            Form固件更新.F.textBox_报文显示区.Text = "";

            if (M_串口通信.SerialPort1.IsOpen) M_串口通信.SerialPort1.Close();

            Visible = false;

            M_通讯子页.com_link_Control_Enabled(true);
        }

        /// <summary>
        /// Runs one step per timer tick and sets the next step. Results from soft_upgrade_message
        /// are handled the same way throughout: 0 advances, 1 and 2 either end the run or count a
        /// retry depending on the step, and 9 jumps to the step-100 exit. Any exception resets to
        /// step 0, closes the port and shows an error.
        /// </summary>
        public void software_udp_step()
        {
            try
            {
                switch (g_udp_step)
                {
                    // Idle step: retries stay at 0 and the 1 ms resolution request is released.
                    case 0:
                        {
                            g_chongshi = 0;
                            if (is_timeBeginPeriod) timeEndPeriod(timeBeginPeriod_ms);
                        }
                        break;

                    case 1:
                        {
                            transmit_str.Clear();
                            Form固件更新.F.textBox_报文显示区.Text = "";
                            Form固件更新.F.progressBar1.Value = 0;
                            // Maximum is the file size plus 10, so once all blocks are sent the
                            // bar stands 10 short of full. A 1003-byte file gives a Maximum of
                            // 1013.
                            Form固件更新.F.progressBar1.Maximum = Convert.ToInt32(label文件字节总数量.Text) + 10;//最后结束10字节，
                            if (g_is_stop_upd)
                            { g_udp_step = 0; data_block_count = 0; g_chongshi = 0; break; }
                            sw1.Reset(); sw2.Reset();
                            // Blocks and check frames are rebuilt from the current file and frame
                            // labels on every start, before the port is opened.
                            data_packetization_processing();//数据打包ok

                            // The port is closed and reopened with the main window's name, baud
                            // rate, parity and stop bits, plus 8 data bits. Changes to those
                            // settings therefore take effect on each start.
                            if (M_串口通信.SerialPort1.IsOpen) M_串口通信.SerialPort1.Close();
                            M_串口通信.portInit(M_串口通信.SerialPort1,
                                            Form主窗体.F.combox串口名称.Text,
                                            Form主窗体.F.combox波特率.Text,
                                            Form主窗体.F.combox校验.Text, "8", Form主窗体.F.combox停止位.Text);
                            transmit_str.AppendLine("配置串口成功，开始后台通讯");
                            // Routing between the two sequences happens only here.
                            g_udp_step = g_upd_type ? 2 : 12;
                            g_chongshi = 0;
                            if (g_is_stop_upd)
                                upd_stop_fun_and_text_refresh();
                            else
                                text_refresh();
                        }
                        break;
                    case 2://第一次触发升级
                        {
                            // Steps 2 and 3 send the same request, differing only in byte 6 (1,
                            // then 2). Both expect a reply whose byte 1 is 0x80 plus the node id;
                            // the byte cast wraps for ids above 127, so id 200 expects 0x48. Any
                            // error or timeout ends the run at once, since these steps have no
                            // retries.
                            sed_message = new byte[] { 0x06, (byte)(upd_set_stu.g_node_id), 35, 0x07, 0x46, 0x00, 0x01, 0, 0, 0 };
                            ack_message = new byte[] { 0x05, (byte)(0x80 + upd_set_stu.g_node_id), 0x60, 0x07, 0x46, 0x00, 0x01, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(200, sed_message, ack_message, true, true, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("第一次触发升级成功!"); g_chongshi = 0; g_udp_step = 3;
                                    break;
                                case 1:
                                    transmit_str.AppendLine("第一次触发升级返回数据错误，已退出!"); g_udp_step = 0;
                                    break;
                                case 2:
                                    transmit_str.AppendLine("第一次触发升级返回数据超时，已退出!"); g_udp_step = 0;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("第一次触发升级通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }

                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;
                    case 3://第二次触发升级
                        {
                            // Same pattern as step 2 with byte 6 set to 2. Success moves on to the
                            // wait in step 4.
                            sed_message = new byte[] { 0x06, (byte)(upd_set_stu.g_node_id), 35, 0x07, 0x46, 0x00, 0x02, 0, 0, 0 };
                            ack_message = new byte[] { 0x05, (byte)(0x80 + upd_set_stu.g_node_id), 0x60, 0x07, 0x46, 0x00, 0x02, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(200, sed_message, ack_message, true, true, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("第二次触发升级成功!"); g_chongshi = 0; g_udp_step = 4;
                                    break;//第2次升级成功，等从机上线
                                case 1:
                                    transmit_str.AppendLine("第二次触发升级返回数据错误，已退出!"); g_udp_step = 0;
                                    break;
                                case 2:
                                    transmit_str.AppendLine("第二次触发升级返回数据超时，已退出!"); g_udp_step = 0;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("第二次触发升级通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }

                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;
                    case 4:
                        {
                            // Here one array is passed as both the frame and the expected frame,
                            // with the first flag false and a first argument of 3000. Steps 2 and
                            // 3 use 200 instead. Success moves on to the handshakes.
                            ack_message = new byte[] { 0x07, (byte)(upd_set_stu.g_node_id), 34, 0, 0, 0, 0, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(3000, ack_message, ack_message, false, true, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("等待从机上线报文成功!"); g_chongshi = 0; g_udp_step = 5;
                                    break;
                                case 1:
                                    transmit_str.AppendLine("等待从机上线报文返回数据错误，已退出!"); g_udp_step = 0;
                                    break;
                                case 2:
                                    transmit_str.AppendLine("等待从机上线报文返回数据超时，已退出!"); g_udp_step = 0;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("等待从机上线报文通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }

                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;
                    case 5://第1次握手
                        {
                            // Handshake 1 sends byte 6 as 1 and expects byte 6 back as 2. An error
                            // or timeout adds a retry, and the same step runs again on the next
                            // tick until timeout_retry_count is reached. Step 11 sends this same
                            // pair of frames.
                            sed_message = new byte[] { 0x06, (byte)(upd_set_stu.g_node_id), 35, 0xA0, 0x20, 0x00, 0x01, 0, 0, 0 };
                            ack_message = new byte[] { 0x05, (byte)(0x80 + upd_set_stu.g_node_id), 0x60, 0xA0, 0x20, 0x00, 0x02, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(200, sed_message, ack_message, true, true, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("第1次握手交互成功!"); g_chongshi = 0; g_udp_step = 6;
                                    break;
                                case 1:
                                    transmit_str.AppendLine("第1次握手交互返回数据错误!");
                                    g_chongshi++;
                                    break;
                                case 2:
                                    transmit_str.AppendLine("第1次握手交互返回数据超时!");
                                    g_chongshi++;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("第1次握手交互通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }
                            if (g_chongshi >= upd_set_stu.timeout_retry_count)
                            {
                                transmit_str.AppendLine();
                                transmit_str.AppendLine("重试握手1连续失败，已退出!"); g_udp_step = 0;
                            }
                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();

                        }
                        break;

                    case 6://第2次握手
                        {
                            // Handshake 2 continues the numbering, with 3 going out and 4 coming
                            // back. Success leads to the erase.
                            sed_message = new byte[] { 0x06, (byte)(upd_set_stu.g_node_id), 35, 0xA0, 0x20, 0x00, 0x03, 0, 0, 0 };
                            ack_message = new byte[] { 0x05, (byte)(0x80 + upd_set_stu.g_node_id), 0x60, 0xA0, 0x20, 0x00, 0x04, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(200, sed_message, ack_message, true, true, false);//第2次握手交互成功，发擦除
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("第2次握手交互成功！"); g_chongshi = 0; g_udp_step = 7;
                                    break;
                                case 1:
                                    transmit_str.AppendLine("第2次握手交互返回数据错误!"); g_chongshi++;
                                    break;
                                case 2:
                                    transmit_str.AppendLine("第2次握手交互返回数据超时!"); g_chongshi++;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("第2次握手交互通讯端口异常，已退出！");
                                    goto SOFT_STEP_100_LABEL;
                            }
                            if (g_chongshi >= upd_set_stu.timeout_retry_count)
                            {
                                transmit_str.AppendLine();
                                transmit_str.AppendLine("重试握手2连续失败，已退出!"); g_udp_step = 0;
                            }
                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;

                    case 7://step7 擦除
                        {
                            // Checking the stop flag here avoids sending the erase once a stop has
                            // been requested.
                            if (g_is_stop_upd)
                            { g_udp_step = 0; data_block_count = 0; g_chongshi = 0; break; }
                            // Bytes 6 to 9 carry the unpadded file length, big-endian: 1003 bytes
                            // is sent as 00 00 03 EB.
                            sed_message = new byte[] {
                                0x03,0x00,//只发一包                                
                                    0x01,
                                        0x01,           //1：擦除   2：ECU写flash的总字节长度
                                        0x00,0x00,//高八位 低八位
                                        (byte)((total_data_list_byte.Count & 0xFF000000) >> 24),  (byte)((total_data_list_byte.Count & 0x00FF0000) >> 16),
                                        (byte)((total_data_list_byte.Count & 0x0000FF00) >> 8),   (byte)((total_data_list_byte.Count & 0x000000FF)) };
                            ack_message = new byte[] {
                                0x02, 0x81,
                                    0x01,
                                        0x01,           //1：擦除   0：ECU写flash数据包
                                        0x00,//返回状态：0：擦除成功     1：等数据超时    2：校验错误
                                        0x01,0x00,
                                        0x00,0x00,0x00 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(500, sed_message, ack_message, true, true, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    // The block index is zeroed on a successful erase, so step 8
                                    // begins with block 0 and restarts sw2.
                                    transmit_str.AppendLine("擦除片内Flash成功!"); g_chongshi = 0; data_block_count = 0; g_udp_step = 8;
                                    break;
                                case 1:
                                    transmit_str.AppendLine("擦除片内Flash返回数据错误!");
                                    g_chongshi++;
                                    break;
                                case 2:
                                    transmit_str.AppendLine("擦除片内Flash返回数据超时!");
                                    g_chongshi++;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("擦除片内Flash通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }
                            if (g_chongshi >= upd_set_stu.timeout_retry_count)
                            {
                                transmit_str.AppendLine("重试擦除Flash连续失败，已退出!"); g_udp_step = 0;
                            }
                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;

                    // Data loop: it sends every frame of the current block, then hands over to
                    // step 9 for that block's check frame. Step 9 jumps back to this label on
                    // success or retry, so one tick can send all blocks. The loop ends only
                    // through the end frame, the retry limit, a port failure or a stop.
                    case 8://step8 写数据 写中间帧 不等应答
                        LOOP_SOFT_STEP8:
                            sw1.Restart();
                            // Also true when block 0 is being retried, because the index is still
                            // 0 then. In that case sw2 restarts and the message is logged again.
                            if (data_block_count == 0)
                            {
                                sw2.Restart();
                                transmit_str.AppendLine("正在循环写数据帧与中间帧!");
                                text_refresh();
                            }
                            // g_chongshi is raised only by errors and timeouts in step 9. It is
                            // not cleared when a middle block succeeds, so this limit counts
                            // failures across the whole data phase.
                            if (g_chongshi >= upd_set_stu.timeout_retry_count)
                            {
                                transmit_str.AppendLine();
                                transmit_str.AppendLine("重试写数据连续失败，已退出!"); g_udp_step = 0; data_block_count = 0; g_chongshi = 0; text_refresh();
                            }
                            else
                            {
                                if (data_block_count < data_block_packets.Count)//先写数据
                                {
                                    //发数据帧
                                    int segment_size = int.Parse(label单帧字节数.Text); // 每个数据段的大小
                                    int length = data_block_packets[data_block_count].Count; // 获取大块数据的长度
                                    for (int i = 0; i < length; i += segment_size)
                                    { // 按segment_size字节的数据段写入内部Flash
                                        data_message = new byte[segment_size + 2];
                                        data_block_packets[data_block_count].CopyTo(i, data_message, 2, segment_size); // 将数据段复制到segment数组中
                                        // Only a port failure (9) is acted on. Other results of a
                                        // data frame are ignored, and checking is left to the
                                        // check frame.
                                        int uds_ack_state_2 = M_串口通信.soft_upgrade_message(upd_set_stu.data_message_interval, data_message, data_message, true, false, true);
                                        if (uds_ack_state_2 == 9)
                                        {
                                            transmit_str.AppendLine("写数据包中，通讯端口异常，已退出!");
                                            goto SOFT_STEP_100_LABEL;
                                        }
                                    }
                                    transmit_str.AppendLine("已发送数据包Index" + data_block_count);
                                    transmit_str.AppendLine();
                                    //写中间帧之前 不应答
                                    g_udp_step = 9;
                                }

                                // Progress for a middle block adds its full size. For the last
                                // block the padding is subtracted, so the bar's value ends at
                                // exactly the file size.
                                if (data_block_count < data_block_packets.Count - 1)
                                {
                                    g_is_end_packet = false;
                                    Form固件更新.F.progressBar1.Value = Math.Min(Form固件更新.F.progressBar1.Maximum, Form固件更新.F.progressBar1.Value + data_block_packets[data_block_count].Count);
                                    // Speed is bytes per second, worked out from the block's
                                    // elapsed time: 200 bytes in 50 ms shows 4000.
                                    label_transmit_speed.Text = ((int)(1000f / sw1.ElapsedMilliseconds * data_block_packets[data_block_count].Count)).ToString();
                                }
                                else//最后一包
                                {
                                    g_is_end_packet = true;
                                    Form固件更新.F.progressBar1.Value = Math.Min(Form固件更新.F.progressBar1.Maximum, Form固件更新.F.progressBar1.Value + data_block_packets[data_block_count].Count - g_padding);
                                    label_transmit_speed.Text = ((int)(1000f / sw1.ElapsedMilliseconds * (data_block_packets[data_block_count].Count - g_padding))).ToString();
                                }
                                label文件已传输数量.Text = (Form固件更新.F.progressBar1.Value).ToString();
                                System.Threading.Thread.Sleep(1);
                                //判断流程停止
                            }
                            if (g_is_stop_upd)
                            {
                                upd_stop_fun_and_text_refresh();
                            }
                        break;

                    case 9://写校验帧
                        {
                            // The stored check frame for this block is copied into midd_message.
                            // Its bytes 6 and 7 hold the block's sequence number, and the expected
                            // reply repeats them.
                            middle_crc_packets[data_block_count].CopyTo(0, midd_message, 0, 10);
                            crc16_err_message = new byte[] {
                                0x02, 0x81,
                                    0x01,
                                        0x02,                                   //2：ECU写中间帧
                                        0x01,                                   //0：正确接收下载包数据 1：接收下载包CRC校验失败 2：接收下载包Flash写失败 3：接收开始帧CRC校验失 
                                        0x00,
                                        middle_crc_packets[data_block_count][6],middle_crc_packets[data_block_count][7],//中间帧序号
                                        0x00,0x00  };
                            flash_err_message = new byte[] {
                                0x02, 0x81,
                                    0x01,
                                        0x02,                                   //2：ECU写中间帧
                                        0x02,                                   //0：正确接收下载包数据 1：接收下载包CRC校验失败 2：接收下载包Flash写失败 3：接收开始帧CRC校验失 
                                        0x00,
                                        middle_crc_packets[data_block_count][6],middle_crc_packets[data_block_count][7],//中间帧序号
                                        0x00,0x00  };
                            succe_ack_message = new byte[] {
                                0x02, 0x81,
                                    0x01,
                                        0x12,//12:等待应答的中间帧 2：ECU写中间帧
                                        0x02,//0：包数据校验正确，     1：接收下载包CRC校验失败 2：接收下载包Flash写失败 0：校验正确
                                        0x01,//返回状态：0：正确     1：包校验错误    2：CRC校验错误
                                        middle_crc_packets[data_block_count][6],middle_crc_packets[data_block_count][7],//中间帧序号
                                        0x00,0x00  };
                            // Byte 3 of the outgoing frame is chosen per block. The expected reply
                            // uses 3 for the end frame and 0x12 otherwise, even when no reply is
                            // requested.
                            midd_message[3] = (byte)(g_is_end_packet ? 3 : (radioButton_要应答.Checked ? 0x12 : 2));//最后一包结束帧 3，要应答的中间帧 0x12，不应答的中间帧 2
                            succe_ack_message[3] = (byte)(g_is_end_packet ? 3 : 0x12);

                            // The fifth argument follows the 要应答 button, so with 不应答 selected the
                            // same call is made with false in that position.
                            int uds_ack_state = M_串口通信.soft_upgrade_message(upd_set_stu.middl_message_timeout, midd_message, succe_ack_message, true, radioButton_要应答.Checked, true);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    if (!g_is_end_packet)
                                    {
                                        transmit_str.AppendLine("已发送中间帧Index" + data_block_count);
                                        // Success moves to the next block and jumps straight back
                                        // into step 8 within the same tick.
                                        data_block_count++;
                                        g_udp_step = 8;
                                        transmit_str.AppendLine();
                                        if (!g_is_stop_upd) goto LOOP_SOFT_STEP8;
                                        else upd_stop_fun_and_text_refresh();
                                    }
                                    else
                                    {
                                        transmit_str.AppendLine("已发送结束帧Index" + data_block_count);
                                        // After the end frame, the index and retries are cleared
                                        // and step 10 runs on the next tick.
                                        data_block_count = 0; g_udp_step = 10; g_chongshi = 0; transmit_str.AppendLine();
                                        if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                                    }
                                    break;

                                case 1:
                                    // An error or timeout leaves data_block_count unchanged, so
                                    // step 8 resends the whole block and then its check frame.
                                    transmit_str.AppendLine(!g_is_end_packet ? "中间帧交互返回数据错误!" : "结束帧交互返回数据错误!");
                                    g_chongshi++;
                                    transmit_str.AppendLine();
                                    textBox_报文显示区.Text = transmit_str.ToString();
                                    if (!g_is_stop_upd) goto LOOP_SOFT_STEP8;
                                    else upd_stop_fun_and_text_refresh();
                                    break;

                                case 2:
                                    transmit_str.AppendLine(!g_is_end_packet ? "中间帧交互返回数据超时!" : "结束帧交互返回数据超时!");
                                    g_chongshi++;
                                    transmit_str.AppendLine();
                                    textBox_报文显示区.Text = transmit_str.ToString();
                                    if (!g_is_stop_upd) goto LOOP_SOFT_STEP8;
                                    else upd_stop_fun_and_text_refresh();
                                    break;

                                case 9:
                                    transmit_str.AppendLine(!g_is_end_packet ? "写中间帧，通讯端口异常，已退出!" : "写结束帧，通讯端口异常，已退出!");
                                    g_chongshi = 0; data_block_count = 0;
                                    goto SOFT_STEP_100_LABEL;
                            }
                        }
                        break;

                    case 10://发跳转
                        {
                            // Sent without waiting for a reply. Only a port failure stops the run;
                            // any other non-zero result leaves step 10 to repeat on the next tick.
                            sed_message = new byte[] { 0x03, 0x00, 0x05, 0, 0, 0, 0, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(10, sed_message, sed_message, true, false, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("已写程序跳转帧!"); g_chongshi = 0; g_udp_step = 13; break;
                                case 9:
                                    transmit_str.AppendLine("写程序跳转帧，通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }
                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;
                    case 11://发握手
                        {
                            // Other sequence: a single frame is sent first, then handshake 1 as in
                            // step 5. Results 0, 1 and 2 all count as passed and move on to
                            // handshake 2.
                            sed_message = new byte[] { 0x06, (byte)upd_set_stu.g_node_id, 0x99, 0, 0, 0, 0, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(500, sed_message, sed_message, true, false, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                    transmit_str.AppendLine("已写强制升级帧!"); break;
                                case 9:
                                    transmit_str.AppendLine("写强制升级帧，通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }

                            sed_message = new byte[] { 0x06, (byte)(upd_set_stu.g_node_id), 35, 0xA0, 0x20, 0x00, 0x01, 0, 0, 0 };
                            ack_message = new byte[] { 0x05, (byte)(0x80 + upd_set_stu.g_node_id), 0x60, 0xA0, 0x20, 0x00, 0x02, 0, 0, 0 };
                            uds_ack_state = M_串口通信.soft_upgrade_message(500, sed_message, ack_message, true, true, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                case 1:
                                case 2:
                                    transmit_str.AppendLine("第1次握手交互成功!"); g_chongshi = 0; g_udp_step = 6;
                                    break;
                                case 9:
                                    transmit_str.AppendLine("第1次握手交互通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }

                            // The post-increment compares the old value. Results 0 to 2 reset the
                            // counter to zero just before this check, so the five-attempt exit is
                            // reached only through repeated results outside 0, 1, 2 and 9.
                            if (g_chongshi++ >= 5)
                            {
                                transmit_str.AppendLine();
                                transmit_str.AppendLine("写强制升级帧与握手，连续5次不成功，已退出!");
                                g_udp_step = 0;
                            }
                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();

                        }
                        break;
                    case 12://发复位
                        {
                            // Reset frame for the other sequence, sent without waiting for a
                            // reply. Results 0 to 2 all lead to step 11.
                            sed_message = new byte[] { 0x03, 0x00, 0x03, 0, 0, 0, 0, 0, 0, 0 };
                            int uds_ack_state = M_串口通信.soft_upgrade_message(10, sed_message, sed_message, true, false, false);
                            switch (uds_ack_state)
                            {
                                case 0:
                                case 1:
                                case 2:
                                    transmit_str.AppendLine("已写程序复位帧!"); g_chongshi = 0; g_udp_step = 11; break;
                                case 9:
                                    transmit_str.AppendLine("写程序复位帧，通讯端口异常，已退出!");
                                    goto SOFT_STEP_100_LABEL;
                            }
                            if (g_is_stop_upd) upd_stop_fun_and_text_refresh();
                            else text_refresh();
                        }
                        break;
                    // Final step: the machine goes idle and reports sw2's time in seconds, so
                    // 12345 ms shows as 12.345.
                    case 13:
                        {
                            g_udp_step = 0;
                            transmit_str.AppendLine("流程结束,总耗时s:" + (sw2.ElapsedMilliseconds / 1000.0F));
                            text_refresh();
                            Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.通知, "流程结束,总耗时s:" + (sw2.ElapsedMilliseconds / 1000.0F));
                        }
                        break;
                    case 100:
                        // Shared exit for port failures, reached by goto from any step. It sets
                        // idle, closes the port, flushes the log and shows an error.
                        SOFT_STEP_100_LABEL:
                            g_udp_step = 0;
                            if (M_串口通信.SerialPort1.IsOpen) M_串口通信.SerialPort1.Close();
                            text_refresh();
                            Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "重试次数到达或无效串口或串口被拔出");
                        break;
                }
            }
            catch
            {

                // Any exception in a step lands here, leaving the machine idle and the port
                // closed, so the user has to start again.
                g_udp_step = 0;
                if (M_串口通信.SerialPort1.IsOpen) M_串口通信.SerialPort1.Close();
                text_refresh();
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "流程异常中断，可能是无效串口或串口被拔出!!!");

            }
        }

        /// <summary>
        /// Splits total_data_list_byte into blocks of frame size × frame count bytes. It computes a
        /// CRC16 over each block before padding, builds that block's check frame, and pads only the
        /// last block to a whole frame. Example: 1003 bytes with 8 × 25 gives 200-byte blocks, so
        /// five full blocks and a sixth of 3 bytes. That sixth block is padded to 8, g_padding
        /// becomes 5, and its check frame still says 3 bytes.
        /// </summary>
        private void data_packetization_processing()
        {
            try
            {
                data_block_packets = new List<List<byte>>();
                middle_crc_packets = new List<List<byte>>();
                List<byte> data_block_packet = new List<byte>();
                List<byte> middle_crc_packet = new List<byte>();

                // Parsing failures throw and are caught below, where they are only written to the
                // console. The lists are left as built so far.
                int mess_num = ushort.Parse(label校验帧数量.Text);
                int mess_byte_num = ushort.Parse(label单帧字节数.Text);

                int segment_size = mess_num * mess_byte_num; // 每个数据段的大小
                int total_data_lenth = total_data_list_byte.Count; // 获取大块数据的长度
                int total_segments = (int)Math.Ceiling((total_data_lenth * 1.0) / (segment_size * 1.0));//分包个数，向上取整

                for (int block_num = 0; block_num < total_segments; block_num++)//把数据打包，一次打一包
                {

                    int currentOffset = block_num * segment_size;
                    int currentSegmentSize = Math.Min(segment_size, total_data_lenth - currentOffset);

                    data_block_packet = total_data_list_byte.GetRange(currentOffset, currentSegmentSize);

                    bool isEndPacket = block_num == total_segments - 1;// 判断是否是最后一个包
                    // The CRC and the length in the check frame cover only the real bytes, because
                    // padding is added after both are taken.
                    var crc16 = M_串口通信.CRC16(data_block_packet.ToArray(), data_block_packet.Count);//CRC
                    // Sequence numbers start at 1 for block 0.
                    middle_crc_packet = Build10ByteMiddleFrame(currentSegmentSize, block_num + 1, crc16).ToList();//中间校验帧
                    if (isEndPacket)// 检查是否需要填充
                    {
                        g_padding = PadLastPacket(data_block_packet, ushort.Parse(label单帧字节数.Text));
                    }
                    data_block_packets.Add(data_block_packet);
                    middle_crc_packets.Add(middle_crc_packet);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("处理过程出错: " + ex.Message);
            }
        }

        /// <summary>
        /// Appends zeros so the packet length becomes a multiple of mess_byte_num, and returns how
        /// many were added. For a positive size, count lies between 1 and mess_byte_num. It equals
        /// mess_byte_num exactly when the length is already a multiple, and the range test turns
        /// that case into no padding: 16 bytes with size 8 gives 0, while 3 bytes gives 5.
        /// </summary>
        private int PadLastPacket(List<byte> packet, int mess_byte_num)
        {
            // 添加填充字节
            int count = mess_byte_num - (packet.Count % mess_byte_num);//填充字节数
            if (count >= 0 && count < mess_byte_num)
            {
                for (int i = 0; i < count; i++)
                {
                    packet.Add(0);  // 填充为0
                }
                return count;
            }
            return 0;
        }


        /// <summary>
        /// Lays out a 10-byte check frame: fixed bytes 0 to 2, and type 2 in byte 3, which step 9
        /// rewrites. Then come the big-endian length and the big-endian sequence number, then the
        /// CRC low byte before the high byte.
        /// </summary>
        private static byte[] Build10ByteMiddleFrame(int dataLength, int sequenceNumber, ushort crc)
        {
            byte[] frame = new byte[]
            {
                 0x03,//包头
                 0x00,0x01,
                 0x02, //2中间帧，3尾帧
                 (byte)(dataLength >> 8), (byte)(dataLength & 0xFF), // 数据长度 (2 bytes)
                 (byte)(sequenceNumber >> 8), (byte)(sequenceNumber & 0xFF), // 序号 (2 bytes)
                 (byte)(crc & 0xFF), // CRC低八位 (1 byte)
                 (byte)(crc >> 8) // CRC高八位 (1 byte)
            };
            return frame;
        }

        /// <summary>
        /// On every tick, both start buttons are enabled only while a file is shown and the machine
        /// is idle. Then one step is run.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            button异常更新.Enabled = button固件更新.Enabled = textBoxbin文件显示区.Text != "" && g_udp_step == 0;
            software_udp_step();
        }

        /// <summary>
        /// Double-click empties both the box and the builder, so the cleared entries do not come
        /// back at the next refresh.
        /// </summary>
        private void textBox_报文显示区_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            textBox_报文显示区.Text = ""; transmit_str.Clear();
        }

        /// <summary>
        /// Lets through digits and Backspace only. It is wired to all four settings boxes, and
        /// other characters can still arrive there by paste.
        /// </summary>
        private void KeyPress_dec_uint(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b') //数字键、Backspace键
            {
                e.Handled = true;//不理会输入
            }
        }
        /// <summary>
        /// Also accepts '-', at any position in the text.
        /// </summary>
        private void KeyPress_dec_sint(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '-') //数字键、Backspace键
            {
                e.Handled = true;//不理会输入
            }
        }
        /// <summary>
        /// Backspace, '.' and Enter are let through before the hex check. Any other character must
        /// be 0-9, A-F or a-f.
        /// </summary>
        private void KeyPress_hex(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == '\r') //数字键 Backspace键   .
            {
                return;
            }
            if ((e.KeyChar < '0' || e.KeyChar > '9') // 数字
                && (e.KeyChar < 'A' || e.KeyChar > 'F') //大写
                && (e.KeyChar < 'a' || e.KeyChar > 'f') //小写
                )
            {
                e.Handled = true;//不理会输入
            }
        }

        /// <summary>
        /// Holds the validated settings. Because upd_set_stu is a field and not a property,
        /// text_value_check updates its members in place.
        /// </summary>
        public struct UPD_SET_STU
        {
            public uint g_node_id;
            public uint data_message_interval;
            public uint middl_message_timeout;
            public uint timeout_retry_count;
        }

    }
}
