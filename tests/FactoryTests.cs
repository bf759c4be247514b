/*
 * Opens each factory window the way a user does, through the menu item, Form权限登录 with a password
 * and then the window's buttons, and checks the effect on a Drive through app.Current and the
 * window's prompt label or log box. Multi-step jobs (encoder zeroing, one-click restore and
 * import, firmware update) are followed through their static main_step going below zero and a
 * final message, with long timeouts for the import stages. Tests that use files write temporary
 * CSV and bin files to the temp folder, fill the program's file dialogs through app.FileDialog and
 * delete the files at the end. Each test hides the windows and popup it opened and disconnects,
 * since every form is reached through its static F.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace evvator.Tests
{
    /// <summary>
    /// The factory functions behind Form权限登录 (厂家特殊操作 menu) and the help menu.
    /// </summary>
    public class FactoryTests
    {
        /// <summary>
        /// Every test reads App.Started, so the windows, view settings and connection a test
        /// changes are put back before it ends.
        /// </summary>
        readonly App app = App.Started;

        /// <summary>
        /// The factory menu item → login window → password → 登录, as a user does (not remembered).
        /// </summary>
        void Login(string menu, string password)
        {
            app.Do(() =>
            {
                // Login does not check whether it succeeded; callers check the visibility of the
                // login window and of the function window themselves.
                App.Click(App.Main, menu);
                // Unticking 记住功能密码 makes the password typed here the one that is checked.
                App.Field<CheckBox>(Form权限登录.F, "checkBox记住功能密码").Checked = false;
                App.Field<TextBox>(Form权限登录.F, "textBox权限密码").Text = password;
                App.Click(Form权限登录.F, "button权限登录");
            });
        }

        void FileDialog(Action click, string path) { app.FileDialog(click, path); }

        /// <summary>
        /// Connects and lets the first table refreshes after connecting pass, as a user waits for the grid to fill.
        /// </summary>
        void ConnectSettled(Drive drive)
        {
            // wiat_param_dgv_upd_Count counts table refreshes; if it reads 12 at this point, the
            // wait ends at 17 or more, once five refreshes have filled the grid.
            Assert.True(app.Connect(drive));
            uint n = G_全局变量.wiat_param_dgv_upd_Count;
            Assert.True(app.WaitFor(() => G_全局变量.wiat_param_dgv_upd_Count >= n + 5));
        }

        /// <summary>
        /// Gives "" while the popup is hidden, so a comparison with a message fails until the popup
        /// shows that message.
        /// </summary>
        string Hint { get { return app.Do(() => Form提示弹窗.F.Visible ? App.Field<TextBox>(Form提示弹窗.F, "textBox提示内容").Text : ""); } }

        /// <summary>
        /// Hides the popup instead of clicking 确定, so later tests find Form提示弹窗.F unchanged.
        /// </summary>
        void HideHint() { app.Do(() => Form提示弹窗.F.Visible = false); }

        /// <summary>Sets one cell of the row whose first field is key, in the column named col, in a CSV the program exported.</summary>
        static void EditCsv(string csv, string key, string col, string value)
        {
            // The header line gives the column index; the row is the first line that starts with
            // key followed by a comma, so "H06_03" does not match a line starting "H06_030,".
            var lines = File.ReadAllLines(csv);
            // A missing column gives c = −1 and a missing key gives row = −1; either one throws
            // IndexOutOfRangeException at the indexing below.
            int c = Array.IndexOf(lines[0].Split(','), col), row = Array.FindIndex(lines, l => l.StartsWith(key + ","));
            var cells = lines[row].Split(',');
            cells[c] = value;
            lines[row] = string.Join(",", cells);
            // Cells are joined back with commas and every other line is written unchanged.
            File.WriteAllLines(csv, lines);
        }

        [Fact]
        public void Encoder_zeroing_sets_the_zero_automatically_and_by_hand()
        {
            using (var drive = new Drive())
            {
                ConnectSettled(drive);
                // The zeroing window opens with password 621; the assert below checks that the
                // login window closed and the zeroing window opened.
                Login("menu电机码盘调零", "621");
                Assert.True(app.Do(() => Form码盘调零.F.Visible && !Form权限登录.F.Visible));
                var f = Form码盘调零.F;
                app.Do(() => { App.Field<RadioButton>(f, "radioButton_自动").Checked = true; });
                // The zeroing buttons become enabled only some time after a mode is chosen, so the
                // test waits for them before clicking.
                Assert.True(app.WaitFor(() => App.Field<Button>(f, "button自动调零").Enabled));
                app.Do(() => App.Click(f, "button自动调零"));
                Assert.True(app.WaitFor(() => App.Field<Label>(f, "label提示框").Text.StartsWith("自动调零完成")), app.Do(() => App.Field<TextBox>(f, "textBox调零过程显示").Text));
                // After auto zeroing, the simulated drive reports H00_28 as 3000.
                Assert.True(app.WaitFor(() => app.Current("H00_28") == "3000"));
                app.Do(() => { App.Field<RadioButton>(f, "radioButton_手动").Checked = true; App.Field<TextBox>(f, "text输入零位值").Text = "1234"; });
                Assert.True(app.WaitFor(() => App.Field<Button>(f, "button手动调零").Enabled));
                app.Do(() => App.Click(f, "button手动调零"));
                Assert.True(app.WaitFor(() => App.Field<Label>(f, "label提示框").Text.StartsWith("手动调零完成")), app.Do(() => App.Field<TextBox>(f, "textBox调零过程显示").Text));
                Assert.Equal("1234", app.Current("H00_28"));
                app.Do(() => f.Visible = false);
                app.Disconnect();
                // The popup left by the zeroing run is hidden so the next test starts without it.
                HideHint();
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_and_no_function_window_opens()
        {
            // 698 is not the firmware-window password (699 is used below), so the login window
            // stays open and shows 密码输入错误.
            Login("menu固件密文生成", "698");
            Assert.True(app.Do(() => Form权限登录.F.Visible && !Form固件加密.F.Visible));
            Assert.Equal(Form语言选择.Show_Text.密码输入错误, app.Do(() => App.Field<Label>(Form权限登录.F, "label权限提示").Text));
            app.Do(() => App.Click(Form权限登录.F, "button退出权限"));
            Assert.False(app.Do(() => Form权限登录.F.Visible));
        }

        [Fact]
        public void Zeroing_stops_on_an_empty_manual_value()
        {
            using (var drive = new Drive())
            {
                ConnectSettled(drive);
                Login("menu电机码盘调零", "621");
                var f = Form码盘调零.F;
                app.Do(() => { App.Field<RadioButton>(f, "radioButton_手动").Checked = true; App.Field<TextBox>(f, "text输入零位值").Text = ""; });
                Assert.True(app.WaitFor(() => App.Field<Button>(f, "button手动调零").Enabled));
                app.Do(() => App.Click(f, "button手动调零"));
                // A negative main_step means the job has stopped; the label then shows the abort
                // message for an empty manual value.
                Assert.True(app.WaitFor(() => Form码盘调零.main_step < 0));
                Assert.Equal("请先输入手动零位设置值！！已中止退出", app.Do(() => App.Field<Label>(f, "label提示框").Text));
                app.Do(() => f.Visible = false);
                app.Disconnect();
            }
        }

        [Fact]
        public void Unlock_makes_a_registered_parameter_editable_and_relock_locks_it()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                // Password 496 opens Form解除限制.
                Login("menu更改注册参数", "496");
                var f = Form解除限制.F;
                // H00_05 counts as locked while its setting cell shows "---".
                Func<bool> locked = () => App.Main.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_05")].Cells["设置值"].Value.ToString() == "---";
                Assert.True(app.Do(locked));
                Assert.True(app.WaitFor(() => App.Field<Button>(f, "button解除限制").Enabled));
                app.Do(() => App.Click(f, "button解除限制"));
                // Unlocking writes 496 to H02_30, and the H00_05 setting cell becomes editable.
                Assert.True(app.WaitFor(() => app.Current("H02_30") == "496" && !locked()));
                app.Do(() => App.Main.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H00_05")].Cells["设置值"].Value = "2500");
                app.Do(() => App.Click(App.Main, "menu下载用户基础参数"));
                // The download window has to list H00_05 before the download is confirmed.
                Assert.True(app.WaitFor(() => Form参数下载.F.Visible && App.Field<DataGridView>(Form参数下载.F, "Dgv_down表").Rows.Cast<DataGridViewRow>().Any(r => "H00_05".Equals(r.Cells[0].Value))));
                app.Do(() => App.Click(Form参数下载.F, "button确认下载"));
                Assert.True(app.WaitFor(() => app.Current("H00_05") == "2500" && !Form参数下载.F.Visible), app.Current("H00_05") + Hint);
                app.Do(() => App.Click(f, "button恢复限制"));
                // Restoring the limit writes 0 to H02_30, and the cell shows "---" again.
                Assert.True(app.WaitFor(() => app.Current("H02_30") == "0" && locked()));
                app.Do(() => f.Visible = false);
                app.Disconnect();
            }
        }

        [Fact]
        public void One_click_restore_returns_the_drive_to_its_defaults_and_is_refused_while_enabled()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                Login("menu更改注册参数", "496");
                // Unlocking first sets H02_30 to 496, so the check at the end shows that the
                // restore brought H02_30 back to 0.
                app.Do(() => App.Click(Form解除限制.F, "button解除限制"));
                Assert.True(app.WaitFor(() => app.Current("H02_30") == "496"));
                app.Do(() => Form解除限制.F.Visible = false);
                Login("menu厂家一键恢复", "623");
                var f = Form快速恢复.F;
                app.Do(() => App.Click(App.Main, "menu生效内部使能"));
                Assert.True(app.WaitFor(() => G_全局变量.svo_status_is_son));
                app.Do(() => { App.Field<CheckBox>(f, "checkBoxHxx").Checked = true; App.Click(f, "button开始恢复"); });
                // This is checked without waiting, so the click itself has to put up the refusal
                // while the motor is enabled.
                Assert.Equal(Form语言选择.Show_Text.电机已使能_请先将电机失能再操作, app.Do(() => App.Field<Label>(f, "label提示框").Text));
                app.Do(() => App.Click(App.Main, "menu解除内部使能"));
                Assert.True(app.WaitFor(() => !G_全局变量.svo_status_is_son));
                app.Do(() => App.Click(f, "button开始恢复"));
                // Success needs both a stopped job (main_step < 0) and the completion message; on
                // failure the process log is shown.
                Assert.True(app.WaitFor(() => Form快速恢复.main_step < 0 && App.Field<Label>(f, "label提示框").Text == "所有勾选的参数表恢复完成"), app.Do(() => App.Field<TextBox>(f, "textBox过程显示").Text));
                Assert.True(app.WaitFor(() => app.Current("H02_30") == "0"));
                app.Do(() => f.Visible = false);
                app.Disconnect();
                HideHint();
            }
        }

        [Fact]
        public void One_click_import_loads_an_edited_csv_downloads_and_saves_it_and_refuses_a_csv_of_another_kind()
        {
            // The other file name swaps "hxx" for "other"; the Guid in "N" form has only hex
            // digits and so cannot contain "hxx".
            string csv = Path.Combine(Path.GetTempPath(), "evvator-hxx-" + Guid.NewGuid().ToString("N") + ".csv"), other = csv.Replace("hxx", "other");
            using (var drive = new Drive())
            {
                ConnectSettled(drive);
                FileDialog(() => App.Click(App.Main, "menu将上位机H_用户基础参数表全盘导出生成CSV文件备份"), csv);
                Assert.True(app.WaitFor(() => Hint == "全盘导出CSV文件成功"));
                HideHint();
                EditCsv(csv, "H06_03", Form语言选择.Param_TB_Column_Name.设置值, "321");
                // A two-column CSV that matches no parameter table, used to get the wrong-file
                // refusal.
                File.WriteAllLines(other, new[] { "a,b", "1,2" });
                Login("menu厂家一键导入", "123");
                var f = Form快速导入.F;
                Func<string> log = () => app.Do(() => App.Field<TextBox>(f, "textBox文件过程显示").Text);
                FileDialog(() => App.Click(f, "button获取Hxx_xx文件路径"), other);
                app.Do(() => { App.Field<RadioButton>(f, "RB1").Checked = true; App.Click(f, "button一键导入_下载_保存"); });
                // The wrong file must stop the job with an error in the log and the mismatch
                // message in the popup.
                Assert.True(app.WaitFor(() => Form快速导入.main_step < 0 && log().Contains("过程中产生了错误")), log());
                Assert.Equal(Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符, Hint);
                HideHint();
                FileDialog(() => App.Click(f, "button获取Hxx_xx文件路径"), csv);
                app.Do(() => App.Click(f, "button一键导入_下载_保存"));
                // Import, download and save may take up to 40 s.
                Assert.True(app.WaitFor(() => Form快速导入.main_step < 0 && log().Contains("导入-下载-保存完成"), 40000), log());
                Assert.Contains("执行参数保存完成", log());
                Assert.Equal("321", app.Current("H06_03"));
                // The restart clears the link, which is why the test waits for modbus_Down_Flag
                // and two more refreshes before checking that 321 was kept by the drive.
                app.Do(() => App.Click(f, "button系统重启"));  // the drive comes back with what was saved
                Assert.True(app.WaitFor(() => G_全局变量.modbus_Down_Flag == 0));
                uint n = G_全局变量.wiat_param_dgv_upd_Count;
                Assert.True(app.WaitFor(() => G_全局变量.wiat_param_dgv_upd_Count >= n + 2));
                Assert.Equal("321", app.Current("H06_03"));
                app.Do(() => f.Visible = false);
                app.Disconnect();
                HideHint();
            }
            // Runs only when every assert passed, so a failing test leaves its temp files behind.
            File.Delete(csv); File.Delete(other);
        }

        [Fact]
        public void One_click_import_runs_the_hxx_cia301_and_cia402_stages_in_turn_and_saves_each()
        {
            var m = App.Main;
            string tmp = Path.Combine(Path.GetTempPath(), "evvator-" + Guid.NewGuid().ToString("N")), hxx = tmp + "-hxx.csv", c301 = tmp + "-301.csv", c402 = tmp + "-402.csv";
            string set = Form语言选择.CanOpen_Obj_TB_Column_Name.设置值;
            // Reads the 当前值 cell of an object row; any grid other than Dgv_301C表 is looked up by
            // 402 index.
            Func<DataGridView, string, string> cur = (g, name) => app.Do(() => Convert.ToString(g.Rows[g == m.Dgv_301C表 ? O_Fun.get_301_id(name) : O_Fun.get_402_id(name)].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value));
            // The hex-view choice and the selected tab are saved here and restored at the end.
            bool hex = app.Do(() => m.radioButton_16进制视图C.Checked);
            var tab = app.Do(() => m.tab页选项卡.SelectedTab);
            using (var drive = new Drive("--canopen"))
            {
                ConnectSettled(drive);
                // Setting H02_00 to 8 and downloading it adds the CANopen tab and sets
                // is_view_and_conf_canopen_obj, which the wait below requires.
                app.Do(() => { m.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "8"; App.Click(m, "menu下载用户基础参数"); });
                Assert.True(app.WaitFor(() => Form参数下载.F.Visible));
                app.Do(() => App.Click(Form参数下载.F, "button确认下载"));
                Assert.True(app.WaitFor(() => m.tabCan操作窗口.Parent == m.tab页选项卡 && G_全局变量.is_view_and_conf_canopen_obj && !Form参数下载.F.Visible));
                foreach (var e in new[] { Tuple.Create("menu将上位机H_用户基础参数表全盘导出生成CSV文件备份", hxx), Tuple.Create("menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份", c301), Tuple.Create("menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份", c402) })
                {
                    FileDialog(() => App.Click(m, e.Item1), e.Item2);
                    Assert.True(app.WaitFor(() => Hint == "全盘导出CSV文件成功"));
                    HideHint();
                }
                EditCsv(hxx, "H06_03", Form语言选择.Param_TB_Column_Name.设置值, "321");
                // Three edits give one changed value per stage: H06_03 to 321, 100C-00h to 32 and
                // 605A-00h to 5.
                EditCsv(c301, "100C-00h", set, "32");
                EditCsv(c402, "605A-00h", set, "5");
                Login("menu厂家一键导入", "123");
                var f = Form快速导入.F;
                Func<string> log = () => app.Do(() => App.Field<TextBox>(f, "textBox文件过程显示").Text);
                FileDialog(() => App.Click(f, "button获取Hxx_xx文件路径"), hxx);
                FileDialog(() => App.Click(f, "button获取CIA301文件路径"), c301);
                FileDialog(() => App.Click(f, "button获取CIA402文件路径"), c402);
                // RB2 to RB6 are unticked and RB1 ticked; the wait then needs the CIA402 column
                // panel to be enabled.
                app.Do(() => { foreach (var rb in new[] { "RB2", "RB3", "RB4", "RB5", "RB6" }) App.Field<RadioButton>(f, rb).Checked = false; App.Field<RadioButton>(f, "RB1").Checked = true; });
                Assert.True(app.WaitFor(() => App.Field<Panel>(f, "panel选择CIA402导入的列").Enabled));
                app.Do(() => App.Click(f, "button一键导入_下载_保存"));  // the CIA301 file has no column chosen
                Assert.Equal("CIA301 CSV文件路径存在，但未勾选要导入的列选项！！", app.Do(() => App.Field<Label>(f, "label提示框").Text));
                // The refusal stops the job at once, without any wait.
                Assert.True(Form快速导入.main_step < 0);
                app.Do(() => { App.Field<RadioButton>(f, "RB3").Checked = App.Field<RadioButton>(f, "RB5").Checked = true; });
                app.Do(() => App.Click(f, "button一键导入_下载_保存"));
                // All three stages run in turn and may take up to 90 s; each stage has to log its
                // own completion line.
                Assert.True(app.WaitFor(() => Form快速导入.main_step < 0 && log().Contains("全部完成"), 90000), log());
                foreach (var t in new[] { "Hxx_xx参数", "CANopen-CIA301参数", "CANopen-CIA402参数" })
                    Assert.Contains("导入CSV(" + t + ")文件设置值列完成", log());
                Assert.Equal("321", app.Current("H06_03"));
                // The CANopen grids may take a few seconds to show the new current values.
                Assert.True(app.WaitFor(() => cur(m.Dgv_301C表, "100C-00h") == "32" && cur(m.Dgv_402C表, "605A-00h") == "5", 5000), log());
                app.Do(() => App.Click(f, "button系统重启"));  // the drive comes back with what was saved
                Assert.True(app.WaitFor(() => G_全局变量.modbus_Down_Flag == 0));
                uint n = G_全局变量.wiat_param_dgv_upd_Count;
                Assert.True(app.WaitFor(() => G_全局变量.wiat_param_dgv_upd_Count >= n + 2));
                Assert.True(app.WaitFor(() => app.Current("H06_03") == "321" && cur(m.Dgv_301C表, "100C-00h") == "32" && cur(m.Dgv_402C表, "605A-00h") == "5", 5000));
                // Clearing the CIA301 and CIA402 paths matters, because a stored path with no
                // column ticked makes the next one-click import refuse, as on the first click
                // above.
                app.Do(() => { App.Field<TextBox>(f, "textBox显示CIA301文件路径").Text = App.Field<TextBox>(f, "textBox显示CIA402文件路径").Text = ""; f.Visible = false; m.radioButton_16进制视图C.Checked = hex; m.radioButton_10进制视图C.Checked = !hex; m.tab页选项卡.SelectedTab = tab; });
                app.Disconnect();
                HideHint();
            }
            File.Delete(hxx); File.Delete(c301); File.Delete(c402);
        }

        [Fact]
        public void Version_history_lists_the_rows_of_the_manufacturer_csv()
        {
            // Counts the non-blank lines of the shipped CSV minus its header line.
            int rows = File.ReadAllLines(Path.Combine("my_file", "厂家软件信息（不可删除）.csv")).Count(l => l.Trim() != "") - 1;
            app.Do(() => App.Click(App.Main, "menu调试软件版本记录"));
            var g = App.Field<DataGridView>(Form版本记录.F, "dataGridView版本记录");
            Assert.True(app.Do(() => Form版本记录.F.Visible));
            Assert.Equal(rows, app.Do(() => g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)));
            // Expects "V1.2.0" in the first cell of the last row.
            Assert.Equal("V1.2.0", app.Do(() => g.Rows[rows - 1].Cells[0].Value.ToString()));
            app.Do(() => Form版本记录.F.Visible = false);
        }

        [Fact]
        public void Manual_folder_reports_its_error_on_Linux()
        {
            app.Do(() => App.Click(App.Main, "menu驱动产品使用说明"));
            string folder = AppDomain.CurrentDomain.BaseDirectory + "说明书";
            // Which message is expected depends on whether the 说明书 folder exists next to the
            // program.
            Assert.Equal(Directory.Exists(folder) ? "打开说明书文件夹出错" : Form语言选择.Show_Text.软件目录下没有找到说明书, Hint);
            HideHint();
        }

        [Fact]
        public void Frame_builder_is_refused_before_a_connection_and_builds_frames_the_drive_answers()
        {
            // Clearing first_mcuVersion gives the state before any connection; the saved value is
            // put back before the drive is started.
            var first = G_全局变量.first_mcuVersion;
            G_全局变量.first_mcuVersion = null;  // the state before the first connection of a run
            app.Do(() => App.Click(App.Main, "menu通讯报文格式组建"));
            Assert.StartsWith("使用此功能，必须先成功", Hint);
            Assert.False(app.Do(() => Form报文组建.F.Visible));
            HideHint();
            G_全局变量.first_mcuVersion = first;
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                app.Do(() => App.Click(App.Main, "menu通讯报文格式组建"));
                var f = Form报文组建.F;
                // Sets the function number by both Text and SelectedIndex, chooses read or write,
                // enters the value, builds the frame and returns its text as space-separated hex.
                Func<string, bool, string, string> build = (name, write, value) => app.Do(() =>
                {
                    App.Field<ComboBox>(f, "comboBox功能编号").Text = name;
                    App.Field<ComboBox>(f, "comboBox功能编号").SelectedIndex = App.Field<ComboBox>(f, "comboBox功能编号").Items.IndexOf(name);
                    (write ? App.Field<RadioButton>(f, "radioButton写入") : App.Field<RadioButton>(f, "radioButton读取")).Checked = true;
                    App.Field<TextBox>(f, "textBox参数值").Text = value;
                    App.Click(f, "button组建报文");
                    return App.Field<TextBox>(f, "textBox报文").Text;
                });
                string read16 = build("H06_03", false, ""), write16 = build("H06_03", true, "300");
                string read32 = build("H00_28", false, ""), write32 = build("H00_28", true, "70000");
                // 99999 is outside the range of H06_03, so the frame box shows a range message
                // instead of a frame.
                Assert.Contains("范围", build("H06_03", true, "99999"));
                app.Do(() => f.Visible = false);
                // Disconnecting frees the port, so the test can open it itself and send the built
                // frames.
                app.Disconnect();
                // ReadTimeout makes a missing reply throw TimeoutException after 2 s instead of
                // blocking.
                using (var port = new SerialPort(drive.Port, 115200) { ReadTimeout = 2000 })
                {
                    port.Open();
                    Func<string, byte[]> send = frame =>
                    {
                        byte[] b = frame.Split(' ').Select(x => Convert.ToByte(x, 16)).ToArray();
                        // Old input is dropped so the reply read next belongs to this frame.
                        port.DiscardInBuffer();
                        port.Write(b, 0, b.Length);
                        var got = new List<byte>();
                        // A function 03 reply is address, function, byte count, 2 bytes per
                        // register and CRC: 5 + 2 × b[5], for example 9 bytes for two registers.
                        // Write replies are 8 bytes.
                        int want = b[1] == 3 ? 5 + 2 * b[5] : 8;
                        while (got.Count < want) got.Add((byte)port.ReadByte());
                        return got.ToArray();
                    };
                    // A write reply repeats the address, function, register and value or count, so
                    // its first six bytes must match the request.
                    Assert.Equal(write16.Split(' ').Take(6).Select(x => Convert.ToByte(x, 16)), send(write16).Take(6));
                    // Reads back one register holding 0x012C = 300, the value written just before.
                    Assert.Equal(new byte[] { 1, 3, 2, 0x01, 0x2C }, send(read16).Take(5));
                    Assert.Equal(write32.Split(' ').Take(6).Select(x => Convert.ToByte(x, 16)), send(write32).Take(6));
                    byte[] r = send(read32);
                    // The low word comes first: 70000 = 0x00011170 arrives as 11 70 00 01, so
                    // 0x1170 + 0x10000 = 70000.
                    Assert.Equal(70000, r[3] << 8 | r[4] | r[5] << 24 | r[6] << 16);
                }
            }
        }

        /// <summary>
        /// Makes a 600-byte file with a header that the encryption and update windows read.
        /// </summary>
        static string PlainBin()
        {
            var b = new byte[600];
            // The cast keeps the low 8 bits, for example i = 100 gives 703 and then 191.
            for (int i = 0; i < b.Length; i++) b[i] = (byte)(i * 7 + 3);
            b[9] = 0; b[10] = 1; b[11] = 0x2C; b[12] = 0; b[13] = 8; b[14] = 0; b[15] = 25;  // version 300, 8 bytes × 25 frames
            string path = Path.Combine(Path.GetTempPath(), "evvator-plain-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, b);
            return path;
        }

        [Fact]
        public void Firmware_encryption_makes_a_cipher_that_decrypts_to_the_plain_file_and_exports_it()
        {
            string plain = PlainBin(), cipher = plain.Replace("plain", "cipher");
            // 699 opens the firmware encryption window.
            Login("menu固件密文生成", "699");
            var f = Form固件加密.F;
            app.Do(() => App.Click(f, "button2"));
            Assert.Equal("请先导入明文再加密", app.Do(() => App.Field<Label>(f, "label提示框").Text));
            FileDialog(() => App.Click(f, "button1"), plain);
            // The version, frame length and frame count are set to match the header written by
            // PlainBin before button2 is clicked.
            app.Do(() => { App.Field<TextBox>(f, "textBox_设置固件版本").Text = "300"; App.Field<ComboBox>(f, "combox_单帧字节长度").Text = "08"; App.Field<ComboBox>(f, "combox_校验的帧数量").Text = "25"; App.Click(f, "button2"); });
            Assert.Equal("密文已生成，前16字节为信息字段", app.Do(() => App.Field<Label>(f, "label提示框").Text));
            // button3 decrypts the cipher and compares the result with the loaded plain file.
            app.Do(() => App.Click(f, "button3"));
            Assert.Equal("密文解密已完成，与明文比较正确", app.Do(() => App.Field<Label>(f, "label提示框").Text));
            FileDialog(() => App.Click(f, "button导出密文"), cipher);
            byte[] c = File.ReadAllBytes(cipher);
            // The cipher keeps header bytes 9 to 15 of the plain file unchanged.
            Assert.Equal(new byte[] { 0, 1, 0x2C, 0, 8, 0, 25 }, c.Skip(9).Take(7));
            // The length must be the 16-byte information field, the 600 plain bytes and as many
            // more bytes as c[8] gives.
            Assert.Equal(16 + 600 + c[8], c.Length);
            app.Do(() => f.Visible = false);
            File.Delete(plain); File.Delete(cipher);
        }

        [Fact]
        public void Firmware_update_is_refused_without_a_file_and_writes_a_bin_by_normal_and_recovery_update()
        {
            string plain = PlainBin(), got = plain.Replace("plain", "got");
            // The drive writes the firmware it receives to got, so the file can be compared with
            // the plain file after each update.
            using (var drive = new Drive("--fw-out " + got))
            {
                // Only the port is chosen; there is no connection before the update window is
                // used.
                app.Do(() => { App.Click(App.Main, "buttonCom扫描"); App.Main.combox串口名称.SelectedItem = drive.Port; });
                app.Do(() => App.Click(App.Main, "menu驱动固件更新下载"));
                var f = Form固件更新.F;
                app.Do(() => App.Click(f, "button固件更新"));
                Assert.Equal("请先加载固件数据", Hint);
                HideHint();
                // A 10-byte file is refused as shorter than 16 bytes; it is deleted afterwards so
                // the drive's output starts absent.
                File.WriteAllBytes(got, new byte[10]);
                FileDialog(() => App.Click(f, "button加载固件"), got);
                Assert.Equal("固件文件长度不足16字节", Hint);
                HideHint();
                File.Delete(got);
                FileDialog(() => App.Click(f, "button加载固件"), plain);
                // The version label reads 300, matching header bytes 10 and 11 (0x012C).
                Assert.Equal("300", app.Do(() => App.Field<Label>(f, "label显示固件版本").Text));
                app.Do(() => App.Click(f, "button固件更新"));
                Assert.True(app.WaitFor(() => Hint.StartsWith("流程结束")), app.Do(() => App.Field<TextBox>(f, "textBox_报文显示区").Text));
                HideHint();
                Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(got));
                File.Delete(got);
                // The recovery update is run with 不应答 chosen, and must deliver the same bytes as
                // the normal update.
                app.Do(() => { App.Field<RadioButton>(f, "radioButton_不应答").Checked = true; App.Click(f, "button异常更新"); });
                Assert.True(app.WaitFor(() => Hint.StartsWith("流程结束")), app.Do(() => App.Field<TextBox>(f, "textBox_报文显示区").Text));
                HideHint();
                Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(got));
                // 要应答 is ticked again before the window is closed.
                app.Do(() => { App.Field<RadioButton>(f, "radioButton_要应答").Checked = true; f.Close(); });
            }
            File.Delete(plain); File.Delete(got);
        }
    }
}
