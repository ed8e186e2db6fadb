/*
 * Starts the settings window as the only running copy, first ending every other process that
 * shares this executable's process name.
 */
using System;
using System.Windows.Forms;

namespace PictureViewer_setting
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // The name lookup returns this process too, so it must be filtered out below.
            System.Diagnostics.Process[] processes =
                System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);

            if (processes.Length >= 1)
            {
                foreach (System.Diagnostics.Process process in processes)
                {
                    // Comparing IDs keeps this instance alive, so the newest launch replaces older
                    // ones.
                    if (process.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                    {
                        try
                        {
                            System.Diagnostics.Process.GetProcessById(process.Id).Kill();
                        }
                        catch (Exception)
                        {
                            // It exited meanwhile or this user may not close it: leave it.
                        }
                    }
                }
            }

            // Blocks on the message loop until the form closes.
            Application.Run(new setting_Form1());
        }
    }
}
