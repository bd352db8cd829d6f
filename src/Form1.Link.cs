namespace ILP1101_Toolbox
{
    public partial class Form1
    {
        public bool RefreshUSBPort() { return false; }
        public static int USB_GetDeviceID(ref string DevIDStr) { DevIDStr = ""; return ERR_TIMEOUT; }
        public unsafe bool USB_WriteCommandBytes(sbyte* CmdStr) { return false; }
        public unsafe int USB_ReadBytes(byte* Buffer, uint Size) { return 0; }
        public bool Socket_PingPrinter(string IPAddress) { return false; }
        public unsafe bool Socket_TCPSendData(sbyte* CmdStr) { return false; }
        public unsafe int Socket_TCPGetPrinterResponse(byte* Buffer, uint Size, sbyte* CmdStr) { return 0; }
        public static int SNMP_GetDeviceID(ref string DevIDStr, string IPAddress) { DevIDStr = ""; return ERR_TIMEOUT; }
        public void SNMP_DiscoverdPrinterGetDeviceID(ref string DevIDStr, string IPAddress) { DevIDStr = ""; }
        public void App_SavePortSettingsToDisc() { }
        public bool Printer_GetLearnInfo(bool WaitForIdle) { return false; }
        public string Printer_GetPagesPrintedInLastJob() { return ""; }
        public void Printer_GetPrinterFlowRev() { }
        public void Printer_GetFirmwareVersion() { }
        public void App_GetPrinterSKU() { }
        public void App_MainMenuButtonControls(bool Enable) { }
        public void App_RefreshErrorCode(bool ReadDevID) { }
        public void Printer_Reports_TapSeq(int TapNum) { }
        public void App_SendPrinterSettings() { }
        public void Printer_GetIPAddress() { }
    }

    public class PPSInputForm : System.Windows.Forms.Form
    {
        public void PPSFormLanguageControl() { }
    }

    public partial class ColorProfileForm
    {
        private void ColorProf_SaveColors() { }
        private void ColorProf_ReadColors() { }
    }
}
