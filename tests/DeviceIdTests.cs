/*
 * Checks how Form1 decodes a device ID string into name, serial, machine state, door, pen and ink
 * fields. It also checks the media fields and error flags in the Z group. Each Printer_Get call
 * reads PrinterDevIDStr and fills public fields, and the test reads those back. Status packs
 * fixed-width hex fields by position: first state digits, then an eight-digit pen block and ink
 * blocks ending in a level byte.
 */
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class DeviceIdTests
    {
        // Door 9 (open) at digit 2, machine state 0E at 16-17, black pen type 11 with health 2,
        // colour pen missing, K ink: type 21, trigger 1, health 3, OEM 3, level 0x50 = 80 %.
        const string Status = "009" + "0000000000000" + "0E" + "0" + "11008000" + "00000000"
            + "2101C650" + "21000032" + "21000014" + "21000005";

        [Fact]
        public void DecodesNameStateSuppliesAndMediaFields()
        {
            using (Form1 form = Ui.Start())
            {
                // Fields are separated by semicolons; S: carries Status, and Z:00,17 is followed
                // by the media and error digits.
                form.PrinterDevIDStr = "MFG:ZENDANEX;MDL:ILP1102;CMD:PJL;CLS:PRINTER;DES:Label Printer;SN:AB12;S:"
                    + Status + ";Z:00,17" + "1B6B0105" + ";";

                Assert.True(form.Printer_GetPrinterName(false));
                Assert.Equal("ZENDANEXILP1102", form.PrinterName);
                Assert.Equal("AB12", form.PrinterSerialNumStr);
                // Digits 16-17 of Status are "0E", which maps to FTMS_MEDIAJAM.
                Assert.Equal(Form1.FTMS_MEDIAJAM, form.Printer_GetPrinterMS(false));
                Assert.True(form.Printer_GetPrinterDoorOpenState(false));

                Assert.True(form.Printer_GetPrintheadStatus(false));
                // The all-zero colour pen block decodes to type 0.
                Assert.Equal(new[] { 0x11, 2, 0 }, new[] { form.KY_PenType, form.KY_PenHealth, form.MC_PenType });
                Assert.Equal(new[] { 0x21, 1, 3, 3, 80 }, new[] { form.K_InkType, form.K_inkLevelTrig, form.K_InkHealth, form.K_inkOEMField, form.K_inkLevel });
                // The last two digits of each colour block are the level in hex: 0x32 = 50, 0x14 =
                // 20, 0x05 = 5.
                Assert.Equal(new[] { 50, 20, 5 }, new[] { form.C_inkLevel, form.M_inkLevel, form.Y_inkLevel });

                form.PrinterMSString = "MEDIA JAM";
                Assert.True(form.Printer_GetDevStatus(false, false));
                // 1B: SKU 3, PPS stage 1, roll loaded; 6: teach 2, two sizes; B: label state 5
                Assert.Equal(new[] { 3, 1, 1 }, new[] { form.PrinterSKUInDevID, form.PPSStage, form.LabelRollLoaded });
                Assert.Equal(new[] { 2, 1, 0, 5 }, new[] { form.TeachStatus, form.TwoSizeLabelSelected, form.LabelAtOutput, form.LabelState });
                // Error word 0105: bits 0, 2 and 8
                Assert.Equal(261, form.ErrorCodeVal);
                // Three flags are set for the three set bits; spit volume and no-media stay 0.
                Assert.Equal(new[] { 1, 0, 1, 1, 0 }, new[] { form.ErrorWrongInkCode, form.ErrorSpitVolLim, form.ErrorServiceLim, form.ErrorRollAlreadyLoaded, form.ErrorNoMedia });
            }
        }
    }
}
