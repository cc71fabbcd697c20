using System;
using System.Windows.Forms;
using Exos.Properties;

namespace Exos
{
    static class Program
    {
        /// <summary>
        /// StartOpen shows the window at start; otherwise it is minimised once Shown has run (within
        /// Shown, Mono is still showing the form and maps it again after FrmMain_Resize hides it),
        /// and the Minimize setting then decides whether it lives in the tray or on the taskbar.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmMain frm = new FrmMain();
            if (!Settings.Default.StartOpen) {
                frm.Shown += (sender, e) => frm.BeginInvoke((MethodInvoker)(() => frm.WindowState = FormWindowState.Minimized));
            }
            Application.Run(frm);
        }
    }
}
