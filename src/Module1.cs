using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ILP1101_Toolbox
{
    /// <summary>
    /// Values shared by the forms (the chosen language, the one-shot sound latches and the
    /// results of the height/gap and PPS dialogs) and the small helpers the printer code calls.
    /// </summary>
    public static class Module1
    {
        public static int SelectedLanguage;             // 0 = English, 1 = German (index into LangRes)
        public static bool MSErrorSoundPlayed;          // A machine-state fault has beeped
        public static bool USBDiconnectSoundPlayed;     // A lost port has sounded
        public static float UserDefinedLabelHeight;     // Set by HeightGapInput, 0 = none
        public static float UserDefinedGapWidth;
        public static int UserDefinedPPS = -1;          // Set by PPSInputForm, 0-2; anything else = none

        public static void Sleep(uint ms)
        {
            Thread.Sleep((int)ms);
        }

        public static uint GetTickCount()
        {
            return (uint)Environment.TickCount;
        }

        public static unsafe void* @new(uint size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }

        public static unsafe void delete(void* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }
}
