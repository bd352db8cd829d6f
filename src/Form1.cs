using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;       // Used to get information about the current program
using System.Runtime.InteropServices; // Used to peek into DLLs and such

namespace ILP1101_Toolbox
{
    public partial class Form1 : Form
    {
        // These are global variables by making them members of the class -
        // they can be accessed from anywher in the class

        public int ErrorWrongInkCode;
        public int ErrorSpitVolLim;
        public int ErrorServiceLim;
        public int ErrorExpiredInk;
        public int ErrorRefilledInk;
        public int ErrorGapSensorNotFound;
        public int ErrorWrongSensor;
        public int ErrorTeachNotDone;
        public int ErrorRollAlreadyLoaded;
        public int ErrorPeelSensorTimeout;
        public int ErrorNoMedia;
        public int ErrorIndexMove;
        public int ErrorLFCal;
        public int ErrorCodeVal;
        public int ErrorHeightMismatch;
        public int ErrorGapMismatch;

        public int LabelState;
        public int TeachStatus;
        public int TwoSizeLabelSelected;
        public int LabelAtOutput;
        public int LabelRollLoaded;
        public int PPSStage;

        public int PrinterSKUInDevID;

        public int KY_PenHealth;
        public int MC_PenHealth;

        public int KY_PenType;
        public int MC_PenType;

        public int K_inkLevel;

        public int C_inkLevel;

        public int M_inkLevel;

        public int Y_inkLevel;

        public int K_inkOEMField;

        public int C_inkOEMField;

        public int M_inkOEMField;

        public int Y_inkOEMField;

        public int K_InkHealth;

        public int C_InkHealth;

        public int M_InkHealth;

        public int Y_InkHealth;

        public int K_inkLevelTrig;

        public int C_inkLevelTrig;

        public int M_inkLevelTrig;

        public int Y_inkLevelTrig;

        public int K_InkType;

        public int C_InkType;

        public int M_InkType;

        public int Y_InkType;

        public int USBErrorCode;
        public int APA_ErrorCode;

        public int Printer_MachineState;   // See MoreStatus Command in Indexing test

        public bool ForceCommandSend = false;

        public float LabelHeight = 0;

        public float GapHeight = 0;

        public int CutsheetMode = 0;

        public int ActiveTabNumber = 0;


        public int PrinterSKU;            // Contains SKU of connected printer

        public int PrinterMediaTypeComboIndex;    // The index Media Type combobox should be set to (when printer is connected)

        public bool ErrorPageAutoSelect;             // If true, error codes are interpreted as a cutsheet apd printer - otherwise they are for label printers

        public int Diameter;                    // Values for LFCal result - all 3 are needed together
        public int RunoutAmp;
        public int RunoutPhase;

        public string PrinterName;              // The name of the printer we're connected to

        public string USBDeviceNameStr;  // Holds USB PortName at successful connection with printer

        public string PrinterMSString;          // The literal string holding current Media Status

        public string PrinterDevIDStr;          // The read Device ID String - used for all subsequent decodes

        public string PrinterMfgStr;            // The Manufacturer information from the device string
        public string PrinterModelStr;

        public string PrinterDesStr;

        public string PrinterSerialNumStr;
        public string FirmwareVersionStr;
        public string FlowVersionStr;

        public string PrinterIDNumStr;          // A subset of the SerialNumber - Contains the actual serial number

        public string PrinterMSErrorStr;          // The string version of the current error state

        public string ErrorTextBoxStr;          // String to append to end of ErrorTextBox display

        public string PrevErrorTextBoxStr;                     // String from last ErrorTextBox display

        public string ColorSettingSourceNameStr;  // Printer name if color printer connected - blank otherwise

        public ResourceManager[] LangRes = null;   // Array of all resource managers

        public string SNMPAgentIPAddressStr;
        public string UserSelectedUSBPrinterStr;

        // For USB/LAN printer switching, the settings need to be saved and reset.

        public int MediaTypeSavedIndex;  // To store. 
        public decimal ZHeightSavedValue;  // To store. 
        public int EjectModeSavedIndex;  // To store. 
        public int TearTypeSavedIndex;  // To store. 

        public decimal LeftMarginSavedValue;  // To store. 
        public decimal TopMarginSavedValue;  // To store. 
        public decimal EjectMarginSavedValue;  // To store. 
        public decimal AutoCapSavedValue;  // To store. 

        public bool AutoLFSavedValue;  // To store. 
        public bool AutoPPSSavedValue;  // To store. 
        public bool OverlapSavedValue;  // To store. 
        public bool SlowPrintSavedValue;  // To store. 
        public bool GlobalStopPrinterScan;
        // Global values for Network Lab MR

        public int GlobalNWConnectStatusNum;    //If MS flags PC:2
        public int GlobalHostSearchStatusNum;     //If cannot find the printer in current network

        public Button OldButton;     // Used to reset current button appearance
        public Button NewButton;     // and to set new button appearance

        public Button PortMenuOldButton;     // Used to reset current button appearance
        public Button PortMenuNewButton;     // and to set new button appearance

        public Form CaptionForm = null;


        public unsafe byte* pPCLData;       // For PCL8 printing

        private string MessageBoxCaption;   // Caption text used for message boxes

        private bool Toolbox_ZENDANEX;      // Branding selection
        private bool Toolbox_REA;
        private bool Toolbox_GALLAREX;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadIconW(IntPtr hInstance, IntPtr lpIconName);

        /// <summary>
        /// Builds the form for one fixed branding: it hides the tab headers, sets the window icon,
        /// loads the branding and language resources, and shows only that branding's logos and
        /// printer picture.
        /// </summary>
        public Form1()
        {
            // Must run first, because it creates every control the rest of the constructor
            // touches; moving any step above it gives a NullReferenceException.
            InitializeComponent();

            // Hide the tabs

            MenuTab.SizeMode = TabSizeMode.Fixed;
            // ItemSize width is only honoured in Fixed size mode, and a height of 1 collapses the
            // header strip. Pages can then only be switched from code, driven by the menu buttons.
            MenuTab.ItemSize = new Size(0, 1);


            label38.Text = "Version: MR1.7 [Build: 179]";

            Toolbox_REA = false;
            Toolbox_GALLAREX = false;
            Toolbox_ZENDANEX = true;
            string Toolbox_ZENDANEX_ResourceName = "ZENDANEX";

            // Set the icon (Source: http://stackoverflow.com/questions/1022195/how-to-change-the-application-icon-programmatically-in-c-sharp)
            IntPtr hInst = System.Runtime.InteropServices.Marshal.GetHINSTANCE(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0]);
            // Win32 lets an integer resource ID be passed in place of a name pointer, so 101 is
            // looked up in the module's native resources. Icons from LoadIcon are shared and need
            // no explicit destroy.
            IntPtr hIcon = LoadIconW(hInst, new IntPtr(101));  // native icon resource
            this.Icon = Icon.FromHandle(hIcon);

            Assembly ToolboxAssembly = Assembly.GetExecutingAssembly();
            ResourceManager rm;
            // The base name is the assembly name plus the branding name, so each branding needs a
            // matching embedded resource. GetObject returns null for a missing key, which leaves
            // the label blank.
            rm = new ResourceManager(ToolboxAssembly.GetName().Name + "." + Toolbox_ZENDANEX_ResourceName, ToolboxAssembly);
            // The index order is fixed: 0 is English and 1 is German. Code that picks a language
            // indexes this array.
            LangRes = new ResourceManager[2];

            LangRes[0] = new ResourceManager(ToolboxAssembly.GetName().Name + ".EN", ToolboxAssembly);
            LangRes[1] = new ResourceManager(ToolboxAssembly.GetName().Name + ".DE", ToolboxAssembly);

            // The cast throws InvalidCastException if the resource exists but is not a string.
            this.Text = (string)rm.GetObject("ToolboxName");

            // General info labels on the Contact Panel

            this.label_CompanyAddress.Text = (string)rm.GetObject("Contact_Name_Address");
            this.label_Phone.Text = (string)rm.GetObject("Contact_Phone");
            this.label_Fax.Text = (string)rm.GetObject("Contact_Fax");
            this.label_SupportHotline.Text = (string)rm.GetObject("Contact_SupportHotline");
            this.label_EMail.Text = (string)rm.GetObject("Contact_EMail");
            this.WebLinkLabel_Web.Text = (string)rm.GetObject("Contact_Web");

            // Copyright Info on the About Tab

            this.copyrightLabel.Text = (string)rm.GetObject("About_Copyright");

            // These checks run in sequence, so if more than one branding flag were true, the last
            // true one would set the caption.
            if (Toolbox_ZENDANEX)
                MessageBoxCaption = "ILP1100 Series";

            if (Toolbox_GALLAREX)
                MessageBoxCaption = "C690 Series";

            if (Toolbox_REA)
                MessageBoxCaption = "ColorJET";                 // MessageBox caption text

            // Make sure the right logo is displayed for the contact page and for the about page
            if (Toolbox_REA == false)
            {
                ContactLogoREA.Visible = false;
                AboutLogoREA.Visible = false;
            }

            if (Toolbox_ZENDANEX == false)
            {
                ContactLogoZENDANEX.Visible = false;  // Hide the logo at the top left of the Contact Page
                PrinterIdLogoZENDANEX.Visible = false;    // Hide the logo On the Printer Page
                AboutLogoZENDANEX.Visible = false;            // Hide the logo On the About Page
            }

            if (Toolbox_GALLAREX == false)
            {
                ContactLogoGALLAREX.Visible = false;  // Hide the logo at the top left of the Contact Page
                PrinterIdLogoGALLAREX.Visible = false;    // Hide the logo On the Printer Page
                AboutLogoGALLAREX.Visible = false;            // Hide the logo On the About Page
            }

            // Branding GALLAREX uses image 3 of CorrectPrinterImageList and the red printer
            // picture. Every other branding shows the standard picture and also hides the GALLAREX
            // margin image.
            if (Toolbox_GALLAREX)
            {
                // Tell the printerpicture to show the correct printer graphic
                CorrectPrinterImageLabel.ImageIndex = 3;
                PrinterRed.Visible = true;
                PrinterStd.Visible = false;
            }
            else
            {
                PrinterRed.Visible = false;
                PrinterStd.Visible = true;
                MarginImagePicGALLAREX.Visible = false;
            }
        }
    }
}
