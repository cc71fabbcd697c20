/*
 * Drives the FrmLogs settings dialog opened from FrmMain and checks what it stores, sends and
 * shows. The KSM tests set controls, press Apply and then wait for the form's labels to change, or
 * reopen the dialog to prove the values were kept. The other tests cover the port list, log folder
 * and interval, min/max reset, window options with the Windows Run key, the ALX layout, the bytes
 * of the configuration frame, and °C/°F conversion inside the dialog. AnswerPrompts answers the
 * message boxes a step would raise, in the order given, and has to be called before the click that
 * raises them. Tests without a DeviceStandIn only show the form, so they check stored settings and
 * built text and not the device's reply.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Exos.Properties;
using Microsoft.Win32;
using Xunit;

namespace Exos.Tests
{
    public class SettingsTests : FormTest
    {
        [Fact]
        public void KsmConfigurationIsSentAndReportedBack()
        {
            using (new DeviceStandIn("KSM"))
            using (FrmMain frm = Connect())
            {
                FrmLogs dlg = OpenSettings(frm);
                // The KSM dialog is 649 × 503; the ALX test further down expects the smaller 432 ×
                // 370 layout.
                Assert.Equal(new Size(649, 503), dlg.Size);
                Get<ComboBox>(dlg, "CbBxUnit").SelectedIndex = 1;
                // Switching to °F converts the alarm field at once: 45 °C becomes 113 °F.
                Assert.Equal(113m, Get<NumericUpDown>(dlg, "NrUpDnA1").Value);
                Get<ComboBox>(dlg, "CbBxFan").SelectedIndex = 2;
                Get<NumericUpDown>(dlg, "NrPWUpDn").Value = 100;
                Get<ComboBox>(dlg, "CbBxPmp").SelectedIndex = 7;
                Get<ComboBox>(dlg, "CbBxFlow").SelectedIndex = 3;
                Get<ComboBox>(dlg, "CbBxNozle").SelectedIndex = 2;
                Get<CheckBox>(dlg, "CkBxR4").Checked = true;
                Get<NumericUpDown>(dlg, "NrUpDnR4").Value = 1000;
                Get<CheckBox>(dlg, "CkBxA7").Checked = false;
                Get<CheckBox>(dlg, "CkBxR7").Checked = true;
                Get<Button>(dlg, "BtnApply").PerformClick();
                // Apply sends the frame, and the labels change only when the device reports the
                // new state back, so the test waits for pump index 7, shown as "Lv 8".
                Assert.True(PumpUntil(() => Get<Label>(frm, "labPmp").Text == "Lv 8", 3000));
                Assert.Equal("CH1 100" + SystemInfo.cDot + "F", Get<Label>(frm, "labFanSet").Text);
                Assert.Equal("FM-18, 13mm", Get<Label>(frm, "labFwm").Text);
                // The default LIQ reading of 40.0 °C is now shown as 104.0 °F, and flow as 1.5
                // GPM.
                Assert.Equal("104.0 " + SystemInfo.cDot + "F", Get<Label>(frm, "Cur1").Text);
                Assert.Equal("1.5 GPM", Get<Label>(frm, "Cur6").Text);
                Assert.Equal("113 " + SystemInfo.cDot + "F", Get<Label>(frm, "TxtAl1").Text);
                Assert.Equal("1,000 RPM", Get<Label>(frm, "TxtRe4").Text);
                Assert.Equal("OFF", Get<Label>(frm, "TxtAl7").Text);
                Assert.Equal("ON", Get<Label>(frm, "TxtRe7").Text);
                Get<Button>(dlg, "BtnEnd").PerformClick();

                // The reopened dialog has to show every value that was applied, which proves they
                // were stored and not just sent.
                dlg = OpenSettings(frm);
                Assert.Equal(1, Get<ComboBox>(dlg, "CbBxUnit").SelectedIndex);
                Assert.Equal(2, Get<ComboBox>(dlg, "CbBxFan").SelectedIndex);
                Assert.Equal(100m, Get<NumericUpDown>(dlg, "NrPWUpDn").Value);
                Assert.Equal(7, Get<ComboBox>(dlg, "CbBxPmp").SelectedIndex);
                Assert.Equal(3, Get<ComboBox>(dlg, "CbBxFlow").SelectedIndex);
                Assert.Equal(2, Get<ComboBox>(dlg, "CbBxNozle").SelectedIndex);
                Assert.True(Get<CheckBox>(dlg, "CkBxR4").Checked);
                Assert.False(Get<CheckBox>(dlg, "CkBxR6").Checked);
                // The flow alarm kept its 1.5 LPM and now reads 1.5 / 3.785 ≈ 0.4 GPM.
                Assert.Equal(0.4m, Get<NumericUpDown>(dlg, "NrUpDnA6").Value);
                Assert.True(Get<CheckBox>(dlg, "CkBxR7").Checked);
                dlg.Close();
            }
        }

        [Fact]
        public void PortIsListedClosedAndOpenedAgain()
        {
            using (new DeviceStandIn("KSM"))
            using (FrmMain frm = Connect())
            {
                FrmLogs dlg = OpenSettings(frm);
                ComboBox ports = Get<ComboBox>(dlg, "CboBx1");
                Assert.Contains(DeviceStandIn.Link, ports.Items.Cast<string>());
                // Closing the port asks for confirmation, which is answered in advance.
                AnswerPrompts("Yes");
                Get<Button>(dlg, "BtnClose").PerformClick();
                Label message = Get<Label>(frm, "labMessage");
                Assert.True(PumpUntil(() => message.Text == "Connection failed!", 3000));
                Assert.False(ClsSerial.ActConn);
                // Typing the port name and pressing Open must reconnect within 4 seconds and clear
                // the message.
                ports.Text = DeviceStandIn.Link;
                Get<Button>(dlg, "BtnOpen").PerformClick();
                Assert.True(PumpUntil(() => ClsSerial.ActConn && message.Text == "", 4000));
                dlg.Close();
            }
        }

        [Fact]
        public void LogFolderNameAndIntervalAreAppliedToTheNextRows()
        {
            string folder = Path.Combine(LogDir, "other");
            Directory.CreateDirectory(folder);
            Settings.Default.LogSec = 2;
            using (new DeviceStandIn("KSM"))
            using (FrmMain frm = Connect())
            {
                FrmLogs dlg = OpenSettings(frm);
                // CLogSaveCheck accepts the new folder, given here with a trailing slash.
                Assert.True(ClsLogs.CLogSaveCheck(folder + "/"));
                Get<TextBox>(dlg, "TxBoxFolder").Text = folder;
                Get<TextBox>(dlg, "TxBoxName").Text = "Cool";
                Get<NumericUpDown>(dlg, "NBxLogs").Value = 1;
                // Apply must store interval 1 (replacing 2) and the folder, and the next rows go
                // to a file named from the log name and today's date inside that folder.
                Get<Button>(dlg, "BtnApply").PerformClick();
                Assert.Equal(1, Settings.Default.LogSec);
                Assert.Equal(folder, Settings.Default.LogPath);
                string csv = Path.Combine(folder, "Cool" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv");
                Assert.True(PumpUntil(() => File.Exists(csv) && File.ReadAllLines(csv).Length >= 3, 5000));
                dlg.Close();
            }
        }

        [Fact]
        public void ResetClearsTheMinAndMaxOfEachBoard()
        {
            // Both boards get a stored value so that each reset can be seen to clear only its own
            // board.
            Settings.Default.MxCh0 = "50.0";
            Settings.Default.AlxMnCh3 = "900";
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                FrmLogs dlg = OpenSettings(frm);
                AnswerPrompts("Yes");
                // The KSM reset clears both the setting and the in-memory arrMax, and leaves the
                // ALX minimum at 900.
                Get<Button>(dlg, "BtnKsmReset").PerformClick();
                Assert.Equal("", Settings.Default.MxCh0);
                Assert.Equal("", ClsReceive.arrMax[0]);
                Assert.Equal("900", Settings.Default.AlxMnCh3);
                AnswerPrompts("Yes", "OK");
                // The ALX reset handler is called directly, after two prompt answers are queued.
                Call(dlg, "BtnAlxReset_Click", null, EventArgs.Empty);
                Assert.Equal("", Settings.Default.AlxMnCh3);
                Assert.Equal("", ClsReceive.arrMinAlx[3]);
                dlg.Close();
            }
        }

        [Fact]
        public void OptionsAreSavedAndStartWithWindowsWritesTheRunValue()
        {
            // CreateSubKey opens the current user's Run key, creating it if needed, so its values
            // can be read after each Apply.
            RegistryKey run = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                FrmLogs dlg = OpenSettings(frm);
                Get<ComboBox>(dlg, "CbBxApp").SelectedIndex = 0;
                Get<CheckBox>(dlg, "chkBxSwW").Checked = true;
                Get<CheckBox>(dlg, "chkBxSoK").Checked = false;
                Get<Button>(dlg, "BtnApply").PerformClick();
                // Choosing app mode index 0 sets Minimize to 0 both in SystemInfo and in the
                // stored settings.
                Assert.Equal(0, SystemInfo.Minimize);
                Assert.Equal(0, Settings.Default.Minimize);
                Assert.False(Settings.Default.StartOpen);
                Assert.True(Settings.Default.StartWin);
                // With start-with-Windows checked, Apply writes the executable's path into the Run
                // key; unchecking it and applying again removes the value.
                Assert.Equal(Application.ExecutablePath, run.GetValue("TorvirixSystemMonitor2"));
                Get<CheckBox>(dlg, "chkBxSwW").Checked = false;
                Get<Button>(dlg, "BtnApply").PerformClick();
                Assert.Null(run.GetValue("TorvirixSystemMonitor2"));
                dlg.Close();
            }
        }

        [Fact]
        public void AlxDialogShowsItsOwnLayoutAndLogSettings()
        {
            // The ALX log name is set before connecting so the dialog has to load it into
            // TxBoxName.
            Settings.Default.AlxLogName = "Alx-";
            using (new DeviceStandIn("ALX"))
            using (FrmMain frm = Connect())
            {
                FrmLogs dlg = OpenSettings(frm);
                Assert.Equal(new Size(432, 370), dlg.Size);
                Assert.True(Get<GroupBox>(dlg, "gpBoxAlx").Visible);
                // The ALX layout shows its own group box and hides the KSM alarm group.
                Assert.False(Get<GroupBox>(dlg, "gpBxAlarm").Visible);
                Assert.Equal("Alx-", Get<TextBox>(dlg, "TxBoxName").Text);
                Get<NumericUpDown>(dlg, "NBxLogs").Value = 3;
                Get<Button>(dlg, "BtnApply").PerformClick();
                // The ALX interval is stored on its own, and the KSM LogSec keeps 10.
                Assert.Equal(3, Settings.Default.AlxLogSec);
                Assert.Equal(10, Settings.Default.LogSec);
                dlg.Close();
            }
        }
    

        [Fact]
        public void ConfigurationFrameLaysOutTheFieldsWithItsChecksum()
        {
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                FrmLogs dlg = OpenSettings(frm);
                Get<ComboBox>(dlg, "CbBxUnit").SelectedIndex = 0;
                Get<ComboBox>(dlg, "CbBxFan").SelectedIndex = 1;
                Get<NumericUpDown>(dlg, "NrPWUpDn").Value = -30;
                Get<ComboBox>(dlg, "CbBxPmp").SelectedIndex = 9;
                Get<ComboBox>(dlg, "CbBxFlow").SelectedIndex = 0;
                Get<ComboBox>(dlg, "CbBxNozle").SelectedIndex = 0;
                Get<CheckBox>(dlg, "CkBxA1").Checked = true;
                Get<NumericUpDown>(dlg, "NrUpDnA1").Value = 45;
                Get<CheckBox>(dlg, "CkBxA6").Checked = true;
                Get<NumericUpDown>(dlg, "NrUpDnA6").Value = 1.5m;
                Get<CheckBox>(dlg, "CkBxA4").Checked = false;
                Get<CheckBox>(dlg, "CkBxR5").Checked = true;
                Get<NumericUpDown>(dlg, "NrUpDnR5").Value = 2700;
                Get<CheckBox>(dlg, "CkBxA7").Checked = true;
                Get<CheckBox>(dlg, "CkBxR7").Checked = false;
                // MsHexSetup builds the frame without sending it; SendHex is 51 space-separated
                // bytes, the last of which is the checksum.
                Call(dlg, "MsHexSetup");
                string[] f = ClsSerial.SendHex.Split(' ');
                Assert.Equal(51, f.Length);
                Assert.Equal("CF 04", f[0] + " " + f[1]);
                // The LIQ set point −30 goes out as 0x010E = 270, the same encoding
                // KsmFanValueBands decodes.
                Assert.Equal("01 0E", f[14] + " " + f[15]);
                // Pump index 9 is sent as 0x0A, which is 10.
                Assert.Equal("0A", f[17]);
                Assert.Equal("05 7E", f[18] + " " + f[19]);
                Assert.Equal("09 92", f[20] + " " + f[21]);
                // The flow alarm of 1.5 is sent in tenths, 0x000F = 15, and the CH2 return
                // threshold 2700 as 0x0A8C.
                Assert.Equal("00 0F", f[26] + " " + f[27]);
                Assert.Equal("AA AA", f[28] + " " + f[29]);
                Assert.Equal("0A 8C", f[42] + " " + f[43]);
                Assert.Equal("01", f[45]);
                Assert.Equal("02", f[49]);
                // Summing the first 50 bytes and passing the total through ComputeChecksumHex must
                // give the last byte.
                Assert.Equal(ClsSerial.ComputeChecksumHex(f.Take(50).Sum(x => Convert.ToInt32(x, 16))), f[50]);
                dlg.Close();
            }
        }

        [Fact]
        public void UnitChangeConvertsTheFieldsAndTurnsOffAFlowBelowTheMinimum()
        {
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                FrmLogs dlg = OpenSettings(frm);
                ComboBox unit = Get<ComboBox>(dlg, "CbBxUnit");
                // The fields are filled in °C and LPM first, so that the switch to °F below has
                // known values to convert.
                unit.SelectedIndex = 0;
                Get<ComboBox>(dlg, "CbBxFan").SelectedIndex = 2;
                Get<NumericUpDown>(dlg, "NrPWUpDn").Value = 40;
                Get<NumericUpDown>(dlg, "NrUpDnR2").Value = 45;
                Get<NumericUpDown>(dlg, "NrUpDnA6").Value = 1.5m;
                Get<CheckBox>(dlg, "CkBxR6").Checked = true;
                Get<NumericUpDown>(dlg, "NrUpDnR6").Value = 0.2m;
                unit.SelectedIndex = 1;
                // 40 °C becomes 104 °F and 45 °C becomes 113 °F. Flow 1.5 LPM becomes 0.4 GPM, and
                // 0.2 LPM becomes 0.1 GPM.
                Assert.Equal(104m, Get<NumericUpDown>(dlg, "NrPWUpDn").Value);
                Assert.Equal(113m, Get<NumericUpDown>(dlg, "NrUpDnR2").Value);
                Assert.Equal(0.4m, Get<NumericUpDown>(dlg, "NrUpDnA6").Value);
                Assert.Equal(0.1m, Get<NumericUpDown>(dlg, "NrUpDnR6").Value);
                // That converted return flow is below the allowed minimum, so its check box is
                // cleared.
                Assert.False(Get<CheckBox>(dlg, "CkBxR6").Checked);
                Assert.Equal(SystemInfo.cDot + "F", Get<Label>(dlg, "lab5").Text);
                unit.SelectedIndex = 0;
                // Switching back to °C restores 40, 45 and 1.5.
                Assert.Equal(40m, Get<NumericUpDown>(dlg, "NrPWUpDn").Value);
                Assert.Equal(45m, Get<NumericUpDown>(dlg, "NrUpDnR2").Value);
                Assert.Equal(1.5m, Get<NumericUpDown>(dlg, "NrUpDnA6").Value);
                // A flow above the °F maximum is clamped to it, and the rest is still converted.
                Get<NumericUpDown>(dlg, "NrUpDnA6").Value = 12;
                // The using block keeps the "OK" answer only for the clamping prompt. 12 LPM is
                // about 3.17 GPM, above the limit, so the field is clamped to 2.7.
                using (AnswerPrompts("OK"))
                {
                    unit.SelectedIndex = 1;
                    Assert.Equal(2.7m, Get<NumericUpDown>(dlg, "NrUpDnA6").Value);
                    Assert.Equal(104m, Get<NumericUpDown>(dlg, "NrPWUpDn").Value);
                }
                dlg.Close();
            }
        }
    }
}
