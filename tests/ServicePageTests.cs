/*
 * Service page tests run against a StandIn printer on a form from ConnectionTests.LanForm. They
 * cover reports and service levels, the shelac, cap and uncap routines, printing a .prn file with
 * copies, pen alignment, and a refusal in a fault state. Each test checks what reached the
 * printer, either in the printer's stderr Log or by querying it over TCP.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class ServicePageTests
    {
        [Fact]
        public void EveryReportAndServiceLevelReachesThePrinterWithItsNumber()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("ServiceCmdButton"))
            {
                ComboBox reports = Ui.Get<ComboBox>(form, "ReportsComboBox");
                // Every entry of both lists is selected and sent in turn, so an added list entry
                // is covered without changing this test.
                for (int i = 0; i < reports.Items.Count; i++)
                {
                    reports.SelectedIndex = i;
                    Ui.Click(form, "DiagnosticButton");
                }
                ComboBox levels = Ui.Get<ComboBox>(form, "ServiceComboBox");
                for (int i = 0; i < levels.Items.Count; i++)
                {
                    levels.SelectedIndex = i;
                    Ui.Click(form, "PenServiceButton");
                }
                foreach (int tap in new[] { 4, 12, 18, 63, 84, 240, 20, 21, 22 })
                    Assert.Contains("command 'TAP " + tap + "'", printer.Log.ToString());
                Assert.Equal("7", printer.Query("PAGECOUNT?"));
            }
        }

        [Theory]
        [InlineData("ShelacButton", "SHELAC")]
        [InlineData("PenCapButton", "CAP")]
        [InlineData("PenUnCapButton", "UNCAP")]
        public void ServiceRoutineRunsUntilThePrinterIsIdle(string button, string command)
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("ServiceCmdButton"))
            {
                Ui.Click(form, button);
                Assert.Contains("command '" + command + "'", printer.Log.ToString());
                // This is checked straight after the click, so the click must return only once the
                // printer's machine state is back to idle.
                Assert.Equal(Form1.FTMS_IDLE, form.Printer_MachineState);
            }
        }

        [Fact]
        public void PrnFilePrintsItsCopiesAndThePageCountGrows()
        {
            string file = Path.GetFullPath("two-pages.prn");
            // framed as a driver's print-to-file writes it: UEL, @PJL line, pages, UEL
            File.WriteAllText(file, "\x1b%-12345X@PJL JOB\nKCMY label one\fKCMY label two\f\x1b%-12345X");
            using (StandIn printer = new StandIn("--page-count 10"))
            using (Form1 form = ConnectionTests.LanForm("ServiceCmdButton"))
            {
                Ui.Get<NumericUpDown>(form, "PrintCopiesUpDown").Value = 2;
                // The file dialog is answered with the path. Two copies of a two-page file add
                // four pages, so the count goes from 10 to 14.
                Ui.Dialogs(() => Ui.Click(form, "PrintPrnButton"), Ui.FileName(file));
                Assert.Equal("0", Ui.Text(form, "PrintCopiesRemainingLabel"));
                Assert.Equal(new[] { Ui.Lang(0, "PageCountText").Replace("{0}", "14") }, Ui.Dialogs(() => Ui.Click(form, "PageCountButton")));
            }
        }

        [Fact]
        public void PenAlignmentReportsSuccessAndFailureWithAPenMissing()
        {
            using (new StandIn())
            using (Form1 form = ConnectionTests.LanForm("ServiceCmdButton"))
                Assert.Equal(new[] { Ui.Lang(0, "APASuccessText") }, Ui.Dialogs(() => Ui.Click(form, "APAButton")));
            // The first StandIn is disposed before this one starts, so only one printer listens on
            // port 9100 at a time.
            using (new StandIn("--pen-missing C"))
            using (Form1 form = ConnectionTests.LanForm("ServiceCmdButton"))
                Assert.Equal(new[] { Ui.Lang(0, "APAFailedText") }, Ui.Dialogs(() => Ui.Click(form, "APAButton")));
        }

        [Fact]
        public void FaultStateRefusesWithAMessage()
        {
            using (StandIn printer = new StandIn("--state 15"))
            using (Form1 form = ConnectionTests.LanForm("ServiceCmdButton"))
            {
                Assert.Equal(new[] { Ui.Lang(0, "CommandRefusedText") }, Ui.Dialogs(() => Ui.Click(form, "PenCapButton")));
                // The quote before CAP keeps a logged 'UNCAP' from matching; the refusal must
                // happen before anything is sent.
                Assert.DoesNotContain("'CAP'", printer.Log.ToString());
            }
        }
    }
}
