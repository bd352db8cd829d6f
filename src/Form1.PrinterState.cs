/*
 * Reads the printer's state out of its device ID string and uses that state to decide whether
 * commands may be sent. The decoding methods cut either fixed-position hex fields or tagged text
 * such as 'MFG:' out of the shared PrinterDevIDStr. Most of them can refresh that string first
 * through GetDeviceID, and they store what they find in Form1 fields, labels, the window title and
 * a one-shot beep latch. Sending and requesting poll the machine state through Printer_WaitForIdle
 * before writing over USB or TCP, and ForceCommandSend can skip part of that gate. The
 * supported-printer checks match the manufacturer-plus-model name against per-branding lists, one
 * from the stored device ID and one from an SNMP reply.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Runtime.InteropServices;
using System.Threading;



namespace ILP1101_Toolbox
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Error Code
        public const int NO_ERROR = 0;
        /// <summary>
        /// Printer_WaitForIdle stores these in APA_ErrorCode. ERR_TIMEOUT follows a jam or stall,
        /// ERR_INVALID_CMD follows a missing device ID, and ERR_NO_IDLE follows any other state
        /// that is neither idle nor printing.
        /// </summary>
        public const int ERR_INVALID_CMD = 1;
        public const int ERR_TIMEOUT = 8;
        public const int ERR_NO_IDLE = 11;

        // Printer Machine State
        public const int FTMS_IDLE = 0;
        /// <summary>
        /// Printer_GetPrinterMS parses the state from two hex digits in the device ID, so each
        /// value here arrives in hex. For example, FTMS_MEDIAJAM (14) arrives as '0E' and
        /// FTMS_AIO_LANGUAGE_MENU (54) as '36'.
        /// </summary>
        public const int FTMS_INITIALIZE = 1;
        public const int FTMS_PRINTING = 2;
        public const int FTMS_OFF = 3;
        public const int FTMS_PRINTING_REPORTS = 4;
        public const int FTMS_CANCELING_JOB = 5;
        public const int FTMS_IOSTALL = 6;
        public const int FTMS_DRYTIMEWAIT = 7;
        public const int FTMS_PENCHANGE = 8;
        public const int FTMS_OUTOFMEDIA = 9;
        public const int FTMS_BANNEREJECTNEEDED = 10;
        public const int FTMS_BANNERMISMATCH = 11;
        public const int FTMS_PHOTOMISMATCH = 12;
        public const int FTMS_DUPLEXMISMATCH = 13;
        /// <summary>
        /// FTMS_MEDIAJAM, FTMS_CARRIAGESTALL and FTMS_PAPERSTALL are the three states that
        /// Printer_WaitForIdle reports as ERR_TIMEOUT.
        /// </summary>
        public const int FTMS_MEDIAJAM = 14;
        public const int FTMS_CARRIAGESTALL = 15;
        public const int FTMS_PAPERSTALL = 16;
        public const int FTMS_PENFAILURE = 17;
        public const int FTMS_SEVEREHARDERROR = 18;
        public const int FTMS_SHUTTINGDOWN = 19;
        public const int FTMS_FP_TEST = 20;
        public const int FTMS_NODUPLEXPATH = 21;
        public const int FTMS_OUTPUTBINFULL = 22;
        public const int FTMS_PRINTHEADTEMPOUTOFRANGE = 23;
        public const int FTMS_MANUALDUPLEXBLOCK = 24;
        public const int FTMS_SERVICESTALL = 25;
        public const int FTMS_OUTOFINK = 26;
        public const int FTMS_BUZZERNOTIFICATION = 27;
        public const int FTMS_PUMPSTALL = 28;
        public const int FTMS_PUMPNOTCHECKED = 29;
        public const int FTMS_DUPLEXERMISSING = 30;
        public const int FTMS_REARTRAYMISSING = 31;
        public const int FTMS_PENNOTLATCH = 32;
        public const int FTMS_PAUSED = 33;
        public const int FTMS_UNPAUSED = 34;
        public const int FTMS_OUTPUTTRAY = 35;
        public const int FTMS_MANUALFEEDBLOCK = 36;
        public const int FTMS_MANUALFEEDBLOCK_DX = 37;
        public const int FTMS_TRAY2_OUTOFPAPER = 38;
        public const int FTMS_UNABLETOLOADLOCKEDTRAY = 39;
        public const int FTMS_NONGENUINEHPINK = 40;
        public const int FTMS_PPCRESUME = 41;
        public const int FTMS_RESET_FIXEDINK_ERROR = 42;
        public const int FTMS_PRINTSPEED = 43;
        public const int FTMS_PENCLEANING = 44;
        public const int FTMS_PENCHECKING = 45;
        public const int FTMS_DUPLEXERINVALID = 46;
        public const int FTMS_PICKSTALL = 47;
        public const int FTMS_MECHERROR = 48;
        public const int FTMS_SUPPLYFAILURE = 49;
        public const int FTMS_IDS_STARTUP_REQUIRED = 50;
        public const int FTMS_IDS_STARTUP_IN_PROGRS = 51;
        public const int FTMS_IO_INSTALL = 52;
        public const int FTMS_MEDIAUPSIDEDOWN = 53;
        public const int FTMS_AIO_LANGUAGE_MENU = 54;

        /// <summary>
        /// Returns the result of the USB or TCP write chosen by the radio buttons. It returns false
        /// when neither button is checked, and also when the printer is not idle or USBErrorCode is
        /// set, unless ForceCommandSend is still true after the idle wait.
        /// </summary>
        public unsafe bool Printer_SendCommand(sbyte* CmdStr)
        {
            {
                App_RefreshPrinterPort();
                // Reads a fresh device ID before the idle wait, which also updates the status
                // label and the beep latch.
                Printer_GetPrinterMS(true);
                // Sleeps 10 ms, then returns at the first state that is not printing and leaves
                // that state in Printer_MachineState for the test below. On each non-idle return
                // it also sets ForceCommandSend to false.
                Printer_WaitForIdle(10);
                if (!ForceCommandSend)
                {
                    // Both the transport error code and the polled state must be clear.
                    // USBErrorCode is tested even when the IP transport is selected.
                    if (USBErrorCode == NO_ERROR && Printer_MachineState == FTMS_IDLE)
                    {
                        if (USBRadioButton.Checked == true)
                            return (USB_WriteCommandBytes(CmdStr));
                        else if (IPRadioButton.Checked == true)
                            return (Socket_TCPSendData(CmdStr));
                        else return false;
                    }
                    else
                    {
                        Application.DoEvents();
                        return false;
                    }

                }
                else
                {

                    // The forced path makes the same transport choice without the USBErrorCode and
                    // idle tests.
                    if (USBRadioButton.Checked == true)
                        return (USB_WriteCommandBytes(CmdStr));
                    else if (IPRadioButton.Checked == true)
                        return (Socket_TCPSendData(CmdStr));
                    else return false;
                }
            }
        }



        /// <summary>
        /// Sends RespCmdStr and returns the reply as text in RespString, which is set to empty
        /// first so a failed call never leaves an old value there. ExpectedSize is the most bytes
        /// read. The buffer has 4 extra bytes so the terminating zero fits after a full read.
        /// Returns true only when at least one byte came back.
        /// </summary>
        public unsafe bool Printer_GetResponse(ref string RespString, int ExpectedSize, sbyte* RespCmdStr)
        {

            {
                bool ret = true;
                RespString = "";

                // This unmanaged buffer is freed before the single return at the end, whichever
                // branch ran.
                byte* RespBuffer = (byte*)Marshal.AllocHGlobal(ExpectedSize + 4);
                int RespVal = 0;

                if (USBRadioButton.Checked == true)
                {
                    // Over USB the request goes through Printer_SendCommand, including its idle
                    // wait; only a request that was sent is read back.
                    if (Printer_SendCommand(RespCmdStr))
                        RespVal = USB_ReadBytes(RespBuffer, (uint)ExpectedSize);
                }
                else if (IPRadioButton.Checked == true)
                {
                    // Socket_TCPGetPrinterResponse receives RespCmdStr directly instead of going
                    // through Printer_SendCommand, so no idle wait runs on this path.
                    RespVal = Socket_TCPGetPrinterResponse(RespBuffer, (uint)ExpectedSize, RespCmdStr);
                }

                // RespVal stays 0 when neither USB nor IP is selected, or the USB request was not
                // sent, which makes the method return false.
                if (RespVal > 0)
                {
                    /* Append NULL char at the end of response string */
                    *(RespBuffer + RespVal) = 0;
                    // Builds the string from the bytes up to the first zero, so a zero byte inside
                    // the reply ends the string there.
                    RespString = new string((sbyte*)RespBuffer);
                    ret = true;
                }
                else
                {
                    ret = false;
                }

                if (RespBuffer != null)
                    Marshal.FreeHGlobal((IntPtr)RespBuffer);

                return ret;
            }


        }
        /// <summary>
        /// Sleeps TMillisec once, then polls the machine state. Only FTMS_PRINTING with an
        /// APA_ErrorCode that is not positive keeps looping; every other state returns at once,
        /// with APA_ErrorCode set for error states. Returns the last state read, which is also
        /// stored in Printer_MachineState.
        /// </summary>
        public int Printer_WaitForIdle(uint TMillisec)
        {
            Thread.Sleep((int)TMillisec);

            int ret;

            while (true)
            {
                // Pumps the message queue on each pass so the window keeps responding while the
                // printer prints.
                Application.DoEvents();

                ret = Printer_GetPrinterMS(true);
                // Passes false so the door check reuses the device ID that was just read instead
                // of reading it again.
                Printer_GetPrinterDoorOpenState(false);

                // Printer_GetPrinterMS stores the state only when it parses a device ID, so
                // storing it here also records the INFO_NOT_AVAIL return.
                Printer_MachineState = ret;

                switch (ret)
                {
                    case FTMS_IDLE:
                        return ret;

                    case FTMS_MEDIAJAM:
                    case FTMS_CARRIAGESTALL:
                    case FTMS_PAPERSTALL:
                        Application.DoEvents();
                        APA_ErrorCode = ERR_TIMEOUT;
                        ForceCommandSend = false;
                        return ret;

                    // While printing, a positive APA_ErrorCode left by an earlier step ends the
                    // wait. Otherwise the loop polls again with no further sleep.
                    case FTMS_PRINTING:
                        ForceCommandSend = false;
                        if (APA_ErrorCode > 0)
                            return ret;

                        break;

                    default:
                        {
                            // INFO_NOT_AVAIL is what Printer_GetPrinterMS returns when no device ID
                            // was read, so it maps to ERR_INVALID_CMD rather than ERR_NO_IDLE.
                            if (ret == (int)GALLAREX_MACHINE_RESPONSE.GALLAREX_LB_PRNT_MACML2_INFO_NOT_AVAIL)
                            {
                                APA_ErrorCode = ERR_INVALID_CMD;
                                ForceCommandSend = false;
                                return ret;
                            }

                            // Any other state, for example FTMS_OUTOFMEDIA (9), is reported as
                            // ERR_NO_IDLE.
                            APA_ErrorCode = ERR_NO_IDLE;
                            ForceCommandSend = false;
                            return ret;
                        }
                }
            }
        }

        /// <summary>
        /// Decodes the machine state from PrinterDevIDStr and returns it, refreshing the string
        /// first when ReadDevID is true. Along the way it sets Printer_MachineState,
        /// PrinterMSString, PrinterMSErrorStr, the status label's text and colour, the blink timer
        /// and the beep latch.
        /// </summary>
        public int Printer_GetPrinterMS(bool ReadDevID)
        {
            {
                // With ReadDevID false, the decode uses whatever PrinterDevIDStr already holds,
                // such as the string Printer_WaitForIdle has just read.
                if (ReadDevID == true)
                    GetDeviceID(ref PrinterDevIDStr);

                // INFO_NOT_AVAIL is returned when the device ID is empty. Printer_MachineState, the
                // label and the beep latch are then left as they were.
                int PrinterMS = (int)GALLAREX_MACHINE_RESPONSE.GALLAREX_LB_PRNT_MACML2_INFO_NOT_AVAIL;

                if (string.IsNullOrEmpty(PrinterDevIDStr))
                {
                    return PrinterMS;
                }

                // The state is the two hex digits 19 characters past the start of ';S:'.
                // Printer_GetPrintheadStatus and Printer_GetPrinterDoorOpenState index the same
                // status field from the same tag.
                int Ptr = PrinterDevIDStr.IndexOf(";S:", 0) + 19;


                // For example, the characters '0F' parse to 15, which is FTMS_CARRIAGESTALL. A
                // value outside 0 to 54 matches no case below.
                PrinterMS = int.Parse(PrinterDevIDStr.Substring(Ptr, 2), System.Globalization.NumberStyles.HexNumber); /* Make MachineState Hex Value */
                Printer_MachineState = PrinterMS;
                // Cleared before the switch, so only the cases that assign a localized message
                // leave it non-empty.
                PrinterMSErrorStr = "";

                // States 23, 27, 29, 33, 34, 42 and 43, and any unlisted value, leave
                // PrinterMSString as the previous call set it, and the label shows that old text.
                switch (PrinterMS)
                {
                    case FTMS_IDLE:
                        PrinterMSString = "IDLE";
                        PrinterMSErrorStr = "";
                        break;
                    case FTMS_INITIALIZE:
                        PrinterMSString = "INITIALIZING";
                        break;
                    case FTMS_PRINTING:
                        PrinterMSString = "PRINTING JOB";
                        break;
                    case FTMS_OFF:
                        PrinterMSString = "OFF";
                        break;
                    case FTMS_PRINTING_REPORTS:
                        PrinterMSString = "PRINTING REPORTS";
                        break;
                    case FTMS_CANCELING_JOB:
                        PrinterMSString = "CANCELING JOB";
                        break;
                    case FTMS_IOSTALL:
                        PrinterMSString = "IO STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("IOStallText") + Environment.NewLine;
                        break;
                    case FTMS_DRYTIMEWAIT:
                        PrinterMSString = "DRY TIME WAIT";
                        break;
                    case FTMS_PENCHANGE:
                        PrinterMSString = "PEN CHANGE";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("CoverOpenText") + Environment.NewLine;
                        break;
                    case FTMS_OUTOFMEDIA:
                        // Printer_GetDevStatus sets ErrorWrongInkCode, so the text chosen here
                        // depends on the last time that method ran.
                        if (ErrorWrongInkCode != 0)
                            PrinterMSString = LangRes[Module1.SelectedLanguage].GetString("NonApprovInkText");
                        else
                            PrinterMSString = "OUT OF MEDIA";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("OutOfMediaText") + Environment.NewLine;
                        break;
                    case FTMS_BANNEREJECTNEEDED:
                        PrinterMSString = "BANNER EJECT NEEDED";
                        break;
                    case FTMS_BANNERMISMATCH:
                        PrinterMSString = "BANNER MISMATCH";
                        break;
                    case FTMS_PHOTOMISMATCH:
                        PrinterMSString = "PHOTO MISMATCH";
                        break;
                    case FTMS_DUPLEXMISMATCH:
                        PrinterMSString = "DUPLEX MISMATCH";
                        break;
                    case FTMS_MEDIAJAM:
                        PrinterMSString = "MEDIA JAM";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("MediaJamText") + Environment.NewLine;
                        break;
                    case FTMS_CARRIAGESTALL:
                        PrinterMSString = "CARRIAGE STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("CrgStallText") + Environment.NewLine;
                        break;
                    case FTMS_PAPERSTALL:
                        PrinterMSString = "PAPER STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("PaperStallText") + Environment.NewLine;
                        break;
                    case FTMS_PENFAILURE:
                        PrinterMSString = "PEN FAILURE";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("PenFailureText") + Environment.NewLine;
                        break;
                    case FTMS_SEVEREHARDERROR:
                        PrinterMSString = "SEVERE HARD ERROR";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("SevereErrorText") + Environment.NewLine;
                        break;
                    case FTMS_SHUTTINGDOWN:
                        PrinterMSString = "POWERING DOWN";
                        break;
                    case FTMS_FP_TEST:
                        PrinterMSString = "FRONT PANEL TEST";
                        break;
                    case FTMS_NODUPLEXPATH:
                        PrinterMSString = "DUPLEX MISSING";
                        break;
                    case FTMS_OUTPUTBINFULL:
                        PrinterMSString = "OUTPUT BIN FULL";
                        break;
                    case FTMS_PRINTHEADTEMPOUTOFRANGE:
                        break;
                    case FTMS_MANUALDUPLEXBLOCK:
                        PrinterMSString = "MANUAL DUPLEX BLOCK";
                        break;
                    case FTMS_SERVICESTALL:
                        PrinterMSString = "SERVICE STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("ServiceStallText") + Environment.NewLine;
                        break;
                    case FTMS_OUTOFINK:
                        PrinterMSString = "OUT OF INK";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("OutOfInkText") + Environment.NewLine;
                        break;
                    case FTMS_BUZZERNOTIFICATION:
                        break;
                    case FTMS_PUMPSTALL:
                        PrinterMSString = "PUMP STALL";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("PumpStallText") + Environment.NewLine;
                        break;
                    case FTMS_PUMPNOTCHECKED:
                        break;
                    case FTMS_DUPLEXERMISSING:
                        PrinterMSString = "DUPLEX MISSING";
                        break;
                    case FTMS_REARTRAYMISSING:
                        PrinterMSString = "REAR TRAY MISSING";
                        break;
                    case FTMS_PENNOTLATCH:
                        PrinterMSString = "PEN NOT LATCHED";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("NotLatchedText") + Environment.NewLine;
                        break;
                    case FTMS_PAUSED:
                        break;
                    case FTMS_UNPAUSED:
                        break;
                    case FTMS_OUTPUTTRAY:
                        PrinterMSString = "OUTPUT TRAY";
                        break;
                    case FTMS_MANUALFEEDBLOCK:
                        PrinterMSString = "MANUAL FEED BLOCK";
                        break;
                    case FTMS_MANUALFEEDBLOCK_DX:
                        PrinterMSString = "REAR FEED BLOCK";
                        break;
                    case FTMS_TRAY2_OUTOFPAPER:
                        PrinterMSString = "TRAY 2 OUT OF PAPER";
                        break;
                    case FTMS_UNABLETOLOADLOCKEDTRAY:
                        PrinterMSString = "UNABLE LOAD LOCKED TRAY";
                        break;
                    case FTMS_NONGENUINEHPINK:
                        PrinterMSString = "NON GENUINE HP INK";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("NonGenuineHPText") + Environment.NewLine;
                        break;
                    case FTMS_PPCRESUME:
                        PrinterMSString = "PPC RESUME";
                        break;
                    case FTMS_RESET_FIXEDINK_ERROR:
                        break;
                    case FTMS_PRINTSPEED:
                        break;
                    case FTMS_PENCLEANING:
                        PrinterMSString = "PEN CLEANING";
                        break;
                    case FTMS_PENCHECKING:
                        PrinterMSString = "PEN CHECKING";
                        break;
                    case FTMS_DUPLEXERINVALID:
                        PrinterMSString = "DUPLEXER INVALID";
                        break;
                    case FTMS_PICKSTALL:
                        PrinterMSString = "PICK STALL";
                        break;
                    case FTMS_MECHERROR:
                        PrinterMSString = "MECH ERROR";
                        break;
                    case FTMS_SUPPLYFAILURE:
                        PrinterMSString = "SUPPLY FAILURE";
                        PrinterMSErrorStr = LangRes[Module1.SelectedLanguage].GetString("SupplyFailureText") + Environment.NewLine;
                        break;
                    case FTMS_IDS_STARTUP_REQUIRED:
                        PrinterMSString = "IDS START REQUIRED";
                        break;
                    case FTMS_IDS_STARTUP_IN_PROGRS:
                        PrinterMSString = "IDS STARTUP";
                        break;
                    case FTMS_IO_INSTALL:
                        PrinterMSString = "IO INSTALL";
                        break;
                    case FTMS_MEDIAUPSIDEDOWN:
                        PrinterMSString = "MEDIA UPSIDE DOWN";
                        break;

                    case FTMS_AIO_LANGUAGE_MENU:
                        PrinterMSString = "AIO LANGUAGE MENU";
                        break;
                }

                PrinterMSLabel.Text = PrinterMSString;
                // Module1.MSErrorSoundPlayed is cleared in any state without an error message. The
                // first error after that beeps once and sets it, so further polls of error states
                // stay silent until a non-error state is seen. 'PEN CHANGE' also counts as an
                // error by name.
                if (String.IsNullOrEmpty(PrinterMSErrorStr) && !Equals(PrinterMSString, "PEN CHANGE"))
                {
                    Module1.MSErrorSoundPlayed = false;
                }
                else
                {
                    if (!Module1.MSErrorSoundPlayed)
                    {
                        SystemSounds.Beep.Play();
                    }

                    Module1.MSErrorSoundPlayed = true;
                }

                // Idle stops the blink timer, restores white text and makes the label visible. Any
                // other state starts the timer and switches to yellow text.
                if (PrinterMS == FTMS_IDLE)
                {
                    MSBlinkTimer.Enabled = false;
                    PrinterMSLabel.ForeColor = System.Drawing.Color.White;
                    PrinterMSLabel.Visible = true;
                }
                else
                {
                    MSBlinkTimer.Enabled = true;
                    PrinterMSLabel.ForeColor = System.Drawing.Color.FromArgb(204, 204, 2);
                }

                return PrinterMS;
            }
        }

        /// <summary>
        /// Refreshes the device ID and returns the text between ';SN:' and the next ';' in
        /// pSerialNum; for example, ';SN:AB12;' gives 'AB12'. Returns false and leaves pSerialNum
        /// unchanged when no device ID was read. Unlike Printer_GetPrinterName, it does not update
        /// PrinterSerialNumStr.
        /// </summary>
        public  bool Printer_GetPrinterSerialNum (ref string pSerialNum)
        {
            int Ptr;
            string PtrStr;

            GetDeviceID(ref PrinterDevIDStr);
            if (string.IsNullOrEmpty(PrinterDevIDStr))
            {
                return false;
            }

            Ptr = PrinterDevIDStr.IndexOf(";SN:", 0);
            Ptr  += (";SN:").Length;
            PtrStr = PrinterDevIDStr.Substring(Ptr);
            Ptr = PtrStr.IndexOf(";", 0);
            PtrStr = PtrStr.Substring(0,Ptr);

            pSerialNum = PtrStr;

            return true;
        }

        /// <summary>
        /// Splits manufacturer, model, description and serial number out of the device ID into the
        /// shared fields and builds PrinterName. It then sets the name label and logo according to
        /// Printer_DetectSupportedPrinter. Returns true only when a device ID was present and the
        /// name is supported.
        /// </summary>
        public bool Printer_GetPrinterName(bool ReadDevID)
        {
            bool ret;

            if (ReadDevID == true)
                GetDeviceID(ref PrinterDevIDStr);

            if (!string.IsNullOrEmpty(PrinterDevIDStr))
            {

                string PtrStr2;
                int Ptr;
                string PtrStr, PtrStr3, PtrStr4;

                // Each field is the text after its tag up to the next ';'.
                Ptr = PrinterDevIDStr.IndexOf("MFG:", 0);
                Ptr += "MFG:".Length;
                PtrStr = PrinterDevIDStr.Substring(Ptr);
                Ptr = PtrStr.IndexOf(";", 0);
                PtrStr = PtrStr.Substring(0, Ptr);

                PrinterMfgStr = PtrStr;

                Ptr = PrinterDevIDStr.IndexOf("MDL:", 0);
                Ptr += "MDL:".Length;
                PtrStr2 = PrinterDevIDStr.Substring(Ptr);
                Ptr = PtrStr2.IndexOf(";", 0);
                PtrStr2 = PtrStr2.Substring(0, Ptr);

                PrinterModelStr = PtrStr2;

                // Manufacturer and model are joined with no separator: 'MFG:ZENDANEX;MDL:ILP1101;'
                // gives 'ZENDANEXILP1101', the form Printer_DetectSupportedPrinter compares
                // against.
                PrinterName = PtrStr + PtrStr2;

                // An exact, case-sensitive name match chooses the unit shown next to the cap time.
                if (Equals( PrinterName, "REAColorJET-D-Dispenser")) 
                {
                    CapTimeUnitLabel.Text = "min";
                } 
                else
                {
                    CapTimeUnitLabel.Text = "sec";
                }



                Ptr = PrinterDevIDStr.IndexOf("DES:", 0);
                Ptr += "DES:".Length;
                PtrStr3 = PrinterDevIDStr.Substring(Ptr);
                // PrinterDesStr briefly holds the rest of the string until the next step trims it
                // at the first ';'.
                PrinterDesStr = PtrStr3;


                Ptr = PtrStr3.IndexOf(";", 0);
                PrinterDesStr = PrinterDesStr.Substring(0, Ptr);

                // Searches for 'SN:' without the leading ';' that Printer_GetPrinterSerialNum
                // uses, so the first occurrence of those three characters anywhere in the string
                // is taken.
                Ptr = PrinterDevIDStr.IndexOf("SN:", 0);
                Ptr += "SN:".Length;
                PtrStr4 = PrinterDevIDStr.Substring(Ptr);
                PrinterSerialNumStr = PtrStr4;

                Ptr = PtrStr4.IndexOf(";", 0);
                PrinterSerialNumStr = PrinterSerialNumStr.Substring(0, Ptr);

                ret = true;
            }
            else
            {
                PrinterMfgStr = "Unknown";
                PrinterModelStr = "Unknown";
                PrinterDesStr = "Unknown";
                PrinterSerialNumStr = "Unknown";
                // Lowercase here, unlike the other fields. No supported name matches it, so the
                // wrong-printer text follows.
                PrinterName = "unknown";
                ret = false;
            }

            // Runs in both branches. With no device ID, the label reads 'unknown- ' followed by
            // the localized wrong-printer text, and the logo is hidden.
            if (false == Printer_DetectSupportedPrinter())
            {
                PrinterNameLabel.Text = PrinterName + "- " + LangRes[Module1.SelectedLanguage].GetString("WrongPrinterText");
                App_ShowPrinterLogo(false);
                ret = false;
            }
            else
            {
                PrinterNameLabel.Text = PrinterName;
                App_ShowPrinterLogo(true);
            }

            return ret;

        }
        /// <summary>
        /// Decodes the media and error fields that follow ',17' after ';Z:' in the device ID. With
        /// ReadDevID true it first refreshes the state and the device ID. It returns false without
        /// parsing while the state text is 'INITIALIZING' or when no device ID is held. WaitForIdle
        /// adds a 100 ms sleep and an idle poll before parsing.
        /// </summary>
        public bool Printer_GetDevStatus(bool WaitForIdle, bool ReadDevID)
        {
            int Ptr, Ptr2;
            string Temp, Temp2;

            if (ReadDevID == true)
                Printer_GetPrinterMS(true);

            // When ReadDevID is false, PrinterMSString keeps its previous text, so this test uses
            // the last decoded state.
            if (PrinterMSString == "INITIALIZING")
            {
                return false;
            }

            if (WaitForIdle == true)
                Printer_WaitForIdle(100);


            // Tested after the optional idle wait, which reads the device ID again.
            if (string.IsNullOrEmpty(PrinterDevIDStr))
            {
                return false;
            }


            Ptr = PrinterDevIDStr.IndexOf(";Z:", 0);
            // Steps past the ';' so Temp starts at 'Z:'. Temp2 then starts right after the first
            // ',17' in Temp.
            Ptr++;

            Temp = PrinterDevIDStr.Substring(Ptr);
            Ptr2 = Temp.IndexOf(",17", 0);
            Ptr2 += ",17".Length;
            Temp2 = Temp.Substring(Ptr2);

            string PtrStr, PtrStr2, PtrStr3, PtrStr4, PtrStr5, PtrStr6, PtrStr7;
            byte Ch1, Ch2, Ch3, Ch4, Ch5, Ch6;

            // Characters 4 to 7 of Temp2 form a 16-bit error word, and the single-digit reads
            // below split that same word. Character 7 carries bits 0 to 3, character 6 bits 4 to
            // 7, character 5 bits 8 to 11 and character 4 bits 12 to 14.
            PtrStr = Temp2.Substring(4, 4);
            ErrorCodeVal = int.Parse(PtrStr, System.Globalization.NumberStyles.AllowHexSpecifier);

            // Worked example with Temp2 starting '1A2B0305': ErrorCodeVal is 0x0305 = 773, and
            // this digit is 5. That gives ErrorWrongInkCode 1, ErrorSpitVolLim 0, ErrorServiceLim
            // 1 and ErrorExpiredInk 0.
            PtrStr = Temp2.Substring(7, 1);
            Ch1 = (byte)int.Parse(PtrStr, System.Globalization.NumberStyles.AllowHexSpecifier);
            ErrorWrongInkCode = (Ch1) & (1);
            ErrorSpitVolLim = (Ch1 >> 1) & (1);
            ErrorServiceLim = (Ch1 >> 2) & (1);
            ErrorExpiredInk = (Ch1 >> 3) & (1);

            PtrStr2 = Temp2.Substring(6, 1);
            Ch2 = (byte)int.Parse(PtrStr2, System.Globalization.NumberStyles.AllowHexSpecifier);
            ErrorRefilledInk = (Ch2) & (1);
            ErrorGapSensorNotFound = (Ch2 >> 1) & (1);
            ErrorWrongSensor = (Ch2 >> 2) & (1);
            ErrorTeachNotDone = (Ch2 >> 3) & (1);

            // In the example, '3' sets ErrorRollAlreadyLoaded and ErrorPeelSensorTimeout to 1 and
            // clears the other two flags.
            PtrStr3 = Temp2.Substring(5, 1);
            Ch3 = (byte)int.Parse(PtrStr3, System.Globalization.NumberStyles.AllowHexSpecifier);
            ErrorRollAlreadyLoaded = (Ch3) & (1);
            ErrorPeelSensorTimeout = (Ch3 >> 1) & (1);
            ErrorNoMedia = (Ch3 >> 2) & (1);
            ErrorIndexMove = (Ch3 >> 3) & (1);

            PtrStr4 = Temp2.Substring(4, 1);
            Ch4 = (byte)int.Parse(PtrStr4, System.Globalization.NumberStyles.AllowHexSpecifier);
            ErrorLFCal = (Ch4) & (1);
            ErrorHeightMismatch = (Ch4 >> 1) & (1);
            ErrorGapMismatch = (Ch4 >> 2) & (1);

            // Media Info
            PtrStr5 = Temp2.Substring(3, 1);
            // Uses bits 1 to 3 of character 3. In the example, 'B' (11) gives (11 >> 1) & 7 = 5.
            LabelState = int.Parse(PtrStr5, System.Globalization.NumberStyles.AllowHexSpecifier);
            LabelState = (LabelState >> 1) & 7;

            PtrStr6 = Temp2.Substring(2, 1);
            // In the example, '2' gives TeachStatus 2 and clears TwoSizeLabelSelected and
            // LabelAtOutput.
            Ch5 = (byte)int.Parse(PtrStr6, System.Globalization.NumberStyles.AllowHexSpecifier);
            TeachStatus = (Ch5) & 3;
            TwoSizeLabelSelected = (Ch5 >> 2) & (1);
            LabelAtOutput = (Ch5 >> 3) & (1);

            PtrStr6 = Temp2.Substring(1, 1);
            Ch6 = (byte)int.Parse(PtrStr6, System.Globalization.NumberStyles.AllowHexSpecifier);
            LabelRollLoaded = (Ch6) & (1);
            // In the example, 'A' (10) gives LabelRollLoaded 0 and PPSStage (10 >> 1) & 3 = 1.
            PPSStage = (Ch6 >> 1) & (3);

            PtrStr7 = Temp2.Substring(0, 2);
            // Characters 0 and 1 are read again as one byte, so character 1 feeds both PPSStage
            // and this value. In the example, '1A' (26) gives (26 >> 3) & 3 = 3.
            PrinterSKUInDevID = int.Parse(PtrStr7, System.Globalization.NumberStyles.AllowHexSpecifier);
            PrinterSKUInDevID = (PrinterSKUInDevID >> 3) & (3);

            return true;

        }
        /// <summary>
        /// Decodes pen and ink data from fixed 8-character blocks in the status field. Ptr points
        /// at the ':' after ';S:', and the blocks start 20, 28, 36, 44, 52 and 60 characters past
        /// it: two pen blocks, then one ink block each for K, C, M and Y. Returns false without
        /// parsing when no device ID is held.
        /// </summary>
        public bool Printer_GetPrintheadStatus(bool ReadDevID)
        {
            int Ptr;
            string TempPtr;
            if (ReadDevID == true)
                GetDeviceID(ref PrinterDevIDStr);

            if (string.IsNullOrEmpty(PrinterDevIDStr))
            {
                return false;
            }

            Ptr = PrinterDevIDStr.IndexOf(";S:", 0) + 2;

            string PtrStr, PtrStr2, PtrStr3, PtrStr4, PtrStr5, PtrStr6, PtrStr7;

            // Black ink OEM
            TempPtr = PrinterDevIDStr.Substring(Ptr + 20, 8);
            // In a pen block, bits 2 and 3 of character 4 give the health value, and characters 0
            // and 1 give the type.
            PtrStr = TempPtr.Substring(4, 1);
            KY_PenHealth = int.Parse(PtrStr, System.Globalization.NumberStyles.AllowHexSpecifier);
            KY_PenHealth = (KY_PenHealth >> 2) & (3);

            PtrStr2 = TempPtr.Substring(0, 2);
            KY_PenType = int.Parse(PtrStr2, System.Globalization.NumberStyles.AllowHexSpecifier);

            // Color ink OEM
            TempPtr = PrinterDevIDStr.Substring(Ptr + 28, 8);
            PtrStr3 = TempPtr.Substring(4, 1);
            MC_PenHealth = int.Parse(PtrStr3, System.Globalization.NumberStyles.AllowHexSpecifier);
            MC_PenHealth = (MC_PenHealth >> 2) & (3);

            PtrStr4 = TempPtr.Substring(0, 2);
            MC_PenType = int.Parse(PtrStr4, System.Globalization.NumberStyles.AllowHexSpecifier);

            // Black Ink Level
            TempPtr = PrinterDevIDStr.Substring(Ptr + 36, 8);
            // All four ink blocks share one layout. Example block '1F00450A': characters 6-7 give
            // level 0x0A = 10, character 5 gives OEM field (5 >> 1) & 3 = 2, character 4 gives
            // health (4 >> 2) & 3 = 1, character 3 gives trigger 0 & 7 = 0, and characters 0-1
            // give type 0x1F = 31.
            PtrStr5 = TempPtr.Substring(6, 2);
            K_inkLevel = int.Parse(PtrStr5, System.Globalization.NumberStyles.AllowHexSpecifier);
            PtrStr6 = TempPtr.Substring(5, 1);
            K_inkOEMField = int.Parse(PtrStr6, System.Globalization.NumberStyles.AllowHexSpecifier);
            K_inkOEMField = (K_inkOEMField >> 1) & (3);
            PtrStr7 = TempPtr.Substring(4, 1);
            K_InkHealth = int.Parse(PtrStr7, System.Globalization.NumberStyles.AllowHexSpecifier);
            K_InkHealth = (K_InkHealth >> 2) & (3);
            PtrStr = TempPtr.Substring(3, 1);
            K_inkLevelTrig = int.Parse(PtrStr, System.Globalization.NumberStyles.AllowHexSpecifier);
            K_inkLevelTrig &= (7);
            PtrStr2 = TempPtr.Substring(0, 2);
            K_InkType = int.Parse(PtrStr2, System.Globalization.NumberStyles.AllowHexSpecifier);

            // Cyan Ink Level
            TempPtr = PrinterDevIDStr.Substring(Ptr + 44, 8);
            PtrStr3 = TempPtr.Substring(6, 2);
            C_inkLevel = int.Parse(PtrStr3, System.Globalization.NumberStyles.AllowHexSpecifier);
            PtrStr4 = TempPtr.Substring(5, 1);
            C_inkOEMField = int.Parse(PtrStr4, System.Globalization.NumberStyles.AllowHexSpecifier);
            C_inkOEMField = (C_inkOEMField >> 1) & (3);
            PtrStr5 = TempPtr.Substring(4, 1);
            C_InkHealth = int.Parse(PtrStr5, System.Globalization.NumberStyles.AllowHexSpecifier);
            C_InkHealth = (C_InkHealth >> 2) & (3);
            PtrStr6 = TempPtr.Substring(3, 1);
            C_inkLevelTrig = int.Parse(PtrStr6, System.Globalization.NumberStyles.AllowHexSpecifier);
            C_inkLevelTrig &= (7);
            PtrStr7 = TempPtr.Substring(0, 2);
            C_InkType = int.Parse(PtrStr7, System.Globalization.NumberStyles.AllowHexSpecifier);

            // Magenta Ink Level 
            TempPtr = PrinterDevIDStr.Substring(Ptr + 52, 8);
            PtrStr = TempPtr.Substring(6, 2);
            M_inkLevel = int.Parse(PtrStr, System.Globalization.NumberStyles.AllowHexSpecifier);
            PtrStr2 = TempPtr.Substring(5, 1);
            M_inkOEMField = int.Parse(PtrStr2, System.Globalization.NumberStyles.AllowHexSpecifier);
            M_inkOEMField = (M_inkOEMField >> 1) & (3);
            PtrStr3 = TempPtr.Substring(4, 1);
            M_InkHealth = int.Parse(PtrStr3, System.Globalization.NumberStyles.AllowHexSpecifier);
            M_InkHealth = (M_InkHealth >> 2) & (3);
            PtrStr4 = TempPtr.Substring(3, 1);
            M_inkLevelTrig = int.Parse(PtrStr4, System.Globalization.NumberStyles.AllowHexSpecifier);
            M_inkLevelTrig = (M_inkLevelTrig) & (7);
            PtrStr5 = TempPtr.Substring(0, 2);
            M_InkType = int.Parse(PtrStr5, System.Globalization.NumberStyles.AllowHexSpecifier);

            // Yellow Ink Level 
            TempPtr = PrinterDevIDStr.Substring(Ptr + 60, 8);
            PtrStr6 = TempPtr.Substring(6, 2);
            Y_inkLevel = int.Parse(PtrStr6, System.Globalization.NumberStyles.AllowHexSpecifier);
            PtrStr7 = TempPtr.Substring(5, 1);
            Y_inkOEMField = int.Parse(PtrStr7, System.Globalization.NumberStyles.AllowHexSpecifier);
            Y_inkOEMField = (Y_inkOEMField >> 1) & (3);
            PtrStr = TempPtr.Substring(4, 1);
            Y_InkHealth = int.Parse(PtrStr, System.Globalization.NumberStyles.AllowHexSpecifier);
            Y_InkHealth = (Y_InkHealth >> 2) & (3);
            PtrStr2 = TempPtr.Substring(3, 1);
            Y_inkLevelTrig = int.Parse(PtrStr2, System.Globalization.NumberStyles.AllowHexSpecifier);
            Y_inkLevelTrig = (Y_inkLevelTrig) & (7);
            PtrStr3 = TempPtr.Substring(0, 2);
            Y_InkType = int.Parse(PtrStr3, System.Globalization.NumberStyles.AllowHexSpecifier);
            return true;
        }
        /// <summary>
        /// Returns true when the hex digit 5 characters past the start of ';S:' (3 past the ':')
        /// equals 9. Returns false when no device ID is held. ReadDevID false reuses the string
        /// already held.
        /// </summary>
        public bool Printer_GetPrinterDoorOpenState(bool ReadDevID)
        {
            bool DoorOpenState = false;
            if (ReadDevID == true)
                GetDeviceID(ref PrinterDevIDStr);

            if (!string.IsNullOrEmpty(PrinterDevIDStr))
            {
                int Ptr = PrinterDevIDStr.IndexOf(";S:", 0) + 5;

                if (int.Parse(PrinterDevIDStr.Substring(Ptr, 1),
                                    System.Globalization.NumberStyles.HexNumber) == 9)
                {
                    /* Door Open */
                    DoorOpenState = true;
                }
            }
            return DoorOpenState;
        }
        /// <summary>
        /// Reads the state once and returns at once if it already equals ExpectedState or is
        /// anything other than CurrentState. Only from CurrentState does it poll about every 100 ms
        /// until ExpectedState appears or TimeoutMilliSec has passed; a third state does not end
        /// the wait. The caller learns the outcome by comparing the returned state with
        /// ExpectedState.
        /// </summary>
        public int Printer_WaitForStateChange(int CurrentState, int ExpectedState, uint TimeoutMilliSec)
        {


            int MachineState = Printer_GetPrinterMS(true);
            if (MachineState != ExpectedState)
            {
                if (MachineState == CurrentState)
                {
                    /* Wait for the state to change for a given Timeout period */	
                    uint StartTimeStamp = (uint)Environment.TickCount;
                    // Elapsed time is the unsigned difference of two tick counts, so it stays
                    // correct when Environment.TickCount wraps past its maximum. Each pass also
                    // refreshes the device ID and the status label.
                    do
                    {
                        MachineState = Printer_GetPrinterMS(true);
                        Application.DoEvents();
                        Thread.Sleep(100);
                    } while (((((uint)Environment.TickCount - StartTimeStamp) <= TimeoutMilliSec))
                       && (MachineState != ExpectedState));

                }
            }
            return MachineState;
        }
        /// <summary>
        /// Accepts a printer only if its family's Toolbox_ flag is set and PrinterName equals a
        /// listed name exactly, case included. On a match it also sets the window title. The same
        /// names are listed again in Printer_EthReadPrinterNameAndCheckForILP1100, which must
        /// follow changes here.
        /// </summary>
        public bool Printer_DetectSupportedPrinter()
        {
            
     
            
            // Each list applies only while its branding flag is set. A listed name from a family
            // whose flag is false falls through to false.
            if ((Toolbox_ZENDANEX == true) && (
                (Equals(PrinterName, "ZENDANEXILP1101")) ||
                (Equals(PrinterName, "ZENDANEXILP1102")) ||
                (Equals(PrinterName, "ZENDANEXILP1103")) ||
                (Equals(PrinterName, "ZENDANEXILP1104"))))
            {
                // The title puts a space between manufacturer and model, unlike PrinterName; for
                // example, 'ZENDANEX ILP1101 TOOLBOX'.
                Text = PrinterMfgStr + " " + PrinterModelStr + " TOOLBOX";
                return true;
            } 
            else if ((Toolbox_GALLAREX == true) && (
                (Equals(PrinterName, "GODEXC690")) ||
                (Equals(PrinterName, "GODEXC690P"))))
            {
                Text = PrinterMfgStr + " " + PrinterModelStr + " TOOLBOX";
                return true;
            }
            else if ((Toolbox_REA == true) && ((
                (Equals(PrinterName, "REAColorJET-D")) ||
                (Equals(PrinterName, "REAColorJET-D-Dispenser")) ||
                (Equals(PrinterName, "REAColorJET-P"))))) 
            {
                Text = PrinterMfgStr + " " + PrinterModelStr + " TOOLBOX";
                return true;
            }
            return false;
        }
        
       
        
       
        /// <summary>
        /// Reads a device ID over SNMP from the given address into local strings only, so
        /// PrinterDevIDStr, PrinterName and the labels are left alone. Returns true when the
        /// manufacturer-plus-model name is a supported name for an enabled branding, and only then
        /// writes the serial number into str_PrinterSerialNumParam.
        /// </summary>
        public bool Printer_EthReadPrinterNameAndCheckForILP1100(string str_PrinterIPAddrStr, ref string str_PrinterSerialNumParam)
        {

            string str_PrinterNameTemp = null;
            int pos;

           string str_SNMPStr = null;
           string str_PrinterMfgStrTemp;
           string str_PrinterModelStrTemp;
           string str_PrinterSerialNumTemp;
           string temp = "";
            bool pFound = false;

            str_PrinterNameTemp = temp;
            str_PrinterMfgStrTemp = temp;
            str_PrinterSerialNumTemp = temp;
            
            
            // An empty or null reply ends the check with false and leaves the serial parameter as
            // it was.
            SNMP_DiscoverdPrinterGetDeviceID(ref  str_SNMPStr, str_PrinterIPAddrStr);

            if(string.IsNullOrEmpty(str_SNMPStr))
            {
                return pFound;
            }


            
            pos = str_SNMPStr.IndexOf("MFG:", 0);

            // Each tag is parsed only if the one before it was found: MDL needs MFG, and SN needs
            // MDL. If MFG or MDL is missing, the name stays empty and matches nothing.
            if (pos != -1)
            {
                temp = str_SNMPStr.Substring(pos + ("MFG:").Length);
                pos = temp.IndexOf(";", 0);
                temp = temp.Substring(0, pos);
                /* If "MFG:" is in the result, then 'str_SNMPStr' is valid device id string */
                str_PrinterMfgStrTemp = temp;

                pos = str_SNMPStr.IndexOf("MDL:", 0);
                if (pos != -1)
                {
                    temp = str_SNMPStr.Substring(pos + ("MDL:").Length);
                    pos = temp.IndexOf(";", 0);
                    temp = temp.Substring(0, pos);
                    str_PrinterModelStrTemp = temp;

                    /* Manufacturer + Model */
                    str_PrinterNameTemp = str_PrinterMfgStrTemp + str_PrinterModelStrTemp;

                    // Takes the first 'SN:' anywhere in the reply. When there is none, a matching
                    // printer reports an empty serial number.
                    pos = str_SNMPStr.IndexOf("SN:", 0);
                    if (pos != -1)
                    {
                        temp = str_SNMPStr.Substring(pos + ("SN:").Length);
                        pos = temp.IndexOf(";", 0);
                        temp = temp.Substring(0, pos);
                        str_PrinterSerialNumTemp = temp;
                    }

                }
            }


            // Uses the same lists as Printer_DetectSupportedPrinter, compared here with
            // string.Equals, which is ordinal and case-sensitive.
            if ((this.Toolbox_ZENDANEX &&((string.Equals(str_PrinterNameTemp, "ZENDANEXILP1101")) ||
                                          (string.Equals(str_PrinterNameTemp, "ZENDANEXILP1102")) ||
                                          (string.Equals(str_PrinterNameTemp, "ZENDANEXILP1103")) ||
                                          (string.Equals(str_PrinterNameTemp, "ZENDANEXILP1104"))))
                || (this.Toolbox_GALLAREX &&((string.Equals(str_PrinterNameTemp, "GODEXC690")) ||
                                          (string.Equals(str_PrinterNameTemp, "GODEXC690P"))))
                || (this.Toolbox_REA &&((string.Equals(str_PrinterNameTemp, "REAColorJET-D")) ||
                                          (string.Equals(str_PrinterNameTemp, "REAColorJET-D-Dispenser")) ||
                                          (string.Equals(str_PrinterNameTemp, "REAColorJET-P")))))
            {
                // For a supported name without an 'SN:' tag, this writes the empty string.
                str_PrinterSerialNumParam = str_PrinterSerialNumTemp;
                pFound = true;
            }

            return pFound;

        }
    }
}
