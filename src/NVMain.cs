using System;
using System.Windows.Forms;

namespace NessViewer
{
    static class NVMain
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // WinForms' own behaviour for an exception a handler lets out: the standard dialog,
            // then the program goes on unless Abort is chosen. Mono shows it only where
            // Environment.UserInteractive is true, and otherwise ends the program.
            Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };
            Application.Run(new Form1());
        }
    }
}
