using System.Windows.Forms;
namespace evvator
{
    // Placeholder, completed by its issue.
    public partial class Form报文组建 : Form
    {
        public static Form报文组建 F;
    }
}
