/*
 * Program-wide static state and helpers: unit labels derived from device unit codes, message boxes
 * chosen by enum name, web links, exit confirmation and shutdown, and a delay that keeps the UI
 * responsive. Enum arguments are matched by their ToString() name, so any enum with a matching
 * member name selects the same branch. Other code reads the unit fields only after KsmUnit or
 * AlxUnit has set them.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Exos.Properties;

namespace Exos
{
    public static class SystemInfo
    {
        /// <summary>
        /// The default settings instance; CEndTMS stores Board in it before exiting.
        /// </summary>
        private static Settings pSettings = Settings.Default;
        public static string cDot = Convert.ToChar(176).ToString(); //  Special Character : Degree
        public static string cUptime;
        public static string cVersion = "Torvirix System Monitor v2.0";
        public static int Minimize = 0;

        /// <summary>
        /// 0 means Celsius and LPM, 1 means Fahrenheit and GPM; KsmUnit sets this together with the
        /// label strings, and AlxUnit does the same for UnitAlx.
        /// </summary>
        public static int UnitKsm = 0;
        public static int UnitAlx = 0;

        public static string UnitKsmTmp;
        public static string UnitKsmFlw;

        public static string UnitAlxTmp;
        public static string UnitAlxFlw;

        public static string Board = null;

        public static bool ClearFrm = false;
        public static string cStartTime;

        #region ----------- Program Common Methods -----------
        /// <summary>
        /// Only the enum name "torvirix" opens the first address; every other value opens the
        /// forum. A Win32Exception with any other ErrorCode is swallowed without a message.
        /// </summary>
        public static void CURLWebRun(Enum e)
        {
            string cURL = null;
            string E = e.ToString();

            try
            {
                if (E == "torvirix") cURL = "http://www.vendor.example";

                else cURL = "http://forums.vendor.example";

                Process.Start(cURL);
            }
            catch (System.ComponentModel.Win32Exception Ex)
            {
                if (Ex.ErrorCode == -2147467259)
                    ShowMessage(Ex.Message, EnMsg.Error);

            }
            catch (Exception Ex)
            {
                ShowMessage(Ex.Message, EnMsg.Error);
            }
        }

        public static void ShowMessage(string m, Enum e)
        {
            string E = e.ToString();
            // "Warning" and "Exclamation" both use the exclamation icon and differ only in
            // caption; a name that matches no case shows nothing, and every box, "Question"
            // included, has a single OK button.
            switch (E)
            {
                case "Error":
                    MessageBox.Show(m, "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    break;

                case "Exclamation":
                    MessageBox.Show(m, "Torvirix",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    break;

                case "Information":
                    MessageBox.Show(m, "Information",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    break;

                case "Question":
                    MessageBox.Show(m, "Question",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Question);
                    break;

                case "Warning":
                    MessageBox.Show(m, "Warning",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    break;       
            }
        }

        public static bool CEndMsgBox()
        {
            string t = "Do you really want to exit?      ";
                // A TopMost form that is never shown is passed as the owner so the box stays above
                // other topmost windows; the form is disposed once the answer is in.
                Form f = new Form() { TopMost = true };
                // Button2, which is No, is the default, so pressing Enter keeps the program
                // running; only Yes returns true.
                DialogResult msg = MessageBox.Show(f, t,
                         "KSM v2.0",
                         MessageBoxButtons.YesNo,
                         MessageBoxIcon.Exclamation,
                         MessageBoxDefaultButton.Button2);
                f.Dispose();

               if (msg == DialogResult.Yes) return true;
                else return false;
        }

        /// <summary>
        /// Board is written to settings and saved before the exit calls, so the stored value
        /// matches the current one. The exit may be chosen while CDelay pumps DoEvents, whose Mono
        /// version drops the quit message Application.Exit posts, so the process is ended here
        /// once the forms are closed.
        /// </summary>
        public static void CEndTMS()
        {
            pSettings.Board = Board;
            pSettings.Save();
            Application.ExitThread();
            Application.Exit();
            Environment.Exit(0);
        }
        #endregion

        #region ---------- KSM Temperature Unit / Flow Unit -----------
        public static void KsmUnit(string hx1)
        {
            // Only the exact string "01" selects the metric labels; any other code, null included,
            // selects the US ones.
            if (hx1 == "01")           //Celsius, Litere/Min
            {
                UnitKsm = 0;
                UnitKsmTmp = "C";
                UnitKsmFlw = "LPM";
            }
            else                       //Farenheit, Galon(USA)/Min
            {
                UnitKsm = 1;
                UnitKsmTmp = "F";
                UnitKsmFlw = "GPM";
            }
        }
        #endregion

        #region ---------- ALX Temperature Unit / Flow Unit -----------
        public static void AlxUnit(string hx1)
        {
            // Same rule as KsmUnit, applied to the second device's unit fields.
            if (hx1 == "01")           //Celsius, Litere/Min
            {
                UnitAlx = 0;
                UnitAlxTmp = "C";
                UnitAlxFlw = "LPM";
            }
            else                       //Farenheit, Galon(USA)/Min
            {
                UnitAlx = 1;
                UnitAlxTmp = "F";
                UnitAlxFlw = "GPM";
            }
        }
        #endregion

        #region ----------- Delay Methods -----------
        public static DateTime CDelay(int MS)
        {
            DateTime ThisMoment = DateTime.Now;
            // MS is taken as milliseconds; for example, 500 keeps the loop running until more than
            // half a second has passed.
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            // The loop keeps running until the deadline has passed, so MS = 0 still pumps DoEvents
            // once and a negative MS returns at once; events, timers and clicks are handled inside
            // this call, so their code can run before CDelay returns.
            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }
            // Returns the time read after the wait, slightly past the deadline.
            return DateTime.Now;
        }
        #endregion
    }
}
