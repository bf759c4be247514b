using System;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// Download list: shows the marked rows of a table; 确认下载 queues the worker's batch write,
    /// whose progress and end (ProgressChanged) move progressBar1 and hide the form.
    /// </summary>
    public partial class Form参数下载 : Form
    {
        public static Form参数下载 F;
        /// <summary>
        /// modbus_Down_list value the confirm button queues for the listed table, and its row count.
        /// </summary>
        static ushort down_type = 0;
        static int down_count = 0;

        public Form参数下载()
        {
            InitializeComponent();
            F = this;
            Text = Form语言选择.Form下载窗口_Fixed_Con_Text.下载列表;
            button确认下载.Text = Form语言选择.Form下载窗口_Fixed_Con_Text.确认下载;
            button取消下载.Text = Form语言选择.Form下载窗口_Fixed_Con_Text.取消下载;
        }

        /// <summary>
        /// Lists rows (indexes into dgv) with 功能编号, 描述, 设置值 and 单位 and shows the form. It
        /// starts nothing: the confirm button, or Form快速导入, sets modbus_Down_Flag.
        /// </summary>
        public static void down_Tabel(DataGridView dgv, ushort[] rows)
        {
            try
            {
                bool hxx = dgv == Form主窗体.F.Dgv_Hxx_表;
                string[] cols = hxx
                    ? new[] { Form语言选择.Param_TB_Column_Name.功能编号, Form语言选择.Param_TB_Column_Name.描述, Form语言选择.Param_TB_Column_Name.设置值, Form语言选择.Param_TB_Column_Name.单位 }
                    : new[] { Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号, Form语言选择.CanOpen_Obj_TB_Column_Name.描述, Form语言选择.CanOpen_Obj_TB_Column_Name.设置值, Form语言选择.CanOpen_Obj_TB_Column_Name.单位 };
                down_type = (ushort)(hxx ? G_全局变量.modbus_Down_list.参数批量写入
                    : dgv == Form主窗体.F.Dgv_301C表 ? G_全局变量.modbus_Down_list.canopen_obj_301 : G_全局变量.modbus_Down_list.canopen_obj_402);
                rows = rows ?? new ushort[0];
                down_count = rows.Length;
                F.Dgv_down表.Rows.Clear();
                foreach (ushort r in rows)
                {
                    DataGridViewRow row = dgv.Rows[r];
                    F.Dgv_down表.Rows.Add(row.Cells[cols[0]].Value, row.Cells[cols[1]].Value, row.Cells[cols[2]].Value, row.Cells[cols[3]].Value);
                }
                F.label下载提示.Text = Form语言选择.Show_Text.一共有 + " " + down_count + " " + Form语言选择.Show_Text.个参数下载_请检查确认;
                F.progressBar1.Value = 0;
                F.button确认下载.Enabled = true;
                if (!F.Visible)
                {
                    F.Location = O_Fun.CreateRandomPoint(Form主窗体.F, F);
                    F.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, ex.Message);
            }
        }

        /// <summary>
        /// Queues the batch write of the listed table, if the link is up and the data is ready.
        /// progressBar1.Maximum is the largest percent the worker reports: one per row for Hxx,
        /// 3 for the three 301 blocks, 1 for the 402 block.
        /// </summary>
        private void button确认下载_Click(object sender, EventArgs e)
        {
            if (!Form主窗体.F.backgroundWorker1.IsBusy || (G_全局变量.modeName != "通讯模式" && G_全局变量.modeName != "广播模式"))
            {
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.通讯未连接_请连接通讯再执行操作);
                return;
            }
            bool ready = down_count > 0;
            if (down_type == (ushort)G_全局变量.modbus_Down_list.canopen_obj_301)
                ready &= O_CAN通讯.obj_301_tabel_data[0] != null && O_CAN通讯.obj_301_tabel_data[1] != null && O_CAN通讯.obj_301_tabel_data[2] != null;
            if (down_type == (ushort)G_全局变量.modbus_Down_list.canopen_obj_402)
                ready &= O_CAN通讯.obj_402_tabel_data[0] != null;
            if (!ready)
            {
                Visible = false;
                return;
            }
            progressBar1.Value = 0;
            progressBar1.Maximum = down_type == (ushort)G_全局变量.modbus_Down_list.参数批量写入 ? down_count
                : down_type == (ushort)G_全局变量.modbus_Down_list.canopen_obj_301 ? 3 : 1;
            button确认下载.Enabled = false;
            G_全局变量.modbus_Down_Flag = down_type;
        }

        private void button取消下载_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void Form参数下载_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Visible = false;
        }
    }
}
