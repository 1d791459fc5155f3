using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelteMex_.Tests
{
    public class TelteMexTests
    {
        [Fact]
        public void StartOpensTheWindowWithItsMenuAndOneBrowserTab()
        {
            using (var form = new TelteMex())
            {
                form.Show();
                Assert.Equal(new[] { "Add Tab", "Remove Tab", "Website Properties" }, form.FileToolStripMenuItem.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.Equal("File", form.FileToolStripMenuItem.Text);
                Assert.Equal(1, form.TabControl1.TabCount);
                Assert.IsType<WebBrowser>(Assert.Single(form.TabControl1.TabPages[0].Controls.Cast<Control>()));
            }
        }
    }
}
