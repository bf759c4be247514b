/*
 * Runs the main form against simulated Drive instances, reached through their Port, to check the
 * serial link: connecting and disconnecting, the parameter table of each drive version, station
 * and baud scanning, the status and counters on faults, broadcast writes, the message log, DI/DO
 * forcing and the quick-function menu. Each test reaches controls by field name through App.Field
 * and App.Click inside app.Do. Results show up only on later polls, so the tests check them with
 * app.WaitFor. Every test ends with app.Disconnect, because the next test has to connect again,
 * and the fault test also puts back the baud rate it changed.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace evvator.Tests
{
    public class CommunicationTests
    {
        /// <summary>
        /// Every test reads App.Started, so settings a test changes, such as the baud rate, have to
        /// be restored before it ends.
        /// </summary>
        readonly App app = App.Started;

        /// <summary>
        /// Reads a main-form control's Text by its field name; the status, the counters and the
        /// connection hint are all read this way.
        /// </summary>
        string Text(string control) { return app.Do(() => App.Field<Control>(App.Main, control).Text); }

        /// <summary>
        /// Holds the link status text, compared against the Form语言选择.Modbus_Stu_Text strings.
        /// </summary>
        string Status { get { return Text("label_通讯状态"); } }

        /// <summary>
        /// Waits until the message box Form提示弹窗 shows text, then closes it.
        /// </summary>
        bool Popup(string text)
        {
            // The text box is looked up once; the wait then rereads its Text on every poll.
            var box = app.Do(() => App.Field<TextBox>(Form提示弹窗.F, "textBox提示内容"));
            bool shown = app.WaitFor(() => Form提示弹窗.F.Visible && box.Text.Contains(text));
            // 确定 is clicked whether or not the text appeared, so a missing popup fails the
            // caller's assert without leaving the box open.
            app.Do(() => App.Click(Form提示弹窗.F, "button确定"));
            return shown;
        }

        void Click(string control) { app.Do(() => App.Click(App.Main, control)); }

        [Fact]
        public void Connect_loads_the_drive_table_and_polls_its_values()
        {
            string port;
            using (var drive = new Drive())
            {
                // The port name is kept so it can be checked after the drive is disposed, when the
                // port should be gone.
                port = drive.Port;
                Assert.True(app.Connect(drive));
                Assert.Equal("600", app.Current("H01_00"));
                Assert.Equal(Form语言选择.Modbus_Stu_Text.通讯在线中_正常读写, Status);
                // A success count above zero shows that at least one poll got an answer after
                // connecting.
                Assert.True(int.Parse(Text("label_通讯成功计数")) > 0);
                app.Disconnect();
                // Waits for both the offline status and a re-enabled connect button; either one
                // alone can show before the link has fully stopped.
                Assert.True(app.WaitFor(() => Status == Form语言选择.Modbus_Stu_Text.通讯离线中_请先连接 && App.Main.button通讯连接.Enabled));
            }
            Click("buttonCom扫描");
            // A rescan after disposal must no longer list the port, showing the list is rebuilt
            // rather than added to.
            Assert.DoesNotContain(port, app.Do(() => App.Main.combox串口名称.Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void Each_drive_type_loads_its_parameter_table()
        {
            // 150 offline table, 300 index list, 600 full list (servo); 1500 stepper; 2500 BLDC.
            var servo = Form语言选择.Show_Text.伺服;
            // Each tuple gives the drive version, the type shown in the window title and the
            // expected row count; versions 150, 300 and 600 all give the 284-row servo table.
            foreach (var (version, type, rows) in new[] { (150, servo, 284), (300, servo, 284), (600, servo, 284),
                                                          (1500, Form语言选择.Show_Text.步进, 199), (2500, Form语言选择.Show_Text.无感, 151) })
                using (var drive = new Drive("--version " + version))
                {
                    Assert.True(app.Connect(drive), version + ": " + Text("label通讯连接提示"));
                    Assert.Equal(version.ToString(), app.Current("H01_00"));
                    Assert.Equal(rows, app.Do(() => App.Main.Dgv_Hxx_表.RowCount));
                    // The title is expected to contain the type in angle brackets, for example "<"
                    // + 伺服 + ">".
                    Assert.True(app.WaitFor(() => App.Main.Text.Contains("<" + type + ">")), App.Main.Text);
                    app.Disconnect();
                }
        }

        [Fact]
        public void Scan_finds_the_drive_and_copies_its_settings_into_the_link()
        {
            // This drive answers only station 3 at 19200 baud with 2 stop bits, so the first scan
            // over stations 5 to 9 cannot find it.
            using (var drive = new Drive("--station 3 --baud 19200 --stopbits 2"))
            {
                app.Do(() =>
                {
                    App.Click(App.Main, "buttonCom扫描");
                    App.Main.combox串口名称.SelectedItem = drive.Port;
                    App.Field<TextBox>(App.Main, "text站号min").Text = "5";
                    App.Field<TextBox>(App.Main, "text站号max").Text = "9";
                    App.Main.combox波特率min.Text = "9600";
                    App.Main.combox波特率max.Text = "38400";
                    App.Click(App.Main, "button开始扫描");
                });
                // 300 ms lets the first scan start before it is stopped; the wait below also
                // requires backgroundWorker2 to be idle before the second scan begins.
                Thread.Sleep(300);
                Click("button停止扫描");
                Assert.True(app.WaitFor(() => Text("label通讯连接提示") == Form语言选择.Show_Text.已停止扫描操作 && !App.Main.backgroundWorker2.IsBusy), Text("label通讯连接提示"));

                app.Do(() =>
                {
                    App.Field<TextBox>(App.Main, "text站号min").Text = "2";
                    App.Field<TextBox>(App.Main, "text站号max").Text = "3";
                    App.Click(App.Main, "button开始扫描");
                });
                // The second scan keeps the 9600 to 38400 baud range set above and now covers
                // station 3; it may take up to 60 s.
                Assert.True(app.WaitFor(() => Text("label通讯连接提示").StartsWith(Form语言选择.Show_Text.扫描成功_扫描结果是), 60000), Text("label通讯连接提示"));
                // A successful scan copies station 3, 19200 baud, parity index "0" and 2 stop bits
                // into the link fields used to connect.
                Assert.Equal(new[] { "3", "19200", "0", "2" }, new[] { "text站号", "combox波特率", "combox校验", "combox停止位" }.Select(Text));
                Assert.True(app.Connect(drive, "3"));
                app.Disconnect();
                app.Do(() => M_通讯子页.tb0_Init());
            }
        }

        [Fact]
        public void Link_faults_show_in_the_status_and_the_counters()
        {
            // A BLDC drive has no H05_30, so zero position hits an address it lacks; at 9600 baud the
            // next poll takes long enough for the status to show.
            app.Do(() => App.Main.combox波特率.Text = "9600");
            // The drive is not in a using block, because it is disposed in the middle of the test
            // and replaced; finally disposes whichever drive is current.
            var drive = new Drive("--version 2500");
            // Keeps only the suffix of the device name, for example "/dev/ttyUSB3" gives "3", so a
            // new drive can be put on the same port below.
            string tty = drive.Port.Substring("/dev/ttyUSB".Length);
            try
            {
                Assert.True(app.Connect(drive));
                Click("menu普通模式位置标零");
                Assert.True(app.WaitFor(() => Status == Form语言选择.Modbus_Stu_Text.通讯寄存器_地址错误));
                Assert.True(Popup(Form语言选择.Show_Text.电机标零_指令下发失败));

                int errors = int.Parse(Text("label_通讯错误计数"));
                // Removing the drive takes the port away, so the status turns to invalid COM port
                // and each failed poll raises the error count; more than 2 extra errors are
                // required.
                drive.Dispose();
                Assert.True(app.WaitFor(() => Status == Form语言选择.Modbus_Stu_Text.通讯无效COM口或拔出));
                Assert.True(app.WaitFor(() => int.Parse(Text("label_通讯错误计数")) > errors + 2));

                // The replacement drive answers only station 2, so the program's requests get no
                // reply and the status turns to data timeout.
                drive = new Drive("--version 2500 --station 2 --tty " + tty);
                Assert.True(app.WaitFor(() => Status == Form语言选择.Modbus_Stu_Text.通讯有异常_数据超时));
            }
            finally
            {
                app.Disconnect();
                drive.Dispose();
                // 57600 is put back for the tests that connect after this one.
                app.Do(() => App.Main.combox波特率.Text = "57600");
            }
        }

        [Fact]
        public void Broadcast_writes_without_reading()
        {
            using (var drive = new Drive())
            {
                app.Do(() =>
                {
                    App.Click(App.Main, "buttonCom扫描");
                    App.Main.combox串口名称.SelectedItem = drive.Port;
                    // Station 0 is the broadcast address, so the program only writes and reads
                    // nothing; H01_00 therefore stays "-".
                    App.Field<TextBox>(App.Main, "text站号").Text = "0";
                    App.Click(App.Main, "button通讯连接");
                });
                Assert.True(app.WaitFor(() => Status == Form语言选择.Modbus_Stu_Text.广播模式中_仅写不回 && app.Current("H01_00") == "-"));
                Click("buttonDI1取反按钮");
                // modbus_Down_Flag back at 0 is taken as the DI1 write having been sent.
                Assert.True(app.WaitFor(() => G_全局变量.modbus_Down_Flag == 0));
                app.Disconnect();

                // Reconnecting at the normal station reads H03_03 as 1, which proves the broadcast
                // write reached the drive although no reply was read.
                Assert.True(app.Connect(drive));
                Assert.Equal("1", app.Current("H03_03"));
                Click("buttonDI1恢复按钮");
                Assert.True(app.WaitFor(() => app.Current("H03_03") == "0"));
                app.Disconnect();
            }
        }

        [Fact]
        public void Message_log_prints_the_ticked_frames_pauses_and_clears()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                var log = app.Do(() => App.Field<TextBox>(App.Main, "textBox报文显示区"));
                // Both read and write frames are ticked, so the first wait sees function 03 TX and
                // RX lines for station 01.
                app.Do(() => App.Main.checkBox打印读报文.Checked = App.Main.checkBox打印写报文.Checked = true);
                Click("button报文打印");
                Assert.True(app.WaitFor(() => log.Text.Contains("TX: 01 03") && log.Text.Contains("RX: 01 03")));

                app.Do(() =>
                {
                    App.Main.checkBox打印读报文.Checked = false;
                    // OnMouseDoubleClick is protected, so it is invoked by reflection to clear the
                    // log as a user's double-click would.
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(log, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                    App.Click(App.Main, "buttonDO1恢复按钮");
                });
                // The DO1 restore sends function 06 (write single register) to register 04 01 with
                // value 00 00, and with only write frames ticked it is echoed back in the log.
                Assert.True(app.WaitFor(() => log.Text.Contains("TX: 01 06 04 01 00 00") && log.Text.Contains("RX: 01 06 04 01 00 00")));
                // No read frame may remain, which shows that the double-click cleared the log and
                // that unticking stopped read printing.
                Assert.DoesNotContain(": 01 03", app.Do(() => log.Text));

                Click("button报文暂停");
                // After a pause the count must stay the same for 500 ms, and the print button must
                // be enabled again.
                string count = Text("label1报文计数");
                Thread.Sleep(500);
                Assert.Equal(count, Text("label1报文计数"));
                Assert.True(app.Do(() => App.Main.button报文打印.Enabled));
                app.Disconnect();
            }
        }

        [Fact]
        public void DI_and_DO_force_and_restore()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                for (int i = 1; i <= 5; i++)
                    foreach (var io in new[] { new { b = "DI", p = "H03_", lamp = "输入状态灯" }, new { b = "DO", p = "H04_", lamp = "输出状态灯" } })
                    {
                        // DI i maps to H03_(2i+1) and DO i to H04_(2i−1); for i = 2 this gives
                        // H03_05 and H04_03, with lamps "DI2输入状态灯" and "DO2输出状态灯".
                        string param = io.p + (2 * i + (io.b == "DI" ? 1 : -1)).ToString("D2"), lamp = io.b + i + io.lamp, was = Text(lamp);
                        Click("button" + io.b + i + "取反按钮");
                        // Forcing must set the parameter to 1 and change the lamp text; restoring
                        // must set it to 0 and bring back the lamp text read before.
                        Assert.True(app.WaitFor(() => app.Current(param) == "1" && Text(lamp) != was), param);
                        Click("button" + io.b + i + "恢复按钮");
                        Assert.True(app.WaitFor(() => app.Current(param) == "0" && Text(lamp) == was), param);
                    }
                app.Disconnect();
            }
        }

        [Fact]
        public void Quick_functions_and_internal_enable_are_acknowledged()
        {
            // The drive starts with alarm 0x410, which the alarm table shows as "Er.410" in its
            // first row.
            using (var drive = new Drive("--alarm 0x410"))
            {
                Assert.True(app.Connect(drive));
                Assert.True(app.WaitFor(() => App.Main.Dgv_报警表.Rows[0].Cells[0].Value.ToString() == "Er.410"));
                Click("menu故障报警复位");
                // A fault reset has to clear both H0B_34 and the first alarm cell.
                Assert.True(app.WaitFor(() => app.Current("H0B_34") == "0" && App.Main.Dgv_报警表.Rows[0].Cells[0].Value.ToString() == ""));

                Click("menu生效内部使能");
                // Internal enable writes 3 to H32_02 and sets svo_status_is_son; while it is set,
                // a software restart is refused with a popup.
                Assert.True(app.WaitFor(() => app.Current("H32_02") == "3" && G_全局变量.svo_status_is_son));
                Click("menu软件重启复位");
                Assert.True(Popup(Form语言选择.Show_Text.电机已使能_请先将电机失能再操作));
                Click("menu解除内部使能");
                // Releasing the enable writes 0 to H32_01, after which the restart at the end is
                // accepted.
                Assert.True(app.WaitFor(() => app.Current("H32_01") == "0" && !G_全局变量.svo_status_is_son));

                Click("menu保存用户基础参数");
                Assert.True(Popup(Form语言选择.Show_Text.永久保存参数指令下发成功));
                Click("menu历史故障记录清除");
                Assert.True(Popup(Form语言选择.Show_Text.故障记录清除指令下发成功));
                Click("menu普通模式位置标零");
                Assert.True(Popup(Form语言选择.Show_Text.电机标零_指令下发成功));
                Click("menu软件重启复位");
                Assert.True(Popup(Form语言选择.Show_Text.软件复位重启指令下发成功));
                app.Disconnect();
            }
        }
    }
}
