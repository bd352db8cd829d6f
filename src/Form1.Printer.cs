using System;
using System.Globalization;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    public partial class Form1
    {
        /// <summary>
        /// Sends a query over the link in use (Printer_GetResponse) and returns the printer's
        /// answer line, or "" without one.
        /// </summary>
        public unsafe string Printer_Query(string Cmd)
        {
            string Answer = "";
            byte* CmdBuffer = (byte*)Module1.@new((uint)(Cmd.Length + 1));
            App_ConvertStringClassToCharString(ref Cmd, CmdBuffer);
            Printer_GetResponse(ref Answer, 512, (sbyte*)CmdBuffer);
            Module1.delete(CmdBuffer);
            return Answer;
        }

        /// <summary>Sends a command through Printer_SendCommand; false when it was refused.</summary>
        public unsafe bool Printer_Command(string Cmd)
        {
            byte* CmdBuffer = (byte*)Module1.@new((uint)(Cmd.Length + 1));
            App_ConvertStringClassToCharString(ref Cmd, CmdBuffer);
            bool Sent = Printer_SendCommand((sbyte*)CmdBuffer);
            Module1.delete(CmdBuffer);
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

        public void Printer_Reports_TapSeq(int TapNum) { }
        public void App_SendPrinterSettings() { }
        public void Printer_GetIPAddress() { }
    }
}
