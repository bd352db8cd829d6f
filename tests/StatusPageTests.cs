/*
 * Each test starts a StandIn with the options in Printer, then opens a page by its menu button or
 * polls with App_PollDevID. It compares label texts with literals or with strings from the EN or
 * DE resources. One test runs with no printer, and one runs over USB in a fault state.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    /// <summary>The Status, Printer ID, Supplies and Error pages, read from the stand-in.</summary>
    public class StatusPageTests
    {
        /// <summary>
        /// These are shared StandIn options: learned label and gap heights, a loaded roll, three
        /// pages in the last job, ink levels in K, C, M, Y order, and an error code. Tests append
        /// further options.
        /// </summary>
        const string Printer = "--learned 101.6,3.0 --roll-loaded --last-job-pages 3 --inks 80,50,20,5 --errors 0120";

        [Fact]
        public void StatusPageShowsTheMediaState()
        {
            using (new StandIn(Printer))
            using (Form1 form = ConnectionTests.LanForm())
            {
                Ui.Click(form, "StatusRefreshButton");
                // Values are shown with a leading space and their unit.
                Assert.Equal(" 101.6 mm", Ui.Text(form, "LabelHeightLabel"));
                Assert.Equal(" 3.0 mm", Ui.Text(form, "GapHeightLabel"));
                Assert.Equal(" 3", Ui.Text(form, "PagesPrintedLabel"));
                Assert.Equal(Ui.Lang(0, "YesText"), Ui.Text(form, "RollLoadedLabel"));
                Assert.Equal(Ui.Lang(0, "TeachOkText"), Ui.Text(form, "TeachStatusLabel"));
                Assert.Equal(Ui.Lang(0, "LabelLoadedText"), Ui.Text(form, "LabelStateLabel"));
            }
        }

        [Fact]
        public void PrinterIdPageOverUsbInAFaultStateSendsNoQueryAndWaitsForNoAnswer()
        {
            using (StandIn printer = new StandIn(Printer + " --tty /dev/ttyUSB0 --state 14"))
            using (Form1 form = PortPageTests.UsbForm())
            {
                // Polling first means the serial number is already known before the page opens.
                form.App_PollDevID();
                Stopwatch watch = Stopwatch.StartNew();
                Ui.Page(form, "MenuIDButton");
                // Opening the page must not wait on the printer; in this state nothing is queried,
                // so it returns within a second.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 999);
                Assert.Equal("SN0001", Ui.Text(form, "SerialLabel"));
                Assert.Equal(Ui.Lang(0, "UnknownText"), Ui.Text(form, "FlowLabel"));
                // The flow version is never asked for, so its label keeps the unknown text.
                Assert.DoesNotContain("FLOW?", printer.Log.ToString());
            }
        }

        [Fact]
        public void PrinterIdPageShowsModelSerialAndInk()
        {
            using (new StandIn(Printer + " --sku 2 --firmware OAL3FN1526BR"))
            using (Form1 form = ConnectionTests.LanForm())
            {
                Ui.Page(form, "MenuIDButton");
                Assert.Equal("ZENDANEX", Ui.Text(form, "MfgLabel"));
                // The model name carries the SKU text this test expects for --sku 2, and the flow
                // label wraps the firmware string in parentheses.
                Assert.Equal("ILP1101 [Auto cutter SKU]", Ui.Text(form, "ModelNameLabel"));
                Assert.Equal("SN0001", Ui.Text(form, "SerialLabel"));
                Assert.Equal("FLOW 2.1 (OAL3FN1526BR)", Ui.Text(form, "FlowLabel"));
                Assert.Equal("KCMY PIGMENT", Ui.Text(form, "InkModelLabel"));
            }
        }

        [Fact]
        public void SuppliesPageShowsInkLevelsInGerman()
        {
            using (new StandIn(Printer))
            using (Form1 form = ConnectionTests.LanForm())
            {
                // Switching to German first means the installed and low-ink texts come from the DE
                // resources, which is language 1.
                Ui.Get<RadioButton>(form, "DERadioButton").PerformClick();
                Ui.Page(form, "MenuSupplyButton");
                Assert.Equal(new[] { " 80%", " 50%", " 20%", " 5%" }, new[] { Ui.Text(form, "KInkVolLabel"),
                    Ui.Text(form, "CInkVolLabel"), Ui.Text(form, "MInkVolLabel"), Ui.Text(form, "YInkVolLabel") });
                Assert.Equal(103, Ui.Get<Label>(form, "KPercentLabel").Width);
                Assert.Equal(Ui.Lang(1, "InstalledText"), Ui.Text(form, "KInkInstalledLabel"));
                Assert.Equal(Ui.Lang(1, "LowInkText"), Ui.Text(form, "YInkTrigLabel"));
            }
        }

        [Fact]
        public void NewErrorsOpenTheErrorPageOnce()
        {
            using (new StandIn(Printer))
            using (Form1 form = ConnectionTests.LanForm())
            {
                TabControl pages = Ui.Get<TabControl>(form, "MenuTab");
                form.App_PollDevID();
                // New errors switch the tab to the error page without any click.
                Assert.Same(Ui.Get<TabPage>(form, "ErrorTab"), pages.SelectedTab);
                Assert.Equal(Ui.Lang(0, "ErrGapSensorNotFoundText") + "\n" + Ui.Lang(0, "ErrRollAlreadyLoadedText") + "\n",
                    Ui.Text(form, "ErrorTextBox").Replace("\r", ""));
                Assert.Equal(" 288", Ui.Text(form, "ErrorCodeLabel"));

                Ui.Page(form, "MenuStatusButton");
                // Polling again with the same errors must leave the Status page selected.
                form.App_PollDevID();
                Assert.Same(Ui.Get<TabPage>(form, "StatusTab"), pages.SelectedTab);
            }
        }

        [Fact]
        public void PagesShowUnknownWithoutAPrinter()
        {
            // No StandIn runs here, so nothing answers and the labels keep the literal 'Unknown'.
            using (Form1 form = ConnectionTests.LanForm())
            {
                Ui.Page(form, "MenuIDButton");
                Assert.Equal("Unknown", Ui.Text(form, "MfgLabel"));
                Ui.Page(form, "MenuStatusButton");
                Assert.Equal("Unknown", Ui.Text(form, "LabelHeightLabel"));
            }
        }
    }
}
