using System;
using System.Windows.Forms;

namespace evvator
{
    static class Program
    {
        /// <summary>
        /// The language window comes first; its 确认 button creates and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form语言选择());
        }
    }
}

// Form主窗体.通讯读写.cs imports evvator.Properties; a namespace exists only through a type in it.
namespace evvator.Properties
{
    internal static class Settings
    {
    }
}
