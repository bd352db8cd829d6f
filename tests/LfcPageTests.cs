using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class LfcPageTests
    {
        [Fact]
        public void ReadWriteAndReadBackTheCalibration()
        {
            using (StandIn printer = new StandIn("--roll-loaded --roll 120,35,40"))
            using (Form1 form = ConnectionTests.LanForm("MenuLFCButton"))
            {
                printer.Query("LFCAL");
                System.Threading.Thread.Sleep(600);
                Ui.Click(form, "LFCReadButton");
                Assert.Equal(new[] { 120, 35, 40 }, new[] { form.Diameter, form.RunoutAmp, form.RunoutPhase });
                Assert.Equal(35m, Ui.Get<NumericUpDown>(form, "AmpUpDown").Value);

                // A negative diameter is allowed and sent as typed.
                Ui.Get<NumericUpDown>(form, "DiameterUpDown").Value = -80;
                Ui.Get<NumericUpDown>(form, "PhaseUpDown").Value = 270;
                Ui.Click(form, "LFCWriteButton");
                // The printer holds the written diameter and phase with the unchanged amplitude
                // 35.
                Assert.Equal("-80,35,270", printer.Query("LFC?"));
                Ui.Get<NumericUpDown>(form, "PhaseUpDown").Value = 0;
                Ui.Click(form, "LFCReadButton");
                // Reading back overwrites the local 0 with the stored 270.
                Assert.Equal(270m, Ui.Get<NumericUpDown>(form, "PhaseUpDown").Value);
            }
        }

        [Fact]
        public void SaveWritesTheThreeValues()
        {
            string file = Path.GetFullPath("lfc-test.txt");
            File.Delete(file);
            using (Form1 form = ConnectionTests.LanForm("MenuLFCButton"))
            {
                Ui.Get<NumericUpDown>(form, "DiameterUpDown").Value = 12;
                Ui.Get<NumericUpDown>(form, "AmpUpDown").Value = -7;
                Ui.Get<NumericUpDown>(form, "PhaseUpDown").Value = 180;
                Ui.Dialogs(() => Ui.Click(form, "LFCSaveButton"), Ui.FileName(file));
                // The file uses the same comma order as the printer, with negatives kept.
                Assert.Equal("12,-7,180", File.ReadAllText(file).Trim());
            }
        }
    }
}
