using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class CostPageTests
    {
        [Fact]
        public void WizardGivesTheInkCostOfOneCopy()
        {
            // 40 K, 10 C, 20 M and 30 Y drops of 0.001 ml each, one page, in a driver's PJL frame
            string file = Path.GetFullPath("cost-test.prn");
            // The file is wrapped in PJL universal-exit escapes with a form feed ending the single
            // page.
            File.WriteAllText(file, "\x1b%-12345X@PJL JOB\n" + new string('K', 40) + new string('C', 10) + new string('M', 20) + new string('Y', 30) + "\f\x1b%-12345X");
            using (new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuInkCostButton"))
            {
                // Black costs 30 and each colour 25, in USD.
                Ui.Get<NumericUpDown>(form, "KPriceUpDown").Value = 30;
                foreach (string price in new[] { "CPriceUpDown", "MPriceUpDown", "YPriceUpDown" })
                    Ui.Get<NumericUpDown>(form, price).Value = 25;
                Ui.Get<RadioButton>(form, "USDRadioButton").Checked = true;
                Ui.Click(form, "PriceOKButton");
                // The tick shows the prices were accepted, which the later steps require.
                Assert.True(Ui.Get<PictureBox>(form, "PriceTickPicBox").Visible);
                Ui.Dialogs(() => Ui.Click(form, "CostFileSelectButton"), Ui.FileName(file));
                // The chosen file's full path appears in the path box.
                Assert.Equal(file, Ui.Text(form, "PrnFilePathTextBox"));
                Ui.Click(form, "CostSendPrnButton");
                Ui.Click(form, "CostPerCopyButton");

                // The prices and volumes sum to 1.2 + 0.25 + 0.5 + 0.75 = 2.7, and 2.7 / 42 =
                // 0.06429, which rounds to 0.0643.
                Assert.Equal("K: 0.040 ml", Ui.Text(form, "KmlLabel"));
                Assert.Equal("Y: 0.030 ml", Ui.Text(form, "YmlLabel"));
                // (0.040 x 30 + 0.010 x 25 + 0.020 x 25 + 0.030 x 25) / 42 ml = 0.0643
                Assert.Equal("0.0643 USD", Ui.Text(form, "CostValueLabel"));
            }
        }

        [Fact]
        public void StepsOutOfOrderGiveTheMessage()
        {
            using (Form1 form = ConnectionTests.LanForm("MenuInkCostButton"))
            {
                string message = Ui.Lang(0, "CostStepOrderText");
                Assert.Equal(new[] { message }, Ui.Dialogs(() => Ui.Click(form, "CostFileSelectButton")));
                Assert.Equal(new[] { message }, Ui.Dialogs(() => Ui.Click(form, "CostSendPrnButton")));
                // Accepting prices alone is not enough; cost per copy still needs the file steps
                // first.
                Ui.Click(form, "PriceOKButton");
                Assert.Equal(new[] { message }, Ui.Dialogs(() => Ui.Click(form, "CostPerCopyButton")));
            }
        }
    }
}
