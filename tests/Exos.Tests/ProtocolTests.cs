/*
 * Checks the serial frame handling and the value decoding of FrmMain without a live connection.
 * Frames are space-separated hex text; ClsReceive.CArrayHex splits them into arrHexExos, and
 * ClsSerial.MfChkSum compares the sum of those fields with a checksum byte. The decoding tests set
 * the unit with SystemInfo.KsmUnit ("01" gives °C, "02" gives °F), then call private FrmMain
 * methods by name and read their returned text, the labels and the log arrays.
 */
using System.Linq;
using System.Windows.Forms;
using Exos.Properties;
using Xunit;

namespace Exos.Tests
{
    public class ProtocolTests : FormTest
    {
        [Fact]
        public void ChecksumKeepsTheLastTwoDecimalDigitsAsHex()
        {
            // The checksum keeps the sum mod 100 and writes that number as two hex digits: 419
            // keeps 19, which is 0x13; 1299 keeps 99, which is 0x63; 7 is zero-padded to "07".
            Assert.Equal("13", ClsSerial.ComputeChecksumHex(419));
            Assert.Equal("07", ClsSerial.ComputeChecksumHex(7));
            Assert.Equal("63", ClsSerial.ComputeChecksumHex(1299));
        }

        [Fact]
        public void FrameIsSplitAndItsChecksumChecked()
        {
            // HexCount sets how many fields are compared. The trailing space in "CF 02 64 " gives
            // an empty fourth field that adds nothing to the sum.
            ClsSerial.HexCount = 4;
            ClsReceive.HexData = "CF 02 64 ";
            ClsReceive.CArrayHex();
            Assert.Equal(new[] { "CF", "02", "64", "" }, ClsReceive.arrHexExos.Take(4));
            Assert.True(ClsSerial.MfChkSum("09"));   // 207 + 2 + 100 = 309
            Assert.False(ClsSerial.MfChkSum("13"));
            // The short frame replaces only CF and XX, and a field that is not hex makes the check
            // fail whatever checksum is given.
            ClsReceive.HexData = "CF XX";
            ClsReceive.CArrayHex();
            Assert.False(ClsSerial.MfChkSum("09"));
        }

        [Fact]
        public void ShortFrameKeepsThePreviousFields()
        {
            ClsSerial.HexCount = 4;
            // A shorter frame overwrites only its leading fields, so "09 08" leaves 03 and 04 from
            // the frame before it.
            ClsReceive.HexData = "01 02 03 04";
            ClsReceive.CArrayHex();
            ClsReceive.HexData = "09 08";
            ClsReceive.CArrayHex();
            Assert.Equal(new[] { "09", "08", "03", "04" }, ClsReceive.arrHexExos.Take(4));
        }

        /// <summary>
        /// 0x0064 is 100 and reads as a 100% PWM setting. 0x010E (270) and 0x023A (570) both read
        /// −30, and 0x047C (1148) reads 248, so the cases fit offsets of 300, 600 and 900 for LIQ,
        /// CH1 and CH2. 0x0225 (549) lies between the LIQ and CH1 cases and reads Error.
        /// </summary>
        [Theory]
        [InlineData("0064", "Fan 100%", "PWR 100%")]
        [InlineData("010E", "LIQ -30" + "\u00B0C", "Auto")]
        [InlineData("0225", "Error", "Error")]
        [InlineData("023A", "CH1 -30" + "\u00B0C", "Auto")]
        [InlineData("047C", "CH2 248" + "\u00B0C", "Auto")]
        public void KsmFanValueBands(string hex, string setPoint, string mode)
        {
            SystemInfo.KsmUnit("01");
            using (FrmMain frm = new FrmMain())
            {
                Call(frm, "MfKsmPowerFan", hex);
                Assert.Equal(setPoint, Get<Label>(frm, "labFanSet").Text);
                Assert.Equal(mode, Get<Label>(frm, "labFan").Text);
            }
        }

        [Fact]
        public void FahrenheitShowsConvertedButKeepsCelsiusAndLpmForLogAndMinMax()
        {
            SystemInfo.KsmUnit("02");
            using (FrmMain frm = new FrmMain())
            {
                // Raw 0x0960 logs 40.0 °C and is shown as 40 × 9/5 + 32 = 104.0 °F; the log slot
                // keeps Celsius.
                Assert.Equal("104.0 " + SystemInfo.cDot + "F", Call(frm, "MfKsmTemp", "0960", 0));
                Assert.Equal("40.0", ClsLogs.arrTxCur[0]);
                // Flow 0x000F is 15 tenths, 1.5 GPM on screen, and 1.5 × 3.785 ≈ 5.7 LPM in the
                // log and in MxCh5, while Max6 shows GPM again.
                Assert.Equal("1.5 GPM", Call(frm, "MfKsmFlow", "000F"));
                Assert.Equal("5.7", ClsLogs.arrTxCur[5]);
                Call(frm, "MsKsmMaxFlow");
                Assert.Equal("5.7", Settings.Default.MxCh5);
                Assert.Equal("1.5", Get<Label>(frm, "Max6").Text);
                // A threshold of 0x0C94 (3220) is shown as 122 °F and stored as "122" in AL0F,
                // without a decimal.
                Assert.Equal("122 " + SystemInfo.cDot + "F", Call(frm, "MfKsmArmRayTmp", "0C94", "AL0"));
                Assert.Equal("122", Settings.Default.AL0F);
            }
        }

        [Fact]
        public void SensorCodesReplaceTheTemperature()
        {
            SystemInfo.KsmUnit("01");
            using (FrmMain frm = new FrmMain())
            {
                // The same code 0x0FAC reads "Over range" on channel 0 but "Disconnected" on
                // channel 1. A code leaves the channel's log entry null rather than writing a
                // number.
                Assert.Equal("Over range", Call(frm, "MfKsmTemp", "0FAC", 0));
                Assert.Equal("Disconnected", Call(frm, "MfKsmTemp", "0FAC", 1));
                Assert.Equal("Disconnected", Call(frm, "MfKsmTemp", "0FA3", 2));
                Assert.Equal("Sensor short", Call(frm, "MfAlxTemp", "0FA4", 0));
                Assert.Null(ClsLogs.arrTxCurAlx[0]);
                Assert.Null(ClsLogs.arrTxCur[2]);
            }
        }

        [Fact]
        public void StoredMinMaxOutlastsALesserReading()
        {
            // A stored maximum of 50.0 must survive a live reading of 40.0, while the empty stored
            // minimum takes 40.0.
            Settings.Default.MxCh0 = "50.0";
            Settings.Default.MnCh0 = "";
            using (new DeviceStandIn("KSM"))
            using (FrmMain frm = Connect())
            {
                Assert.Equal("50.0", Get<Label>(frm, "Max1").Text);
                Assert.Equal("40.0", Get<Label>(frm, "Min1").Text);
                Assert.Equal("50.0", Settings.Default.MxCh0);
            }
        }
    

        [Fact]
        public void ErrorLogWritesEachNewMessageOnce()
        {
            // Clearing LastLogMsg keeps a message from an earlier test from suppressing the first
            // line. A message equal to the last one is skipped, so three calls give two lines,
            // each a timestamp and the text.
            ClsLogs.LastLogMsg = "";
            ClsLogs.CSaveLog("Port Scan : Connection error");
            ClsLogs.CSaveLog("Port Scan : Connection error");
            ClsLogs.CSaveLog("FrmMain.MsLoadSettings.Error");
            string[] lines = System.IO.File.ReadAllLines(System.IO.Path.Combine(LogDir, "KSM2System.log"));
            Assert.Equal(2, lines.Length);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d Port Scan : Connection error$", lines[0]);
        }
    }
}
