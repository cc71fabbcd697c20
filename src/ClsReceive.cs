/*
 * Holds receive-side state shared across the program; CArrayHex splits the space-separated HexData
 * string into arrHexExos so that ClsSerial.MfChkSum can read the tokens.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Exos
{
    public static class ClsReceive
    {
        #region ----------- Serial Port Receive Methods -----------
        public static bool Act;
        public static bool ActOn;
        public static string[] arrHexExos   = new string[51];

        public static string[] arrMaxAlx = new string[6];
        public static string[] arrMinAlx = new string[6];
        public static string[] arrArmAlx = new string[6];
        public static string[] arrRayAlx = new string[6];

        public static string[] arrMax = new string[6];
        public static string[] arrMin = new string[6];
        public static string[] arrArm = new string[6];
        public static string[] arrRay = new string[6];


        public static string Byte;
        public static int ByteSize = 0;
        public static string HexData;
        #endregion

        #region ----------- Serial Port Receive Methods - CArrayHex -----------
        public static void CArrayHex()
        {
            try
            {
                // Only the first ClsSerial.HexCount tokens are copied: HexData "CF 01 08" with
                // HexCount 3 fills slots 0 to 2, and later slots keep their earlier values.
                string[] subHex = HexData.Split(' ');
                // If HexData is null, or HexCount exceeds the token count or 51, the exception is
                // swallowed and the slots already copied stay as they are.
                for (int i = 0; i < ClsSerial.HexCount; i++)
                {
               
                arrHexExos[i] = subHex[i];
                
                }
            }
            catch { }
        }
        #endregion
    }
}
