using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowIsMdiParentWithItsMenu()
        {
            using (var main = new TorvonoMain())
            {
                Assert.True(main.IsMdiContainer);
                var items = main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Equal(new string[0], items);
            }
        }
    }
}
