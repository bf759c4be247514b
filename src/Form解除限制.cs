using System.Windows.Forms;
namespace evvator
{
    // Placeholder, completed by its issue.
    public partial class Form解除限制 : Form
    {
        public static Form解除限制 F;
    }
}
namespace evvator { public partial class Form解除限制 { public static void read_H02_30_value_496_pass_word() { } } }
