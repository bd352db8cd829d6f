using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectsOverLanByTypedAddressAndKeepsTheSetting()
        {
            using (new StandIn("--model ILP1104"))
            using (Form1 form = Ui.Start())
            {
                Ui.Page(form, "MenuPortSettingsButton");
                Ui.Get<CheckBox>(form, "ManualLANCheckBox").Checked = true;
                Ui.Get<TextBox>(form, "ManualLanIPTextBox").Text = "127.0.0.1";
                Ui.Click(form, "ManualLanConnectButton");
                form.App_PollDevID();

                // LAN entries are shown as serial>address.
                Assert.Equal("SN0001>127.0.0.1", Ui.Get<ComboBox>(form, "LANSelectComboBox").Text);
                Assert.Equal("ZENDANEXILP1104", Ui.Text(form, "PrinterNameLabel"));
                Assert.Equal("IDLE", Ui.Text(form, "PrinterMSLabel"));
                // The saved setting is a transport prefix and address; USB gives
                // "USB:/dev/ttyUSB0" below.
                Assert.Equal("ETH:127.0.0.1", File.ReadAllText(Ui.PortSettingFile).Trim());
                // A second window started with the file kept must read the saved LAN choice back.
                using (Form1 next = Ui.Start(KeepPortSetting: true))
                {
                    Assert.True(Ui.Get<RadioButton>(next, "IPRadioButton").Checked);
                    Assert.Equal("127.0.0.1", next.SNMPAgentIPAddressStr);
                }
            }
        }

        [Fact]
        public void ConnectsOverUsbByScanAndPick()
        {
            using (new StandIn("--tty /dev/ttyUSB0"))
            using (Form1 form = Ui.Start())
            {
                Ui.Page(form, "MenuPortSettingsButton");
                Ui.Click(form, "USBScanButton");
                ComboBox list = Ui.Get<ComboBox>(form, "USBPrinterListComboBox");
                Assert.Contains("SN0001>/dev/ttyUSB0", list.Items.Cast<string>());
                list.SelectedItem = "SN0001>/dev/ttyUSB0";
                form.App_PollDevID();

                Assert.Equal("ZENDANEXILP1101", Ui.Text(form, "PrinterNameLabel"));
                Assert.Equal("IDLE", Ui.Text(form, "PrinterMSLabel"));
                Assert.Equal("USB:/dev/ttyUSB0", File.ReadAllText(Ui.PortSettingFile).Trim());
            }
        }

        [Fact]
        public void EmptyOrMalformedAddressGivesAMessageAndSavesNothing()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Page(form, "MenuPortSettingsButton");
                Ui.Get<CheckBox>(form, "ManualLANCheckBox").Checked = true;
                Ui.Get<TextBox>(form, "ManualLanIPTextBox").Text = "";
                // An empty address and a three-part address "127.0.1" each give exactly one
                // invalid-IP message.
                Assert.Equal(new[] { Ui.Lang(0, "String_InvalidIP") }, Ui.Dialogs(() => Ui.Click(form, "ManualLanConnectButton")));
                Ui.Get<TextBox>(form, "ManualLanIPTextBox").Text = "127.0.1";
                Assert.Equal(new[] { Ui.Lang(0, "String_InvalidIP") }, Ui.Dialogs(() => Ui.Click(form, "ManualLanConnectButton")));
                // No port setting is written for a rejected address.
                Assert.False(File.Exists(Ui.PortSettingFile));
            }
        }

        [Fact]
        public void FaultStateBlinksAndBeepsOnce()
        {
            // State 14 is 0x0E, the machine-state code DeviceIdTests decodes as media jam.
            using (new StandIn("--state 14"))
            using (Form1 form = LanForm())
            {
                // The latch is static and shared by every test, so it is cleared first or an
                // earlier beep would make the assertion pass anyway.
                Module1.MSErrorSoundPlayed = false;
                form.App_PollDevID();
                Assert.Equal("MEDIA JAM", Ui.Text(form, "PrinterMSLabel"));
                Assert.True(Ui.Get<Timer>(form, "MSBlinkTimer").Enabled);
                Assert.True(Module1.MSErrorSoundPlayed);
            }
        }

        [Fact]
        public void WrongModelLocksTheMenuAndOpensPortSettings()
        {
            // An unknown model disables the main menu, opens the printer selection page and
            // appends the wrong-printer text to the name.
            using (new StandIn("--model ILP9999"))
            using (Form1 form = LanForm())
            {
                form.App_PollDevID();
                Assert.False(Ui.Get<Panel>(form, "MainMenuPanel").Enabled);
                Assert.Same(Ui.Get<TabPage>(form, "PrinterSelectTabPage"), Ui.Get<TabControl>(form, "MenuTab").SelectedTab);
                Assert.Equal("ZENDANEXILP9999- " + Ui.Lang(0, "WrongPrinterText"), Ui.Text(form, "PrinterNameLabel"));
            }
        }

        /// <summary>The main window connected over LAN to the stand-in on 127.0.0.1, on a page.</summary>
        internal static Form1 LanForm(string menuButton = null)
        {
            // File.WriteAllText does not create folders, so the folder is made first.
            Directory.CreateDirectory("ILP1100SeriesToolbox");
            File.WriteAllText(Ui.PortSettingFile, "ETH:127.0.0.1\n");
            Form1 form = Ui.Start(KeepPortSetting: true);
            // With no button the form stays on its start page.
            if (menuButton != null)
                Ui.Page(form, menuButton);
            return form;
        }
    }
}
