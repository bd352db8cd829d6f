namespace ILP1101_Toolbox
{
    /// <summary>
    /// Values shared by the forms (the chosen language, the one-shot sound latches and the
    /// results of the height/gap and PPS dialogs).
    /// </summary>
    public static class Module1
    {
        public static int SelectedLanguage;             // 0 = English, 1 = German (index into LangRes)
        public static bool MSErrorSoundPlayed;          // A machine-state fault has beeped
        public static bool USBDiconnectSoundPlayed;     // A lost port has sounded
        public static float UserDefinedLabelHeight;     // Set by HeightGapInput, 0 = none
        public static float UserDefinedGapWidth;
        public static int UserDefinedPPS = -1;          // Set by PPSInputForm, 0-2; anything else = none
    }
}
