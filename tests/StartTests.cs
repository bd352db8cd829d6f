/*
 * Checks that Form1, built directly, shows with its title. The attribute runs all tests one at a
 * time, since they share port 9100, the port setting file and Ui's static fields.
 */
using System.Windows.Forms;
using ILP1101_Toolbox;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ILP1101_Toolbox.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensAsProgramStartsIt()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Equal("ILP1100 Series Toolbox", form.Text);
            }
        }
    }
}
