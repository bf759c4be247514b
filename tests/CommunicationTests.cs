using System.Windows.Forms;
using Xunit;

namespace evvator.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void Connect_loads_the_drive_table_and_polls_its_values()
        {
            var app = App.Started;
            using (var drive = new Drive())
            {
                Assert.True(app.Connect(drive));
                Assert.Equal("600", app.Current("H01_00"));
                app.Disconnect();
            }
        }
    }
}
