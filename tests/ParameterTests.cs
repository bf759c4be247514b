/*
 * Drives the parameter page of the started main window end to end: choosing tree groups, typing
 * and validating set values, downloading them to a simulated drive, saving and restoring defaults,
 * clearing, CSV export and import, and the live status strip. Every test works on the one shared
 * App.Started instance and reads or changes controls only inside app.Do. Tests that need a drive
 * open a Drive, connect, act through menus and dialogs as a user would, and check both the grid
 * and app.Current. Dispose then disconnects and puts the grid, popups and tree back to their
 * starting state, so no test depends on the order in which the others run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace evvator.Tests
{
    /// <summary>
    /// Parameter page: groups, set values, download, save/restore/clear, CSV export/import, live status.
    /// </summary>
    public class ParameterTests : IDisposable
    {
        /// <summary>
        /// The app is already started and is shared by all tests, so any state a test leaves behind
        /// is seen by the next one unless Dispose undoes it.
        /// </summary>
        readonly App app = App.Started;
        static Form主窗体 M { get { return App.Main; } }
        static DataGridView Grid { get { return App.Main.Dgv_Hxx_表; } }

        static DataGridViewCell Cell(string fun, string column = "设置值")
        {
            // The row is found by the index O_Fun.get_xxx_id returns for the function code, not by
            // searching the 功能编号 column, so grid row order must match those ids.
            return Grid.Rows[O_Fun.get_xxx_id(fun)].Cells[column];
        }

        void Set(string fun, string value) { app.Do(() => Cell(fun).Value = value); }
        /// <summary>
        /// Value.ToString() assumes the cell is never null; cleared cells are expected to hold ""
        /// rather than null.
        /// </summary>
        string SetValue(string fun) { return app.Do(() => Cell(fun).Value.ToString()); }
        static string BoxText() { return App.Field<TextBox>(Form提示弹窗.F, "textBox提示内容").Text; }

        /// <summary>
        /// Polls for up to ms milliseconds (5000 by default) until the popup is visible and its
        /// text contains the fragment; it returns false on timeout, so callers wrap it in
        /// Assert.True.
        /// </summary>
        bool BoxSays(string text, int ms = 5000)
        {
            return app.WaitFor(() => Form提示弹窗.F.Visible && BoxText().Contains(text), ms);
        }

        /// <summary>
        /// Clicks a menu item that opens a file dialog, then types the path into that dialog and presses
        /// Save/Open as a user does (the Mono dialog is a form of its own).
        /// </summary>
        void ThroughFileDialog(string menu, string path)
        {
            // The click is passed in as an action so the dialog can be caught and filled in after
            // the menu opens it.
            app.FileDialog(() => App.Click(M, menu), path);
        }

        /// <summary>
        /// A fresh GUID name per call keeps parallel or repeated runs from reading each other's
        /// files.
        /// </summary>
        static string Temp() { return Path.Combine(Path.GetTempPath(), "evvator-param-" + Guid.NewGuid().ToString("N") + ".csv"); }

        /// <summary>
        /// Exports the table through the menu and its dialog, then edits one column of the file as a
        /// user does in a text editor: pairs of function code and new value.
        /// </summary>
        void ExportAndEdit(string file, string column, params string[] funValue)
        {
            // Exports the full table first, so the edited file always has every row and the header
            // the import checks.
            ThroughFileDialog("menu将上位机H_用户基础参数表全盘导出生成CSV文件备份", file);
            Assert.True(BoxSays(Form语言选择.Show_Text.全盘导出CSV文件成功));
            // It is read and written back with Encoding.Default, the same encoding used for the
            // export, so the Chinese header names still match.
            var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            // The export's final line holds the "Hparam" marker; the edit below leaves it in
            // place.
            Assert.Contains("Hparam", lines.Last());
            var head = lines[0].Split(',').ToList();
            // Column positions are looked up by header name, so the edit still works if the export
            // reorders its columns.
            int fun = head.IndexOf("功能编号"), col = head.IndexOf(column);
            for (int i = 1; i < lines.Length; i++)
            {
                var f = lines[i].Split(',');
                // funValue holds pairs: for {"H06_04","330","H02_08","440"} the pass with k=0 puts
                // 330 in the row whose code is H06_04, and the pass with k=2 puts 440 in H02_08. A
                // plain Split(',') is used, so this runs before any quoted field is added.
                for (int k = 0; k < funValue.Length; k += 2) if (f[fun] == funValue[k]) f[col] = funValue[k + 1];
                lines[i] = string.Join(",", f);
            }
            File.WriteAllLines(file, lines, System.Text.Encoding.Default);
        }

        /// <summary>
        /// Download menu (or its right-click twin) → the list shows the marked rows → 确认下载.
        /// </summary>
        void Download(string menu, int rows)
        {
            app.Do(() => App.Click(M, menu));
            Assert.True(app.WaitFor(() => Form参数下载.F.Visible));
            // The list holds only rows whose status shows "√", so rows must equal the number of
            // values set since the last download.
            Assert.Equal(rows, app.Do(() => Form参数下载.F.Dgv_down表.RowCount));
            app.Do(() => App.Click(Form参数下载.F, "button确认下载"));
        }

        public void Dispose()
        {
            app.Disconnect();
            app.Do(() =>
            {
                // Clearing the set-value column also clears the "√" marks, so the next download
                // list starts empty.
                App.Click(M, "cmenu清空参数设置值列");
                Form参数下载.F.Visible = false;
                Form提示弹窗.F.Visible = false;
                M.combox_main.Visible = false;
                // The grid as the start leaves it: no group chosen, every row shown.
                M.treeView参数选择.SelectedNode = null;
                foreach (DataGridViewRow r in Grid.Rows) r.Visible = true;
                // Row 0 is left out of the group filter checks and can have its height changed by
                // filtering; copying row 1's height restores the normal layout.
                Grid.Rows[0].Height = Grid.Rows[1].Height;
            });
        }

        // ---- job 6: groups ----

        [Fact]
        public void A_group_in_the_tree_shows_only_its_parameters()
        {
            // Skips row 0 and lists the function codes of the rows still visible after filtering.
            Func<List<string>> shown = () => app.Do(() => Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && r.Index > 0).Select(r => r.Cells["功能编号"].Value.ToString()).ToList());
            app.Do(() => M.treeView参数选择.SelectedNode = M.treeView参数选择.Nodes[4]);
            Assert.Contains("H06_04", shown());
            // Node 4 is expected to hold only H06 codes.
            Assert.All(shown(), f => Assert.StartsWith("H06", f));
            // A mouse click into a row of the shown group makes it the current row.
            var cell = app.Do(() => Cell("H06_15"));
            // The tab must be selected first or the grid is not laid out and
            // GetCellDisplayRectangle is empty; the 5,5 offset puts the point inside the cell
            // rather than on its border.
            var at = app.Do(() => { M.tab页选项卡.SelectedTab = M.tab参数设置窗口; return Grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false).Location + new System.Drawing.Size(5, 5); });
            app.Do(() =>
            {
                var args = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
                // OnMouseDown and OnMouseUp are protected, so they are invoked through reflection,
                // in that order, to act like a real click at that point.
                foreach (var m in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(m, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Grid, new object[] { args });
            });
            Assert.Same(cell, app.Do(() => Grid.CurrentCell));
            // The next group: exactly its rows.
            app.Do(() => M.treeView参数选择.SelectedNode = M.treeView参数选择.Nodes[0]);
            Assert.Contains("H00_01", shown());
            // Node 0 shows a group made of two code ranges, H00 and H01.
            Assert.All(shown(), f => Assert.Matches("^H0[01]_", f));
        }

        // ---- job 7: edit and download ----

        [Fact]
        public void Set_values_are_downloaded_through_the_list_and_confirm()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                Set("H06_04", "300");
                Set("H02_08", "400");
                // Writing a set value marks the row "√", which is what the download list picks up.
                Assert.True(app.WaitFor(() => Cell("H06_04", "状态").Value.ToString() == "√" && Cell("H02_08", "状态").Value.ToString() == "√"));
                Download("cmenu下载用户基础参数", 2);
                Assert.True(app.WaitFor(() => !Form参数下载.F.Visible && app.Current("H06_04") == "300" && app.Current("H02_08") == "400"));
                // After a successful write the mark is cleared, so the same rows are not sent
                // again.
                Assert.True(app.WaitFor(() => Cell("H06_04", "状态").Value.ToString() == ""));
                app.Disconnect();
            }
        }

        [Fact]
        public void Cancel_in_the_download_list_writes_nothing()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                Set("H06_04", "310");
                Assert.True(app.WaitFor(() => Cell("H06_04", "状态").Value.ToString() == "√"));
                app.Do(() => App.Click(M, "menu下载用户基础参数"));
                Assert.True(app.WaitFor(() => Form参数下载.F.Visible));
                app.Do(() => App.Click(Form参数下载.F, "button取消下载"));
                // Gives any write started by mistake time to reach the drive before checking that
                // H06_04 still reads the drive's default of 150.
                System.Threading.Thread.Sleep(600);
                Assert.False(app.Do(() => Form参数下载.F.Visible));
                Assert.Equal("150", app.Current("H06_04"));
                app.Disconnect();
            }
        }

        [Fact]
        public void Confirm_while_offline_is_refused_in_a_box_that_closes_by_itself()
        {
            app.Do(() => App.Click(M, "menu下载用户基础参数"));
            Assert.True(app.WaitFor(() => Form参数下载.F.Visible));
            app.Do(() => App.Click(Form参数下载.F, "button确认下载"));
            Assert.True(BoxSays(Form语言选择.Show_Text.通讯未连接_请连接通讯再执行操作));
            // The refusal happens before a write is started: the download flag stays at 0.
            Assert.Equal(0, G_全局变量.modbus_Down_Flag);
            // A longer timeout than BoxSays because this popup closes on a timer, with no click.
            Assert.True(app.WaitFor(() => !Form提示弹窗.F.Visible, 8000));
        }

        [Fact]
        public void A_servo_off_parameter_is_not_written_while_the_servo_is_enabled()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                app.Do(() => App.Click(M, "menu生效内部使能"));
                // Waits for the enabled state to come back from the drive; a write made before
                // that would not be refused.
                Assert.True(app.WaitFor(() => G_全局变量.svo_status_is_son));
                Set("H05_15", "2");
                Assert.True(app.WaitFor(() => Cell("H05_15", "状态").Value.ToString() == "√"));
                Download("menu下载用户基础参数", 1);
                Assert.True(BoxSays(Form语言选择.Show_Text.电机已使能_请先将电机失能再操作));
                // The refused value 2 is not written; the drive still reports 0.
                Assert.Equal("0", app.Current("H05_15"));
                app.Do(() => App.Click(M, "menu解除内部使能"));
                Assert.True(app.WaitFor(() => !G_全局变量.svo_status_is_son));
                app.Disconnect();
            }
        }

        [Fact]
        public void A_set_value_out_of_range_or_not_a_number_is_cleared_and_reported()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                Set("H06_04", "7000");
                // 7000 is outside H06_04's range; the message starts with the function code and
                // the cell is emptied.
                Assert.True(BoxSays("H06_04" + Form语言选择.Show_Text.设置值不在范围内_已重置_请重新输入));
                Assert.Equal("", SetValue("H06_04"));
                // "12a" fails number parsing, which gets its own message, separate from the range
                // check.
                Set("H06_03", "12a");
                Assert.True(BoxSays("H06_03" + Form语言选择.Show_Text.设置值为非法数值_已重置_请重新输入));
                Assert.Equal("", SetValue("H06_03"));
                app.Disconnect();
            }
        }

        [Fact]
        public void An_enumerated_parameter_offers_its_combo_table_entries()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                app.Do(() =>
                {
                    var cell = Cell("H05_15");
                    M.treeView参数选择.SelectedNode = M.treeView参数选择.Nodes[3];
                    Grid.CurrentCell = cell;
                    var click = new DataGridViewCellMouseEventArgs(cell.ColumnIndex, cell.RowIndex, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // OnCellMouseClick is protected, so reflection raises it; the combo only opens
                    // for a cell in the group shown in the tree, hence node 3 is selected first.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Grid, new object[] { click });
                });
                Assert.True(app.Do(() => M.combox_main.Visible));
                Assert.Equal(4, app.Do(() => M.combox_main.Items.Count));
                // Entries read "value:text", starting at 0; picking index 2 must write "2" into
                // the set value cell and hide the combo.
                Assert.StartsWith("0:", app.Do(() => M.combox_main.Items[0].ToString()));
                app.Do(() => M.combox_main.SelectedIndex = 2);
                Assert.Equal("2", SetValue("H05_15"));
                Assert.False(app.Do(() => M.combox_main.Visible));
                // Makes the cell editable again so later tests on the shared app can still type
                // into it.
                app.Do(() => Cell("H05_15").ReadOnly = false);
                app.Disconnect();
            }
        }

        [Fact]
        public void Typing_a_set_value_lets_only_the_keys_of_its_type_through()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                app.Do(() => { M.tab页选项卡.SelectedTab = M.tab参数设置窗口; M.treeView参数选择.SelectedNode = M.treeView参数选择.Nodes[4]; });
                Func<string, char, bool> refused = (fun, key) => app.Do(() =>
                {
                    Grid.CurrentCell = Cell(fun);
                    Grid.BeginEdit(false);
                    var e = new KeyPressEventArgs(key);
                    // OnKeyPress is raised on the editing control, where the key filter runs;
                    // Handled true means the key was blocked.
                    typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Grid.EditingControl, new object[] { e });
                    // Cancel and then end the edit so no typed text stays in the cell.
                    Grid.CancelEdit();
                    Grid.EndEdit();
                    return e.Handled;
                });
                Assert.True(refused("H06_04", '-'));
                Assert.True(refused("H06_04", 'a'));
                Assert.False(refused("H06_04", '5'));
                Assert.False(refused("H06_03", '-'));
                // H06_04 takes digits only, with no sign, while H06_03 accepts a minus but not a
                // decimal point.
                Assert.True(refused("H06_03", '.'));
                app.Disconnect();
            }
        }

        // ---- job 8: save, restore, clear, export, import ----

        [Fact]
        public void Save_and_restore_factory_values_are_acknowledged_and_restore_is_refused_while_enabled()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                app.Do(() => App.Click(M, "menu保存用户基础参数"));
                Assert.True(BoxSays(Form语言选择.Show_Text.永久保存参数指令下发成功));
                app.Do(() => App.Click(M, "menu生效内部使能"));
                Assert.True(app.WaitFor(() => G_全局变量.svo_status_is_son));
                app.Do(() => App.Click(M, "menu恢复用户基础参数"));
                // Restoring factory values is refused while the servo is enabled, just like a
                // download of a servo-off parameter.
                Assert.True(BoxSays(Form语言选择.Show_Text.电机已使能_请先将电机失能再操作));
                app.Do(() => App.Click(M, "menu解除内部使能"));
                Assert.True(app.WaitFor(() => !G_全局变量.svo_status_is_son));
                Set("H06_04", "320");
                Download("menu下载用户基础参数", 1);
                // H06_04 is moved away from 150 first, so the restore can be seen to bring it
                // back.
                Assert.True(app.WaitFor(() => app.Current("H06_04") == "320"));
                app.Do(() => App.Click(M, "menu恢复用户基础参数"));
                Assert.True(BoxSays(Form语言选择.Show_Text.恢复出厂默认指令下发成功));
                Assert.True(app.WaitFor(() => app.Current("H06_04") == "150"));
                app.Disconnect();
            }
        }

        [Fact]
        public void Clear_empties_every_set_value_and_leaves_locked_cells()
        {
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                Set("H06_04", "300");
                Set("H02_08", "400");
                app.Do(() => App.Click(M, "cmenu清空参数设置值列"));
                Assert.Equal("", SetValue("H06_04"));
                Assert.Equal("", SetValue("H02_08"));
                // Clear skips locked cells: H02_30 keeps its "---".
                Assert.Equal("---", SetValue("H02_30"));
                app.Disconnect();
            }
        }

        [Fact]
        public void Exported_csv_edited_in_its_set_value_column_is_imported_and_downloaded()
        {
            string file = Temp();
            try
            {
                using (var drive = new Drive())
                {
                    Assert.True(app.Connect(drive));
                    ExportAndEdit(file, "设置值", "H06_04", "330", "H02_08", "440");
                    // Done after ExportAndEdit's plain comma split: a name field is quoted with a
                    // comma inside it, so the import must parse CSV quoting and still line up the
                    // columns.
                    File.WriteAllText(file, File.ReadAllText(file).Replace(",点动速度设定值,", ",\"点动速度设定值,rpm\","));  // as a spreadsheet writes a comma
                    ThroughFileDialog("menu将CSV文件里设置值列导进H_用户基础参数表设置值列", file);
                    Assert.True(BoxSays(Form语言选择.Show_Text.导入CSV文件列成功));
                    Assert.Equal("330", SetValue("H06_04"));
                    Assert.Equal("440", SetValue("H02_08"));
                    Download("menu下载用户基础参数", 2);
                    Assert.True(app.WaitFor(() => app.Current("H06_04") == "330" && app.Current("H02_08") == "440"));
                    app.Disconnect();
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void Importing_the_current_value_column_warns_of_another_motor_model()
        {
            string file = Temp();
            try
            {
                using (var drive = new Drive())
                {
                    Assert.True(app.Connect(drive));
                    // H00_00 in the current-value column is changed so the file's motor model
                    // differs from the connected drive's.
                    ExportAndEdit(file, "当前值", "H06_04", "350", "H00_00", "14001");
                    ThroughFileDialog("menu将CSV文件里当前值列导进H_用户基础参数表设置值列", file);
                    Assert.True(BoxSays(Form语言选择.Show_Text.CSV文件内的电机型号与当前上位机连接的电机型号不符_导入存在风险));
                    Assert.Equal("350", SetValue("H06_04"));
                    // The other values are imported, but H00_00 itself is not copied into the set
                    // value column.
                    Assert.NotEqual("14001", SetValue("H00_00"));
                    app.Disconnect();
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void A_csv_of_another_kind_is_refused()
        {
            string file = Temp();
            try
            {
                // The header has no 功能编号 column, so the import refuses the file and no cell
                // changes.
                File.WriteAllLines(file, new[] { "a,b,c", "1,2,3", "x,y,z" });
                ThroughFileDialog("menu将CSV文件里设置值列导进H_用户基础参数表设置值列", file);
                Assert.True(BoxSays(Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符));
                Assert.Equal("", SetValue("H06_04"));
            }
            finally { File.Delete(file); }
        }

        // ---- job 9: live status ----

        [Fact]
        public void Live_status_shows_motor_lamps_functions_alarm_locks_and_title()
        {
            // The simulated drive starts with alarm 0x201 raised, which the strip must show as
            // "Er.201".
            using (var drive = new Drive("--alarm 0x201"))
            {
                Assert.True(app.Connect(drive));
                Assert.True(app.WaitFor(() => M.Dgv_报警表.Rows[0].Cells[0].Value.ToString() == "Er.201"));
                // The expected reason is read from the app's own alarm table, so the test does not
                // depend on the wording of the message.
                string reason = app.Do(() => O_数据表库.sql_param_alarmTable.Rows.Cast<System.Data.DataRow>().First(r => r["报警码"].ToString() == "Er.201")["报警原因"].ToString());
                Assert.Equal(reason, app.Do(() => M.text_报警信息显示.Text));
                Assert.Equal(Form语言选择.Form主窗口_Fixed_Con_Text.电机使能OFF, app.Do(() => M.label_使能状态.Text));
                Assert.Equal(app.Current("H0B_00"), app.Do(() => M.label_当前速度.Text));
                // The text column is named "中文" plus H03_02's current value; a current value of 5
                // would read column 中文5.
                string di1 = app.Do(() => O_数据表库.sql_param_combxTable.Rows.Cast<System.Data.DataRow>().First(r => r["功能编号"].ToString() == "H03_02")["中文" + Cell("H03_02", "当前值").Value].ToString());
                Assert.NotEqual("", di1);
                Assert.Equal(di1, app.Do(() => M.DI1关联功能文本框.Text));
                Assert.Equal(Form语言选择.Form主窗口_Fixed_Con_Text.状态指示ON, app.Do(() => M.DO3输出状态灯.Text));
                Assert.Equal(Form语言选择.Form主窗口_Fixed_Con_Text.状态指示OFF, app.Do(() => M.DI1输入状态灯.Text));
                Assert.Contains("V600", app.Do(() => M.Text));
                Assert.True(app.Do(() => Cell("H02_30").ReadOnly && Cell("H0C_13").ReadOnly));
                // H02_31 is locked too and shows "---" in place of a set value.
                Assert.Equal("---", SetValue("H02_31"));
                // Alarm reset clears the strip.
                app.Do(() => App.Click(M, "menu故障报警复位"));
                // After reset both the code cell and the reason text are expected to be empty
                // strings.
                Assert.True(app.WaitFor(() => M.Dgv_报警表.Rows[0].Cells[0].Value.ToString() == "" && M.text_报警信息显示.Text == ""));
                app.Disconnect();
            }
        }

        [Fact]
        public void An_alarm_code_missing_from_the_table_shows_as_unknown()
        {
            using (var drive = new Drive("--alarm 0x110"))
            {
                Assert.True(app.Connect(drive));
                // 0x110 has no entry in the alarm table, so the code cell shows the 其它 text and
                // the reason shows 未知.
                Assert.True(app.WaitFor(() => M.Dgv_报警表.Rows[0].Cells[0].Value.ToString() == Form语言选择.Show_Text.其它));
                Assert.Equal(Form语言选择.Show_Text.未知, app.Do(() => M.text_报警信息显示.Text));
                app.Disconnect();
            }
        }
    }
}
