/*
 * Runs the main window Form1 as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
