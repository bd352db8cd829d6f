using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class MediaCommandTests
    {
        [Theory]
        [InlineData("ActivateGapButton", "GAPSENSOR ON", "SENSOR?", "GAP,200")]
        [InlineData("FindGapSensorButton", "FINDGAP", "SENSOR?", "GAP,200")]
        [InlineData("FormFeedButton", "FORMFEED", "SENSOR?", "OFF,0")]
        [InlineData("LFCalibButton", "LFCAL", "LFC?", "120,35,40")]
        [InlineData("AutoCutterButton", "CUT", "DEVID?", ";Z:00,1717040000;")]
        [InlineData("PrintPosButton", "PRINTPOS", "DEVID?", ";Z:00,171706")]
        public void ButtonRunsItsCommand(string button, string command, string query, string expected)
        {
            using (StandIn printer = new StandIn("--roll-loaded --sku 2"))
            using (Form1 form = ConnectionTests.LanForm("MenuCommandsButton"))
            {
                Ui.Click(form, button);
                Assert.Contains("command '" + command + "'", printer.Log.ToString());
                Assert.Contains(expected, printer.Query(query));
            }
        }

        [Fact]
        public void FindGapOnMediaWithoutGapsSetsTheError()
        {
            using (StandIn printer = new StandIn("--roll-loaded --media continuous"))
            using (Form1 form = ConnectionTests.LanForm("MenuCommandsButton"))
            {
                Ui.Click(form, "FindGapSensorButton");
                // The error flags are only refreshed on request, so this runs before reading
                // ErrorGapSensorNotFound.
                form.App_RefreshErrorCode(true);
                Assert.Equal(1, form.ErrorGapSensorNotFound);
            }
        }

        [Fact]
        public void LoadAndUnloadFollowTheRoll()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuCommandsButton"))
            {
                // The button caption follows the roll state: Load with no roll, Unload after
                // loading.
                Assert.Equal(Ui.Lang(0, "LoadText"), Ui.Text(form, "LoadUnloadButton"));
                Ui.Click(form, "LoadUnloadButton");
                Assert.Equal(Ui.Lang(0, "UnloadText"), Ui.Text(form, "LoadUnloadButton"));
                Ui.Click(form, "LoadUnloadButton");
                Assert.Equal(Ui.Lang(0, "LoadText"), Ui.Text(form, "LoadUnloadButton"));
                Assert.Contains("command 'UNLOAD'", printer.Log.ToString());
            }
        }

        [Fact]
        public void SensorStateAndTeachShowTheirReadings()
        {
            using (StandIn printer = new StandIn("--roll-loaded --label 76.2,2.5"))
            using (Form1 form = ConnectionTests.LanForm("MenuCommandsButton"))
            {
                // Each button shows its reading in one message box: the sensor reply, or the
                // learned height and gap in mm.
                Assert.Equal(new[] { "Sensor reading: OFF,0" }, Ui.Dialogs(() => Ui.Click(form, "SensorStateButton")));
                Assert.Equal(new[] { "Learned label height: 76.2 mm, gap: 2.5 mm" }, Ui.Dialogs(() => Ui.Click(form, "TeachButton")));
            }
        }

        [Fact]
        public void HeightGapDialogSendsOnOkAndNothingOnCancel()
        {
            using (StandIn printer = new StandIn())
            using (Form1 form = ConnectionTests.LanForm("MenuCommandsButton"))
            {
                // Ui.Press sets the dialog's height and gap boxes and then presses OK.
                Ui.Dialogs(() => Ui.Click(form, "SetHeightGapButton"), Ui.Press("OKButton", d =>
                {
                    NumericUpDown[] boxes = Ui.Controls(d).OfType<NumericUpDown>().ToArray();
                    boxes.Single(b => b.Name == "UserHeightUpDown").Value = 50.8m;
                    boxes.Single(b => b.Name == "UserGapUpDown").Value = 3.2m;
                }));
                Assert.Equal("50.8,3.2", printer.Query("LEARN?"));
                Ui.Dialogs(() => Ui.Click(form, "SetHeightGapButton"), Ui.Press("CancelButton"));
                // Exactly one SETLEARN line in the log means Cancel sent nothing.
                Assert.Single(printer.Log.ToString().Split('\n').Where(l => l.Contains("SETLEARN")));
            }
        }

        [Fact]
        public void FaultStateRefusesWithAMessageAndSendsNothing()
        {
            // State 14 (0x0E) is media jam, a fault state.
            using (StandIn printer = new StandIn("--state 14 --roll-loaded"))
            using (Form1 form = ConnectionTests.LanForm("MenuCommandsButton"))
            {
                Assert.Equal(new[] { Ui.Lang(0, "CommandRefusedText") }, Ui.Dialogs(() => Ui.Click(form, "FormFeedButton")));
                // The refusal happens before anything is sent, so FORMFEED never reaches the log.
                Assert.DoesNotContain("FORMFEED", printer.Log.ToString());
            }
        }
    }
}
