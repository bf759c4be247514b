/*
 * Gates a set of factory functions behind a password for each function. The constructor stores
 * itself in the static F and creates one instance of each target form, also stored in their static
 * F fields. Other code sets label权限功能 to a function name and shows this form. On login, the case
 * whose text matches that label compares the trimmed entry with its fixed password. On success it
 * places the target form at a point from O_Fun.CreateRandomPoint relative to the main form, shows
 * it and hides this one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace evvator
{    
    /// <summary>
    /// 功能权限登录
    /// </summary>
    public partial class Form权限登录 : Form
    {
        /// <summary>
        /// Single shared instance, set in the constructor; other code reaches this form through it.
        /// </summary>
        public static Form权限登录 F;
        public Form权限登录()
        {         
            InitializeComponent();
            F = this;
            // The target forms are built once here and reused on every successful login, so their
            // state persists between showings.
            Form解除限制.F = new Form解除限制();
            Form快速恢复.F = new Form快速恢复();
            Form快速导入.F = new Form快速导入();
            Form码盘调零.F = new Form码盘调零();
            Form固件加密.F = new Form固件加密();
        }

        /// <summary>
        /// Runs on both showing and hiding, so the hint returns to black after any earlier red
        /// error text.
        /// </summary>
        private void Form权限登录_VisibleChanged(object sender, EventArgs e)
        {
            label权限提示.ForeColor = Color.Black;
            label权限提示.Text = "密码提示";
        }

        private void button权限登录_Click(object sender, EventArgs e)
        {
            // Trimmed so leading or trailing spaces do not make a correct entry fail.
            string s权限密码 = textBox权限密码.Text.Trim();
            // The label text must match a case exactly; any other text shows no form and sets no
            // error.
            switch (label权限功能.Text)
            {
                case "电机码盘调零":
                    if (s权限密码 != "621")
                    {
                        // On a mismatch the error text turns red and focus returns to the box; the
                        // early return also skips the remember step below.
                        label权限提示.ForeColor = Color.Red;
                        label权限提示.Text = Form语言选择.Show_Text.密码输入错误;
                        textBox权限密码.Focus();
                        return;
                    }
                    else
                    {
                        //判断随机生成的窗体左上角坐标的合法性
                        Form码盘调零.F.Location= O_Fun.CreateRandomPoint(Form主窗体.F, Form码盘调零.F);
                        //显示窗体
                        Form码盘调零.F.Visible = true;                        
                        this.Visible = false;
                    }
                    break;

                case "厂家一键恢复":
                    if (s权限密码 != "623")
                    {
                        label权限提示.ForeColor = Color.Red;
                        label权限提示.Text = Form语言选择.Show_Text.密码输入错误;
                        textBox权限密码.Focus();
                        return;
                    }
                    else
                    {
                        //判断随机生成的窗体左上角坐标的合法性
                        Form快速恢复.F.Location= O_Fun.CreateRandomPoint(Form主窗体.F, Form快速恢复.F);
                        //显示窗体
                        Form快速恢复.F.Visible = true;
                        this.Visible = false;
                    }
                    break;


                case "厂家一键导入":
                    if (s权限密码 != "123")
                    {
                        label权限提示.ForeColor = Color.Red;
                        label权限提示.Text = Form语言选择.Show_Text.密码输入错误;
                        textBox权限密码.Focus();
                        return;
                    }
                    else
                    {
                        //同上
                        Form快速导入.F.Location = O_Fun.CreateRandomPoint(Form主窗体.F, Form快速导入.F);
                        //显示窗体
                        Form快速导入.F.Visible = true;
                        this.Visible = false;
                    }
                    break;

                case "更改注册参数":
                    if (s权限密码 != "496")
                    {
                        label权限提示.ForeColor = Color.Red;
                        label权限提示.Text = Form语言选择.Show_Text.密码输入错误;
                        textBox权限密码.Focus();
                        return;
                    }
                    else
                    {
                        //解除注册限制,同上
                        Form解除限制.F.Location = O_Fun.CreateRandomPoint(Form主窗体.F, Form解除限制.F);
                        //显示窗体
                        Form解除限制.F.Visible = true;                       
                        this.Visible = false;
                    }
                    break;

                case "固件密文生成":
                    if (s权限密码 != "699")
                    {
                        label权限提示.ForeColor = Color.Red;
                        label权限提示.Text = Form语言选择.Show_Text.密码输入错误;
                        textBox权限密码.Focus();
                        return;
                    }
                    else
                    {
                        //固件加密,同上
                        Form固件加密.F.Location = O_Fun.CreateRandomPoint(Form主窗体.F, Form固件加密.F);
                        //显示窗体
                        Form固件加密.F.Visible = true;
                        this.Visible = false;
                    }
                    break;
            }
            // Stored under the function name; an existing key is left as is, so the first saved
            // password for a function is kept.
            if (checkBox记住功能密码.Checked)
            {
                if(!G_全局变量.serialTo_Fun_password.ContainsKey(label权限功能.Text))
                    G_全局变量.serialTo_Fun_password.Add(label权限功能.Text, s权限密码);
            }
        }

        private void button退出权限_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void Form权限登录_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the object alive, so F can be shown again later.
            e.Cancel = true;
            this.Visible = false;
        }

        private void Form权限登录_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through backspace, '.' and Enter, plus ASCII digits and letters; every other key is
        /// suppressed by setting Handled.
        /// </summary>
        private void textBox权限密码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == 13)
                return;
            if (!((e.KeyChar >= '0') && (e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z')))
            {
                e.Handled = true;
            }
        }
    }
}
