/*
 * Tests of the port page. One test finds the StandIn printer with a broadcast scan on loopback.
 * The other sets a static IP over a USB port setting. UsbForm writes the port setting file before
 * the form starts, so Ui.Start keeps it, and StatusPageTests reuses it.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class PortPageTests
    {
        [Fact]
        public void ScanListsThePrintersThatAnswerTheBroadcast()
        {
            // Loopback only: the stand-in takes the broadcast to 127.255.255.255 on every address.
            using (new StandIn("--any-address"))
            using (Form1 form = Ui.Start())
            {
                Assert.Equal(1, form.App_ScanLANPrinters(IPAddress.Parse("127.255.255.255")));
                Assert.Equal(new object[] { "SN0001>127.0.0.1" }, Ui.Get<ComboBox>(form, "LANSelectComboBox").Items.Cast<object>());
                // Scanning a second time must still give one entry, so a repeated scan does not
                // list the same printer twice.
                Assert.Equal(1, form.App_ScanLANPrinters(IPAddress.Parse("127.255.255.255")));
                Assert.Equal(new object[] { "SN0001>127.0.0.1" }, Ui.Get<ComboBox>(form, "LANSelectComboBox").Items.Cast<object>());
            }
        }

        [Fact]
        public void StaticIpOverUsbShowsInThePrinterIpLabelAndAMalformedOneIsNotSent()
        {
            using (StandIn printer = new StandIn("--tty /dev/ttyUSB0"))
            using (Form1 form = UsbForm())
            {
                Ui.Page(form, "MenuPortSettingsButton");
                Ui.Get<CheckBox>(form, "ManualIPCheckBox").Checked = true;
                Ui.Get<TextBox>(form, "ManualIPTextBox").Text = "192.168.1.50";
                Ui.Click(form, "ManualIPButton");
                Assert.Equal("192.168.1.50", Ui.Text(form, "PrinterIPAddressLabel"));

                // With only three parts the form must show the invalid-IP message and send
                // nothing, so the printer still reports the address set above.
                Ui.Get<TextBox>(form, "ManualIPTextBox").Text = "192.168.1";
                Assert.Equal(new[] { Ui.Lang(0, "String_InvalidIP") }, Ui.Dialogs(() => Ui.Click(form, "ManualIPButton")));
                Assert.Equal("192.168.1.50", printer.Query("IP?"));
            }
        }

        internal static Form1 UsbForm()
        {
            Directory.CreateDirectory("ILP1100SeriesToolbox");
            // The form reads this file when it starts; KeepPortSetting stops Ui.Start from
            // deleting it first.
            File.WriteAllText(Ui.PortSettingFile, "USB:/dev/ttyUSB0\n");
            return Ui.Start(KeepPortSetting: true);
        }
    }
}
