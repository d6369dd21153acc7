/*
 * Starts the program by running MainForm's message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace MelviLin.DVDProfiler.AddingTime
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
