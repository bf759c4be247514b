/*
 * Hosts the main window of a serial-port tool that reads and sets drive parameters, and holds the
 * handlers for its load, resize, paint and close events and for its communication page. The
 * constructor publishes the window and the other forms through their static F fields, so handlers
 * reach controls through F as well as through this. The scan button checks the station and baud
 * ranges and stores them in M_通讯子页; backgroundWorker2 then tries each combination and sends
 * integer codes to its ProgressChanged handler, which updates the label and fields. The connect
 * button checks the station, opens the port, reads a version register and chooses by version range
 * which parameter tables to load before starting backgroundWorker1. Results pass through static
 * fields of G_全局变量, such as station, modbus_com_Status and first_mcuVersion.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Linq; using System.Text; using System.Windows.Forms;
namespace evvator { public partial class Form主窗体 : Form {
        /// <summary>
        /// Builds the window, turns on double-buffered painting for the form, and creates one
        /// instance of each secondary form up front.
        /// </summary>
        public Form主窗体() { InitializeComponent(); this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true); this.UpdateStyles();
            // F is set here, before any handler runs, because the worker, resize and scan handlers
            // read controls through F rather than this.
            F = this; Form权限登录.F = new Form权限登录(); Form提示弹窗.F = new Form提示弹窗(); Form参数下载.F = new Form参数下载();
            Form版本记录.F = new Form版本记录();  Form语言选择.F = new Form语言选择();  Form固件更新.F = new Form固件更新(); Form报文组建.F = new Form报文组建();
            // DoubleBuffered is a protected member of Control, so it is set through reflection
            // with NonPublic binding; the same is done below for each of the five grids to cut
            // flicker on redraw.
            Dgv_Hxx_表.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Dgv_Hxx_表, true, null);
            Dgv_301C表.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Dgv_301C表, true, null);
            Dgv_402C表.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Dgv_402C表, true, null);
            Dgv_301B表.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Dgv_301B表, true, null);
            Dgv_402B表.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Dgv_402B表, true, null);
            // The title joins a localized label and the version field, separated by a colon.
            F.Text = Form语言选择.Show_Text.AIMtor调试软件版本 + ":" + G_全局变量.version_info.Vxxx;
        }

        /// <summary>
        /// Runs the start-up steps in a fixed order, each wrapped in stopwatch timing whose elapsed
        /// milliseconds add up in time_count.
        /// </summary>
        public void Form1_Load(object sender, EventArgs e) { // 程序加载时
            System.Diagnostics.Stopwatch watch_time = new System.Diagnostics.Stopwatch(); long time_count = 0; var value = DateTime.Now;

            watch_time.Reset(); watch_time.Start(); 
            // The table check comes first, then the base table query, then grid set-up; the
            // connect handler's static-version branch repeats the same query-then-init pair.
            O_数据表库.sql_tabel_num_check();
            watch_time.Stop(); var p0 = watch_time.ElapsedMilliseconds; time_count += p0;

            watch_time.Reset(); watch_time.Start();     
            O_数据表库.sql_Query_base_Tabel();
            watch_time.Stop(); var p1 = watch_time.ElapsedMilliseconds; time_count += p1;

            watch_time.Reset(); watch_time.Start();
            O_数据表库.dgv_Table_Init_process();
            watch_time.Stop(); var p2 = watch_time.ElapsedMilliseconds; time_count += p2;
            
            watch_time.Reset(); watch_time.Start(); 
            // Applies the current language choice to the grids once their tables are set up.
            O_控件大小.dgv_ch_en_show_select(Form语言选择.Language_sel);
            watch_time.Stop(); var p3 = watch_time.ElapsedMilliseconds; time_count += p3;

            watch_time.Reset(); watch_time.Start();
            M_通讯子页.tb0_Init();
            watch_time.Stop(); var p4 = watch_time.ElapsedMilliseconds; time_count += p4;

            watch_time.Reset(); watch_time.Start();
            M_示波子页.tb2_Init();
            watch_time.Stop(); var p5 = watch_time.ElapsedMilliseconds; time_count += p5;

            watch_time.Reset(); watch_time.Start();
            O_控件大小.control_show_Init();
            // The form's size at load becomes the baseline for the scale ratios in Form1_Resize,
            // and setTag records each control's starting layout for setControls to scale from.
            O_控件大小.mainFormX = this.Width; O_控件大小.mainFormY = this.Height; O_控件大小.setTag(this);
            watch_time.Stop(); var p6 = watch_time.ElapsedMilliseconds; time_count += p6;

            // Selects every page once, so each has been shown before the selection is set back to
            // the communication-settings page.
            for (int i = 0; i < this.tab页选项卡.TabCount; i++) {
                watch_time.Reset(); watch_time.Start();
                tab页选项卡.SelectedIndex = i;
                watch_time.Stop(); var p7 = watch_time.ElapsedMilliseconds; time_count += p7;
            }

            tab页选项卡.SelectedTab = tab通讯设置窗口;
            
            watch_time.Reset(); watch_time.Start();
            // Clearing Parent takes these two pages off the tab strip; Form1_Resize puts them back
            // on the first resize after load.
            tab总线监视窗口.Parent = null;tabCan操作窗口.Parent = null;
            watch_time.Stop(); var p8 = watch_time.ElapsedMilliseconds; time_count += p8;


            watch_time.Reset(); watch_time.Start();
            // first_formIsLoad opens the gate in Form1_Resize; until it is set, resize events do
            // nothing, so no scaling runs before the baseline above exists.
            timer1.Enabled = true; first_formIsLoad = true;
            watch_time.Stop(); var p9 = watch_time.ElapsedMilliseconds; time_count += p9;
        }
        /// <summary>
        /// Paints header cells (RowIndex -1) itself and leaves body cells to the grid's default
        /// painting.
        /// </summary>
        private void Dgv_Hxx_表_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex == -1) {
                // Paints the cell fully first, so the watermark is drawn on top of the normal
                // header.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                // An alpha of 80 out of 255 keeps the light gray text faint.
                string watermark = "表头水印"; float fontSize = 10; Color fontColor = Color.FromArgb(80, Color.LightGray);
                using (Font font = new Font("微软雅黑", fontSize, FontStyle.Italic))
                using (Brush brush = new SolidBrush(fontColor)) {
                    Graphics g = e.Graphics; g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Centres the text on the whole header strip (display width by header height),
                    // not on the single cell being painted.
                    Rectangle rect = Dgv_Hxx_表.DisplayRectangle; rect.Y = 0; rect.Height = Dgv_Hxx_表.ColumnHeadersHeight;
                    SizeF size = g.MeasureString(watermark, font);
                    // For example, a width of 800, a header height of 30 and a text size of 70 by
                    // 18 give xpos 365 and ypos 6.
                    float xpos = rect.X + (rect.Width - size.Width) / 2f; float ypos = rect.Y + (rect.Height - size.Height) / 2f;
                    g.DrawString(watermark, font, brush, xpos, ypos);
                }
                // Handled stops the grid from painting the header again over the watermark.
                e.Handled = true;
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            // Cancel the workers, then force the process to end, so a worker still blocked in a
            // serial read cannot keep it alive. The handler runs once: Mono's Application.Exit raises
            // FormClosing again.
            FormClosing -= Form1_FormClosing;
            // CancelAsync only raises the workers' cancel flags; Environment.Exit is what ends the
            // process even if a worker is still blocked.
            F.backgroundWorker1.CancelAsync(); F.backgroundWorker2.CancelAsync();  timer1.Dispose(); Application.Exit(); Environment.Exit(Environment.ExitCode);
        }
        /// <summary>
        /// Scales every control by the ratio of the current size to the size recorded at load.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e) {
            // Skips resizes before load finishes and while minimized, when the size stays at the
            // load baseline or is the minimized size.
            if (!first_formIsLoad || WindowState == FormWindowState.Minimized) {
                return;
            }
            float newx = (F.Width) / O_控件大小.mainFormX; float newy = (F.Height) / O_控件大小.mainFormY; // form主窗口MainControls放缩比例
            // Puts back the two pages taken off at load; the Parent checks keep later resizes from
            // moving them again.
            if (F.tabCan操作窗口.Parent != F.tab页选项卡) {
                F.tabCan操作窗口.Parent = F.tab页选项卡;
            }
            if (F.tab总线监视窗口.Parent != F.tab页选项卡) {
                F.tab总线监视窗口.Parent = F.tab页选项卡;
            }
            // Scales the general controls first, then the form, CANopen and bus-monitor layouts
            // apply their own adjustments.
            O_控件大小.setControls(newx, newy, this);
            O_控件大小.form1_Resize(newx, newy);
            O_CAN通讯.canopen_main_windows_control_display();
            O_总线监视.Bus_View_main_windows_control_display();
        }
        /// <summary>
        /// Commits pending cell edits on the parameter grid and the two C grids; the two B grids
        /// are not included.
        /// </summary>
        void dgv_EndEdit() { Dgv_Hxx_表.EndEdit(); Dgv_301C表.EndEdit(); Dgv_402C表.EndEdit(); }
        /// <summary>
        /// print_en is a shared flag that starts and pauses message printing.
        /// </summary>
        private void button报文打印_Click(object sender, EventArgs e) { G_全局变量.print_en = true; }
        private void button报文暂停_Click(object sender, EventArgs e) { G_全局变量.print_en = false;}
        /// <summary>
        /// Double-click clears the buffered text and resets its counter.
        /// </summary>
        private void textBox报文显示区_MouseDoubleClick(object sender, MouseEventArgs e) {G_全局变量.print_count = 0; G_全局变量.print_show_str.Clear();}
        /// <summary>
        /// Opens a web address in the default handler for the cn or en language setting; any other
        /// value opens nothing.
        /// </summary>
        private void button进入官网产品浏览_Click(object sender, EventArgs e) {if (Form语言选择.Language_sel == "cn") { System.Diagnostics.Process.Start("http://www.vendor-cn.example/"); }if (Form语言选择.Language_sel == "en") { System.Diagnostics.Process.Start("http://www.vendor-en.example/"); }}
        private void treeView产品选择_AfterSelect(object sender, TreeViewEventArgs e) {}
        /// <summary>
        /// Keeps the CurrencyManager bound to the parameter grid's data source in cm, then shows
        /// the group named by the selected node.
        /// </summary>
        private void treeView参数选择_AfterSelect(object sender, TreeViewEventArgs e) {cm = (CurrencyManager)this.BindingContext[F.Dgv_Hxx_表.DataSource]; M_参数子页.treeView_param_group_select_show(e.Node.Text); }
        /// <summary>
        /// Refills the port list and selects the first name; with no ports found, the list is empty
        /// and the text is left as it was.
        /// </summary>
        private void buttonCom扫描_Click(object sender, EventArgs e) {F.combox串口名称.Items.Clear();F.combox串口名称.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());if (F.combox串口名称.Items.Count > 0) { F.combox串口名称.Text = (string)F.combox串口名称.Items[0]; } }
        /// <summary>
        /// Validates the scan ranges in order (empty, "0", not unsigned, above 254), stops at the
        /// first failure with a red message, then stores the ranges and starts the scan.
        /// </summary>
        private void button开始扫描_Click(object sender, EventArgs e) {
            if (text站号min.Text == "" || text站号max.Text == "") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.站号设置不能为空值; return; }
            if (text站号min.Text == "0" || text站号max.Text == "0") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.站号设置不能为零值; return; }
            if (O_Fun.IsUnsign(text站号min.Text) == false || O_Fun.IsUnsign(text站号max.Text) == false) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.站号设置非合法数值; return; }
            // Convert.ToInt32 runs only after IsUnsign has accepted both strings.
            if (Convert.ToInt32(text站号min.Text) > 254 || Convert.ToInt32(text站号max.Text) > 254) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯站号_应小于254; return; }
            // Stores the baud indices so that min is the lower rate; the worker applies these
            // indices to combox波特率, so the three baud lists must share one item order.
            if (Convert.ToInt32(combox波特率min.Text) < Convert.ToInt32(combox波特率max.Text)) { M_通讯子页.baudRateMin_Index = combox波特率min.Items.IndexOf(combox波特率min.Text); M_通讯子页.baudRateMax_Index = combox波特率max.Items.IndexOf(combox波特率max.Text); } else { M_通讯子页.baudRateMin_Index = combox波特率max.Items.IndexOf(combox波特率max.Text); M_通讯子页.baudRateMax_Index = combox波特率min.Items.IndexOf(combox波特率min.Text); }
            // Swaps the stations when entered in reverse, e.g. 5 and 3 give stationMin 3 and
            // stationMax 5.
            if (Convert.ToInt16(text站号min.Text) < Convert.ToInt16(text站号max.Text)) { M_通讯子页.stationMin = Convert.ToInt32(text站号min.Text); M_通讯子页.stationMax = Convert.ToInt32(text站号max.Text); } else { M_通讯子页.stationMin = Convert.ToInt32(text站号max.Text); M_通讯子页.stationMax = Convert.ToInt32(text站号min.Text); }
            // Data bits are fixed at 8. The scan worker varies baud rate, parity and stop bits.
            // The port stays open after a disconnect, and its name cannot be set while it is open.
            if (M_串口通信.SerialPort1.IsOpen) M_串口通信.SerialPort1.Close();
            M_串口通信.SerialPort1.PortName = combox串口名称.Text; M_串口通信.SerialPort1.DataBits = 8; M_通讯子页.Control_Enabled("开始扫描");
            // The IsBusy check keeps a second click from starting another scan while one is
            // running.
            if (!F.backgroundWorker2.IsBusy) { F.backgroundWorker2.RunWorkerAsync(); }
        }
        /// <summary>
        /// The worker checks the cancel flag once per combination, before its read, so a read
        /// already under way finishes first.
        /// </summary>
        private void button停止扫描_Click(object sender, EventArgs e) {M_通讯子页.Control_Enabled("停止扫描");F.backgroundWorker2.CancelAsync(); }
        /// <summary>
        /// Tries every station, then every baud index, then parity items 0 to 2, then stop-bit
        /// items 0 and 1, so stations 1 to 3 with baud indices 2 to 4 make 3 × 3 × 3 × 2 = 54
        /// reads.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e) {
            for (int i = M_通讯子页.stationMin; i <= M_通讯子页.stationMax; i++) {
                for (int j = M_通讯子页.baudRateMin_Index; j <= M_通讯子页.baudRateMax_Index; j++) {
                    for (int j2 = 0; j2 < 3; j2++) {
                        for (int j3 = 0; j3 < 2; j3++) {
                            // Sets the station and port settings for this try; parity and stop
                            // bits are the list items cast to their enum values, and any exception
                            // here reports code 0 and ends the scan.
                            try { G_全局变量.station = (byte)i; M_串口通信.SerialPort1.BaudRate = Convert.ToInt32(combox波特率.Items[j].ToString()); M_串口通信.SerialPort1.Parity = (System.IO.Ports.Parity)Convert.ToInt32(combox校验.Items[j2].ToString()); M_串口通信.SerialPort1.StopBits = (System.IO.Ports.StopBits)Convert.ToInt32(combox停止位.Items[j3].ToString()); } catch { F.backgroundWorker2.ReportProgress(0, 0); return; }
                            // Code 2 makes the UI show the combination being tried; the handler
                            // reads station and port settings from shared state, not from values
                            // sent with the code.
                            if (F.backgroundWorker2.CancellationPending) { F.backgroundWorker2.ReportProgress(0, 1); e.Cancel = true; return; } F.backgroundWorker2.ReportProgress(0, 2);
                            // Reads one register from station i; modbus_com_Status then holds the
                            // outcome of the read.
                            G_全局变量.first_mcuVersion = M_串口通信.Modbus_Read_reg((byte)i, 0x0100, 1); System.Threading.Thread.Sleep(10);
                            // Status 0 ends the scan with code 3, leaving station and port
                            // settings at the combination that answered, for the handler to copy
                            // into the connect fields.
                            if (G_全局变量.modbus_com_Status == 0) { F.backgroundWorker2.ReportProgress(0, 3); return; }
                            if (G_全局变量.modbus_com_Status == 4) { F.backgroundWorker2.ReportProgress(0, 4); return; }
                            // Code 5 goes out only after the last combination has failed, since
                            // the status checks above return first.
                            if (i == M_通讯子页.stationMax && j == M_通讯子页.baudRateMax_Index && j2 == 2 && j3 == 1) { F.backgroundWorker2.ReportProgress(0, 5); return; }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns each scan code into a message: 0 bad port, 1 stopped, 2 progress, 3 found, 4 port
        /// busy or removed, 5 nothing in range; all but 1 and 2 also run the stop handler to
        /// restore the controls, and code 3 copies the settings found into the connect fields as
        /// integers.
        /// </summary>
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            object obj = e.UserState;
            if (obj is int) {int i = (int)obj;switch (i) {case 0:label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = Form语言选择.Show_Text.无效的COMx或不存在;button停止扫描_Click(sender, e);return;case 1:label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = Form语言选择.Show_Text.已停止扫描操作;break;case 2:label通讯连接提示.ForeColor = Color.Black;label通讯连接提示.Text = Form语言选择.Show_Text.开始扫描_扫描过程是 + "  " + Form语言选择.Show_Text.站号为 + G_全局变量.station.ToString() + "  " + Form语言选择.Show_Text.波特率为 + M_串口通信.SerialPort1.BaudRate.ToString() + "  " + Form语言选择.Show_Text.校验为 + ((int)(M_串口通信.SerialPort1.Parity)).ToString() + "  " + Form语言选择.Show_Text.停止位为 + ((int)M_串口通信.SerialPort1.StopBits).ToString();break;case 3:label通讯连接提示.ForeColor = Color.Green;label通讯连接提示.Text = Form语言选择.Show_Text.扫描成功_扫描结果是 + Form语言选择.Show_Text.站号为 + G_全局变量.station.ToString() + "  " + Form语言选择.Show_Text.波特率为 + M_串口通信.SerialPort1.BaudRate.ToString() + "  " + Form语言选择.Show_Text.校验为 + ((int)(M_串口通信.SerialPort1.Parity)).ToString() + "  " + Form语言选择.Show_Text.停止位为 + ((int)M_串口通信.SerialPort1.StopBits).ToString();text站号.Text = G_全局变量.station.ToString();combox波特率.Text = M_串口通信.SerialPort1.BaudRate.ToString();combox校验.Text = ((int)(M_串口通信.SerialPort1.Parity)).ToString();combox停止位.Text = ((int)M_串口通信.SerialPort1.StopBits).ToString();button停止扫描_Click(sender, e);break;case 4:label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = Form语言选择.Show_Text.扫描过程中COM口被占用或移除;button停止扫描_Click(sender, e);break;case 5:label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = Form语言选择.Show_Text.范围内找不到设备;button停止扫描_Click(sender, e);break;}}
        }
        /// <summary>
        /// Checks the inputs, opens the port, and for a nonzero station confirms a stable version
        /// reading before loading tables; each failure shows a red message, enables the button
        /// again and returns.
        /// </summary>
        private void button通讯连接_Click(object sender, EventArgs e) {
            button通讯连接.Enabled = false; label通讯连接提示.ForeColor = Color.Blue; label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中" : "Connecting...";
            if (combox串口名称.Text == "") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.串口COMx未正确选择; button通讯连接.Enabled = true; return; }
            if (text站号.Text == "") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.站号设置不能为空值; button通讯连接.Enabled = true; return; }
            // Tests range before format, but only for strings IsUnsign accepts; other strings fall
            // to the next check.
            if (O_Fun.IsUnsign(text站号.Text) && Convert.ToInt32(text站号.Text) > 254) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯站号_应小于254; button通讯连接.Enabled = true; return; }
            if (O_Fun.IsUnsign(text站号.Text) == false) {label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = Form语言选择.Show_Text.站号设置非合法数值;button通讯连接.Enabled = true;return;}
            // The checks above keep the text within 0 to 254, so Convert.ToByte succeeds here.
            G_全局变量.station = Convert.ToByte(text站号.Text);
            try {
                M_串口通信.portInit(M_串口通信.SerialPort1, combox串口名称.Text, combox波特率.Text, combox校验.Text, "8", combox停止位.Text);
                // Station 0 skips the version read and table loading and starts the poll worker
                // straight away.
                if (G_全局变量.station == 0) { if (!F.backgroundWorker1.IsBusy) { F.backgroundWorker1.RunWorkerAsync(); } M_通讯子页.Control_Enabled("通讯连接"); button通讯连接.Enabled = true; return; }
                if (G_全局变量.station != 0) {
                    label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在读取电机驱动版本信息" : "Connecting... Reading motor driver version information";
                    // Reads the H01_00 version three times, 100 ms apart; any nonzero status stops
                    // the connection.
                    ushort[][] mcuVersion = new ushort[3][]; mcuVersion[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H01_00"), 1); System.Threading.Thread.Sleep(100); if (G_全局变量.modbus_com_Status != 0) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    mcuVersion[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H01_00"), 1); System.Threading.Thread.Sleep(100); if (G_全局变量.modbus_com_Status != 0) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    mcuVersion[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H01_00"), 1); System.Threading.Thread.Sleep(100); if (G_全局变量.modbus_com_Status != 0) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    // Accepts only if the integer average equals the first reading and that
                    // reading is nonzero: 210, 210, 213 give 211 and fail, while 210, 210, 211
                    // give 631 / 3 = 210 and pass.
                    if ((mcuVersion[0][0] + mcuVersion[1][0] + mcuVersion[2][0]) / 3 != mcuVersion[0][0] || mcuVersion[0][0] <= 0) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    G_全局变量.first_mcuVersion[0] = mcuVersion[0][0];
                    // Clears the object-dictionary flags before detection; query_res stays
                    // "success" unless a table query returns a message.
                    G_全局变量.is_view_and_conf_canopen_obj = false; G_全局变量.is_only_view_canopen_obj = false; G_全局变量.is_only_view_ethercat_obj = false; string query_res = "success";// 判断是否存在CANopen对象配置

                    // The version ranges are tested in this order and only the first match loads
                    // its tables; a version outside all ranges loads none and leaves drive_type as
                    // it was. DoEvents lets the label repaint during this blocking work on the UI
                    // thread.
                    if (G_全局变量.first_mcuVersion[0] >= G_全局变量.bldcc_dynamic_ver_get_num_id_att[0] && G_全局变量.first_mcuVersion[0] <= G_全局变量.bldcc_dynamic_ver_get_num_id_att[1]) { G_全局变量.drive_type = Form语言选择.Show_Text.无感; // 无感有限功能基础驱动
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取Hxx-组用户参数表信息" : "Connecting... Retrieving information from the Hxx - Group User Parameters table."; Application.DoEvents(); if ((query_res = O_数据表库.queryShowParamToDrive2()) != "success") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = query_res; button通讯连接.Enabled = true; return; }
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在解析Hxx-组用户参数表信息" : "Connection... Parsing the group user parameter table information of Hxx"; Application.DoEvents(); O_数据表库.dgv_Table_Init_process();
                        
                    }else if (G_全局变量.first_mcuVersion[0] >= G_全局变量.stepc_dynamic_ver_get_num_id_att2[0] && G_全局变量.first_mcuVersion[0] <= G_全局变量.stepc_dynamic_ver_get_num_id_att2[1]) {G_全局变量.drive_type = Form语言选择.Show_Text.步进;
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取Hxx-组用户参数表信息" : "Connecting... Retrieving information from the Hxx - Group User Parameters table.";Application.DoEvents(); if ((query_res = O_数据表库.queryShowParamToDrive2()) != "success") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = query_res; button通讯连接.Enabled = true; return; }
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在解析Hxx-组用户参数表信息" : "Connection... Parsing the group user parameter table information of Hxx";Application.DoEvents(); O_数据表库.dgv_Table_Init_process();

                    }else if (G_全局变量.first_mcuVersion[0] >= G_全局变量.sevro_dynamic_ver_get_num_id_att[0] && G_全局变量.first_mcuVersion[0] <= G_全局变量.sevro_dynamic_ver_get_num_id_att[1]) {G_全局变量.drive_type = Form语言选择.Show_Text.伺服;// 伺服有限功能基础驱动
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取Hxx-组用户参数表信息" : "Connecting... Retrieving information from the Hxx - Group User Parameters table.";Application.DoEvents(); if ((query_res = O_数据表库.queryShowParamToDrive2()) != "success") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = query_res; button通讯连接.Enabled = true; return; }
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在解析Hxx-组用户参数表信息" : "Connection... Parsing the group user parameter table information of Hxx";Application.DoEvents(); O_数据表库.dgv_Table_Init_process();
                        
                    }else if (G_全局变量.first_mcuVersion[0] >= G_全局变量.sevro_dynamic_ver_get_num_id[0] && G_全局变量.first_mcuVersion[0] <= G_全局变量.sevro_dynamic_ver_get_num_id[1]) {G_全局变量.drive_type = Form语言选择.Show_Text.伺服;// 伺服测试基础驱动
                        // This range alone uses queryShowParamToDrive1; the others use
                        // queryShowParamToDrive2, or the database base table for the static range.
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取Hxx-组用户参数表信息" : "Connecting... Retrieving information from the Hxx - Group User Parameters table.";Application.DoEvents(); if ((query_res = O_数据表库.queryShowParamToDrive1()) != "success") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = query_res; button通讯连接.Enabled = true; return; }
                        // Versions of 300 and above also get the extra unit display set-up.
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在解析Hxx-组用户参数表信息" : "Connection... Parsing the group user parameter table information of Hxx";Application.DoEvents(); O_数据表库.dgv_Table_Init_process(); if (G_全局变量.first_mcuVersion[0] >= 300) { O_控件大小.hv380Vdrive_param_unit_show_Init(); }

                    }else if (G_全局变量.first_mcuVersion[0] >= G_全局变量.sevro_static_ver[0] && G_全局变量.first_mcuVersion[0] <= G_全局变量.sevro_static_ver[1]) {G_全局变量.drive_type = Form语言选择.Show_Text.伺服;//数据库中伺服参数
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取数据库参数表信息" : "Connection... Database parameter table information is being obtained"; Application.DoEvents(); O_数据表库.sql_Query_base_Tabel();
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在解析Hxx-组用户参数表信息" : "Connection... Parsing the group user parameter table information of Hxx"; Application.DoEvents(); O_数据表库.dgv_Table_Init_process();
                    } else if (G_全局变量.first_mcuVersion[0] >= G_全局变量.stepc_dynamic_ver_get_num_id_att1[0] && G_全局变量.first_mcuVersion[0] <= G_全局变量.stepc_dynamic_ver_get_num_id_att1[1]) {G_全局变量.drive_type = Form语言选择.Show_Text.步进;
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取Hxx-组用户参数表信息" : "Connecting... Retrieving information from the Hxx - Group User Parameters table.";Application.DoEvents(); if ((query_res = O_数据表库.queryShowParamToDrive2()) != "success") { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = query_res; button通讯连接.Enabled = true; return; }
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在解析Hxx-组用户参数表信息" : "Connection... Parsing the group user parameter table information of Hxx";Application.DoEvents(); O_数据表库.dgv_Table_Init_process();
                    }

                    // Reads H90_07 three times, 10 ms apart; status 10 is allowed here as well as
                    // 0.
                    mcuVersion[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_07"), 1); System.Threading.Thread.Sleep(10); if (G_全局变量.modbus_com_Status != 0 && G_全局变量.modbus_com_Status != 10) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    mcuVersion[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_07"), 1); System.Threading.Thread.Sleep(10); if (G_全局变量.modbus_com_Status != 0 && G_全局变量.modbus_com_Status != 10) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    mcuVersion[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_07"), 1); System.Threading.Thread.Sleep(10); if (G_全局变量.modbus_com_Status != 0 && G_全局变量.modbus_com_Status != 10) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接; button通讯连接.Enabled = true; return; }
                    // The same stability rule as for the version; when it holds, the CANopen flags
                    // are set and the 301 and 402 dictionaries loaded.
                    if ((mcuVersion[0][0] + mcuVersion[1][0] + mcuVersion[2][0]) / 3 == mcuVersion[0][0] && mcuVersion[0][0] > 0) { // 固方判断为CANopen主站方式
                        G_全局变量.is_view_and_conf_canopen_obj = true; G_全局变量.is_only_view_canopen_obj = false;
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取CIA301对象字典表信息" : "Connection... CIA301 object dictionary table information is being obtained"; Application.DoEvents(); if ((query_res = O_数据表库.queryShowOBJ301ToDrive()) != "success") {label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = query_res;button通讯连接.Enabled = true;return;}
                        label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "建立连接中-正在获取CIA402对象字典表信息" : "Connection... CIA402 object dictionary table information is being obtained"; Application.DoEvents(); if ((query_res = O_数据表库.queryShowOBJ402ToDrive()) != "success") {label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = query_res;button通讯连接.Enabled = true;return;}
                    }
                    // Applies the language to the grids again, since their tables may have just
                    // been rebuilt.
                    O_控件大小.dgv_ch_en_show_select(Form语言选择.Language_sel);
                    // Defaults the word order to 1; H0C_26 is read only when get_xxx_id("H0C_26")
                    // is nonzero, and the read must give 0 or 1.
                    G_全局变量.rs485_com_word_seq[0] = 1;
                    if (O_Fun.get_xxx_id("H0C_26") != 0) { G_全局变量.rs485_com_word_seq = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H0C_26"), 1); if ((G_全局变量.modbus_com_Status != 0) || (G_全局变量.rs485_com_word_seq[0] != 1 && G_全局变量.rs485_com_word_seq[0] != 0)) {label通讯连接提示.ForeColor = Color.Red;label通讯连接提示.Text = Form语言选择.Show_Text.通讯连接失败请检查通讯参数与硬件连接;button通讯连接.Enabled = true;return;}}
                    label通讯连接提示.Text = (Form语言选择.Language_sel == "cn") ? "通讯连接已完成" : "Communication connection successful";
                    // Starts the poll worker only if idle, then switches the controls to the
                    // connected state and sets is_first_link.
                    if (F.backgroundWorker1.IsBusy != true) { F.backgroundWorker1.RunWorkerAsync(); }
                    M_通讯子页.Control_Enabled("通讯连接");
                    G_全局变量.is_first_link = true;
                }
            } catch (Exception ex) { label通讯连接提示.ForeColor = Color.Red; label通讯连接提示.Text = ex.Message.ToString(); button通讯连接.Enabled = true; }
        }
    }}
