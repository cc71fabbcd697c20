using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Exos.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and starts every test from the default
    /// settings with the logs in a fresh folder.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string LogDir = Path.Combine(Path.GetTempPath(), "exos-test-" + Guid.NewGuid().ToString("N"));

        protected FormTest()
        {
            Directory.CreateDirectory(LogDir);
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.LogPath = LogDir;
            ClsLogs.csvPath = LogDir;
        }

        public virtual void Dispose()
        {
            Properties.Settings.Default.Reset();
        }

        protected static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        protected static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Pumps the message loop for ms milliseconds, so timers tick.</summary>
        protected static void Pump(int ms)
        {
            SystemInfo.CDelay(ms);
        }

        /// <summary>Pumps the message loop until done holds, for at most ms milliseconds.</summary>
        protected static bool PumpUntil(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) SystemInfo.CDelay(50);
            return done();
        }

        /// <summary>Opens the settings dialog as the main window's Settings button does.</summary>
        protected static FrmLogs OpenSettings(FrmMain frm)
        {
            Call(frm, "BtnSetup_Click", null, EventArgs.Empty);
            Pump(100);
            return Application.OpenForms.OfType<FrmLogs>().Last();
        }

        /// <summary>
        /// Answers the next message boxes, in turn, with the buttons of these texts, until it is
        /// disposed.
        /// </summary>
        protected static Timer AnswerPrompts(params string[] buttons)
        {
            int next = 0;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    foreach (Button b in f.Controls.OfType<Button>())
                        if (b.Text.Replace("&", "") == buttons[next])
                        {
                            if (++next == buttons.Length) t.Dispose();
                            b.PerformClick();
                            return;
                        }
            };
            t.Start();
            return t;
        }

        /// <summary>Shows the main window on the device stand-in's port and waits for its readings.</summary>
        protected static FrmMain Connect()
        {
            Properties.Settings.Default.ComPort = DeviceStandIn.Link;
            FrmMain frm = new FrmMain();
            frm.Show();
            Assert.True(PumpUntil(() => Get<Label>(frm, "Cur4").Text != "", 6000), "no readings shown");
            return frm;
        }
    }
}
