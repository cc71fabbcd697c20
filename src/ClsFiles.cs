/*
 * Substring helpers in the style of VB Left, Mid and Right that clamp overlong lengths instead of
 * throwing, plus a mapping from a small integer code to one of four process or user folders.
 */
using System;
using System.IO;

namespace Exos
{
    public static class ClsFiles
    {
        public static string NRight(string sStr, int nLength)
        {
            // The count is clamped to the string length, so NRight("1234", 2) gives "34" and
            // NRight("7", 2) gives "7"; a negative count still throws from Substring.
            if (nLength > sStr.Length)
                nLength = sStr.Length;
            return sStr.Substring(sStr.Length - nLength, nLength);
        }

        public static string NMid(string sString, int nStart, int nLength)
        {
            // The start is 1-based, so NMid("abcdef", 2, 3) becomes Substring(1, 3), which is
            // "bcd"; a length that runs past the end returns the rest of the string.
            nStart -= 1;
            // A start one past the last character gets an empty string from Substring, and any
            // later start returns string.Empty.
            if (nStart <= sString.Length)
            {
                if (nStart + nLength <= sString.Length)
                    return sString.Substring(nStart, nLength); else
                    return sString.Substring(nStart);
            }
            else
                return string.Empty;
        }

        public static string NLeft(string sString, int nLength)
        {
            if (nLength > sString.Length)
                nLength = sString.Length;
            return sString.Substring(0, nLength);
        }

        #region ----------- File Save Methods - Get Directory Folder -----------
        public static string CPath(int n)
        {
            string F = "";

            // Codes other than 0 to 3 match no case and return an empty string.
            switch (n)
            {
                case 0:                         //  Current Directory
                    F = Environment.CurrentDirectory;
                    break;
                case 1:                         // ApplicationData, RoamingAppData
                    F = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    break;
                case 2:                         //  Desktop
                    F = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    break;
                case 3:                         //  Personal, My Documents
                    F = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    break;
             }
             return F;
        }
        #endregion

    }
}
