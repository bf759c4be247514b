/*
 * Checks that a started app shows the main window with a 14-node parameter tree and a table loaded
 * from the database, reading each value through app.Do.
 */
using System.Windows.Forms;
using Xunit;

namespace evvator.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_opens_the_main_window_with_the_parameter_table_from_the_database()
        {
            var app = App.Started;
            Assert.True(app.Do(() => App.Main.Visible));
            Assert.Equal(14, app.Do(() => App.Main.treeView参数选择.Nodes.Count));
            // A lower bound, so extra rows still pass.
            Assert.True(app.Do(() => App.Main.Dgv_Hxx_表.RowCount) >= 130);
            Assert.Equal("H00_00", app.Do(() => App.Main.Dgv_Hxx_表.Rows[0].Cells["功能编号"].Value.ToString()));
        }
    }
}
