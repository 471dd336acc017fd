/*
 * Starts the Windows Forms application on a single-threaded apartment thread with visual styles
 * enabled, then runs the fmNimpCp window until it closes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace NimpCP
{
    static class Program
    {
        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr handle, int minimumWorkingSetSize, int maximumWorkingSetSize);

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fmNimpCp());
        }
    }
}
