/*
 * Runs the background Modbus loop that polls the drive and carries out queued register writes,
 * plus the UI handlers that queue those writes or react to the loop's reports. Each pass of the
 * worker reads every parameter register block and, when bus object viewing applies, every CANopen
 * 301 and 402 object block. A group of results is published to shared global arrays only when
 * every block in that group succeeded. The worker then reports a state code, and ProgressChanged
 * uses it on the UI thread to refresh grids, charts and dialogs. Handlers never touch the port
 * themselves: they set modbus_Down_Addr and a value, then modbus_Down_Flag, which the worker
 * performs after its read pass, reports and clears.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Imaging;
using evvator.Properties;
using System.Windows.Forms.DataVisualization.Charting;

namespace evvator
{
    public partial class Form主窗体 : Form
    {
        /// <summary>
        /// Static handle to the main form, through which the handlers and the worker's batch write
        /// reach Dgv_Hxx_表. It must be assigned before any of them runs.
        /// </summary>
        public static Form主窗体 F;
        #region         //Modbus十六进制一组字节处理。
        /// <summary>
        /// Worker loop that repeats until cancelled or until a drive version change is detected. A
        /// pass does the read section only while station is nonzero, then always checks for one
        /// queued write, so a write requested with station 0 is still sent with station 0.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                // Success counters restart every pass: index 0 counts parameter blocks and index 1
                // counts 301 and 402 blocks together.
                G_全局变量.while_tx_success_count[0] = 0;
                G_全局变量.while_tx_success_count[1] = 0;
                //**************判断backgroundWorker1线程取消****************
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    // Dropping the queued write here means a request made just before cancellation
                    // is never sent later.
                    G_全局变量.modbus_Down_Flag = 0;
                    return;
                }

                // Start time of this pass, used to compute the pass duration at the bottom of the
                // loop.
                G_全局变量.g_measure_time[0] = Environment.TickCount;

                //根据上位机状态执行对应操作
                if (G_全局变量.station != 0)
                {
                    #region 参数部分驱动参数上传
                    // Rebuilt each pass. Only blocks that read correctly are appended, so a failed
                    // block shifts later offsets. That is why the lists are copied out only when
                    // the success count equals the block count.
                    List<ushort> List_par_read = new List<ushort>();
                    List<ushort> List_301_read = new List<ushort>();
                    List<ushort> List_402_read = new List<ushort>();
                    // Entry i of the start-address list pairs with entry i of the length list, so
                    // both lists must have the same number of entries.
                    for (int i = 0; i < G_全局变量.par_hxx_comX_StartAddress.Count; i++)
                    {
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            G_全局变量.modbus_Down_Flag = 0;

                            return;
                        }
                        ushort par_StartAddress = G_全局变量.par_hxx_comX_StartAddress[i];
                        ushort Registerlength = G_全局变量.par_hxx_comX_Registerlength[i];
                        ushort[] read_arry = M_串口通信.Modbus_Read_reg(G_全局变量.station, par_StartAddress, Registerlength);
                        // A block counts as read only when the port reports status 0 and exactly
                        // the requested number of registers came back. A short reply is discarded
                        // entirely.
                        if (G_全局变量.modbus_com_Status == 0 && read_arry.Length == Registerlength)
                        {
                            G_全局变量.while_tx_success_count[0]++;
                            List_par_read.AddRange(read_arry);
                            if (i == 0)//把驱动器防呆版本信息放在第一个发送的数据包里，内有判定
                            {
                                // These register_list_id indexes are offsets into the list while
                                // it holds only block 0, so they must fall inside the first
                                // block's length. The check runs only when block 0 itself
                                // succeeded.
                                G_全局变量.currt_mcuVersion[0] = List_par_read[G_全局变量.H01_00_currt_mcuVersion_register_list_id];
                                G_全局变量.svo_drive_ctrl_mode = List_par_read[G_全局变量.H02_00_currt_drive_ctrl_register_list_id];
                                // A version different from first_mcuVersion reports state 1, which
                                // makes ProgressChanged disconnect and show a dialog. The worker
                                // ends its loop here without clearing anything further.
                                if (G_全局变量.currt_mcuVersion[0] != G_全局变量.first_mcuVersion[0] && i == 0)
                                {
                                    backgroundWorker1.ReportProgress(0, 1);
                                    e.Cancel = true;
                                    G_全局变量.modbus_Down_Flag = 0;
                                    return;
                                }
                            }
                        }

                    }

                    // Bus objects are read only when all three hold. svo_drive_ctrl_mode comes
                    // from this pass's block 0 if that read succeeded; otherwise it keeps the
                    // value from an earlier pass.
                    bool bus_obj_read_enable = G_全局变量.is_view_and_conf_canopen_obj && G_全局变量.svo_drive_ctrl_mode == (int)G_全局变量.modbus_ctrl_switch_list.切换到总线模式_ && G_全局变量.canopen_obj_read_enable;
                    if (bus_obj_read_enable)
                    {
                        // The 301 and 402 loops share counter index 1, and failed blocks are
                        // skipped in the same way as the parameter blocks.
                        for (int i = 0; i < G_全局变量.obj301C_comX_StartAddress.Count; i++)
                        {
                            if (backgroundWorker1.CancellationPending)
                            {
                                e.Cancel = true;
                                G_全局变量.modbus_Down_Flag = 0;

                                return;
                            }
                            ushort obj301C_StartAddress = G_全局变量.obj301C_comX_StartAddress[i];
                            ushort Registerlength = G_全局变量.obj301C_comX_Registerlength[i];
                            ushort[] read_arry = M_串口通信.Modbus_Read_reg(G_全局变量.station, obj301C_StartAddress, Registerlength);
                            if (G_全局变量.modbus_com_Status == 0 && read_arry.Length == Registerlength)
                            {
                                G_全局变量.while_tx_success_count[1]++;
                                List_301_read.AddRange(read_arry);
                            }
                        }

                        for (int i = 0; i < G_全局变量.obj402C_comX_StartAddress.Count; i++)
                        {
                            if (backgroundWorker1.CancellationPending)
                            {
                                e.Cancel = true;
                                G_全局变量.modbus_Down_Flag = 0;

                                return;
                            }
                            ushort obj402C_StartAddress = G_全局变量.obj402C_comX_StartAddress[i];
                            ushort Registerlength = G_全局变量.obj402C_comX_Registerlength[i];
                            ushort[] read_arry = M_串口通信.Modbus_Read_reg(G_全局变量.station, obj402C_StartAddress, Registerlength);
                            if (G_全局变量.modbus_com_Status == 0 && read_arry.Length == Registerlength)
                            {
                                G_全局变量.while_tx_success_count[1]++;
                                List_402_read.AddRange(read_arry);
                            }
                        }
                    }

                    // On any parameter block failure the previously published arrays stay in
                    // place, and the ids, servo flag and word order below are left untouched.
                    if (G_全局变量.while_tx_success_count[0] == G_全局变量.par_hxx_comX_StartAddress.Count)//参数读取正常
                    {
                        // Each field is taken only when get_xxx_id finds the named parameter with
                        // a nonzero id, so a parameter table without it does not index the list.
                        if (O_Fun.get_xxx_id("H0C_26") != 0)
                        {
                            G_全局变量.rs485_com_word_seq[0] = List_par_read[G_全局变量.H0C_26_485_com_word_seq_register_list_id];//485顺序
                        }
                        //伺服使能
                        if (O_Fun.get_xxx_id("H32_02") != 0)
                        {
                            // A status register value of 3 or more counts as servo on; 0, 1 and 2
                            // count as off. The homing and download handlers rely on this flag.
                            G_全局变量.svo_status_is_son = List_par_read[G_全局变量.H32_02_currt_svo_status_register_list_id] > 2 ? true : false;
                        }

                        G_全局变量.par_hxx_read_arry = new ushort[List_par_read.Count];
                        G_全局变量.par_hxx_read_arry = List_par_read.ToArray();//转为数组，便于使用
                        #region 总线信息显示
                        if (bus_obj_read_enable)
                        {
                            // The 301 and 402 arrays are replaced together or not at all. For
                            // example, with three 301 blocks and one 402 block, the counter must
                            // reach 4.
                            if (G_全局变量.while_tx_success_count[1] == G_全局变量.obj301C_comX_StartAddress.Count + G_全局变量.obj402C_comX_StartAddress.Count)
                            {
                                G_全局变量.obj301c_read_arry = new ushort[List_301_read.Count];
                                G_全局变量.obj301c_read_arry = List_301_read.ToArray();//转为数组，便于使用

                                G_全局变量.obj402c_read_arry = new ushort[List_402_read.Count];
                                G_全局变量.obj402c_read_arry = List_402_read.ToArray();//转为数组，便于使用
                            }
                        }

                        #endregion

                    }
                    int read_state;
                    // State 0 means every parameter block was read. Otherwise the state is 2,
                    // except that with bus reading on it is recomputed from the bus counter alone.
                    read_state = G_全局变量.while_tx_success_count[0] == G_全局变量.par_hxx_comX_StartAddress.Count ? 0 : 2;
                    if (read_state == 2)
                    {
                        if (bus_obj_read_enable)
                        {
                            read_state = G_全局变量.while_tx_success_count[1] == G_全局变量.obj301C_comX_StartAddress.Count + G_全局变量.obj402C_comX_StartAddress.Count ? 0 : 2;
                        }
                    }

                    // In state 0 the handler redraws from whatever arrays are currently published.
                    backgroundWorker1.ReportProgress(0, read_state);


                    #endregion
                }
                // Brief pause between the read pass and the write step.
                Thread.Sleep(1);
                // Snapshot taken before writing. If any write in the chosen case raises
                // modbus_Error_Count, the final report is 4 instead of that case's success code.
                // For example, the count going from 7 to 8 during a batch reports 4.
                uint modbus_Error_Count = G_全局变量.modbus_Error_Count;
                // The flag is read once, so the switch and the clearing step below both act on the
                // same request even if the UI sets a new one meanwhile.
                var down_flag = G_全局变量.modbus_Down_Flag;

                switch (down_flag)
                {
                    case (int)G_全局变量.modbus_Down_list.参数批量写入://参数批量写入
                        // One write per entry of par_hxx_send_arry, each reported as state 3 with
                        // progress i + 1. For example, 10 entries drive the bar from 1 to 10.
                        for (int i = 0; i < G_全局变量.par_hxx_send_arry.Length; i++)
                        {
                            backgroundWorker1.ReportProgress(i + 1, 3);
                            // An entry that fails either check is skipped silently; it neither
                            // writes nor changes the error count.
                            if (M_参数子页.param_downSonCherk(F.Dgv_Hxx_表, G_全局变量.par_hxx_send_arry[i]) && M_参数子页.param_downPasswordCheck(F.Dgv_Hxx_表, G_全局变量.par_hxx_send_arry[i]))
                            {
                                // Row 0 of the returned table holds the start address in its first
                                // element, and row 1 holds the register values written from that
                                // address.
                                ushort[][] tabel = M_参数子页.param_downData(F.Dgv_Hxx_表, G_全局变量.par_hxx_send_arry[i]);
                                M_串口通信.Modbus_Write_reg(G_全局变量.station, tabel[0][0], tabel[1]);
                                Thread.Sleep(5);
                            }

                        }
                        backgroundWorker1.ReportProgress(0, (G_全局变量.modbus_Error_Count == modbus_Error_Count) ? 200 : 4);
                        break;
                    case (int)G_全局变量.modbus_Down_list.canopen_obj_301://参数批量写入
                        backgroundWorker1.ReportProgress(1, 3);
                        Thread.Sleep(5);
                        // Assumes at least three 301 start addresses and three rows in
                        // obj_301_tabel_data, written in order with progress 1, 2, 3.
                        M_串口通信.Modbus_Write_reg(G_全局变量.station, G_全局变量.obj301C_comX_StartAddress[0], O_CAN通讯.obj_301_tabel_data[0]);
                        backgroundWorker1.ReportProgress(2, 3);
                        Thread.Sleep(5);
                        M_串口通信.Modbus_Write_reg(G_全局变量.station, G_全局变量.obj301C_comX_StartAddress[1], O_CAN通讯.obj_301_tabel_data[1]);
                        backgroundWorker1.ReportProgress(3, 3);
                        Thread.Sleep(5);
                        M_串口通信.Modbus_Write_reg(G_全局变量.station, G_全局变量.obj301C_comX_StartAddress[2], O_CAN通讯.obj_301_tabel_data[2]);
                        backgroundWorker1.ReportProgress(0, (G_全局变量.modbus_Error_Count == modbus_Error_Count) ? 301 : 4);
                        break;
                    case (int)G_全局变量.modbus_Down_list.canopen_obj_402://参数批量写入
                        backgroundWorker1.ReportProgress(1, 3);
                        Thread.Sleep(5);
                        // The 402 download is a single block written at the first 402 start
                        // address.
                        M_串口通信.Modbus_Write_reg(G_全局变量.station, G_全局变量.obj402C_comX_StartAddress[0], O_CAN通讯.obj_402_tabel_data[0]);

                        backgroundWorker1.ReportProgress(0, (G_全局变量.modbus_Error_Count == modbus_Error_Count) ? 402 : 4);
                        break;
                    case (int)G_全局变量.modbus_Down_list.写入单个16位数据://参数单次写入
                        // The flag value itself is reported as the state, and the handler
                        // acknowledges it by reading the same global address and value back.
                        M_串口通信.Modbus_Write_reg(G_全局变量.station, G_全局变量.modbus_Down_Addr, G_全局变量.modbus_Down_16Value);
                        backgroundWorker1.ReportProgress(0, (int)G_全局变量.modbus_Down_list.写入单个16位数据);
                        break;
                    case (int)G_全局变量.modbus_Down_list.写入单个32位数据://参数单次写入
                        M_串口通信.Modbus_Write_reg(G_全局变量.station, G_全局变量.modbus_Down_Addr, G_全局变量.modbus_Down_32Value);
                        backgroundWorker1.ReportProgress(0, (int)G_全局变量.modbus_Down_list.写入单个32位数据);
                        break;
                    case 0:
                        break;
                }
                // Cleared after every case, including unknown values, unless a request of another
                // type was set while this pass was writing.
                if (G_全局变量.modbus_Down_Flag == down_flag)
                    G_全局变量.modbus_Down_Flag = 0;

                // Duration of this pass in milliseconds, stored next to its start time.
                G_全局变量.g_measure_time[1] = Math.Abs(Environment.TickCount) - G_全局变量.g_measure_time[0];

            }
        }
        //进程通讯完成之后触发！
        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for each ReportProgress call in the worker. Progress
            // percentages are 0 apart from the batch and CANopen write steps.
            switch ((int)e.UserState)
            {
                case 0:
                    // Stays null until the first pass in which every parameter block was read, so
                    // nothing is redrawn before that.
                    if (G_全局变量.par_hxx_read_arry != null)
                    {
                        M_参数子页.mov_param_DataGridView(G_全局变量.par_hxx_read_arry);//更新目录
                        M_参数子页.read_status_data_process();//实时参数
                        if (M_示波子页.chart_Run == true)
                        {
                            M_示波子页.chart_start();//示波子页实时绘图指令
                        }
                        if (G_全局变量.is_only_view_canopen_obj || G_全局变量.is_only_view_ethercat_obj)
                        {
                            // The bus monitor view is refreshed only when one of the view-only
                            // flags is set.
                            O_总线监视.Bus_View_link(Form主窗体.F.Dgv_Hxx_表, Form主窗体.F.Dgv_301B表, Form主窗体.F.Dgv_402B表);
                        }

                    }
                    if (G_全局变量.obj301c_read_arry != null)
                    {
                        M_参数子页.mov_obj301C_DataGridView(G_全局变量.obj301c_read_arry);//遍历总线控制客户端
                    }
                    if (G_全局变量.obj402c_read_arry != null)
                    {
                        M_参数子页.mov_obj402C_DataGridView(G_全局变量.obj402c_read_arry);//遍历总线控制客户端
                    }
                    // The CANopen table link needs both object arrays, so it waits until a full
                    // bus read has published them.
                    if (G_全局变量.obj301c_read_arry != null && G_全局变量.obj402c_read_arry != null)
                    {
                        O_CAN通讯.canopen_obj_tabel_value_link();

                    }
                    break;
                case 1://*****串口通讯断开*********
                    label通讯连接提示.Text = "";
                    // Disconnect runs before the dialog appears. The bar is reset to the
                    // percentage the worker sent, which is 0 in this case.
                    button通讯断开_Click(sender, e);
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.驱动版本号或参数ID变更需重连接);
                    Form参数下载.F.progressBar1.Value = e.ProgressPercentage;
                    break;
                #region

                case (int)G_全局变量.modbus_Down_list.写入单个16位数据:
                    // Only element 0 of the 16-bit and 32-bit value arrays is passed to the
                    // acknowledgement, together with the port status after the write.
                    O_Fun.single_write_ack(G_全局变量.modbus_Down_Addr, G_全局变量.modbus_Down_16Value[0], G_全局变量.modbus_com_Status);
                    break;
                case (int)G_全局变量.modbus_Down_list.写入单个32位数据:
                    O_Fun.single_write_ack(G_全局变量.modbus_Down_Addr, G_全局变量.modbus_Down_32Value[0], G_全局变量.modbus_com_Status);
                    break;
                case (int)G_全局变量.自定义_e.驱动器参数下载反馈://显示进度
                    // The progress bar receives i + 1 from the batch loop, so its Maximum must be
                    // at least the number of entries or assigning Value throws.
                    Form参数下载.F.progressBar1.Value = e.ProgressPercentage;
                    break;
                case (int)G_全局变量.自定义_e.驱动器参数下载是否下载成功反馈:
                    Form参数下载.F.Visible = false;
                    // With station 0 the form is only hidden; no dialog appears and no cells are
                    // cleared.
                    if (G_全局变量.station == 0)
                    {
                        break;
                    }
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.有参数在下载过程中发生通讯断开);
                    Form参数下载.F.progressBar1.Value = e.ProgressPercentage;
                    break;
                case (int)G_全局变量.自定义_e.驱动器参数下载成功反馈:
                    Form参数下载.F.Visible = false;
                    if (G_全局变量.station == 0)
                    {
                        break;
                    }

                    // Runs only after a batch whose error count did not change, and clears the
                    // set-value cells of the parameter grid.
                    M_参数子页.hxx_xx_dgv_cellSetClear();
                    break;
                case (int)G_全局变量.自定义_e.canopen_obj_301_feedback:
                    Form参数下载.F.Visible = false;
                    if (G_全局变量.station == 0)
                    {
                        break;
                    }
                    M_参数子页.obj301_dgv_cellSetClear();
                    break;
                case (int)G_全局变量.自定义_e.canopen_obj_402_feedback:
                    Form参数下载.F.Visible = false;
                    if (G_全局变量.station == 0)
                    {
                        break;
                    }
                    M_参数子页.obj402_dgv_cellSetClear();
                    break;
                    #endregion
            }
        }
        private void buttonDI1取反按钮_Click(object sender, EventArgs e)
        {
            // Each DI and DO button follows the same pattern: clear the row's set-value cell,
            // store the register address and a value of 1 (取反) or 0 (恢复), and set the flag last.
            // The flag is what the worker acts on.
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_03")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_03");
            G_全局变量.modbus_Down_16Value[0] = 1;
            // Only one write can be queued. A second click before the worker's next pass
            // overwrites the address, value and flag of the first.
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDI1恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_03")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_03");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDI2取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_05")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_05");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDI2恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_05")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_05");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDI3取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_07")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_07");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDI3恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_07")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_07");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDI4取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_09")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_09");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDI4恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_09")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_09");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDI5取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_11")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_11");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDI5恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_11")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H03_11");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDO1取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_01")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_01");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDO1恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_01")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_01");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDO2取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_03")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_03");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDO2恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_03")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_03");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDO3取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_05")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_05");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDO3恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_05")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_05");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDO4取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_07")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_07");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDO4恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_07")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_07");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void buttonDO5取反按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_09")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_09");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        private void buttonDO5恢复按钮_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H04_09")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H04_09");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        #endregion


        /// <summary>
        /// Both view radio buttons call the same two menu handlers for the CIA 301 and CIA 402
        /// tables whenever their checked state changes.
        /// </summary>
        private void radioButton_10进制视图C_CheckedChanged(object sender, EventArgs e)
        {
            menu清空CIA_301参数_Click(sender, e);
            menu清空CIA_402参数_Click(sender, e);
        }

        private void radioButton_16进制视图C_CheckedChanged(object sender, EventArgs e)
        {
            menu清空CIA_301参数_Click(sender, e);
            menu清空CIA_402参数_Click(sender, e);
        }

        private void button_PDO通道加B_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_22")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            // The current value is read from the grid, not from the drive, and an empty (null)
            // cell converts to 0.
            int write_data = Convert.ToUInt16(F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_22")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
            // The channel cycles through 1 to 4. For example, 2 becomes 3, 4 wraps to 1, and 0
            // becomes 1.
            write_data = (write_data + 1) > 4 ? 1 : write_data + 1;
            //下载
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H17_22");
            G_全局变量.modbus_Down_16Value[0] = (ushort)write_data;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        private void button_PDO通道减B_Click(object sender, EventArgs e)
        {
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_22")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "";
            int write_data = Convert.ToUInt16(F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H17_22")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
            // Stepping down wraps the other way: 3 becomes 2, and 1 or 0 wraps to 4.
            write_data = (write_data - 1) < 1 ? 4 : write_data - 1;
            //下载
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H17_22");
            G_全局变量.modbus_Down_16Value[0] = (ushort)write_data;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        /// <summary>
        /// Accepts digits and backspace (code 8) and swallows every other key. Pasted text is not
        /// filtered here.
        /// </summary>
        private void KeyPress_dec_uint(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                return;
            if (e.KeyChar != 8)
                e.Handled = true;
        }
        private void KeyPress_dec_sint(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                return;
            // Also lets '-' through at any position, so the text can still hold a misplaced sign.
            if (e.KeyChar != 8 && e.KeyChar != '-')
                e.Handled = true;
        }

        /// <summary>
        /// Accepts hexadecimal digits in either case, plus backspace, '.' and Enter; all other keys
        /// are swallowed.
        /// </summary>
        private void KeyPress_hex(object sender, KeyPressEventArgs e)
        {
            //按键是删除键、小数点、回车键不进行检测
            if (e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '\r')
                return;
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                return;
            if (e.KeyChar >= 'A' && e.KeyChar <= 'F')
                return;
            if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
                return;
            e.Handled = true;
        }
        #region 电机状态操作
        private void button电机使能ON_Click(object sender, EventArgs e)
        {
            // Enabling is allowed only when the current value of H03_02 reads "1". Otherwise an
            // error is shown and nothing is written; on success it acts exactly like the DI1
            // button.
            if (Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_02")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "1")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.DI1端子未关联电机使能);
                return;
            }
            buttonDI1取反按钮_Click(sender, e);
        }

        private void button电机使能OFF_Click(object sender, EventArgs e)
        {
            if (Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H03_02")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() != "1")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.DI1端子未关联电机使能);
                return;
            }
            buttonDI1恢复按钮_Click(sender, e);
        }

        private void button电机回零_Click(object sender, EventArgs e)
        {
            // svo_status_is_son comes from the worker's last complete parameter read, so it can
            // lag the drive by one pass.
            if (!G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机未使能_请先将电机使能再操作);
                return;
            }

            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H05_30");
            // Homing is requested by writing 5 to H05_30 through the single 16-bit write path.
            G_全局变量.modbus_Down_16Value[0] = 5;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }


        #endregion

        #region //参数下载子页
        private void button下载导入的参数_Click(object sender, EventArgs e)
        {
            // The station must be an unsigned number, not empty or 0, and fit an Int16. No tighter
            // upper limit is checked here.
            if (!O_Fun.IsUnsign(textBox观道设置电机站号输入.Text) || textBox观道设置电机站号输入.Text == "" || textBox观道设置电机站号输入.Text == "0" || !Int16.TryParse(textBox观道设置电机站号输入.Text, out _))
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.站号设置非合法数值);
                return;
            }
            if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
                return;
            }
            // The station goes into the set-value cell of H0C_00, so the following download call
            // writes it together with the other user basic parameters.
            F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0C_00")].Cells["设置值"].Value = Convert.ToInt16(textBox观道设置电机站号输入.Text);

            menu下载用户基础参数_Click(sender, e);
        }
        private void button站号加1_Click(object sender, EventArgs e)
        {
            // The step buttons keep the station between 1 and 254. For example, 254 stays 254 and
            // 1 stays 1.
            if (Convert.ToInt32(textBox观道设置电机站号输入.Text) < 254)
            {
                textBox观道设置电机站号输入.Text = (Convert.ToInt32(textBox观道设置电机站号输入.Text) + 1).ToString();
            }
        }

        private void button站号减1_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(textBox观道设置电机站号输入.Text) > 1)
            {
                textBox观道设置电机站号输入.Text = (Convert.ToInt32(textBox观道设置电机站号输入.Text) - 1).ToString();
            }
        }

        #endregion

        #region //海康参数下载子页
        private void checkBox海康是否生效第二步的操作_CheckedChanged(object sender, EventArgs e)
        {
            // The station panel is editable only while the step-two checkbox is checked.
            panel_海康第二步设置电机站号.Enabled = checkBox_海康是否生效第二步的操作.Checked ? true : false;
        }
        private void button_海康站号减1_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(textBox_海康设置电机站号输入.Text) > 1)
            {
                textBox_海康设置电机站号输入.Text = (Convert.ToInt32(textBox_海康设置电机站号输入.Text) - 1).ToString();
            }
        }

        private void button_海康站号加1_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(textBox_海康设置电机站号输入.Text) < 254)
            {
                textBox_海康设置电机站号输入.Text = (Convert.ToInt32(textBox_海康设置电机站号输入.Text) + 1).ToString();
            }
        }
        private void button_海康下载变更参数_Click(object sender, EventArgs e)
        {
            //******如果是第二步下载参数需判定是否设定了站号输入参数******
            if (checkBox_海康是否生效第二步的操作.Checked)
            {
                // The same station rules as the other download page apply, but only when step two
                // is enabled; otherwise the text is not checked at all.
                if (!O_Fun.IsUnsign(textBox_海康设置电机站号输入.Text) || textBox_海康设置电机站号输入.Text == "" || textBox_海康设置电机站号输入.Text == "0" || !Int16.TryParse(textBox_海康设置电机站号输入.Text, out _))
                {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.站号设置非合法数值);
                    return;
                }
            }
            //******下载前判定电机是否处于失能状态******
            if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
                return;
            }

            if (checkBox_海康是否生效第二步的操作.Checked)
            {
                // Without step two, H0C_00's set-value cell is left as it was before the download.
                Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H0C_00")].Cells["设置值"].Value = Convert.ToInt16(textBox_海康设置电机站号输入.Text);
            }
            menu下载用户基础参数_Click(sender, e);

        }
        #endregion

        #region //固件模式修改子页
        private void button_海康模式变更确认_Click(object sender, EventArgs e)
        {
            //******下载前判定是否选择变更的控制模式******
            if (comboBox_控制模式选择.Text == "" || comboBox_控制模式选择.Text == null)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, "请先在下拉选项列表里选择变更的控制模式");
                return;
            }
            //******下载前判定电机是否处于失能状态******
            if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
                return;
            }
            Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells["设置值"].Value = "";
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_00");
            // Only the first character of the selected text is parsed as the mode number. For
            // example, a selection starting with "2" writes 2, and a non-digit first character
            // makes Convert throw.
            G_全局变量.modbus_Down_16Value[0] = Convert.ToUInt16(comboBox_控制模式选择.Text.Substring(0, 1));
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        #endregion
    }

}
