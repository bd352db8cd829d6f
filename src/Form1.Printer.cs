using System;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    public partial class Form1
    {
        // Ink in one cartridge, in ml: a fixed value of the toolbox (the nominal fill it assumes
        // for every colour), shown in KVolMlLabel. No printer reports it.
        public const decimal InkCartridgeVolumeMl = 42m;

        // The cost per copy page's steps: the prices and currency taken, and the PRN file printed.
        public decimal[] CostInkPrices;
        public string CostCurrencyStr;
        public bool CostPrnPrinted;

        public TabPage OpenedTabPage;       // The page refreshed since it was opened (App_TabPageOpened)

        /// <summary>
        /// Sends a query over the link in use (Printer_GetResponse) and returns the printer's
        /// answer line, or "" without one.
        /// </summary>
        public unsafe string Printer_Query(string Cmd)
        {
            string Answer = "";
            byte* CmdBuffer = (byte*)Marshal.AllocHGlobal(Cmd.Length + 1);
            App_ConvertStringClassToCharString(ref Cmd, CmdBuffer);
            Printer_GetResponse(ref Answer, 512, (sbyte*)CmdBuffer);
            Marshal.FreeHGlobal((IntPtr)CmdBuffer);
            return Answer;
        }

        /// <summary>Sends a command through Printer_SendCommand; false when it was refused.</summary>
        public unsafe bool Printer_Command(string Cmd)
        {
            byte* CmdBuffer = (byte*)Marshal.AllocHGlobal(Cmd.Length + 1);
            App_ConvertStringClassToCharString(ref Cmd, CmdBuffer);
            bool Sent = Printer_SendCommand((sbyte*)CmdBuffer);
            Marshal.FreeHGlobal((IntPtr)CmdBuffer);
            return Sent;
        }

        // The printer's numbers use a '.' decimal point whatever the user's culture.
        private static float[] App_ParseNumbers(string Answer)
        {
            string[] Parts = Answer.Split(',');
            float[] Values = new float[Parts.Length];
            for (int i = 0; i < Parts.Length; i++)
                Values[i] = float.Parse(Parts[i], CultureInfo.InvariantCulture);
            return Values;
        }

        /// <summary>Reads the learned label height and gap (mm); false without an answer.</summary>
        public bool Printer_GetLearnInfo(bool WaitForIdle)
        {
            if (WaitForIdle)
                Printer_WaitForIdle(100);
            string Answer = Printer_Query("LEARN?");
            if (string.IsNullOrEmpty(Answer))
                return false;
            float[] Values = App_ParseNumbers(Answer);
            LabelHeight = Values[0];
            GapHeight = Values[1];
            return true;
        }

        public string Printer_GetPagesPrintedInLastJob()
        {
            string Answer = Printer_Query("JOBPAGES?");
            return string.IsNullOrEmpty(Answer) ? LangRes[Module1.SelectedLanguage].GetString("UnknownText") : Answer;
        }

        public void Printer_GetPrinterFlowRev()
        {
            FlowVersionStr = Printer_Query("FLOW?");
        }

        public void Printer_GetFirmwareVersion()
        {
            FirmwareVersionStr = Printer_Query("FW?");
        }

        /// <summary>PrinterSKU from the decoded device ID; unchanged when it cannot be decoded.</summary>
        public void App_GetPrinterSKU()
        {
            if (Printer_GetDevStatus(false, false))
                PrinterSKU = PrinterSKUInDevID;
        }

        /// <summary>The pages that send commands can be opened only in standby.</summary>
        public void App_MainMenuButtonControls(bool EnableButtons)
        {
            MenuSettingsButton.Enabled = EnableButtons;
            MenuCommandsButton.Enabled = EnableButtons;
            ServiceCmdButton.Enabled = EnableButtons;
            MenuLFCButton.Enabled = EnableButtons;
            MenuInkCostButton.Enabled = EnableButtons;
        }

        /// <summary>
        /// Lists the text of every error bit that is set, then the machine-state error, in
        /// ErrorTextBox. A new, non-empty list sets ErrorPageAutoSelect, so the next poll opens
        /// the Error page.
        /// </summary>
        public void App_RefreshErrorCode(bool ReadDevID)
        {
            ErrorTextBoxStr = "";
            if (Printer_GetDevStatus(false, ReadDevID))
            {
                int[] ErrorBits = { ErrorWrongInkCode, ErrorSpitVolLim, ErrorServiceLim, ErrorExpiredInk,
                    ErrorRefilledInk, ErrorGapSensorNotFound, ErrorWrongSensor, ErrorTeachNotDone,
                    ErrorRollAlreadyLoaded, ErrorPeelSensorTimeout, ErrorNoMedia, ErrorIndexMove,
                    ErrorLFCal, ErrorHeightMismatch, ErrorGapMismatch };
                string[] ErrorKeys = { "ErrWrongInkText", "ErrSpitVolLimText", "ErrServiceLimText", "ErrExpiredInkText",
                    "ErrRefilledInkText", "ErrGapSensorNotFoundText", "ErrWrongSensorText", "ErrTeachNotDoneText",
                    "ErrRollAlreadyLoadedText", "ErrPeelSensorTimeoutText", "ErrNoMediaText", "ErrIndexMoveText",
                    "ErrLFCalText", "ErrHeightMismatchText", "ErrGapMismatchText" };
                for (int i = 0; i < ErrorBits.Length; i++)
                {
                    if (ErrorBits[i] != 0)
                        ErrorTextBoxStr += LangRes[Module1.SelectedLanguage].GetString(ErrorKeys[i]) + Environment.NewLine;
                }
            }
            ErrorTextBoxStr += PrinterMSErrorStr;
            ErrorTextBox.Text = ErrorTextBoxStr;
            if (!string.IsNullOrEmpty(ErrorTextBoxStr) && ErrorTextBoxStr != PrevErrorTextBoxStr)
                ErrorPageAutoSelect = true;
            PrevErrorTextBoxStr = ErrorTextBoxStr;
        }

        /// <summary>Prints report TapNum or runs that service routine.</summary>
        public void Printer_Reports_TapSeq(int TapNum)
        {
            App_RunPrinterCommand("TAP " + TapNum);
        }

        /// <summary>
        /// Prints one copy of a job when the printer is idle and waits until it is printed;
        /// a refusal gives a message and returns false.
        /// </summary>
        public bool App_PrintJob(byte[] JobData)
        {
            if (!App_RefreshPrinterPort() || Printer_WaitForIdle(10) != FTMS_IDLE || !Printer_SendJob(JobData))
            {
                App_ShowCommandRefused();
                return false;
            }
            App_WaitWhilePrinting(600000);
            return true;
        }

        /// <summary>
        /// The settings as the printer takes them: media, height, eject, tear, left, top, eject
        /// margin, auto-cap, auto LF, PPS stage (3 = automatic), overlap, slow print.
        /// </summary>
        public string App_PrintSettingsString()
        {
            int Stage = AutoPPSCheckBox.Checked ? 3 : Module1.UserDefinedPPS;
            return string.Join(",", MediaTypeComboBox.SelectedIndex, ZHeightUpDown.Value.ToString(CultureInfo.InvariantCulture),
                EjectModeComboBox.SelectedIndex, TearTypeComboBox.SelectedIndex,
                LeftMarginUpDown.Value.ToString(CultureInfo.InvariantCulture), TopMarginUpDown.Value.ToString(CultureInfo.InvariantCulture),
                EjectMarginUpDown.Value.ToString(CultureInfo.InvariantCulture), AutoCapUpDown.Value.ToString(CultureInfo.InvariantCulture),
                AutoLFCheckBox.Checked ? 1 : 0, Stage, OverlapCheckBox.Checked ? 1 : 0, SlowPrintCheckBox.Checked ? 1 : 0);
        }

        /// <summary>
        /// Puts settings in the App_PrintSettingsString form into the controls. The media type
        /// goes after the tear type and before the eject mode, because it rebuilds the eject
        /// modes. The PPS dialog is not opened for a stage that comes with the settings.
        /// </summary>
        public void App_ShowPrintSettings(string Settings)
        {
            string[] Values = Settings.Split(',');
            int Stage = int.Parse(Values[9]);
            TearTypeComboBox.SelectedIndex = int.Parse(Values[3]);
            MediaTypeComboBox.SelectedIndex = int.Parse(Values[0]);
            ZHeightUpDown.Value = decimal.Parse(Values[1], CultureInfo.InvariantCulture);
            EjectModeComboBox.SelectedIndex = int.Parse(Values[2]);
            LeftMarginUpDown.Value = decimal.Parse(Values[4], CultureInfo.InvariantCulture);
            TopMarginUpDown.Value = decimal.Parse(Values[5], CultureInfo.InvariantCulture);
            EjectMarginUpDown.Value = decimal.Parse(Values[6], CultureInfo.InvariantCulture);
            AutoCapUpDown.Value = decimal.Parse(Values[7], CultureInfo.InvariantCulture);
            AutoLFCheckBox.Checked = Values[8] == "1";
            AutoPPSCheckBox.CheckedChanged -= AutoPPSCheckBox_CheckedChanged;
            AutoPPSCheckBox.Checked = Stage == 3;
            AutoPPSCheckBox.CheckedChanged += AutoPPSCheckBox_CheckedChanged;
            App_ProcessPPSSetting(Stage);
            PPSStage = Stage;
            App_MarkSettingChange(AutoPPSCheckBox, AutoPPSCheckBox.Checked != AutoPPSSavedValue, null, null);
            OverlapCheckBox.Checked = Values[10] == "1";
            SlowPrintCheckBox.Checked = Values[11] == "1";
        }

        /// <summary>Reads the printer's settings into the controls, which then count as saved.</summary>
        public void App_ReadPrinterSettings()
        {
            string Answer = Printer_Query("SETTINGS?");
            if (!string.IsNullOrEmpty(Answer))
            {
                App_ShowPrintSettings(Answer);
                App_SaveNewPrintSettings();
            }
        }

        public void App_SendPrinterSettings()
        {
            if (Printer_Command("SETTINGS " + App_PrintSettingsString()))
                App_SaveNewPrintSettings();
            else
                App_ShowCommandRefused();
        }

        /// <summary>
        /// Sends a media or service command and waits while the printer works on it. A refusal
        /// (printer not idle, no link) gives a message and returns false.
        /// </summary>
        public bool App_RunPrinterCommand(string Cmd)
        {
            if (!Printer_Command(Cmd))
            {
                App_ShowCommandRefused();
                return false;
            }
            App_WaitWhilePrinting(60000);
            return true;
        }

        // Waits, with the wait cursor, while the printer works on what it was sent.
        private void App_WaitWhilePrinting(uint TimeoutMilliSec)
        {
            Cursor = Cursors.WaitCursor;
            Printer_WaitForStateChange(FTMS_PRINTING, FTMS_IDLE, TimeoutMilliSec);
            Cursor = Cursors.Default;
        }

        /// <summary>Runs a media command, then shows its effect on the Commands page.</summary>
        public bool App_RunMediaCommand(string Cmd)
        {
            bool Sent = App_RunPrinterCommand(Cmd);
            App_RefreshCommandTab();
            return Sent;
        }

        /// <summary>Shows a query's answer in a message (text KEY with {0}); no answer: refused.</summary>
        public void App_ShowPrinterAnswer(string Cmd, string TextKey)
        {
            string Answer = Printer_Query(Cmd);
            if (string.IsNullOrEmpty(Answer))
                App_ShowCommandRefused();
            else
                MessageBox.Show(string.Format(LangRes[Module1.SelectedLanguage].GetString(TextKey), Answer), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void App_ShowCommandRefused()
        {
            MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("CommandRefusedText"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Marks a settings control that differs from what the printer holds (LightGreen, and its
        /// star label where it has one) and shows its help.
        /// </summary>
        public void App_MarkSettingChange(Control Setting, bool Changed, Label StarLabel, string HelpId)
        {
            Setting.BackColor = Changed ? Color.LightGreen : SystemColors.Window;
            if (StarLabel != null)
                StarLabel.Visible = Changed;
            if (HelpId != null)
                App_DisplayPrintSettingsInfo(ref HelpId, true);
        }

        /// <summary>
        /// Lists every supported printer that answers the device ID GET sent to Broadcast in
        /// LANSelectComboBox as "serial>address", each entry once; returns how many answered,
        /// listed before or not.
        /// </summary>
        public int App_ScanLANPrinters(IPAddress Broadcast)
        {
            int Count = 0;
            foreach (string Address in SNMP_DiscoverPrinters(Broadcast))
            {
                string SerialNum = "";
                if (Printer_EthReadPrinterNameAndCheckForILP1100(Address, ref SerialNum))
                {
                    if (!LANSelectComboBox.Items.Contains(SerialNum + ">" + Address))
                        LANSelectComboBox.Items.Add(SerialNum + ">" + Address);
                    Count++;
                }
            }
            return Count;
        }

        /// <summary>The printer's IP address into PrinterIPAddressLabel: over LAN the address in
        /// use, over USB the printer's own answer.</summary>
        public void Printer_GetIPAddress()
        {
            if (IPRadioButton.Checked)
                PrinterIPAddressLabel.Text = SNMPAgentIPAddressStr;
            else
                PrinterIPAddressLabel.Text = Printer_Query("IP?");
        }
    }
}
