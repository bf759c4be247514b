/*
 * Handles the main window's menu, context-menu and grid events. Most device actions queue a single
 * write by filling shared fields of G_全局变量: an address from O_Fun.funNameToAddr, a value in
 * modbus_Down_16Value[0], and lastly a request code in modbus_Down_Flag. Guards on
 * svo_status_is_son, the alarm table or the H02_00 current value show an error dialog instead of
 * queuing anything. Other handlers blank the 设置值 column, run CSV import and export through O_導入导出
 * after bringing the right tab forward, and open tool windows only when they are hidden. They also
 * fill the two oscilloscope channel lists. The grid handlers keep the combox_main drop-down and
 * the per-type KeyPress filters in step with the cell being edited.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace evvator
{
    //软件运行时的主工作窗体
    public partial class Form主窗体 : Form
    {
        //连接按键点击
        private void button通讯断开_Click(object sender, EventArgs e)
        {
            通讯强制断开();
        }

        //强制断开通讯
        public void 通讯强制断开()
        {
            // CancelAsync only raises a request that the worker has to observe through
            // CancellationPending. Communication may still be winding down when the label and
            // title below are reset. The IsBusy test skips the request when no work is running.
            if (backgroundWorker1.IsBusy) backgroundWorker1.CancelAsync();     //强制断开所有通讯操作
            label通讯连接提示.Text = "";                             //通讯连接提示消息清除
            // Rebuilds the title as the localized software name, a colon, then version_info.Vxxx,
            // replacing whatever the title showed while connected.
            F.Text = Form语言选择.Show_Text.AIMtor调试软件版本 + ":" + G_全局变量.version_info.Vxxx;   //调试软件标题显示
            // The state key "通讯断开" tells M_通讯子页 which enable pattern to apply to the connection
            // controls.
            M_通讯子页.Control_Enabled("通讯断开");                          //连接控件的使能状态处理
        }

        //菜单：下载用户基础参数
        private void menu下载用户基础参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // No transfer starts here. The code is left in a shared field for other code to act
            // on: 1 means user basic parameters, 2 means CIA 301 and 3 means CIA 402, the same
            // numbering the save menus below write to H0C_13.
            G_全局变量.button_click_down_type = 1;
        }
        //菜单：下载CIA_301参数
        private void menu下载CIA_301参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            G_全局变量.button_click_down_type = 2;
        }
        //菜单：下载CIA_402参数
        private void menu下载CIA_402参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            G_全局变量.button_click_down_type = 3;
        }

        //菜单：保存用户基础参数至EEPROM
        private void menu保存用户基础参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();

            // A write is only queued here, as function code 16, an address and the first word. The
            // background communication loop is expected to pick it up. A second click before it is
            // sent overwrites the queued request.
            // All three save items write to the same parameter, H0C_13. Only the value written
            // tells which table is saved.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
            G_全局变量.modbus_Down_16Value[0] = 1;
            // The flag is assigned after the address and value. So once it reads as a pending
            // single 16-bit write, both of its operands are already in place.
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        //菜单：保存CIA_301参数至EEPROM
        private void menu保存CIA_301参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();

            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
            // Value 2 selects the CIA 301 table for the shared H0C_13 save command.
            G_全局变量.modbus_Down_16Value[0] = 2;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        //菜单：保存CIA_402参数至EEPROM
        private void menu保存CIA_402参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();

            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0C_13");
            // Value 3 selects the CIA 402 table.
            G_全局变量.modbus_Down_16Value[0] = 3;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }

        //菜单：恢复用户基础参数
        private void menu恢复用户基础参数_Click(object sender, EventArgs e)
        {
            // Restoring defaults is refused while the servo is enabled. The error dialog is shown,
            // and neither dgv_EndEdit nor the write runs, so a disabled motor is a precondition.
            if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
            }
            else
            {
                dgv_EndEdit();
                // Restore items also share one parameter, H02_31. Value 1 selects user basic
                // parameters, and 6 and 7 below select CIA 301 and CIA 402. The fault-record clear
                // further down uses 2 on the same address.
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_31");
                G_全局变量.modbus_Down_16Value[0] = 1;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
        }
        //菜单：恢复CIA_301参数
        private void menu恢复CIA_301参数_Click(object sender, EventArgs e)
        {
            if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
            }
            else
            {
                dgv_EndEdit();
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_31");
                // Value 6 restores the CIA 301 table.
                G_全局变量.modbus_Down_16Value[0] = 6;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
        }
        //菜单：恢复CIA_402参数
        private void menu恢复CIA_402参数_Click(object sender, EventArgs e)
        {
            if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
            }
            else
            {
                dgv_EndEdit();
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_31");
                // Value 7 restores the CIA 402 table.
                G_全局变量.modbus_Down_16Value[0] = 7;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
        }

        //菜单：清空用户基础参数设置值
        private void menu清空用户基础参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Only real entries are blanked. Cells already empty are skipped, and cells holding
            // "---" keep that marker, which the CellMouseClick handlers use to make a cell
            // read-only. Each row's 设置值 cell must hold a value, because ToString is called on it.
            for (int i = 0; i < Dgv_Hxx_表.RowCount; i++)
            {
                string temp = Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString();
                if (temp != "---" && temp != "")
                { Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = ""; }
            }
        }
        //菜单：清空CIA_301参数设置值
        private void menu清空CIA_301参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Same rule as the user table, applied to the CIA 301 grid through the CanOpen column
            // names.
            for (int i = 0; i < Dgv_301C表.RowCount; i++)
            {
                string temp = Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                if (temp != "---" && temp != "") { Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            }
        }
        //菜单：清空CIA_402参数设置值
        private void menu清空CIA_402参数_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Same clearing for the CIA 402 grid.
            for (int i = 0; i < Dgv_402C表.RowCount; i++)
            {
                string temp = Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString();
                if (temp != "---" && temp != "") { Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            }
        }

        //菜单：将上位机H_用户基础参数表全盘导出生成CSV文件备份  
        private async void menu将上位机H_用户基础参数表全盘导出生成CSV文件备份_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Runs only while the parameter tab is hosted in tab页选项卡. If that tab has been taken
            // out of the tab control, the menu item does nothing.
            if (tab参数设置窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tab参数设置窗口;
                // After selecting the tab, the await hands control back to the UI thread for 500
                // ms, so the tab switch is processed before the grid on it is exported.
                await System.Threading.Tasks.Task.Delay(500);
                O_导入导出.Dgv_To_Csv(F.Dgv_Hxx_表);
            }
        }
        //菜单：将CSV文件里设置值列导进H_用户基础参数表设置值列
        private async void menu将CSV文件里设置值列导进H_用户基础参数表设置值列_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tab参数设置窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tab参数设置窗口;
                await System.Threading.Tasks.Task.Delay(500);
                // The column name passed here is 设置值, while the next handler passes 当前值. It
                // decides which of the two columns this import works with.
                O_导入导出.Csv_To_Dgv(F.Dgv_Hxx_表, Form语言选择.Param_TB_Column_Name.设置值);
            }
        }
        //菜单：将CSV文件里当前值列导进H_用户基础参数表设置值列
        private async void menu将CSV文件里当前值列导进H_用户基础参数表设置值列_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tab参数设置窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tab参数设置窗口;
                await System.Threading.Tasks.Task.Delay(500);
                O_导入导出.Csv_To_Dgv(F.Dgv_Hxx_表, Form语言选择.Param_TB_Column_Name.当前值);
            }
            // csv_import_status is read after the import: 1 is a motor-model mismatch, 2 a
            // drive-model mismatch and 3 both, and any other value shows nothing. The check sits
            // outside the tab test, so when the tab is not hosted it reports whatever status is
            // already stored.
            if(G_全局变量.csv_import_status == 1) Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, Form语言选择.Show_Text.CSV文件内的电机型号与当前上位机连接的电机型号不符_导入存在风险);
            else if(G_全局变量.csv_import_status == 2) Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, Form语言选择.Show_Text.CSV文件内的驱动型号与当前上位机连接的驱动型号不符_导入存在风险);
            else if(G_全局变量.csv_import_status == 3) Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.警告, Form语言选择.Show_Text.CSV文件内的驱动与电机型号与当前上位机连接的驱动与电机型号不符_导入存在风险);
        }

        //菜单：将上位机CanOpen_CIA301表全盘导出生成CSV文件备份  
        private async void menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // The CIA 301 and CIA 402 grids share tabCan操作窗口, so both sets of handlers test and
            // select that same tab.
            if (tabCan操作窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tabCan操作窗口;
                await System.Threading.Tasks.Task.Delay(500);
                O_导入导出.Dgv_To_Csv(F.Dgv_301C表);
            }
        }
        //菜单：将CSV文件里设置值列导进CanOpen_CIA301表设置值列
        private async void menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tabCan操作窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tabCan操作窗口;
                await System.Threading.Tasks.Task.Delay(500);
                // Imports into the CIA 301 grid with the CanOpen set-value column name.
                O_导入导出.Csv_To_Dgv(F.Dgv_301C表, Form语言选择.CanOpen_Obj_TB_Column_Name.设置值);
            }
        }
        //菜单：将CSV文件里当前值列导进CanOpen_CIA301表设置值列
        private async void menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tabCan操作窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tabCan操作窗口;
                await System.Threading.Tasks.Task.Delay(500);
                // Same import with the CanOpen current-value column name; unlike the user-table
                // version, no model-mismatch status is checked afterwards.
                O_导入导出.Csv_To_Dgv(F.Dgv_301C表, Form语言选择.CanOpen_Obj_TB_Column_Name.当前值);
            }
        }

        //菜单：将上位机CanOpen_CIA402表全盘导出生成CSV文件备份  
        private async void menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tabCan操作窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tabCan操作窗口;
                await System.Threading.Tasks.Task.Delay(500);
                O_导入导出.Dgv_To_Csv(F.Dgv_402C表);
            }
        }
        //菜单：将CSV文件里设置值列导进CanOpen_CIA402表设置值列
        private async void menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tabCan操作窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tabCan操作窗口;
                await System.Threading.Tasks.Task.Delay(500);
                // CIA 402 counterpart of the CIA 301 set-value import.
                O_导入导出.Csv_To_Dgv(F.Dgv_402C表, Form语言选择.CanOpen_Obj_TB_Column_Name.设置值);
            }
        }
        //菜单：将CSV文件里当前值列导进CanOpen_CIA402表设置值列
        private async void menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (tabCan操作窗口.Parent == tab页选项卡)
            {
                tab页选项卡.SelectedTab = tabCan操作窗口;
                await System.Threading.Tasks.Task.Delay(500);
                O_导入导出.Csv_To_Dgv(F.Dgv_402C表, Form语言选择.CanOpen_Obj_TB_Column_Name.当前值);
            }
        }

        //菜单：生效内部使能
        private void menu生效内部使能_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // H32_01 is written with 1 to apply the internal enable, and the next handler writes 0
            // to release it. Neither checks the servo state first.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H32_01");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        //菜单：解除内部使能
        private void menu解除内部使能_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H32_01");
            G_全局变量.modbus_Down_16Value[0] = 0;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        //菜单：故障报警复位
        private void menu故障报警复位_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Fault reset writes 1 to H0D_01 with no precondition, so it can be sent while the
            // servo is enabled.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0D_01");
            G_全局变量.modbus_Down_16Value[0] = 1;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        //菜单：软件重启复位
        private void menu软件重启复位_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Checks run in order. First, if the first alarm row's second cell reads "NO.1", the
            // restart is blocked; then the servo enable state is checked. Only when both pass is 1
            // written to H0D_00. The alarm grid must hold at least one row for Rows[0] to exist.
            if (F.Dgv_报警表.Rows[0].Cells[1].Value.ToString() == "NO.1")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.存在一类严重报警不可操作);
            }
            else if (G_全局变量.svo_status_is_son)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.电机已使能_请先将电机失能再操作);
            }
            else
            {
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H0D_00");
                G_全局变量.modbus_Down_16Value[0] = 1;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
        }
        //菜单：故障记录清除
        private void menu故障记录清除_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Value 2 on H02_31 clears the fault record. Unlike the restore items that use the
            // same address, it has no servo-state check.
            G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H02_31");
            G_全局变量.modbus_Down_16Value[0] = 2;
            G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
        }
        //菜单：普通模式位置标零
        private void menu普通模式位置标零_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // The row is found through get_xxx_id("H02_00") and its current value is compared as
            // text. "8" or "9" is treated as a bus mode, and the dialog refuses the zero request.
            // Any other text, even an empty one, lets 6 be written to H05_30.
            if (Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() == "8" ||
                Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString() == "9")
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.总线模式下需遵循总线控制_此操作无效);
            }
            else
            {
                G_全局变量.modbus_Down_Addr = O_Fun.funNameToAddr("H05_30");
                G_全局变量.modbus_Down_16Value[0] = 6;
                G_全局变量.modbus_Down_Flag = (int)G_全局变量.modbus_Down_list.写入单个16位数据;
            }
        }

        //链接授权通行窗口显示
        private void menu显示密码窗口_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            // Nothing happens while the login window is already showing, so only one password
            // prompt or tool opens at a time from this path.
            if (Form权限登录.F.Visible != true)
            {
                // The key is the menu item's Name without its first four characters: "menu电机码盘调零"
                // gives "电机码盘调零". The handler must only be attached to ToolStripMenuItem objects
                // whose names are at least four characters long.
                string name = (sender as ToolStripMenuItem).Name.Substring(4);
                // A name found in serialTo_Fun_password opens its tool directly. A name not found
                // sends the user through Form权限登录 instead, with the name shown as the requested
                // function.
                if (G_全局变量.serialTo_Fun_password.TryGetValue(name, out string temp))
                {
                    // Five names are handled, each showing its form only if hidden and placing it
                    // at the point CreateRandomPoint returns. A name present in the dictionary but
                    // not among these five does nothing.
                    if (name == "电机码盘调零")
                    {
                        if (Form码盘调零.F.Visible != true)
                        {
                            Form码盘调零.F.Location = O_Fun.CreateRandomPoint(F, Form码盘调零.F);
                            Form码盘调零.F.Visible = true;
                        }
                    }
                    else if (name == "厂家一键恢复")
                    {
                        if (Form快速恢复.F.Visible != true)
                        {
                            Form快速恢复.F.Location = O_Fun.CreateRandomPoint(F, Form快速恢复.F);
                            Form快速恢复.F.Visible = true;
                        }
                    }
                    else if (name == "厂家一键导入")
                    {
                        if (Form快速导入.F.Visible != true)
                        {
                            Form快速导入.F.Location = O_Fun.CreateRandomPoint(F, Form快速导入.F);
                            Form快速导入.F.Visible = true;
                        }
                    }
                    else if (name == "更改注册参数")
                    {
                        if (Form解除限制.F.Visible != true)
                        {
                            Form解除限制.F.Location = O_Fun.CreateRandomPoint(F, Form解除限制.F);
                            Form解除限制.F.Visible = true;
                        }
                    }
                    else if (name == "固件密文生成")
                    {
                        if (Form固件加密.F.Visible != true)
                        {
                            Form固件加密.F.Location = O_Fun.CreateRandomPoint(F, Form固件加密.F);
                            Form固件加密.F.Visible = true;
                        }
                    }
                }
                else
                {
                    // The label is filled and the location set before Visible, so the login window
                    // appears already showing the requested function at its new point.
                    Form权限登录.F.label权限功能.Text = name;        //功能说明
                    Form权限登录.F.Location = O_Fun.CreateRandomPoint(F, Form权限登录.F);
                    Form权限登录.F.Visible = true;
                }
            }
        }

        //调试软件更新记录
        private void menu_调试软件更新记录_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (Form版本记录.F.Visible != true)
            {
                // Like the other tool windows, it is only positioned and shown when not already
                // visible, so repeated clicks leave an open window where it is.
                Form版本记录.F.Location = O_Fun.CreateRandomPoint(F, Form版本记录.F);
                Form版本记录.F.Visible = true;
            }
        }

        //驱动产品使用说明
        private void menu_驱动产品使用说明_Click(object sender, EventArgs e)
        {
            try
            {
                // The neutral build returns at once, so the menu item has no effect there and no
                // error is shown.
                if (G_全局变量.version_info.type == "中性") return; //中性调试软件忽略说明书
                // BaseDirectory ends with a directory separator, so appending the folder name
                // gives a path inside the program folder.
                string path = AppDomain.CurrentDomain.BaseDirectory + "说明书";
                if (!Directory.Exists(path))
                {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.软件目录下没有找到说明书);
                }
                else
                {
                    // Explorer is started with the folder as its argument, opening it in a window.
                    // Any exception from these steps is caught below and reported in Chinese or
                    // English depending on Language_sel.
                    Process.Start("explorer.exe", path);
                }
            }
            catch
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Language_sel == "cn" ? "打开说明书文件夹出错" : "An error occurred while opening the instruction manual folder.");
            }
        }

        //驱动固件更新下载
        private void menu_驱动固件更新下载_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            button停止扫描_Click(sender, e);   //断开通讯前，先停止扫描，扫描需要使用端口，需要在断开端口前 进行
            button通讯断开_Click(sender, e);   //断开当前端口连接
            // This runs after both handlers above, so its false setting overrides the control
            // states that the disconnect applied.
            M_通讯子页.com_link_Control_Enabled(false);       //当前设备连接使能判断
            if (Form固件更新.F.Visible != true)
            {
                Form固件更新.F.Location = O_Fun.CreateRandomPoint(F, Form固件更新.F);
                Form固件更新.F.Visible = true;
            }
        }

        //通讯报文格式组建
        private void menu通讯报文格式组建_Click(object sender, EventArgs e)
        {
            dgv_EndEdit();
            if (Form报文组建.F.Visible != true)
            {
                // A null array or a zero first element both count as never having connected, as
                // the message states, and block the window. The null test comes first, so indexing
                // is skipped when the array does not exist.
                if (G_全局变量.first_mcuVersion == null || G_全局变量.first_mcuVersion[0] == 0)
                {
                    Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Language_sel == "cn" ? "使用此功能，必须先成功与下位机建立通讯连接1次，以获取下位机的参数属性等信息。请先建立1次通讯连接!!!" : "Please establish a successful communication connection first.");
                }
                else
                {
                    Form报文组建.F.Location = O_Fun.CreateRandomPoint(F, Form报文组建.F);
                    Form报文组建.F.Visible = true;
                }
            }
        }

        //菜单添加至监控轴1
        private void cmenuParam添加至示波器页监控通道1_Click(object sender, EventArgs e)
        {
            // The context menu acts on the row under the current cell. Function number and
            // description are read from that row, and both cells must hold values.
            string xxx = Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.功能编号]
                .Value.ToString();
            string discribe = Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.描述]
                .Value.ToString();

            for (int i = 0; i < combox_通道1关联选择.Items.Count; i++)
            {
                // Duplicates are found by comparing the first 6 characters of each entry, the
                // length of user-parameter numbers such as "H02_00" in this file. Each entry in
                // the list must be at least 6 characters long.
                if (combox_通道1关联选择.Items[i].ToString().Substring(0, 6) == xxx) return;   //已存在则不重复添加
            }

            // Entries are stored as number, a space, then the description, so the number is the
            // prefix the duplicate tests compare. For example, "H02_00" plus its description
            // becomes "H02_00 " followed by that text.
            string outlog = xxx + " " + discribe;
            combox_通道1关联选择.Items.Add(outlog);
        }

        //菜单添加至监控轴2
        private void cmenuParam添加至示波器页监控通道2_Click(object sender, EventArgs e)
        {
            string xxx = Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.功能编号]
                .Value.ToString();
            string discribe = Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.描述]
                .Value.ToString();

            // Channel 2 gets the same duplicate test and entry format as channel 1.
            for (int i = 0; i < combox_通道2关联选择.Items.Count; i++)
            {
                if (combox_通道2关联选择.Items[i].ToString().Substring(0, 6) == xxx) return;   //已存在则不重复添加
            }

            string outlog = xxx + " " + discribe;
            combox_通道2关联选择.Items.Add(outlog);
        }

        //菜单添加至监控轴1
        private void cmenu301C添加至示波器页监控通道1_Click(object sender, EventArgs e)
        {
            string xxx = Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
            string discribe = Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Value.ToString();

            for (int i = 0; i < combox_通道1关联选择.Items.Count; i++)
            {
                // CanOpen object numbers are compared on 8 characters. Both channel lists can also
                // hold user-parameter entries; those are at least 8 characters long because a
                // space and the description follow the 6-character number.
                if (combox_通道1关联选择.Items[i].ToString().Substring(0, 8) == xxx) return;   //已存在则不重复添加
            }

            string outlog = xxx + " " + discribe;
            combox_通道1关联选择.Items.Add(outlog);
        }

        //菜单添加至监控轴2
        private void cmenu301C添加至示波器页监控通道2_Click(object sender, EventArgs e)
        {
            string xxx = Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
            string discribe = Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Value.ToString();

            for (int i = 0; i < combox_通道2关联选择.Items.Count; i++)
            {
                // Same 8-character prefix test, against the channel 2 list.
                if (combox_通道2关联选择.Items[i].ToString().Substring(0, 8) == xxx) return;   //已存在则不重复添加
            }

            string outlog = xxx + " " + discribe;
            combox_通道2关联选择.Items.Add(outlog);
        }
        //菜单添加至监控轴1
        private void cmenu402C添加至示波器页监控通道1_Click(object sender, EventArgs e)
        {
            string xxx = Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
            string discribe = Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Value.ToString();

            for (int i = 0; i < combox_通道1关联选择.Items.Count; i++)
            {
                // CIA 402 entries go into the same channel lists and use the same 8-character
                // prefix as CIA 301 entries.
                if (combox_通道1关联选择.Items[i].ToString().Substring(0, 8) == xxx) return;   //已存在则不重复添加
            }

            string outlog = xxx + " " + discribe;
            combox_通道1关联选择.Items.Add(outlog);
        }

        //菜单添加至监控轴2
        private void cmenu402C添加至示波器页监控通道2_Click(object sender, EventArgs e)
        {
            string xxx = Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Value.ToString();
            string discribe = Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex]
                .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Value.ToString();

            for (int i = 0; i < combox_通道2关联选择.Items.Count; i++)
            {
                if (combox_通道2关联选择.Items[i].ToString().Substring(0, 8) == xxx) return;   //已存在则不重复添加
            }

            string outlog = xxx + " " + discribe;
            combox_通道2关联选择.Items.Add(outlog);
        }

        //CanOpen视图选择
        private void radioButton_10进制操作_CheckedChanged(object sender, EventArgs e)
        {
            //301对象：一旦选择切换时，清一次设置值列。
            for (int i = 0; i < Dgv_301C表.RowCount; i++)
            {
                // CheckedChanged fires both when the button becomes checked and when it becomes
                // unchecked, so every switch between decimal and hex view clears pending set
                // values. "---" markers and empty cells are left as they are.
                if (Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "---"
                 && Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "")
                { Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            }
            //402对象：一旦选择切换时，清一次设置值列。
            for (int i = 0; i < Dgv_402C表.RowCount; i++)
            {
                // The CIA 402 grid is cleared the same way, since both CanOpen grids follow one
                // view setting.
                if (Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "---"
                 && Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() != "")
                { Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = ""; }
            }
        }

        //combox_main: 切换列表  所使用的用户行列鼠标事件功能
        private void Dgv_Hxx_表_KeyDown(object sender, KeyEventArgs e)
        {
            /*
              ←：e.KeyValue为37、↑：e.KeyValue为38
              →：e.KeyValue为39、↓：e.KeyValue为40
            */

            if (combox_main.Visible == true && e.KeyValue > 36 && e.KeyValue < 41)
            {
                // Arrow keys (codes 37 to 40) are swallowed only while combox_main is shown.
                // combox_main_SelectedIndexChanged writes into the current cell's row, so the
                // current cell must not move away while the list is open.
                e.Handled = true;   //屏蔽 主表 行列的上下左右按键
            }
        }
        //combox_main: 切换列表  所使用的用户行列鼠标事件功能
        private void Dgv_Hxx_表_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling hides the drop-down so it is not left over a row other than the one it
            // would write into.
            combox_main.Visible = false;
        }
        //combox_main: 切换列表  所使用的用户行列鼠标事件功能
        private void Dgv_Hxx_表_Leave(object sender, EventArgs e)
        {
            // Leaving the user grid commits pending edits in all three grids, not only this one.
            Dgv_Hxx_表.EndEdit();
            Dgv_301C表.EndEdit();
            Dgv_402C表.EndEdit();
        }
        //combox_main: 切换列表  所使用的用户行列鼠标事件功能
        private void Dgv_Hxx_表_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // The drop-down is offered only for left clicks on the 设置值 column of a data row
                // (RowIndex of 0 or more excludes the header), and only while modeName is "通讯模式"
                // or "广播模式". The column is taken from CurrentCell, not from e.ColumnIndex.
                if ((G_全局变量.modeName == "通讯模式" || G_全局变量.modeName == "广播模式") && Dgv_Hxx_表.Columns[Dgv_Hxx_表.CurrentCell.ColumnIndex].Name == Form语言选择.Param_TB_Column_Name.设置值 && e.RowIndex >= 0)
                {
                    if (Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() != "---")
                    {
                        // combox_check_and_show gets the row's function number. When it returns
                        // true, the cell becomes read-only, so the value cannot be typed and is
                        // set from the list instead. This file never sets ReadOnly back to false.
                        if (M_参数子页.combox_check_and_show(Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString()))
                        {
                            Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                        }
                    }
                }
            }
            else             //点击右键 关闭combox显示
            {
                // Any button other than left hides the drop-down, so a right-click for the context
                // menu does not leave it open.
                combox_main.Visible = false;
            }
        }
        //combox_main: 切换列表  所使用的301表格鼠标事件功能
        private void Dgv_301C表_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // In the CanOpen grids, clicking a row whose set value is "---" makes that cell
            // read-only; any other cell keeps its current ReadOnly state.
            if (Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---")
            {
                Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
            }
        }
        //combox_main: 切换列表  所使用的402表格鼠标事件功能
        private void Dgv_402C表_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---")
            {
                Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
            }
        }

        //用户参数表(主表 H_xxx表为主表)：用KeyPress事件 纠正数据输入  进制限制
        private void Dgv_Hxx_表_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // DataGridView reuses its editing control from cell to cell, so old filters are
            // removed before one is attached. Without this, handlers would pile up and one
            // keypress would run several filters. Removing a handler that is not attached does
            // nothing.
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_dec_uint);
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_dec_sint);

            if (Dgv_Hxx_表.Columns[Dgv_Hxx_表.CurrentCell.ColumnIndex].Name == Form语言选择.Param_TB_Column_Name.设置值)
            {
                // The filter follows the row's 数据类型: UInt16 or UInt32 gets the unsigned decimal
                // filter, and Int16 or Int32 the signed one. Any other type, or any column other
                // than 设置值, gets no filter.
                string Type = Dgv_Hxx_表.Rows[Dgv_Hxx_表.CurrentCell.RowIndex].Cells[Form语言选择.Param_TB_Column_Name.数据类型].Value.ToString();
                if (Type == "UInt16" || Type == "UInt32")      //判断是否是 无符号整型
                    e.Control.KeyPress += new KeyPressEventHandler(KeyPress_dec_uint);
                else if (Type == "Int16" || Type == "Int32")    //判断是否是 有符号整型
                    e.Control.KeyPress += new KeyPressEventHandler(KeyPress_dec_sint);
            }
        }
        //301表格: 用KeyPress事件 纠正数据输入  进制限制
        private void Dgv_301C表_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_dec_uint);
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_dec_sint);
            // The hex filter is also removed here, because the CanOpen grids can switch between
            // decimal and hex view.
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_hex);

            // In decimal view the filter depends on the column and the type, now including the
            // 8-bit types. In hex view, KeyPress_hex is attached for whichever column is being
            // edited, not only 设置值.
            if (F.radioButton_10进制视图C.Checked)
            {
                if (Dgv_301C表.Columns[Dgv_301C表.CurrentCell.ColumnIndex].Name == Form语言选择.CanOpen_Obj_TB_Column_Name.设置值)
                {
                    string Type = Dgv_301C表.Rows[Dgv_301C表.CurrentCell.RowIndex]
                    .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                    if (Type == "UInt8" || Type == "UInt16" || Type == "UInt32")      //判断是否是 无符号整型
                        e.Control.KeyPress += new KeyPressEventHandler(KeyPress_dec_uint);
                    else if (Type == "Int8" || Type == "Int16" || Type == "Int32")    //判断是否是 有符号整型
                        e.Control.KeyPress += new KeyPressEventHandler(KeyPress_dec_sint);
                }
            }
            else
            {
                e.Control.KeyPress += new KeyPressEventHandler(KeyPress_hex);
            }
        }
        //402表格: 用KeyPress事件 纠正数据输入  进制限制
        private void Dgv_402C表_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_dec_uint);
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_dec_sint);
            e.Control.KeyPress -= new KeyPressEventHandler(KeyPress_hex);

            // Uses the same view radio button as the CIA 301 grid, so both CanOpen grids filter
            // input in the same base.
            if (F.radioButton_10进制视图C.Checked)
            {
                if (Dgv_402C表.Columns[Dgv_402C表.CurrentCell.ColumnIndex].Name == Form语言选择.CanOpen_Obj_TB_Column_Name.设置值)
                {
                    string Type = Dgv_402C表.Rows[Dgv_402C表.CurrentCell.RowIndex]
                    .Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Value.ToString();
                    if (Type == "UInt8" || Type == "UInt16" || Type == "UInt32")      //判断是否是 无符号整型
                        e.Control.KeyPress += new KeyPressEventHandler(KeyPress_dec_uint);
                    else if (Type == "Int8" || Type == "Int16" || Type == "Int32")    //判断是否是 有符号整型
                        e.Control.KeyPress += new KeyPressEventHandler(KeyPress_dec_sint);
                }
            }
            else
            {
                e.Control.KeyPress += new KeyPressEventHandler(KeyPress_hex);
            }
        }

        //combox_main  切换列表  所使用的功能，用来 做表格切换 选项赋值给对应的列 
        private void combox_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty text means nothing was chosen, so nothing is written and the list stays as
            // it is.
            if (combox_main.Text.Length < 1) return;
            int rowID = Dgv_Hxx_表.CurrentCell.RowIndex;    //当前行号
            // Items must contain a colon. The text before the first colon is written to the cell,
            // so an item "2:xxx" stores "2".
            string temp = combox_main.Text.Substring(0, combox_main.Text.ToString().IndexOf(":"));
            Dgv_Hxx_表.Rows[rowID].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = temp;
            // The list is hidden right after writing, which also ends the arrow-key blocking in
            // Dgv_Hxx_表_KeyDown.
            combox_main.Visible = false;
        }
        //combox_main  切换列表  所使用的功能，下拉关闭时 关闭 combox_main
        private void combox_main_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list without a new choice also hides it, so SelectedIndexChanged is not
            // the only way it disappears.
            combox_main.Visible = false;
        }
    }
}
