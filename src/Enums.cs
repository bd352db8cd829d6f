namespace ILP1101_Toolbox
{
    // Indexes into ConnectionImageList, in the designer's SetKeyName order.
    public enum CONNECTION_IMAGE
    {
        CONNECTION_LOGO_USB_FILLED = 0,     // usbok.png
        CONNECTION_LOGO_USB_FAILED = 1,     // nousb.png
        CONNECTION_LOGO_IP_FILLED = 2,      // tcp_connnected.png
        CONNECTION_LOGO_IP_FAILED = 3       // tcp_disconnected.png
    }

    // Indexes into CorrectPrinterImageList, in the designer's SetKeyName order.
    public enum CORRECT_PRINTER_IMAGE
    {
        IMAGE_LOGO_CORRECT = 0,             // ilp_printer.png
        IMAGE_LOGO_BULLET_WRONG = 1,        // wrong_printer1.png
        IMAGE_LOGO_GALLAREX = 2,            // correct_printer.png
        IMAGE_LOGO_WRONG = 3                // gallarex_wrong_printer.png
    }

    // StatusMonitorButton image indexes (On.png, off1.png).
    public enum GALLAREX_MONITOR_IMAGE_STATUS
    {
        ON = 0,
        OFF = 1
    }

    // Bits 1-3 of character 3 after ",17" in the device ID.
    public enum GALLAREX_LABEL_STATE
    {
        LABEL_STATE_EMPTY = 0,
        LABEL_STATE_CALIB = 1,
        LABEL_STATE_LOADED = 2,
        LABEL_STATE_PRINT = 3,
        LABEL_STATE_WAIT = 4,
        LABEL_STATE_PEEL_RELOAD = 5,
        LABEL_STATE_WINDER = 6
    }

    // Bits 0-1 of character 2 after ",17".
    public enum GALLAREX_TEACH_STATUS
    {
        TEACH_STATUS_MISSING = 0,
        TEACH_STATUS_OK = 1,
        TEACH_INPROGRESS = 2
    }

    // Bits 3-4 of characters 0-1 after ",17".
    public enum GALLAREX_PRINTER_SKU
    {
        GALLAREX_BASE_PRINTER_SKU = 0,
        GALLAREX_PEEL_PRINTER_SKU = 1,
        GALLAREX_AUTOCUTTER_PRINTER_SKU = 2,
        GALLAREX_AUTOPEEL_PRINTER_SKU = 3
    }

    // Characters 0-1 of a pen block.
    public enum GALLAREX_PENTYPE
    {
        PENTYPE_NONE = 0,
        PENTYPE_UNKNOWN = 255
    }

    // Bits 2-3 of character 4 of a pen block.
    public enum GALLAREX_PENHEALTH
    {
        PENHEALTH_OK = 0,
        PENHEALTH_FAIR = 1,
        PENHEALTH_INCORRECT = 2,
        PENHEALTH_BAD = 3
    }

    // Characters 0-1 of an ink block.
    public enum GALLAREX_INKTYPE
    {
        INKTYPE_NONE = 0
    }

    // Bits 2-3 of character 4 of an ink block.
    public enum GALLAREX_INKHEALTH
    {
        INKHEALTH_OK = 0,
        INKHEALTH_DONTUSE = 1,
        INKHEALTH_INCORRECT = 2,
        INKHEALTH_FAILED = 3
    }

    // Low 3 bits of character 3 of an ink block.
    public enum GALLAREX_INKTHRESHOLD_STATE
    {
        INKTHRESHOLDSTATE_SUFFICIENTINK = 0,
        INKTHRESHOLDSTATE_FULLINK = 1,
        INKTHRESHOLDSTATE_INSUFFICIENTINK = 2,
        INKTHRESHOLDSTATE_INVALIDINK = 3,
        INKTHRESHOLDSTATE_ALMOSTLOW = 4,
        INKTHRESHOLDSTATE_LOW1 = 5,
        INKTHRESHOLDSTATE_LOW2 = 6,
        INKTHRESHOLDSTATE_EMPTY = 7
    }

    public enum GALLAREX_MACHINE_RESPONSE
    {
        GALLAREX_LB_PRNT_MACML2_INFO_NOT_AVAIL = 239    // Printer_GetPrinterMS without a device ID
    }

    public enum GALLAREX_MACHINE_STATUS_REPLY1
    {
        GALLAREX_MAINLOOPHEAD_STANDBY = Form1.FTMS_IDLE
    }

    // Indexes of the MediaTypeComboBox items; this model lists no liner-free media, so that
    // index is past the list and never selected.
    public enum MEDIA_TYPE_COMBO
    {
        CUTSHEET = 3,
        LINERFREE = 4
    }

    // Indexes of the EjectModeComboBox items.
    public enum MEDIA_EJECT_MODE
    {
        AFTER_EACH_LABEL = 0
    }
}
