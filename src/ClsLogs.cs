/*
 * Turns the latest per-channel readings of two device kinds into dated CSV rows, and also keeps a
 * plain-text message log and can probe a folder for write access. Other code fills the seven-slot
 * arrays and sets csvPath and the two name prefixes. SaveKSMLogs and SaveALXLogs then read those
 * arrays through CLogsKSMData or CLogsALXData, and they write only while ClsSerial.ActConn is
 * true. Each device gets one file per day, named prefix + yyyy-MM-dd + .csv, and the header row is
 * written only when that day's file is created.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Exos
{
    public static class ClsLogs
    {
        #region ----------- KSM Logging(Method) -----------
        public static string[] arrTxCur = new string[7];
        public static string[] alarms = new string[7];
        public static string[] relays = new string[7];

        public static string[] arrTxCurAlx = new string[7];
        public static string[] alarmsAlx = new string[7];
        public static string[] relaysAlx = new string[7];

        public static string csvPath;
        public static string csvKsmName;
        public static string csvAlxName;

        public static bool ClickSave = false;

        public static string LastLogMsg;
        #endregion

        #region ----------- KSM Logging(Method) -----------
        public static string CGetDateTime()
        {
            // Returns local time in 24-hour form; it prefixes every line of the message log.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static bool CLogSaveCheck(string fPath)               //  Check Access to the path
        {
            bool isWritable;

            // fPath is joined as is, so it must already end in a separator for the probe file to
            // land inside the folder.
            string fName = fPath + "test.log";

            FileInfo t = new FileInfo(fName);
            try
            {
                if (!t.Exists)
                {
                    using (StreamWriter sw = new StreamWriter(fName))
                    {
                        sw.WriteLine("check");
                        sw.Close();
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(fName))
                    {
                        sw.WriteLine("test");
                        sw.Close();
                    }
                }
                // The probe file is deleted in both branches, so a test.log already in the folder
                // is removed too; true is returned only when both the write and the delete
                // succeed.
                t.Delete();
                isWritable = true;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing folder or denied access, shows a warning box and
                // reports the folder as not writable.
                isWritable = false;
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return isWritable;
        }

        #region ----------- KSM Logging(Form) -----------
        public static bool SaveALXLogs()
        {                                   // true, false
            try
            {
                // With no active connection the method returns false without writing, the same
                // result as an I/O failure.
                if (!ClsSerial.ActConn) return (false);

                string stringFormattedData;
                string theDataString = CLogsALXData();


                DateTime dt = DateTime.Now;        

                string pDate = dt.ToString("yyyy-MM-dd");
                string pTime = dt.ToString("HH:mm:ss");


                // The file name and the row take their date from the same clock read.
                string csvSavingPath = csvPath + "\\" + csvAlxName + pDate + ".csv";

                // The row is built before the "none" check and is dropped when nothing was
                // recorded; the method still returns true in that case.
                stringFormattedData = (pDate + "," + pTime) + theDataString + Environment.NewLine;
                   
                if (theDataString != "none")
                    {

                       if (!File.Exists(csvSavingPath))
                       {
                           // The header's 16 names match Date, Time and the 7 value/AR pairs from
                           // CLogsALXData; WriteAllText creates the file with the header and first
                           // row together.
                           stringFormattedData = "Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR" + Environment.NewLine + stringFormattedData;
                           File.WriteAllText(csvSavingPath, stringFormattedData);
                       }
                       else
                       {
                           File.AppendAllText(csvSavingPath, stringFormattedData);
                       }
                    }
                
                return true;
            }
            catch
            {
                // Any exception, such as a csvPath folder that does not exist, shows up only as
                // false.
                return false;
            }
        }

        public static bool SaveKSMLogs()
        {                                   // true, false
            try
            {
                // Same flow as SaveALXLogs, but it reads the KSM arrays and uses the KSM name
                // prefix.
                if (!ClsSerial.ActConn) return (false);

                string stringFormattedData;
                string theDataString = CLogsKSMData();
               
                DateTime dt = DateTime.Now;

                string pDate = dt.ToString("yyyy-MM-dd");
                string pTime = dt.ToString("HH:mm:ss");

                string csvSavingPath = csvPath + "\\" + csvKsmName + pDate + ".csv";

                stringFormattedData = (pDate + "," + pTime) + theDataString + Environment.NewLine;

                if (theDataString != "none") 
                {
                  // Create header if file does not exist yet
                  if (!File.Exists(csvSavingPath))
                  {
                      
                      stringFormattedData = "Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR" + Environment.NewLine + stringFormattedData;

                      File.WriteAllText(csvSavingPath, stringFormattedData);


                  }
                  else
                  {
                      File.AppendAllText(csvSavingPath, stringFormattedData);
                 }
                    
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static string CLogsKSMData()
        {
            string theString = "";
            string dataString = "";
            
            for (int I = 0; I < 7; I++)
            {
                // Each channel adds ",value,alarmrelay": the alarm and relay are joined into one
                // AR cell, so 7 channels give 14 fields, and null entries format as empty.
                dataString += string.Format(",{0},{1}{2}", arrTxCur[I], alarms[I], relays[I]);
            }

            // When all 21 entries are null or empty, exactly 14 commas remain; this is reported as
            // "none" so no blank row is written.
            if (dataString == ",,,,,,,,,,,,,,")
            { theString = "none"; }
            else
            { theString = dataString; }
            
            return theString;
        }

        private static string CLogsALXData()
        {
            string theString = "";
            string dataString = "";

            for (int I = 0; I < 7; I++)
            {
                dataString += string.Format(",{0},{1}{2}", arrTxCurAlx[I], alarmsAlx[I], relaysAlx[I]);
            }

            if (dataString == ",,,,,,,,,,,,,,")
            { theString = "none"; }
            else
            { theString = dataString; }

            return theString;
        }


        /// <summary>
        /// A message equal to the previous one is skipped, so a repeating error is logged once
        /// until a different message arrives. LastLogMsg is updated only after a successful write.
        /// A failure shows an Exclamation box.
        /// </summary>
        public static void CSaveLog(string ErrMsg)
        {
            try
            {
                if (LastLogMsg == ErrMsg) return;

                // The message log sits in the same folder as the CSV files.
                string fName = csvPath + "\\KSM2System.log";
                string msgs;
                FileInfo t = new FileInfo(fName);

                // Both branches write the same timestamped line; the first differs only in
                // creating the file.
                if (!t.Exists)
                {
                    using (StreamWriter sw = new StreamWriter(fName))
                    {
                        msgs = string.Format("{0} {1}", ClsLogs.CGetDateTime(), ErrMsg);
                        sw.WriteLine(msgs);
                        sw.Close();
                    }
                }
                else
                {
                    using (StreamWriter sw = File.AppendText(fName))
                    {
                        msgs = string.Format("{0} {1}", ClsLogs.CGetDateTime(), ErrMsg);
                        sw.WriteLine(msgs);
                        sw.Close();
                    }
                }

                LastLogMsg = ErrMsg;

            }
            catch (Exception E)
            {
                SystemInfo.ShowMessage(E.Message, EnMsg.Exclamation);
            }
        }                 // Save file - KSM Message
        #endregion
        #endregion
   }
}
