/*
 * Shared serial-link state plus helpers that list port names, convert space-separated hex text to
 * bytes and check a received frame's checksum. MfChkSum reads the tokens that ClsReceive.CArrayHex
 * copied into arrHexExos and takes the frame length from HexCount, so CArrayHex has to run first.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Exos.Properties;

namespace Exos
{
    public static class ClsSerial
    {
        public static string[] arPort = new string[51];
        public static int Ports = 0;
        public static int HexCount = 0;
        public static string ScanPort;
        public static string cHexREQ = "CF 01 08";
        public static string SendHex = null;
        public static int ErrSendCnt = 0;
        public static int ErrAutoOpen = 0;
        public static bool ActConn = false;
        public static bool RunAutoScan = false;
        public static bool ScanOn = false;
        public static bool ComOn  = false;
        public static bool ComOff = false;
        public static bool CloseSettingForm = false;
        public static int  ApplyAct = 0;

        #region ----------- Serial Port Methods - Port List -----------
        public static void CSetPorts()
        {
            int i = 0;
            // Names fill arPort from index 0 and Ports gets their count; more than 51 names, or
            // any other exception, resets Ports to 0, while entries already written remain.
            try
            {
                foreach (string Port in SerialPort.GetPortNames())
                {
                    arPort[i] = Port; 
                    i += 1;
                }
            }
            catch
            {
                i = 0;
            }

            Ports = i;
        }
        #endregion

        #region ----------- Serial Port Methods -----------
        public static byte[] CHexStrToByte(string h)
        {
            // Spaces are stripped and each pair of characters is parsed as base 16, so "CF 01 08"
            // gives {0xCF, 0x01, 0x08}; an odd digit count makes the last Substring throw.
            h = h.Replace(" ", "");
            byte[] b = new byte[h.Length / 2];
            for (int i = 0; i < h.Length; i += 2)
                b[i / 2] = Convert.ToByte(h.Substring(i, 2), 16);
            return b;
        }
        #endregion

        #region ----------- Serial Port Methods - modChkSum -----------
        public static bool MfChkSum(string hx1)
        {
            int sum  = 0;
            
            try
            {
                // Adds every token except the last, each read as hex; a null or non-hex token ends
                // in false through the catch.
                for (int i = 0; i < HexCount - 1; i++)
                {
                    sum += Convert.ToInt32(ClsReceive.arrHexExos[i], 16);
                }

                if (hx1 == ComputeChecksumHex(sum)) return true;                                              
            }
            catch { }
            return false;
        }

        public static string ComputeChecksumHex(int sum)
        {
            string crc = "00";
            
            try
            {
                // Keeps the last two decimal digits of the sum and writes that number as two hex
                // digits: 0xCF + 0x01 + 0x08 = 216, then "16", then "10"; a sum of 5 gives "05".
                crc = ClsFiles.NRight(sum.ToString(), 2);
                crc = string.Format("{0:X2}", int.Parse(crc));

                return crc;
            }
            catch
            {
                // A parse failure gives "00".
                return "00";
            }
        }
        #endregion
    }
}
