using System.Windows.Forms;
namespace evvator
{
    // Placeholder, completed by its issue.
    public partial class Form提示弹窗 : Form
    {
        public static Form提示弹窗 F;
    }
}
namespace evvator { public partial class Form提示弹窗 { public static void custom_dialog_box_show(string head, string text) { } public static void custom_dialog_box_delay_close() { } } }
