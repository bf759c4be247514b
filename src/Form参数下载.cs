using System.Windows.Forms;
using System.Windows.Forms;
namespace evvator
{
    // Placeholder, completed by its issue.
    public partial class Form参数下载 : Form
    {
        public static Form参数下载 F;
    }
}
namespace evvator { public partial class Form参数下载 { public DataGridView Dgv_down表 = new DataGridView(); public ProgressBar progressBar1 = new ProgressBar(); public Form参数下载() { for (int i = 0; i < 4; i++) Dgv_down表.Columns.Add("c" + i, ""); } public static void down_Tabel(DataGridView dgv, ushort[] rows) { } } }
