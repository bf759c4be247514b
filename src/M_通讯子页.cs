/*
 * Initializes the serial-communication tab and switches which connection and scan controls are
 * enabled for each communication state. All of the methods act directly on the controls of the
 * main form.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace evvator
{
    static class M_通讯子页
    {
        public static int baudRateMin_Index;
        public static int baudRateMax_Index;
        public static int stationMin;
        public static int stationMax;
        public static void tb0_Init()
        {
            // These are positions in each combo box's item list; an index past Items.Count throws
            // ArgumentOutOfRangeException.
            Form主窗体.F.combox波特率.SelectedIndex = 5;
            Form主窗体.F.combox波特率min.SelectedIndex = 2;
            Form主窗体.F.combox波特率max.SelectedIndex = 6;
            Form主窗体.F.combox校验.SelectedIndex = 0;
            Form主窗体.F.combox停止位.SelectedIndex = 0;
            Form主窗体.F.combox串口名称.Items.Clear();
            // The port list is a snapshot taken when this runs. When no ports exist, the
            // first-item preselection is skipped and Text is left unchanged.
            Form主窗体.F.combox串口名称.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (Form主窗体.F.combox串口名称.Items.Count > 0) {
                Form主窗体.F.combox串口名称.Text = Form主窗体.F.combox串口名称.Items[0].ToString();
            }
        }

        /// <summary>
        /// Any string other than the four cases leaves every control as it was.
        /// </summary>
        public static void Control_Enabled(string str)
        {
            switch (str) {
            // While scanning, 停止扫描 is the only enabled control.
            case "开始扫描":
                Form主窗体.F.groupBox通讯连接设置.Enabled = false;
                Form主窗体.F.groupBox通讯扫描设置.Enabled = false;
                Form主窗体.F.button通讯连接.Enabled = false;
                Form主窗体.F.button通讯断开.Enabled = false;
                Form主窗体.F.button开始扫描.Enabled = false;
                Form主窗体.F.button停止扫描.Enabled = true;
                break;
            case "停止扫描":
                Form主窗体.F.groupBox通讯连接设置.Enabled = true;
                Form主窗体.F.groupBox通讯扫描设置.Enabled = true;
                Form主窗体.F.button通讯连接.Enabled = true;
                Form主窗体.F.button通讯断开.Enabled = true;
                Form主窗体.F.button开始扫描.Enabled = true;
                Form主窗体.F.button停止扫描.Enabled = false;
                break;
            // While connected, 通讯断开 is the only enabled control.
            case "通讯连接":
                Form主窗体.F.groupBox通讯连接设置.Enabled = false;
                Form主窗体.F.groupBox通讯扫描设置.Enabled = false;
                Form主窗体.F.button通讯连接.Enabled = false;
                Form主窗体.F.button通讯断开.Enabled = true;
                Form主窗体.F.button开始扫描.Enabled = false;
                Form主窗体.F.button停止扫描.Enabled = false;
                break;
            // After disconnecting, all six controls are enabled, 停止扫描 included.
            case "通讯断开":
                Form主窗体.F.groupBox通讯连接设置.Enabled = true;
                Form主窗体.F.groupBox通讯扫描设置.Enabled = true;
                Form主窗体.F.button通讯连接.Enabled = true;
                Form主窗体.F.button通讯断开.Enabled = false;
                Form主窗体.F.button开始扫描.Enabled = true;
                Form主窗体.F.button停止扫描.Enabled = true;
                break;

            }
        }
        /// <summary>
        /// Sets all six controls to the same state, without the per-state pattern that
        /// Control_Enabled applies.
        /// </summary>
        public static void com_link_Control_Enabled(bool status)
        {
            Form主窗体.F.button通讯连接.Enabled = status;
            Form主窗体.F.button通讯断开.Enabled = status;
            Form主窗体.F.button开始扫描.Enabled = status;
            Form主窗体.F.button停止扫描.Enabled = status;
            Form主窗体.F.groupBox通讯连接设置.Enabled = status;
            Form主窗体.F.groupBox通讯扫描设置.Enabled = status;
        }
    }
}
