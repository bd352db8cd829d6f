/*
 * Tests of the print settings page against a StandIn printer. A changed control turns light green
 * and its star label shows until the settings are written. SETTINGS? returns the written values as
 * one comma-separated line, which the tests compare whole or by position: index 5 is the top
 * margin and index 9 the PPS mode. Reading back from the printer, loading defaults, saving and
 * loading a file on disc, and the manual PPS dialog are each checked to reach the printer.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class SettingsPageTests
    {
        [Fact]
        public void ReadChangeMarkWriteAndReadBack()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuSettingsButton"))
            {
                NumericUpDown left = Ui.Get<NumericUpDown>(form, "LeftMarginUpDown");
                ComboBox tear = Ui.Get<ComboBox>(form, "TearTypeComboBox");
                Assert.Equal(SystemColors.Window, left.BackColor);
                left.Value = 1.5m;
                tear.SelectedIndex = 2;
                // Both changed controls stay marked until the settings are written.
                Assert.Equal(Color.LightGreen, left.BackColor);
                Assert.Equal(Color.LightGreen, tear.BackColor);
                Assert.True(Ui.Get<Label>(form, "TearTypeStarLabel").Visible);

                Ui.Click(form, "SettingsButton");
                Assert.Equal(SystemColors.Window, left.BackColor);
                Assert.False(Ui.Get<Label>(form, "TearTypeStarLabel").Visible);
                // Compared with the defaults line, field 3 now holds tear type index 2 and field 4
                // the left margin 1.5.
                Assert.Equal("0,15,1,2,1.5,0,0,5,1,3,0,0", printer.Query("SETTINGS?"));

                // Zero is only on screen. Reading from the printer must restore 1.5 and clear the
                // mark, because screen and printer match again.
                left.Value = 0;
                Ui.Click(form, "SettingsUploadButton");
                Assert.Equal(1.5m, left.Value);
                Assert.Equal(SystemColors.Window, left.BackColor);
            }
        }

        [Fact]
        public void CutSheetForcesEjectAfterEachLabelAndOtherMediaKeepTheEjectMode()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuSettingsButton"))
            {
                ComboBox media = Ui.Get<ComboBox>(form, "MediaTypeComboBox");
                ComboBox eject = Ui.Get<ComboBox>(form, "EjectModeComboBox");
                media.SelectedIndex = 1;
                // Media type 1 leaves the eject mode unchanged and unmarked.
                Assert.Equal("After Job", eject.Text);
                Assert.False(Ui.Get<Label>(form, "EjectModeStarLabel").Visible);
                media.SelectedIndex = 3;
                // Media type 3 forces this eject mode, and the write sends media 3 with the forced
                // values in the first three fields.
                Assert.Equal("After Each Label", eject.Text);
                Ui.Click(form, "SettingsButton");
                Assert.StartsWith("3,297,0,", printer.Query("SETTINGS?"));

                media.SelectedIndex = 1;
                // This sets the printer's settings directly, without the form, so the upload below
                // has new values to read; as a command it returns null.
                printer.Query("SETTINGS 1,15,2,0,0,0,0,5,1,3,0,0");
                Ui.Click(form, "SettingsUploadButton");
                // Z height 15 and the 'Continuous' eject mode come from the printer, not from what
                // was on screen.
                Assert.Equal(15, Ui.Get<NumericUpDown>(form, "ZHeightUpDown").Value);
                Assert.Equal("Continuous", eject.Text);
            }
        }

        [Fact]
        public void DefaultsReachThePrinter()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuSettingsButton"))
            {
                Ui.Get<NumericUpDown>(form, "AutoCapUpDown").Value = 60;
                Ui.Get<CheckBox>(form, "SlowPrintCheckBox").Checked = true;
                // Non-default values are written first, so the defaults below must really be sent
                // to show up.
                Ui.Click(form, "SettingsButton");
                // Auto peel leaves one eject mode when the media type changes; the defaults need three.
                Ui.Get<ComboBox>(form, "TearTypeComboBox").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "MediaTypeComboBox").SelectedIndex = 1;
                // The menu item sends the defaults itself: no SettingsButton click follows before
                // the printer is queried.
                Ui.Get<ToolStripMenuItem>(form, "LoadDefaultPrintSettingsToolStripMenuItem").PerformClick();
                Assert.Equal("0,15,1,0,0,0,0,5,1,3,0,0", printer.Query("SETTINGS?"));
            }
        }

        [Fact]
        public void SavedFileLoadsBackAndIsWritten()
        {
            string file = Path.GetFullPath("settings-test.txt");
            // Each run starts with no file at this path.
            File.Delete(file);
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuSettingsButton"))
            {
                NumericUpDown top = Ui.Get<NumericUpDown>(form, "TopMarginUpDown");
                top.Value = -2.5m;
                Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>(form, "SavePrintSettingsToDiscToolStripMenuItem").PerformClick(), Ui.FileName(file));
                // Screen and printer are moved to 3, so loading the file must bring -2.5 back.
                top.Value = 3;
                Ui.Click(form, "SettingsButton");
                Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>(form, "LoadPrintSettingsFromDiscToolStripMenuItem").PerformClick(), Ui.FileName(file));
                Assert.Equal(-2.5m, top.Value);
                // A value loaded from disc counts as unsent until the settings are written.
                Assert.Equal(Color.LightGreen, top.BackColor);
                Ui.Click(form, "SettingsButton");
                Assert.Equal("-2.5", printer.Query("SETTINGS?").Split(',')[5]);

                File.WriteAllText(file, "not settings");
                // The file dialog's title is recorded first, then the program's message about the
                // unreadable file.
                Assert.Equal(new[] { "Open", Ui.Lang(0, "FileReadException") },
                    Ui.Dialogs(() => Ui.Get<ToolStripMenuItem>(form, "LoadPrintSettingsFromDiscToolStripMenuItem").PerformClick(), Ui.FileName(file)));
            }
        }

        [Fact]
        public void ManualPpsHighReachesThePrinterAndCancelGivesAutomatic()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuSettingsButton"))
            {
                CheckBox auto = Ui.Get<CheckBox>(form, "AutoPPSCheckBox");
                // Unchecking automatic PPS opens a dialog; its only combo box is set to HIGH and
                // OK is pressed.
                Ui.Dialogs(() => auto.Checked = false, Ui.Press("OKButton", d => Ui.Controls(d).OfType<ComboBox>().Single().SelectedItem = "HIGH"));
                Assert.False(auto.Checked);
                Assert.EndsWith("(PPS = HIGH)", Ui.Text(form, "SettingsHelpDisplayLabel"));
                Ui.Click(form, "SettingsButton");
                Assert.Equal("2", printer.Query("SETTINGS?").Split(',')[9]);

                auto.Checked = true;
                // Cancelling the dialog checks automatic again, and field 9 goes back to 3 once
                // written.
                Ui.Dialogs(() => auto.Checked = false, Ui.Press("CancelButton"));
                Assert.True(auto.Checked);
                Ui.Click(form, "SettingsButton");
                Assert.Equal("3", printer.Query("SETTINGS?").Split(',')[9]);
            }
        }
    }
}
