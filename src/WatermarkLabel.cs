using System.Drawing;
using System.Windows.Forms;

public class WatermarkLabel : Label
{
    public WatermarkLabel()
    {
        // Lets the parent's background show through.
        BackColor = Color.Transparent;
        // Alpha 100 of 255 renders the gray text about 39% opaque, so it appears faded.
        ForeColor = Color.FromArgb(100, Color.Gray);
        TextAlign = ContentAlignment.MiddleCenter;
        Font = new Font("微软雅黑", 18, FontStyle.Italic);
        // 标签控件（Label）支持点击和交互，但通常不直接参与Tab顺序的
        TabStop = false;
    }
}
