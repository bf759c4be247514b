using System;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// Non-modal message box in front of the main window; it hides itself a few seconds after the
    /// last message.
    /// </summary>
    public partial class Form提示弹窗 : Form
    {
        public static Form提示弹窗 F;
        /// <summary>
        /// Ticks of 100 ms (timer1) left before the box hides.
        /// </summary>
        static int close_count = 0;
        const int close_ticks = 50;

        public Form提示弹窗()
        {
            InitializeComponent();
            F = this;
        }

        /// <summary>
        /// Shows text under the title head without waiting for the user. While the box is still
        /// shown, a different text is added below the earlier ones (up to about 4000 characters) and
        /// the countdown starts again.
        /// </summary>
        public static void custom_dialog_box_show(string head, string text)
        {
            if (F == null || F.IsDisposed) F = new Form提示弹窗();
            F.Text = head ?? "";
            text = text ?? "";
            if (F.Visible && F.textBox提示内容.TextLength > 0 && F.textBox提示内容.TextLength < 4000 && !F.textBox提示内容.Text.EndsWith(text))
                F.textBox提示内容.AppendText(Environment.NewLine + text);
            else
                F.textBox提示内容.Text = text;
            close_count = close_ticks;
            if (!F.Visible)
            {
                if (Form主窗体.F != null) F.Location = O_Fun.CreateRandomPoint(Form主窗体.F, F);
                F.Visible = true;
            }
            F.BringToFront();
        }

        /// <summary>
        /// Called by timer1 every 100 ms while the box is shown.
        /// </summary>
        public static void custom_dialog_box_delay_close()
        {
            if (F == null || !F.Visible) return;
            if (--close_count <= 0) F.Visible = false;
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void Form提示弹窗_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Visible = false;
        }
    }
}
