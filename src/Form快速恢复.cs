using System.Windows.Forms;
namespace evvator
{
    // Placeholder, completed by its issue.
    public partial class Form快速恢复 : Form
    {
        public static Form快速恢复 F;
    }
}
namespace evvator { public partial class Form快速恢复 { public static void fast_reset_default_step_process() { } } }
