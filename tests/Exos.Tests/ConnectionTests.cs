/*
 * Runs FrmMain against a DeviceStandIn for board KSM or ALX and checks what reaches the screen and
 * the logs. Each test opens the device first and the connected form inside it, so the form is
 * disposed before the device stops. The script text, such as "liq = 46", changes single readings;
 * the other readings keep their defaults, which is why several tests expect 40.0 on LIQ. The
 * assertions read process-wide statics (SystemInfo, ClsLogs, ClsSerial, ClsChart and
 * Settings.Default), so each one depends on the state the connection left behind. PumpUntil keeps
 * the message loop running until a condition holds or its timeout in milliseconds runs out.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Exos.Properties;
using Xunit;

namespace Exos.Tests
{
    public class ConnectionTests : FormTest
    {
        [Fact]
        public void KsmReadingsThresholdsAndAlarmsAreShown()
        {
            // LIQ at 46 is above the 45 °C threshold shown in TxtAl1, so Cur1 turns red and
            // alarms[0] becomes "A". The low level likewise sets alarms[6], with its alarm shown
            // as ON.
            using (new DeviceStandIn("KSM", "liq = 46\nlevel = low\n"))
            using (FrmMain frm = Connect())
            {
                Assert.Equal("KSM", SystemInfo.Board);
                Assert.Equal("", Get<Label>(frm, "labMessage").Text);
                // The unit text is built from SystemInfo.cDot so the degree sign matches the one
                // the form writes.
                Assert.Equal("46.0 " + SystemInfo.cDot + "C", Get<Label>(frm, "Cur1").Text);
                Assert.Equal("35.5 " + SystemInfo.cDot + "C", Get<Label>(frm, "Cur2").Text);
                // Labels group thousands ("1,200 RPM"), but the stored minimum at the end of the
                // test keeps bare digits ("1200").
                Assert.Equal("1,200 RPM", Get<Label>(frm, "Cur4").Text);
                Assert.Equal("2,400 RPM", Get<Label>(frm, "Cur5").Text);
                Assert.Equal("5.5 LPM", Get<Label>(frm, "Cur6").Text);
                Assert.Equal("Low", Get<Label>(frm, "Cur7").Text);
                Assert.Equal("LIQ 45" + SystemInfo.cDot + "C", Get<Label>(frm, "labFanSet").Text);
                Assert.Equal("Lv 5", Get<Label>(frm, "labPmp").Text);
                Assert.Equal("FM-14, 10mm", Get<Label>(frm, "labFwm").Text);
                Assert.Equal("45 " + SystemInfo.cDot + "C", Get<Label>(frm, "TxtAl1").Text);
                Assert.Equal("500 RPM", Get<Label>(frm, "TxtAl4").Text);
                Assert.Equal("1.5 LPM", Get<Label>(frm, "TxtAl6").Text);
                Assert.Equal("", Get<Label>(frm, "TxtRe6").Text);
                Assert.Equal("ON", Get<Label>(frm, "TxtAl7").Text);
                Assert.Equal(Color.Red, Get<Label>(frm, "TxtAl1").ForeColor);
                Assert.Equal(Color.Red, Get<Label>(frm, "Cur1").ForeColor);
                Assert.Equal(Color.CornflowerBlue, Get<Label>(frm, "Cur2").ForeColor);
                Assert.Equal("A", ClsLogs.alarms[0]);
                Assert.Equal("A", ClsLogs.alarms[6]);
                // The first reading becomes both the shown maximum and the persisted MxCh0, with
                // the same one-decimal text.
                Assert.Equal("46.0", Get<Label>(frm, "Max1").Text);
                Assert.Equal("46.0", Settings.Default.MxCh0);
                Assert.Equal("1200", Settings.Default.MnCh3);
            }
        }

        [Fact]
        public void AlxReadingsAndThresholdsAreShown()
        {
            // "ch2 = short" turns Cur3 into a sensor message, and the ALX maximum for that channel
            // stays empty because a sensor code never enters min/max. "relay.liq = off" leaves
            // TxtRe1 empty.
            using (new DeviceStandIn("ALX", "ch2 = short\nrelay.liq = off\n"))
            using (FrmMain frm = Connect())
            {
                Assert.Equal("ALX", SystemInfo.Board);
                Assert.Equal("40.0 " + SystemInfo.cDot + "C", Get<Label>(frm, "Cur1").Text);
                Assert.Equal("Sensor short", Get<Label>(frm, "Cur3").Text);
                Assert.Equal("5.5 LPM", Get<Label>(frm, "Cur6").Text);
                Assert.Equal("LIQ Temp 45" + SystemInfo.cDot + "C", Get<Label>(frm, "labFanSet").Text);
                Assert.Equal("Lv 5", Get<Label>(frm, "labPmp").Text);
                Assert.Equal("50 " + SystemInfo.cDot + "C", Get<Label>(frm, "TxtAl2").Text);
                Assert.Equal("", Get<Label>(frm, "TxtRe1").Text);
                Assert.Equal("1.5 LPM", Get<Label>(frm, "TxtAl6").Text);
                Assert.Equal("", Get<Label>(frm, "TxtAl4").Text);
                Assert.Equal("ON", Get<Label>(frm, "TxtAl7").Text);
                Assert.Equal("40.0", Settings.Default.AlxMxCh0);
                Assert.Equal("", Settings.Default.AlxMxCh2);
            }
            // In °F the device sends GPM; the log and min/max keep LPM, shown again in GPM.
            using (new DeviceStandIn("ALX", "unit = F\n"))
            using (FrmMain frm = Connect())
            {
                // On the °F board the device's 1.5 GPM is shown as it arrives, Min6 and Max6 show
                // it again in GPM, and the log slot holds 1.5 × 3.785 ≈ 5.68, rounded to 5.7 LPM.
                Assert.Equal("1.5 GPM", Get<Label>(frm, "Cur6").Text);
                Assert.Equal("1.5", Get<Label>(frm, "Min6").Text);
                Assert.Equal("1.5", Get<Label>(frm, "Max6").Text);
                Assert.Equal("5.7", ClsLogs.arrTxCurAlx[5]);
            }
        }

        [Fact]
        public void CsvLogGetsOneHeaderAndRowsOfTheReadings()
        {
            // A one-second interval lets the 5-second wait collect the header plus at least two
            // rows.
            Settings.Default.LogSec = 1;
            using (new DeviceStandIn("KSM", "ch1 = disconnected\n"))
            using (FrmMain frm = Connect())
            {
                // The file name is the board name followed by today's date, inside LogDir.
                string csv = Path.Combine(LogDir, "KSM" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv");
                Assert.True(PumpUntil(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 3, 5000));
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal("Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR", lines[0]);
                // Only one header is allowed, even though rows keep being appended while the test
                // waits.
                Assert.Single(lines, l => l.StartsWith("Date,"));
                // Split on commas, the tail gives LIQ 40.0 with an empty AR, an empty CH1
                // (disconnected) and its AR, CH2 30.0, fan 1200, pump 2400 and flow 5.5, each
                // followed by an empty AR, and an empty level with its AR.
                Assert.EndsWith(",40.0,,,,30.0,,1200,,2400,,5.5,,,", lines[2]);
                Assert.Equal(Resources.log.Size, Get<PictureBox>(frm, "picBxLog").Image.Size);
                Assert.True(Get<PictureBox>(frm, "picBxLog").Visible);
            }
        }

        [Fact]
        public void ChartDrawsTheClickedChannelAndSecondClickHidesTheStrip()
        {
            using (new DeviceStandIn("KSM"))
            using (FrmMain frm = Connect())
            {
                // The chart series is found by field name; clicking the CH1 name label (Nam2)
                // plots the CH1 reading, 35.5.
                Series series = Get<Series>(frm, "series");
                Call(frm, "Nam2_Click", null, EventArgs.Empty);
                Assert.Equal(35.5, series.Points.Last().YValues[0], 1);
                // The series holds chartInterval + 1 points, one for each second of the range
                // including both ends.
                Assert.Equal(ClsChart.chartInterval + 1, series.Points.Count);
                Assert.Contains("CH1", Get<Label>(frm, "Nam2").Text);
                // A second click on the channel that is already shown hides the chart strip and
                // stores that, which shrinks the form from 305 to 259 pixels. A third click
                // restores both.
                Call(frm, "Nam2_Click", null, EventArgs.Empty);
                Assert.False(Settings.Default.Chart);
                Assert.Equal(259, frm.Height);
                Call(frm, "Nam2_Click", null, EventArgs.Empty);
                Assert.True(Settings.Default.Chart);
                Assert.Equal(305, frm.Height);
            }
        }

        [Fact]
        public void LostDeviceIsReportedAndReconnected()
        {
            using (DeviceStandIn device = new DeviceStandIn("KSM"))
            using (FrmMain frm = Connect())
            {
                Label message = Get<Label>(frm, "labMessage");
                device.Pause(true);
                // The finally block resumes the device even when the wait fails, so later steps
                // and disposal never meet a paused device.
                try { Assert.True(PumpUntil(() => message.Text == "Connecting...", 8000)); }
                finally { device.Pause(false); }
                // After a pause the form has to reconnect by itself, which clears the message and
                // sets ActConn.
                Assert.True(PumpUntil(() => message.Text == "" && ClsSerial.ActConn, 8000));
                device.Stop();
                Assert.True(PumpUntil(() => message.Text == "Connecting...", 4000));
                device.Start();
                Assert.True(PumpUntil(() => message.Text == "" && ClsSerial.ActConn, 5000));
                device.Stop();
                Assert.True(PumpUntil(() => message.Text == "Connecting...", 4000));
                // Setting ErrAutoOpen to 16 while the form is reconnecting must end the retries
                // with "Connection failed!" and leave ActConn false.
                ClsSerial.ErrAutoOpen = 16;
                Assert.True(PumpUntil(() => message.Text == "Connection failed!", 3000));
                Assert.False(ClsSerial.ActConn);
            }
        }
    }
}
