/*
 * Checks FrmMain at start, with no device: the title, tray icon, clock and uptime, disposal of the
 * tray icon, switching to the tray, the tray menu options, the chart menu, and the stored settings
 * loaded at start. It also checks the about box text. Pump runs the message loop for a fixed
 * number of milliseconds, so timers can update the labels before they are read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Exos.Properties;
using Xunit;

namespace Exos.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void MainWindowStartsWithTitleClockAndTray()
        {
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                // After 1.2 seconds the one-second timer has run, so the clock reads h:mm:ss AM/PM
                // and the uptime is a single-digit number of seconds.
                Pump(1200);
                Assert.Equal(SystemInfo.cVersion, frm.Text);
                Assert.Equal(SystemInfo.cVersion, Get<NotifyIcon>(frm, "TrayIcon").Text);
                Assert.NotNull(Get<NotifyIcon>(frm, "TrayIcon").Icon);
                Assert.Matches(@"^\d\d:\d\d:\d\d [AP]M$", Get<Label>(frm, "labSec").Text);
                Assert.Matches(@"^0 Days 00:00:0\d$", Get<Label>(frm, "labDay").Text);
            }
        }

        [Fact]
        public void ClosedMainWindowTakesItsTrayIconAlong()
        {
            // The form is not in a using block, because the test itself calls Dispose and has to
            // see the tray icon's Disposed event fire during that call.
            FrmMain frm = new FrmMain();
            bool gone = false;
            Get<NotifyIcon>(frm, "TrayIcon").Disposed += (sender, e) => gone = true;
            frm.Show();
            frm.Dispose();
            Assert.True(gone, "the tray icon is left to its finalizer, which hangs the exit");
        }

        [Fact]
        public void SwitchToTheTrayWhileShownKeepsTheWindowAndItsUptime()
        {
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                string start = SystemInfo.cStartTime;
                Pump(1100);
                // With Minimize 0, resizing to the 259-pixel height switches the window to tray
                // mode. It must leave the taskbar yet stay visible, and cStartTime must not
                // change, so the uptime continues.
                SystemInfo.Minimize = 0;
                frm.Size = new Size(610, 259);
                Pump(300);
                Assert.False(frm.ShowInTaskbar);
                Assert.True(frm.Visible);
                Assert.Equal(start, SystemInfo.cStartTime);
            }
        }

        [Fact]
        public void AboutBoxShowsVersionAndText()
        {
            using (FrmAbout about = new FrmAbout())
            {
                about.Show();
                string text = Get<TextBox>(about, "TxtBx1").Text;
                Assert.StartsWith(SystemInfo.cVersion + Environment.NewLine, text);
                Assert.EndsWith("logged and presented real-time.", text);
            }
        }

        [Fact]
        public void TrayMenuSetsAlwaysOnTopAndOpacity()
        {
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                // The always-on-top item sets TopMost and stores it at once.
                Get<ToolStripMenuItem>(frm, "StripMnu3").PerformClick();
                Assert.True(frm.TopMost);
                Assert.True(Settings.Default.AlwayTop);
                // Opacity "80" in the menu becomes 0.8 on the form and 80 in the settings.
                Get<ToolStripComboBox>(frm, "StripMnuCbo").SelectedItem = "80";
                Assert.Equal(0.8, frm.Opacity, 2);
                Assert.Equal(80, Settings.Default.Opacity);
            }
        }

        [Fact]
        public void StartTakesUpStoredWindowAndChartSettings()
        {
            // Stored values are set before the form is built, so the constructor and Show must
            // load them: range 180 maps to menu index 2 and stored type 1 to StepLine.
            Settings.Default.AlwayTop = true;
            Settings.Default.Opacity = 60;
            Settings.Default.ChartInterval = 180;
            Settings.Default.ChartType = 1;
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                Assert.True(frm.TopMost);
                Assert.True(Get<ToolStripMenuItem>(frm, "StripMnu3").Checked);
                Assert.Equal("60", Get<ToolStripComboBox>(frm, "StripMnuCbo").Text);
                Assert.Equal(2, Get<ToolStripComboBox>(frm, "StripXAxis").SelectedIndex);
                Assert.Equal(SeriesChartType.StepLine, Get<Series>(frm, "series").ChartType);
            }
        }

        [Fact]
        public void ChartMenuRangeAndTypeAreKept()
        {
            Settings.Default.ChartInterval = 90;
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                ToolStripComboBox range = Get<ToolStripComboBox>(frm, "StripXAxis");
                Assert.Equal(0, range.SelectedIndex);
                // Menu index 9 sets a 600-second range both in ClsChart and in the settings.
                range.SelectedIndex = 9;
                Assert.Equal(600, ClsChart.chartInterval);
                Assert.Equal(600, Settings.Default.ChartInterval);
                // Menu index 4 is Area, and the index itself is stored as ChartType.
                Get<ToolStripComboBox>(frm, "StripType").SelectedIndex = 4;
                Assert.Equal(SeriesChartType.Area, Get<Series>(frm, "series").ChartType);
                Assert.Equal(4, Settings.Default.ChartType);
            }
        }
    }
}
