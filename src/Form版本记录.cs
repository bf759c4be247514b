using System.Windows.Forms;
namespace evvator
{
    // Placeholder, completed by its issue.
    public partial class Form版本记录 : Form
    {
        public static Form版本记录 F;
    }
}
