/*
 * Polls a serial device, turns each reply into sensor readings on the form, keeps persisted
 * minimum and maximum values, colours each channel against its alarm and relay thresholds, and
 * plots one channel over time. Load reads the settings and starts the timers. TimePortScan fires
 * once, probes ports with MsCheckOpenPort and, on a valid reply, MsPortOpenRun starts TimeSendData
 * and TimeChart. Each TimeSendData tick sends a request through MsSendReceiveHex while
 * SPort_DataReceived collects bytes on the port's thread under a lock on sPort. TimeViewData
 * decodes the stored reply with the KSM or ALX routines, and TimeChart shifts sample history for
 * MsDrawChart. State is shared through static fields of ClsSerial, ClsReceive, ClsLogs, ClsChart
 * and SystemInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using Microsoft.Win32;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Principal;


namespace Exos
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// The one series MsDrawChart fills; its colour and chart type come from ClsChart and the
		/// chart context menu.
		/// </summary>
		readonly Series series = new Series();
		/// <summary>
		/// Sample history for six channels: index 0 holds the newest sample and MsResetChartData
		/// moves older ones toward 600. At one sample per TimeChart tick (1000 ms), 601 slots cover
		/// the longest range, 600, which MsDrawChart reads from index 600 down to 0.
		/// </summary>
		readonly float[,] pChartALX = new float[6, 601];
		readonly float[,] pChartTMS = new float[6, 601];
		/// <summary>
		/// pCHOld is the channel whose name carries the arrow, pCHAct the channel being plotted,
		/// both 1-based (pCHAct - 1 indexes the history arrays). pCH is the last name clicked,
		/// which MsChartOpen uses to spot a second click on the same name.
		/// </summary>
		int pCHOld, pCHAct, pCH = 1;
		/// <summary>
		/// Gate for MsDrawChart; MsStartOpenChart keeps it false until the series and axes are set
		/// up.
		/// </summary>
		bool pChartOpen;
		
		readonly RegistryKey pRegRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
		/// <summary>
		/// Shared application settings; values assigned to it persist only when Save is called.
		/// </summary>
		readonly Properties.Settings pSettings = Exos.Properties.Settings.Default;
		/// <summary>
		/// Uptime in TimeSec_Tick is measured from this moment, taken when the form is constructed.
		/// </summary>
		readonly DateTime pStTime = DateTime.Now;
		readonly string pTitle = SystemInfo.cVersion;

		/// <summary>
		/// Status text TimePortScan_Tick shows after a failed scan; other handlers write the same
		/// text as a literal.
		/// </summary>
		readonly string cErrMsg = "Connection failed!";
        readonly string cArr = Convert.ToChar(9656).ToString();    // '▸'


        /// <summary>
        /// Latest numeric KSM reading per channel, read by the min/max routines. Slots 0 to 2 use
        /// -200 for no valid temperature; slots 3 to 5 use 0 for no reading.
        /// </summary>
        float[] MxMnKSM = new float[6];
		/// <summary>
		/// The same per-channel latest readings for the ALX board, with the same -200 and 0
		/// markers.
		/// </summary>
		float[] MxMnALX = new float[6];
		/// <summary>
		/// Each tick handler sets its flag on entry and clears it on exit and in its catch. A tick
		/// that arrives while the same handler is still running returns at once instead of starting
		/// a second exchange.
		/// </summary>
		bool ActTimeSendData, ActTimeAutoOpen, ActTimeViewData, ActTimeLogs;
		/// <summary>
		/// True from a user close attempt until it is cancelled; while set, the tray double-click
		/// and the tray menu do nothing.
		/// </summary>
		bool pEndState;
		
		public FrmMain()
		{
			InitializeComponent();
			// Mono's NotifyIcon(IContainer) does not add itself to the container, and a tray icon
			// left to its finalizer hangs or crashes the exit. On Windows this Add does nothing.
			components.Add(TrayIcon);
			// Minimize is read here, before the window exists and before the resize below, which
			// reads it too: once the window exists, a change of ShowInTaskbar makes Mono rebuild it.
			// MsLoadSettings sets the same value again in Load.
			SystemInfo.Minimize = pSettings.Minimize;
			if (SystemInfo.Minimize == 0) {
				ShowInTaskbar = false;
			} else {
				ShowInTaskbar = true;
			}
		
			// x = -27 with width 645 puts both edges of the chart outside panel1 (604 wide), so
			// the panel clips them.
			Chart1.Location = new Point(-27, 0);
			Chart1.Size = new Size(645, 48);
			
			// With the chart on, the taller size reveals panel1, which starts at y = 196;
			// MsChartOpen switches between this height and 259.
			if (pSettings.Chart) {
				Size = new Size(610, 305);
			}
		}
		
		void FrmMain_Load(object sender, EventArgs e)
		{
			MsOpenStartLogs();
			MsStartOpenFrm();
			// Runs after MsStartOpenFrm, which has already set SystemInfo.Board and cleared the
			// connection flags that the timers started next will read.
			MsLoadSettings();
			// TimePortScan is among the timers started here and fires about a second later, so the
			// window is up before the first scan blocks the UI thread.
			MsStartRunTimer();
			MsSetTrayMenu();
			// Setting SelectedIndex on the two chart combo boxes here raises their
			// SelectedIndexChanged handlers, which write the chart settings back and apply the
			// chart type.
			MsStartOpenChart();
			// Mono raises Load again each time it rebuilds the window (ShowInTaskbar changed while
			// running), which would restart the uptime, the connection and the chart.
			Load -= FrmMain_Load;
		}
		
		void FrmMain_Resize(object sender, EventArgs e)
		{
			try
			{
				// Mono rebuilds the window when ShowInTaskbar changes (a switch in Settings). A rebuild
				// within a resize throws out of it, a window rebuilt while minimized forgets that it
				// was, and a rebuilt window keeps its child windows out of order (the chart strip
				// covers the bottom strip) until it is shown again. So the change waits until the
				// resize is over and is made on the restored window, which is then shown again and
				// put back in its state.
				if (Visible && ShowInTaskbar != (SystemInfo.Minimize != 0)) {
					FormWindowState pState = WindowState;
					BeginInvoke((MethodInvoker)(() => {
						WindowState = FormWindowState.Normal;
						ShowInTaskbar = SystemInfo.Minimize != 0;
						Hide();
						Show();
						WindowState = pState;
					}));
					return;
				}
				// With Minimize at 0 the form never appears in the taskbar, and minimizing it
				// hides it, so only the tray icon can bring it back.
				if (SystemInfo.Minimize == 0) {
					ShowInTaskbar = false;
					if (WindowState == FormWindowState.Minimized) {
						Hide();
					}
				} else {
					ShowInTaskbar = true;
				}
			}
			catch
			{
				ClsLogs.CSaveLog("Error FrmMain.Resize");
			}
		}
		
		void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Only a close started by the user asks for confirmation; closes for any other
				// reason go through without a prompt.
				if (e.CloseReason.ToString() == "UserClosing") {
					// Set before the dialog opens, so the tray icon ignores input while the
					// question is showing.
					pEndState = true;
					if (SystemInfo.CEndMsgBox()) {
						SystemInfo.CEndTMS();
					} else {
						e.Cancel = true;
						pEndState = false;
					}
				}
			}
			catch
			{
				ClsLogs.CSaveLog("Error FrmMain.FormClosing");
			}
		}
		
		void BtnSetup_Click(object sender, EventArgs e)
		{
			try
			{
				// The settings window gets the button, and the button is disabled here, so only
				// one settings window is open at a time.
				FrmLogs frmSettings = new FrmLogs(BtnSetup);
				BtnSetup.Enabled = false;
				ClsSerial.CSetPorts();
				// Reset before TimeSetOpen starts so that a true value left from an earlier
				// settings window does not stop the new timer on its first tick.
				ClsSerial.CloseSettingForm = false;
				TimeSetOpen.Enabled = true;
				frmSettings.Show();                      // Show Settings Window 
			}
			catch
			{
				ClsLogs.CSaveLog("Error FrmMain.BtnSetup_Click");
			}
		}
		
		void BtnAbout_Click(object sender, EventArgs e)
		{
			FrmAbout aboutBox1 = new FrmAbout();
			aboutBox1.ShowDialog();
		}

        /// <summary>
        /// Each name label first moves the arrow and redraws the chart for its channel (1 to 6),
        /// then MsChartOpen toggles the chart if the same name was clicked last. Both steps do
        /// nothing while disconnected.
        /// </summary>
        void Nam1_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(1);
            MsChartOpen(1);
        }
        void Nam2_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(2);
            MsChartOpen(2);
        }
        void Nam3_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(3);
            MsChartOpen(3);
        }
        void Nam4_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(4);
            MsChartOpen(4);
        }
        void Nam5_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(5);
            MsChartOpen(5);
        }
        void Nam6_Click(object sender, EventArgs e)
        {
            MsClearClickArrow(6);
            MsChartOpen(6);
        }

		/// <summary>
		/// Runs on the serial port's thread. Every received byte becomes two hex digits and a
		/// space, so bytes 0x0F and 0xAC add "0F AC " to the text and 2 to ByteSize. The polls
		/// compare ByteSize with 43 or 51.
		/// </summary>
		void SPort_DataReceived(object sender, SerialDataReceivedEventArgs e) 
		{
			try
			{
				string Hx = "";
				int rxSize = sPort.BytesToRead;  // 读取串口数据包大小 (How Many Byte Received) 
                byte[] ByteRx = new byte[rxSize];         // 定义byte数组读取串口buffer 
				sPort.Read(ByteRx, 0, rxSize);    // 从串口buffer中读取数据存放到byte数组中 
				for (int i = 0; i < rxSize; i++) {
					// Builds one string per event; the lock is held only for the two shared
					// updates below.
					Hx = Hx + ByteRx[i].ToString("X2") + " ";
				}
				
				// The polls clear the text and count under the same lock, so no bytes are lost
				// between them.
				lock (sPort) {
					ClsReceive.Byte += Hx;
					ClsReceive.ByteSize += rxSize;
				}

            }
			catch
			{
				// A failed read marks the reply as invalid; the byte count already gathered is
				// left as it is.
				ClsReceive.Act = false;
			}
		}

		/// <summary>
		/// Only logs the error type; the connection state is not changed here, and the next poll
		/// decides whether the link is lost.
		/// </summary>
		void SPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e) 
		{
			try
			{
				string ErrMSG;
				switch (e.EventType)
				{
					case SerialError.Frame:
						ErrMSG = "HardWare Framing Error!";
						break;
					case SerialError.Overrun:
						ErrMSG = "Charaters Buffer Over Run!";
						break;
					case SerialError.RXOver:
						ErrMSG = "Input Buffer OverFlow!";
						break;
					case SerialError.RXParity:
						ErrMSG = "Founded Parity Error!";
						break;
					case SerialError.TXFull:
						ErrMSG = "Write Buffer was Fulled!";
						break;
					default:
						ErrMSG = "System error";
						break;
				}

				ClsLogs.CSaveLog("FrmMain.sPort_ErrorReceived: " + ErrMSG);
			}
			catch
			{
				ClsLogs.CSaveLog("FrmMain.sPort_ErrorReceived.Error");
			}
		}
		
		void TimeSec_Tick(object sender, EventArgs e)
		{
			// Always 12-hour time with an en-US AM/PM marker, whatever the system culture.
			labSec.Text = DateTime.Now.ToString("hh:mm:ss tt", new CultureInfo("en-US"));

            TimeSpan rspan = DateTime.Now - pStTime;
            int cDys = rspan.Days;
            int cHrs = rspan.Hours;
            int cMin = rspan.Minutes;
            int cSec = rspan.Seconds;
            // Days are not padded: 1 day, 2 h, 3 min and 4 s gives "1 Days 02:03:04". The string
            // is also stored in SystemInfo for other readers.
            SystemInfo.cUptime = cDys.ToString() + " Days " + cHrs.ToString("00") + ":" + cMin.ToString("00") + ":" + cSec.ToString("00");
			labDay.Text = SystemInfo.cUptime;
        }

        void TimeSendData_Tick(object sender, EventArgs e)
		{
			try
			{
				// Each poll waits 500 ms inside MsSendReceiveHex, and the flag stops a second poll
				// from starting during that wait.
				if (ActTimeSendData)
					return;
				
				ActTimeSendData = true;
				MsSendReceiveHex();
				
				// Any valid reply resets the miss count, so only consecutive misses lead to a
				// reconnect.
				if (ClsReceive.Act) {
					ClsSerial.ErrSendCnt = 0;
				} else {
					ClsSerial.ErrSendCnt = ClsSerial.ErrSendCnt + 1;
				}

				// After more than 3 misses in a row, or a failed exchange, polling stops and
				// TimeAutoOpen starts trying to reconnect.
				if (ClsSerial.ErrSendCnt > 3 || ClsReceive.ActOn == false) {
					ClsSerial.ActConn = false;
					TimeSendData.Enabled = false;
					ClsSerial.ErrAutoOpen = 0;
					ActTimeAutoOpen = false;
					TimeAutoOpen.Enabled = true;
					labMessage.Text = "Connecting...";
				}
				
				ActTimeSendData = false;
			}
			catch
			{
				// An exception pushes the count to 9, past the limit of 3, so the next tick
				// without a valid reply switches to reconnecting.
				ClsSerial.ErrSendCnt = 9;
				ActTimeSendData = false;
			}
		}
		
		void TimeAutoOpen_Tick(object sender, EventArgs e)
		{
			if (ActTimeAutoOpen)
				return;
			
			ActTimeAutoOpen = true;
			
			try
			{
				// The count goes up once per tick, so attempts are made at counts 0 to 15 (16
				// tries, each with a 600 ms wait). At 16 the timer stops and stays stopped until
				// something enables it again, such as TimeSendData_Tick.
				if (ClsSerial.ErrAutoOpen > 15) {
					labMessage.Text = "Connection failed!";
					ClsSerial.ActConn = false;
					ClsSerial.ErrAutoOpen = 0;
					TimeAutoOpen.Enabled = false;
				}
				else {
					MsCheckOpenPort(ClsSerial.ScanPort);
					if (ClsReceive.Act) {
						MsPortOpenRun();
					}
				}
				
				// Also runs after a success; MsPortOpenRun has just set the count to 0, so it ends
				// at 1, and the next reconnect resets it to 0 anyway.
				ClsSerial.ErrAutoOpen = ClsSerial.ErrAutoOpen + 1;
				ActTimeAutoOpen = false;
			}
			catch
			{
				ActTimeAutoOpen = false;
			}
		}
		
		void TimePortScan_Tick(object sender, EventArgs e)
		{
			// Disabled first, so the scan runs only once after Load.
			TimePortScan.Enabled = false;
			MsTimePortScan();
			if (ClsSerial.ActConn) {
				MsPortOpenRun();
			} else {
				labMessage.Text = cErrMsg;
			}
		}
		
		void TimeSetOpen_Tick(object sender, EventArgs e)
		{
			try
			{
				// The settings window sets this flag; the timer stops and any pending ComOff or
				// ComOn request is left unprocessed.
				if (ClsSerial.CloseSettingForm) {
					TimeSetOpen.Enabled = false;
					return;
				}
				
				// Requests from the settings window are handled in this order, so if both are set
				// in one tick the port is closed and then reopened.
				if (ClsSerial.ComOff) {
					ClsSerial.ComOff = false;
					labMessage.Text = "Connection failed!";  
					if (sPort.IsOpen) {
						sPort.Close();
					}
					ClsSerial.ActConn = false;
					ClsSerial.ErrAutoOpen = 0;
					TimeAutoOpen.Enabled = false;
					TimeSendData.Enabled = false;
				}
				
				// Reconnects to ClsSerial.ScanPort, the port the settings window chose.
				if (ClsSerial.ComOn)
				{
					ClsSerial.ComOn = false;
					labMessage.Text = "Connecting...";
					MsCheckOpenPort(ClsSerial.ScanPort);
					if (ClsReceive.Act) {
						MsPortOpenRun();
					} else {
						labMessage.Text = "Connection failed!";
					}
					ClsSerial.ScanOn = false;
				}
			}
			catch (Exception)
			{
				labMessage.Text = "System error!";
			}
		}
		
		void TimeViewData_Tick(object sender, EventArgs e)
		{
			if (ActTimeViewData)
				return;
			
			ActTimeViewData = true;
			
			try
			{
				if (ClsSerial.ActConn)
				{
					// SystemInfo.Board is set by the last valid reply's length (43 bytes for ALX,
					// 51 for KSM), so the decoder follows the connected device.
					if (SystemInfo.Board == "KSM") {
						MsKSMMonitoring();
					} else {
						MsALXMonitoring();
					}
					// Marks that labels hold data, so that after a disconnect MsWinFormClose
					// blanks them once, not on every tick.
					SystemInfo.ClearFrm = true;
				}
				else if (SystemInfo.ClearFrm)
				{
					MsWinFormClose();
					SystemInfo.ClearFrm = false;
				}
				
				ActTimeViewData = false;
			}
			catch
			{
				ActTimeViewData = false;
			}
		}
		
		void TimeLogs_Tick(object sender, EventArgs e)
		{
			try
			{
				bool blLogs;
				bool blSaved = false;
				
				// The settings window sets ClickSave after a change. The new file name and period
				// take effect here, even while a save is running. LogSec 5 gives an interval of
				// 5000 ms.
				if (ClsLogs.ClickSave) {
					ClsLogs.ClickSave = false;
					if (SystemInfo.Board == "KSM") {
						ClsLogs.csvKsmName = pSettings.LogName;
						TimeLogs.Interval = pSettings.LogSec * 1000;
					}
					else {
						ClsLogs.csvAlxName = pSettings.AlxLogName;
						TimeLogs.Interval = pSettings.AlxLogSec * 1000;
					}
				}
				
				// The settings change above is applied before this guard, so it is not lost when a
				// save is still in progress.
				if (ActTimeLogs)
					return;
				
				ActTimeLogs = true;
				if (SystemInfo.Board == "KSM")
				{
					blLogs = pSettings.Logs;
					if (blLogs) {
						blSaved = ClsLogs.SaveKSMLogs();
					}
				}
				else
				{
					blLogs = pSettings.AlxLogs;
					if (blLogs) {
						blSaved = ClsLogs.SaveALXLogs();
					}
				}
				
				// Log icon after a successful save, warning icon after a failed one, and no icon
				// while logging is off for the current board.
				if (blLogs) {
					if (blSaved) {
						if (picBxLog.Image != Properties.Resources.log) {
							picBxLog.Image = Properties.Resources.log;
						}
					} else {
						if (picBxLog.Image != Properties.Resources.warn) {
							picBxLog.Image = Properties.Resources.warn;
						}
					}
					if (picBxLog.Visible == false) {
						picBxLog.Visible = true;
					}
				} else {
					if (picBxLog.Visible == true) {
						picBxLog.Visible = false;
					}
				}
				
				ActTimeLogs = false;
			}
			catch
			{
				ActTimeLogs = false;
			}
		}

        void TimeChart_Tick(object sender, EventArgs e)
        {
			// The timer switches itself off when the link is lost; MsPortOpenRun turns it back on
			// after a reconnect.
			if (ClsSerial.ActConn == false) {
				TimeChart.Enabled = false;
				return;
			}
			
			// Samples are shifted on every tick even while the chart is hidden, so history is
			// already there when it is shown.
			if (SystemInfo.Board == "ALX") {
				MsResetChartData("ALX");
			} else {
				MsResetChartData("TMS");
			}

			// pSettings.Chart is the chart's visible state, toggled by MsChartOpen.
			if (pSettings.Chart) {
				MsDrawChart();
			}
        }

        void StripMnu1_Click(object sender, EventArgs e)
		{
			
		}

		void StripMnu2_Click(object sender, EventArgs e)
		{
			
		}
		
		void StripMnu3_Click(object sender, EventArgs e)
		{
			try
			{
				// Flips the stored value and applies it to the menu check mark and the window
				// together, then saves.
				bool blAot = pSettings.AlwayTop;
				pSettings.AlwayTop = !blAot;
				StripMnu3.Checked = !blAot;
				TopMost = !blAot;
				pSettings.Save();
			}
			catch
			{
				
			}
			
		}
		
		void StripMnuCbo_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The list holds 35 to 100 in steps of 5; "75" is stored as 75 and becomes an
				// opacity of 0.75. Text that does not parse falls into the empty catch and changes
				// nothing.
				int tmpOpa = int.Parse(StripMnuCbo.Text);
				pSettings.Opacity = tmpOpa;
				pSettings.Save();
				Opacity = tmpOpa / 100.0f;
			}
			catch
			{
				
			}
		}
		
		void StripMnu6_Click(object sender, EventArgs e)
		{
			SystemInfo.CURLWebRun(EnURL.torvirix);
		}

		void StripMnuEnd_Click(object sender, EventArgs e)
		{
			if (SystemInfo.CEndMsgBox()) {
				SystemInfo.CEndTMS();
			}
		}

		void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// No toggle while a close confirmation is pending.
			if (pEndState) {
				return;
			}
			// Show and Enable Main Form
			if (WindowState == FormWindowState.Minimized) {
				// Mono raises Resize while Show() still sees the window minimized, and
				// FrmMain_Resize would hide it again, leaving later resizes short of its client area.
				Resize -= FrmMain_Resize;
				Show();
				WindowState = FormWindowState.Normal;
				Resize += FrmMain_Resize;
				Focus();
				return;
			} else {
				// Hidden first: Mono would otherwise read the state back as Normal while the window
				// manager is still minimizing it, and the next double-click would not show it.
				Hide();
				// Windows state to minimized
				WindowState = FormWindowState.Minimized;		// Hide Form
			}
		}
		
		void MnuTrayIcon_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the Opening event keeps the tray menu closed during exit.
			if (pEndState) {
				e.Cancel = true;
				return;
			}
		}
		
		void MShowBalloonTip(string fMsg, ToolTipIcon fIcn)
		{
			TrayIcon.BalloonTipTitle = pTitle;
			TrayIcon.BalloonTipIcon = fIcn;
			TrayIcon.BalloonTipText = fMsg;
			// The 1000 ms passed here is the balloon's requested display time.
			TrayIcon.ShowBalloonTip(1000);
		}
		
		void MsSetTrayMenu()
		{
			TrayIcon.Text = pTitle;
			StripMnu3.Checked = pSettings.AlwayTop;
			StripMnuCbo.Text = pSettings.Opacity.ToString();
		}
		
		/// <summary>
		/// Copies the stored chart type, colour and range into ClsChart without touching the menu
		/// controls; MsStartOpenChart copies the same values and also sets the controls.
		/// </summary>
		void MsDefaultPopupSet()
		{
			ClsChart.chartType = pSettings.ChartType;
			ClsChart.chartColor = pSettings.ChartColor;
			ClsChart.chartInterval = pSettings.ChartInterval;
		}

        void StripMnLnColor_Click(object sender, EventArgs e)
        {
            ColorDialog linColor = new ColorDialog();
            if (linColor.ShowDialog() == DialogResult.OK)
            {
                ClsChart.chartColor = linColor.Color;

                // Applied to the series now, so the next MsDrawChart draws in the new colour.
                series.Color = ClsChart.chartColor;

                pSettings.ChartColor = ClsChart.chartColor;
                pSettings.Save();
            }
        }

        void StripXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Index n gives (n + 1) * 60 samples, e.g. index 4 ("5 min") gives 300; at one sample
			// per second that is 300 s. With no selection (-1) the value stays 120.
			int tmpi = 120;
			switch(StripXAxis.SelectedIndex){
				case 0: tmpi = 60; break;
				case 1: tmpi = 120; break;
				case 2: tmpi = 180; break;
				case 3: tmpi = 240; break;
				case 4: tmpi = 300; break;
				case 5: tmpi = 360; break;
				case 6: tmpi = 420; break;
				case 7: tmpi = 480; break;
				case 8: tmpi = 540; break;
				case 9: tmpi = 600; break;
			}
            ClsChart.chartInterval = tmpi;
			pSettings.ChartInterval = tmpi;
            pSettings.Save();
        }

        void StripType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the item order "Line", "StepLine", "Spline", "SplineArea", "Area",
            // which MsChartTypeSet maps to a series chart type.
            ClsChart.chartType = StripType.SelectedIndex;
            MsChartTypeSet();

            pSettings.ChartType = ClsChart.chartType;
            pSettings.Save();
        }

        private void MsChartTypeSet()
        {
            // Any value outside 0 to 4 leaves the series type unchanged.
            switch (ClsChart.chartType)
            {
                case 0: series.ChartType = SeriesChartType.Line; break;
                case 1: series.ChartType = SeriesChartType.StepLine; break;
                case 2: series.ChartType = SeriesChartType.Spline; break;
                case 3: series.ChartType = SeriesChartType.SplineArea; break;
                case 4: series.ChartType = SeriesChartType.Area; break;
            }
        }

        void MsLoadSettings()
		{
			try
			{
				// Process Settings
				TopMost = pSettings.AlwayTop;
				// Opacity is stored as a percentage; 80 gives 0.8.
				Opacity = (pSettings.Opacity / 100.0f);
				
				SystemInfo.Minimize = pSettings.Minimize;
				
				ClsSerial.ScanPort = pSettings.ComPort;
				
				ClsLogs.csvKsmName = pSettings.LogName;
				ClsLogs.csvAlxName = pSettings.AlxLogName;

                // Loads the persisted minimum and maximum strings for channels 0 to 5 of both
                // boards (keys MxCh0, MnCh0, AlxMxCh0 and so on), so extremes survive restarts. An
                // exception on any key stops loading the rest and is logged.
                for (int i = 0; i < 6; i++)
                {
                    string iChk = i.ToString();
                    ClsReceive.arrMax[i] = pSettings["MxCh" + iChk].ToString();
                    ClsReceive.arrMin[i] = pSettings["MnCh" + iChk].ToString();

                    ClsReceive.arrMaxAlx[i] = pSettings["AlxMxCh" + iChk].ToString();
                    ClsReceive.arrMinAlx[i] = pSettings["AlxMnCh" + iChk].ToString();
                }
            }
            catch
			{
				ClsLogs.CSaveLog("FrmMain.MsLoadSettings.Error");
			}
		}
		
		void MsOpenStartLogs()
		{
			try
			{
				string csvPath = pSettings.LogPath;

				// With no stored path, the default from ClsFiles.CPath(0) is saved, so later
				// starts take the else branch.
				if (csvPath == "") {
					csvPath = ClsFiles.CPath(0);
					ClsLogs.csvPath = csvPath;
					pSettings.LogPath = csvPath;
					pSettings.Save();
				}
				else {
					ClsLogs.csvPath = csvPath;
				}

            }
			catch(Exception ex)
			{
				SystemInfo.ShowMessage(ex.Message, EnMsg.Exclamation);
			}
		}
		
		void MsStartRunTimer()
		{
			ActTimeLogs = false;
			ActTimeViewData = false;

			TimeSec.Enabled = true;
			TimeViewData.Enabled = true;
			TimeLogs.Enabled = true;
			
			// TimeSendData and TimeAutoOpen are not started here; they start only after the scan
			// finds or loses a device.
			TimePortScan.Enabled = true;
		}
		
		void MsStartOpenFrm()
		{
			Cursor = Cursors.Arrow;
			Text = pTitle;
			SystemInfo.Board = pSettings.Board;
			ClsLogs.LastLogMsg = "";
			ClsSerial.ErrSendCnt = 0;
			ClsReceive.Act = false;
			
			ClsLogs.ClickSave = false;

			ClsSerial.ActConn = false;
			// The next poll sends the standard request unless something sets SendHex to another
			// command first.
			ClsSerial.SendHex = ClsSerial.cHexREQ;
			SystemInfo.cStartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));
		}

		void MsALXMonitoring()
		{
			try
			{
				// A local copy of the reply bytes as hex strings; index 0 is the first byte
				// received. A reply shorter than 43 entries throws, and the empty catch leaves the
				// labels as they were.
				string[] arHex = new string[43];

				for (int i = 0; i < 43; i++) {
					arHex[i] =  ClsReceive.arrHexExos[i];
				}

				// The unit byte is read before any value is formatted, because the formatting
				// functions below depend on SystemInfo.UnitAlx.
				SystemInfo.AlxUnit(arHex[37]);

				Cur1.Text = MfAlxTemp(arHex[2] + arHex[3], 0);
                Cur2.Text = MfAlxTemp(arHex[4] + arHex[5], 1);
                Cur3.Text = MfAlxTemp(arHex[6] + arHex[7], 2);
                Cur4.Text = MfAlxFan(arHex[8] + arHex[9]);
            	Cur5.Text = MfAlxPump(arHex[10] + arHex[11]);
                Cur6.Text = MfAlxFlow(arHex[12] + arHex[13]);
                Cur7.Text = MfAlxLevel(arHex[39], arHex[41]);

				// Byte 14 selects the fan mode and byte 15 carries its value. The pump level and
				// flow meter fields share the KSM decoders.
				MfAlxPowerFan(arHex[14], arHex[15]);
				labPmp.Text = MfKsmPowerPmp(arHex[17]);
                labFwm.Text = MfKsmOptFwm(arHex[18] + arHex[19]);
                
                TxtAl1.Text = MfAlxArmRayTmp(arHex[20] + arHex[21]);
                TxtAl2.Text = MfAlxArmRayTmp(arHex[22] + arHex[23]);
                TxtAl3.Text = MfAlxArmRayTmp(arHex[24] + arHex[25]);
                // No fan or pump thresholds are decoded for this board, so those alarm and relay
                // cells are cleared.
                TxtAl4.Text = "";
				TxtAl5.Text = "";
                TxtAl6.Text = MfAlxArmRayFlow(arHex[26] + arHex[27]);
                
                TxtRe1.Text = MfAlxArmRayTmp(arHex[28] + arHex[29]);
                TxtRe2.Text = MfAlxArmRayTmp(arHex[30] + arHex[31]);
                TxtRe3.Text = MfAlxArmRayTmp(arHex[32] + arHex[33]);
                TxtRe4.Text = "";
				TxtRe5.Text = "";
                TxtRe6.Text = MfAlxArmRayFlow(arHex[34] + arHex[35]);

                MsAlxArmRayLevel(arHex[39], arHex[41]);

                // Order matters: the Mf functions above fill MxMnALX, which the min/max routines
                // read, and the colour routines set the threshold label colours that
                // MsAlxColorCheck then reads.
                MsAlxMaxTemp();		MsAlxMinTemp();
				MsAlxMaxRPM();		MsAlxMinRPM();
				MsAlxMaxFlow();		MsAlxMinFlow();

                // Each current value is compared with its alarm threshold (bytes 20 to 27) and
                // then with its relay threshold (bytes 28 to 35).
                MsAlxColorTemp(arHex[2] + arHex[3], arHex[20] + arHex[21], 1);
                MsAlxColorTemp(arHex[4] + arHex[5], arHex[22] + arHex[23], 2);
                MsAlxColorTemp(arHex[6] + arHex[7], arHex[24] + arHex[25], 3);
                MsAlxColorFlow(arHex[12] + arHex[13], arHex[26] + arHex[27], 4);

                MsAlxColorTemp(arHex[2] + arHex[3], arHex[28] + arHex[29], 5);
                MsAlxColorTemp(arHex[4] + arHex[5], arHex[30] + arHex[31], 6);
                MsAlxColorTemp(arHex[6] + arHex[7], arHex[32] + arHex[33], 7);
                MsAlxColorFlow(arHex[12] + arHex[13], arHex[34] + arHex[35], 8);

				// Runs last, after every threshold label has its colour for this tick.
				MsAlxColorCheck();
			}
			catch
			{
				
			}
		}
		
		void MsKSMMonitoring()
		{
			try
			{
                // The KSM reply is 51 entries; a shorter array throws, and the catch leaves the
                // labels unchanged.
                string[] arHex = new string[51];

                for (int i = 0; i < 51; i++)
                {
                    arHex[i] = ClsReceive.arrHexExos[i];
                }

                // The unit byte sits at 45 in this layout and must be read before any value is
                // formatted.
                SystemInfo.KsmUnit(arHex[45]);

                Cur1.Text = MfKsmTemp(arHex[2] + arHex[3], 0);
                Cur2.Text = MfKsmTemp(arHex[4] + arHex[5], 1);
                Cur3.Text = MfKsmTemp(arHex[6] + arHex[7], 2);
                Cur4.Text = MfKsmFan(arHex[8] + arHex[9]);
                Cur5.Text = MfKsmPump(arHex[10] + arHex[11]);
                Cur6.Text = MfKsmFlow(arHex[12] + arHex[13]);
                Cur7.Text = MfKsmLevel(arHex[47], arHex[49]);

                // Here the fan mode and value come as one 16-bit value from bytes 14 and 15.
                MfKsmPowerFan(arHex[14] + arHex[15]);
                labPmp.Text = MfKsmPowerPmp(arHex[17]);
                labFwm.Text = MfKsmOptFwm(arHex[18] + arHex[19]);

                TxtAl1.Text = MfKsmArmRayTmp(arHex[20] + arHex[21], "AL0");
                TxtAl2.Text = MfKsmArmRayTmp(arHex[22] + arHex[23], "AL1");
                TxtAl3.Text = MfKsmArmRayTmp(arHex[24] + arHex[25], "AL2");
                // Fan and pump thresholds sit at bytes 28 to 31 (alarm) and 40 to 43 (relay),
                // after the flow thresholds at 26 to 27 and 38 to 39, so the label order does not
                // follow byte order.
                TxtAl4.Text = MfKsmArmRayRPM(arHex[28] + arHex[29], "AL4");
				TxtAl5.Text = MfKsmArmRayRPM(arHex[30] + arHex[31], "AL5");
                TxtAl6.Text = MfKsmArmRayFlow(arHex[26] + arHex[27], "AL3");

                TxtRe1.Text = MfKsmArmRayTmp(arHex[32] + arHex[33], "RY0");
                TxtRe2.Text = MfKsmArmRayTmp(arHex[34] + arHex[35], "RY1");
                TxtRe3.Text = MfKsmArmRayTmp(arHex[36] + arHex[37], "RY2");
                TxtRe4.Text = MfKsmArmRayRPM(arHex[40] + arHex[41], "RY4");
				TxtRe5.Text = MfKsmArmRayRPM(arHex[42] + arHex[43], "RY5");
                TxtRe6.Text = MfKsmArmRayFlow(arHex[38] + arHex[39], "RY3");

                // Byte 47 is the check byte and byte 49 the state, in that argument order.
                MsKsmArmRayLevel(arHex[47], arHex[49]);

                MsKsmMaxTemp();		MsKsmMinTemp();
				MsKsmMaxRPM();		MsKsmMinRPM();
				MsKsmMaxFlow();		MsKsmMinFlow();

				// The ch numbers 1 to 6 select alarm cells and 7 to 12 relay cells in the colour
				// routines.
				MsKsmColorTemp(arHex[2] + arHex[3], arHex[20] + arHex[21], 1);
                MsKsmColorTemp(arHex[4] + arHex[5], arHex[22] + arHex[23], 2);
                MsKsmColorTemp(arHex[6] + arHex[7], arHex[24] + arHex[25], 3);
               	MsKsmColorRPM(arHex[8] + arHex[9], arHex[28] + arHex[29], 4);
                MsKsmColorRPM(arHex[10] + arHex[11], arHex[30] + arHex[31], 5);
                MsKsmColorFlow(arHex[12] + arHex[13], arHex[26] + arHex[27], 6);

                MsKsmColorTemp(arHex[2] + arHex[3], arHex[32] + arHex[33], 7);
                MsKsmColorTemp(arHex[4] + arHex[5], arHex[34] + arHex[35], 8);
                MsKsmColorTemp(arHex[6] + arHex[7], arHex[36] + arHex[37], 9);             
               	MsKsmColorRPM(arHex[8] + arHex[9], arHex[40] + arHex[41], 10);
                MsKsmColorRPM(arHex[10] + arHex[11], arHex[42] + arHex[43], 11);
                MsKsmColorFlow(arHex[12] + arHex[13], arHex[38] + arHex[39], 12);

                MsKsmColorCheck();
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Blanks the 14 threshold labels, 12 min/max labels and 11 value and status labels; their
		/// colours are left as they are.
		/// </summary>
		void MsWinFormClose()
		{
			try
			{
				Label[] labN = {TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6, TxtAl7, TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6, TxtRe7};
				Label[] labM = {Max1, Max2, Max3, Max4, Max5, Max6, Min1, Min2, Min3, Min4, Min5, Min6};
				Label[] labC = {Cur1, Cur2, Cur3, Cur4, Cur5, Cur6, Cur7, labFan, labPmp, labFwm, labFanSet};

				for (int i = 0; i < 14; i++) {
					labN[i].Text = "";
				}

				for (int i = 0; i < 12; i++) {
					labM[i].Text = "";
				}

				for (int i = 0; i < 11; i++) {
					labC[i].Text = "";
				}
			}
			catch
			{
				ClsLogs.CSaveLog("FrmMain.MsPortCloseForm.Error ");
			}
		}
		
		void MsStartOpenChart()
		{
            ClsChart.chartColor = pSettings.ChartColor;
			ClsChart.chartInterval = pSettings.ChartInterval;
			ClsChart.chartType = pSettings.ChartType;

            // Converts the stored range back to a menu index. A value outside the ten choices
            // gives index 0, whose handler then stores 60, so an odd stored value is replaced by 1
            // minute.
            int tmpi = 0;
			switch(ClsChart.chartInterval){
				case 60: tmpi = 0; break;
				case 120: tmpi = 1; break;
				case 180: tmpi = 2; break;
				case 240: tmpi = 3; break;
				case 300: tmpi = 4; break;
				case 360: tmpi = 5; break;
				case 420: tmpi = 6; break;
				case 480: tmpi = 7; break;
				case 540: tmpi = 8; break;
				case 600: tmpi = 9; break;
			}
            // Raises StripXAxis_SelectedIndexChanged and StripType_SelectedIndexChanged, which
            // save the same values back and apply the chart type.
            StripXAxis.SelectedIndex = tmpi;
            StripType.SelectedIndex = ClsChart.chartType;

            // Held false while the arrays and series are reset, so a draw cannot run on half-set
            // state.
            pChartOpen = false;
            MsClearChartData();

            series.Color = ClsChart.chartColor;
            series.Points.Clear();
            series.MarkerBorderWidth = 5;
            series.BorderWidth = 2;
            series.ChartArea = "ChartArea1";
            MsChartTypeSet();

            // The X axis is hidden, so the plot shows only Y labels, with whole-number formatting
            // until MsChartName sets the channel format.
            Chart1.ChartAreas[0].AxisX.LineWidth = 20;
            Chart1.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;
            Chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            Chart1.ChartAreas[0].AxisX.MajorTickMark.Enabled = false;
            Chart1.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            Chart1.ChartAreas[0].AxisY.Enabled = AxisEnabled.Auto;
            Chart1.ChartAreas[0].AxisY.MajorTickMark.Enabled = false;
            Chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(15, 15, 15);
            Chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            Chart1.ChartAreas[0].AxisY.LabelStyle.Enabled = true;
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            Chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(95, 95, 95);
            Chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;
            Chart1.Invalidate();

            // The chart starts on channel 1 (LIQ) with the arrow on its name.
            pCHOld = 1;
			pChartOpen = true;
			MsChartName(1, cArr);
			pCHAct = 1;
        }
		
		void MsClearChartData()
        {
            // Clears indices 0 to 599 of both boards' history.
            for (int i = 0; i < 6; i++) {
                for (int ii = 0; ii < 600; ii++) {
                    pChartALX[i, ii] = 0f;
                }
            }
            for (int i = 0; i < 6; i++) {
                for (int ii = 0; ii < 600; ii++) {
                    pChartTMS[i, ii] = 0f;
                }
            }
        }
		
		/// <summary>
		/// Only the Y value is set, so points are placed in the order they are added.
		/// </summary>
		private void MsPushDataPoint(Series series, float X)
        {
            DataPoint pTmpPoint = new DataPoint();
            pTmpPoint.SetValueY(new object[] {X});
            series.Points.Add(pTmpPoint);
        }

        void MsClearClickArrow(int fNo)
        {
            // Arrows and the chart change only while a device is connected.
            if (ClsSerial.ActConn == false) { return; }

            MsChartName(pCHOld, "");
            MsChartName(fNo, cArr);

            pCHOld = fNo;
            pCHAct = fNo;

            // Redraws at once instead of waiting for TimeChart. The reset also shifts in a new
            // sample, so each click adds one extra sample to the history.
            if (SystemInfo.Board == "ALX")
            {
                MsResetChartData("ALX");
            }
            else
            {
                MsResetChartData("TMS");
            }

            MsDrawChart();
        }

        void MsChartName(int fNo, string fArr)
        {
			// While the chart is hidden no arrow is shown, even when one is requested.
			if (pSettings.Chart == false) {
				fArr = "";
			}

            string tmpform = "";
            switch (fNo)
            {
                case 1: Nam1.Text = fArr + "LIQ"; tmpform = "0.0"; break;
                case 2: Nam2.Text = fArr + "CH1"; tmpform = "0.0"; break;
                case 3: Nam3.Text = fArr + "CH2"; tmpform = "0.0"; break;
                case 4: Nam4.Text = fArr + "Fan"; tmpform = "#,#"; break;
                case 5: Nam5.Text = fArr + "Pump"; tmpform = "#,#"; break;
                case 6: Nam6.Text = fArr + "Flow Meter"; tmpform = "0.0"; break;
            }

            // Temperatures and flow use one decimal ("0.0"); fan and pump speeds use group
            // separators ("#,#").
            Chart1.ChartAreas[0].AxisY.LabelStyle.Format = tmpform;
        }

        void MsResetChartData(string fBod)
        {
            if (fBod == "ALX")
            {
                for (int ict = 0; ict < 6; ict++)
                {
                    // Runs from 600 down to 1 so each value moves once: slot 599 goes to 600 and
                    // the oldest value in 600 is dropped.
                    for (int jct = 600; jct >= 1; jct--)
                    {
                        pChartALX[ict, jct] = pChartALX[ict, jct - 1];
                    }
                    // The newest sample comes from the strings the decode functions store for
                    // logging. A null entry (a sensor fault) converts to 0, so faults plot as
                    // zero. Channel 6, the level text, is not charted.
                    pChartALX[ict, 0] = Convert.ToSingle(ClsLogs.arrTxCurAlx[ict]);
                }
            }
            else
            {
                for (int ict = 0; ict < 6; ict++)
                {
                    for (int jct = 600; jct >= 1; jct--)
                    {
                        pChartTMS[ict, jct] = pChartTMS[ict, jct - 1];
                    }
                    pChartTMS[ict, 0] = Convert.ToSingle(ClsLogs.arrTxCur[ict]);
                }
            }
        }

        void MsDrawChart()
        {
            if (pChartOpen)
            {
                // The series is cleared and rebuilt from the arrays on every draw, not appended
                // to.
                Chart1.Series.Remove(series);
                series.Points.Clear();
                Chart1.Invalidate();
                Chart1.Series.Add(series);

				int chartInt = ClsChart.chartInterval;

				if (SystemInfo.Board == "ALX") {
					// chartInt + 1 points are added from oldest to newest, so the newest sample is
					// on the right; a range of 60 draws 61 points.
					for (int i = chartInt; i >= 0; i--) {
						MsPushDataPoint(series, pChartALX[pCHAct - 1, i]);
					}
				} else {
					for (int i = chartInt; i >= 0; i--) {
						MsPushDataPoint(series, pChartTMS[pCHAct - 1, i]);
					}
				}
            }
		}
		
		//-----------------------------------------------
		//       KSM Monitoring Functions
		// ----------------------------------------------
		
		string MfKsmTemp(string fHx, int n)
        {
            string fMSG = "";

			try
			{
				// Starts as "no valid reading" so a fault code leaves -200 for the min/max
				// routines to skip.
				MxMnKSM[n] = -200;
				
	            switch (fHx)
	            {
	                case "0FAC":
	                    if (n == 0) {
	                        fMSG = "Over range";
	                    } else {
			                fMSG = "Disconnected";
	                    }
	                    ClsLogs.arrTxCur[n] = null;
	                    break;
	                case "0FA3":
                        fMSG = "Disconnected";
                        ClsLogs.arrTxCur[n] = null;
                        break;
	                case "0FA4":
	                    fMSG = "Sensor short";
	                    ClsLogs.arrTxCur[n] = null;
	                    break;
	                default:
						// Raw value minus 2000, divided by 10: "0898" is 2200, which gives 20.0.
						float tmpa = ((Convert.ToInt32(fHx, 16) - 2000) / 10f);
						MxMnKSM[n] = tmpa;
						ClsLogs.arrTxCur[n] = tmpa.ToString("0.0");
                        // The log string and MxMnKSM keep the base value; only the displayed text
                        // is converted, so 20.0 is shown as 68.0 in the non-zero unit.
                        if (SystemInfo.UnitKsm > 0) {
                            tmpa = ((tmpa * 1.8f) + 32f);
                        }
                        
						fMSG = tmpa.ToString("0.0") + " " + SystemInfo.cDot + SystemInfo.UnitKsmTmp;
	                    break;
	            }
				return fMSG;
			}
			catch
			{
				return "Error";
			}
        }

        string MfKsmFan(string fHx)
        {
			try
			{
				// The 16-bit raw value is the speed itself; "04B0" is 1200.
				float tmpa = Convert.ToInt32(fHx, 16);
				MxMnKSM[3] = tmpa;
				// "#,#0" uses the current culture's group separator, e.g. "1,200 RPM".
				string fMSG = tmpa.ToString("#,#0") + " RPM";
				ClsLogs.arrTxCur[3] = tmpa.ToString();

				return fMSG;
			}
			catch
			{
				return "Error";
			}
        }

        string MfKsmPump(string fHx)
        {
			try
			{
				float tmpa = Convert.ToInt32(fHx, 16);
				MxMnKSM[4] = tmpa;
				string fMSG = tmpa.ToString("#,#0") + " RPM";
				ClsLogs.arrTxCur[4] = tmpa.ToString();

				return fMSG;
			}
			catch
			{
				return "Error";
			}
        }

        string MfKsmFlow(string fHx)
        {
			try
			{
                MxMnKSM[5] = 0;
                // Raw value over 10: "0064" is 100, which gives 10.0.
                float tmpa = (Convert.ToInt32(fHx, 16) / 10f);

                // In the non-zero unit the min/max and log values are the reading times 3.7853
                // (10.0 gives 37.9), while the display below shows the raw 10.0; MsKsmMaxFlow and
                // MsKsmMinFlow divide back.
                if (SystemInfo.UnitKsm > 0) {
                    float tmpb = (tmpa * 3.7853f);
                    MxMnKSM[5] = Convert.ToSingle(Math.Round(tmpb, 1));
                    ClsLogs.arrTxCur[5] = tmpb.ToString("0.0");
                } else {
                    MxMnKSM[5] = tmpa;
                    ClsLogs.arrTxCur[5] = tmpa.ToString("0.0");
                }
                return tmpa.ToString("0.0") + " " + SystemInfo.UnitKsmFlw;
			}
			catch
			{
				return "Error";
			}
        }

        string MfKsmLevel(string fHx, string fCkHx)
        {
			try
			{
                string fMSG = "";
                Color LvlColor = Color.CornflowerBlue;
                // "01" gives blank text and "02" gives "Low", red unless the check byte is "01".
                // Any other state gives blank text in the normal colour.
                switch (fHx)
                {
                    case "01":
                        fMSG = "";
                        break;
                    case "02":
                        fMSG = "Low";
                        if (fCkHx != "01") {
                            LvlColor = Color.Red;
                        }
                        break;
                }

                ClsLogs.arrTxCur[6] = fMSG;
				if (Cur7.ForeColor != LvlColor) {
					Cur7.ForeColor = LvlColor;
				}
                
                return fMSG;
			}
			catch
			{
				return "Error";
			}
        }

        void MfKsmPowerFan(string fHx)
        {
			try
			{
				string T = SystemInfo.cDot + SystemInfo.UnitKsmTmp;
                string fSet; decimal fVal;
                // One value carries both mode and setting by range: 0 to 100 is a fan duty in
                // percent, and three further ranges hold a temperature set point for LIQ, CH1 or
                // CH2, each with its own offset.
                long fSh = Convert.ToInt32(fHx, 16);

                if (fSh >= 0L && fSh <= 100L) {
                    fSet = fSh.ToString() + "%";
                    labFanSet.Text = "Fan " + fSet;
                    labFan.Text = "PWR " + fSet;
                    fVal = Convert.ToDecimal(fSh);
                    if (pSettings.FanDuty != fVal) {
                        // Assigned without Save here; it is written to disk when some later code
                        // calls pSettings.Save.
                        pSettings.FanDuty = fVal;
                    }
                } else if (fSh >= 270L && fSh <= 548L) {
                    // Offset 300: a raw 345 gives a LIQ set point of 45, and the range bottom 270
                    // gives -30. The unit decides which of the two settings receives it.
                    fSet = (fSh - 300L).ToString();
                    fVal = Convert.ToDecimal(fSet);
                    labFanSet.Text = "LIQ " + fSet + T;
                    labFan.Text = "Auto";
					if (SystemInfo.UnitKsm > 0) {
						if (pSettings.FanLIQF != fVal) {
		                    pSettings.FanLIQF = fVal;
		                }
					} else {
						if (pSettings.FanLIQC != fVal) {
		                    pSettings.FanLIQC = fVal;
		                }
					}
                } else if (fSh >= 570L && fSh <= 848L) {
                    fSet = (fSh - 600L).ToString();
                    fVal = Convert.ToDecimal(fSet);
                    labFanSet.Text = "CH1 " + fSet + T;
                    labFan.Text = "Auto";
					if (SystemInfo.UnitKsm > 0) {
						if (pSettings.FanCH1F != fVal) {
		                    pSettings.FanCH1F = fVal;
		                }
					} else {
						if (pSettings.FanCH1C != fVal) {
		                    pSettings.FanCH1C = fVal;
		                }
					}
                } else if (fSh >= 870L && fSh <= 1148L) {
                    fSet = (fSh - 900L).ToString();
                    fVal = Convert.ToDecimal(fSet);
                    labFanSet.Text = "CH2 " + fSet + T;
                    labFan.Text = "Auto";
					if (SystemInfo.UnitKsm > 0) {
						if (pSettings.FanCH2F != fVal) {
		                    pSettings.FanCH2F = fVal;
		                }
					} else {
						if (pSettings.FanCH2C != fVal) {
		                    pSettings.FanCH2C = fVal;
		                }
					}
                } else {
                    labFanSet.Text = "Error";
                    labFan.Text = "Error";
                }
			}
			catch
			{
				labFanSet.Text = "Error";
                labFan.Text = "Error";
			}
        }

        string MfKsmPowerPmp(string fHx)
        {
            string fPmp = "";
			try
			{
                // The hex byte is shown in decimal: "0A" gives "Lv 10".
                string tmpa = Convert.ToInt32(fHx, 16).ToString();
                fPmp = string.Format("Lv {0}", tmpa);
			}
			catch
			{
				fPmp = "Error";
			}
			return fPmp;
        }

        string MfKsmOptFwm(string fHx)
        {
			try
			{
                string fMSG = "";
                // Fixed codes map to flow meter labels; any other code is shown raw after "Error
                // :".
                switch (fHx)
                {
                    case "057E": fMSG = "FM-14, 6mm";  break;
                    case "0582": fMSG = "FM-14, 10mm"; break;
                    case "0586": fMSG = "FM-14, 13mm"; break;
                    case "0646": fMSG = "FM-16, 6mm"; break;
                    case "064A": fMSG = "FM-16, 10mm"; break;
                    case "064E": fMSG = "FM-16, 13mm"; break;
                    case "06AA": fMSG = "FM-17, 6mm"; break;
                    case "06AE": fMSG = "FM-17, 10mm"; break;
                    case "06B2": fMSG = "FM-17, 13mm"; break;
                    case "070E": fMSG = "FM-18, 6mm"; break;
                    case "0712": fMSG = "FM-18, 10mm"; break;
                    case "0716": fMSG = "FM-18, 13mm"; break;
                    case "0772": fMSG = "FM-19, 6mm"; break;
                    case "0776": fMSG = "FM-19, 10mm"; break;
                    case "077A": fMSG = "FM-19, 13mm"; break;
                    default: fMSG = "Error :" + fHx; break;
                }

                return fMSG;
			}
			catch
			{
				return "Error";
			}
        }

        string MfKsmArmRayTmp(string fHx, string fCh)
        {
            string fMSG = "";
            string tmpa = "";
            string T = SystemInfo.UnitKsmTmp;

			try
			{
				// "AAAA" means no threshold is set, and the cell stays blank.
				if (fHx == "AAAA") {
					fMSG = "";
				} else {
                    // Converted as a temperature and rounded to a whole number: 2450 gives 45.
                    // Convert.ToInt32 rounds halves to even, so 45.5 gives 46 and 44.5 gives 44.
                    tmpa = Convert.ToInt32((Convert.ToInt32(fHx, 16) - 2000) / 10f).ToString();
					fMSG = string.Format("{0} {1}{2}", tmpa, SystemInfo.cDot, T);
					// The settings key is the channel code plus the temperature unit text, so each
					// unit keeps its own stored threshold; it is saved only when it changes.
					if (pSettings[fCh + T].ToString() != tmpa) {
						pSettings[fCh + T] = tmpa;
						pSettings.Save();
					}
				}
			}
			catch
			{
				fMSG = "Error";
			}
			return fMSG;
        }
        
        string MfKsmArmRayRPM(string fHx, string fCh)
        {
			string fMSG = "";
			try
			{
				if (fHx == "AAAA") {
					fMSG = "";
				} else {
                    float tmpa = Convert.ToInt32(fHx, 16);
					string fSet = tmpa.ToString();
                    fMSG = tmpa.ToString("#,##0") + " RPM";
					// Speed thresholds are stored under the channel code alone, without a unit
					// suffix.
					if (pSettings[fCh].ToString() != fSet) {
						pSettings[fCh] = fSet;
						pSettings.Save();
					}
				}
			}
			catch
			{
				fMSG = "Error";
			}
			return fMSG;
        }
        
        string MfKsmArmRayFlow(string fHx, string fCh)
        {
			string fMSG = "";
            string tmpa;
            string T = SystemInfo.UnitKsmTmp;

			try
			{
				if (fHx == "AAAA") {
					fMSG = "";
				} else {
                    float fRay = (Convert.ToInt32(fHx, 16) / 10f);
                    tmpa = fRay.ToString();
                    fMSG = fRay.ToString("0.0 ") + SystemInfo.UnitKsmFlw;
					// Flow thresholds also take the temperature unit text as key suffix and are
					// stored unformatted, e.g. "12.5".
					if (pSettings[fCh + T].ToString() != tmpa) {
						pSettings[fCh + T] = tmpa;
						pSettings.Save();
					}
				}
			}
			catch
			{
				fMSG = "Error";
			}
			return fMSG;
        }
        
        void MsKsmArmRayLevel(string ckHx, string fHx)
        {
            try
			{
                string fTxt0 = "";
                string fTxt1 = "";
                string fAl = "";
                string fRl = "";
                Color cAlClo = Color.FromArgb(128, 128, 160);
                Color cRlClo = Color.FromArgb(128, 128, 160);

                // A check byte of "00" leaves both cells blank and uncoloured and clears the level
                // alarm and relay flags.
                if (ckHx != "00")
                {
                    switch (fHx)
                    {
                        case "01":
                            fTxt0 = "OFF";
                            fTxt1 = "OFF";
                            break;
                        case "02":
                            fTxt0 = "ON";
                            fTxt1 = "OFF";
                            // Only a check byte of "02" turns an active output red and sets its
                            // "A" or "R" flag; with any other non-zero check byte the state is
                            // shown without flags.
                            if (ckHx == "02") { cAlClo = Color.Red; fAl = "A"; }
                            break;
                        case "03":
                            fTxt0 = "OFF";
                            fTxt1 = "ON";
                            if (ckHx == "02") { cRlClo = Color.Red; fRl = "R"; }
                            break;
                        case "04":
                            fTxt0 = "ON";
                            fTxt1 = "ON";
                            if (ckHx == "02") { cAlClo = Color.Red; cRlClo = Color.Red; fAl = "A"; fRl = "R"; }
                            break;
                        default:
                            fTxt0 = "Error";
                            fTxt1 = "Error";
                            break;
                    }
                }
                TxtAl7.Text = fTxt0;
                TxtRe7.Text = fTxt1;

                if (TxtAl7.ForeColor != cAlClo) {
					TxtAl7.ForeColor = cAlClo;
                }
				if (TxtRe7.ForeColor != cRlClo) {
					TxtRe7.ForeColor = cRlClo;
                }
				ClsLogs.alarms[6] = fAl;
				ClsLogs.relays[6] = fRl;
			}
			catch
			{
                TxtAl7.Text = "Error";
                TxtRe7.Text = "Error";
			}
        }
        
        void MsKsmMaxTemp()
        {
            try
			{
                Label[] MxL = { Max1, Max2, Max3 };
                float MxVal;
                float MxLog = 0;
                string fChk, fKey;

                for (int i = 0; i < 3; i++)
                {
                    fKey = "MxCh" + i.ToString();
                    MxVal = MxMnKSM[i];
                    fChk = ClsReceive.arrMax[i];

                    // Blank only when neither a stored maximum nor a valid reading exists.
                    if (fChk == "" && MxVal == -200f)
                    {
                        MxL[i].Text = "";
                        continue;
                    }

                    // MxLog is declared outside the loop and keeps the previous channel's value
                    // when fChk is empty, but the branch below never reads it in that case.
                    if (fChk != "") { MxLog = Convert.ToSingle(fChk); }

                    // Trace with stored "30.0": a reading of 32.5 becomes the new maximum, saved
                    // and shown; a reading of 25.0 shows 30.0; a fault (-200) also shows 30.0.
                    if (MxVal == -200f) {
                        MxVal = MxLog;
                    } else if (fChk == "" || MxLog < MxVal) {
                        fChk = MxVal.ToString("0.0");
                        ClsReceive.arrMax[i] = fChk;
                        if (pSettings[fKey].ToString() != fChk) {
                            pSettings[fKey] = fChk;
                            pSettings.Save();
                        }
                    } else {
                        MxVal = MxLog;
                    }
                    // The stored value is in base units, and only the display is converted: 32.5
                    // shows as 90.5.
                    if (SystemInfo.UnitKsm > 0) {
                        MxVal = ((MxVal * 1.8f) + 32f);
                    }
                    MxL[i].Text = MxVal.ToString("0.0");
                }
            }
			catch
			{
				
			}
        }
        
        void MsKsmMinTemp()
        {
            try
			{
                Label[] MnL = { Min1, Min2, Min3 };
                float MnVal;
                float MnLog = 0;
                string fChk, fKey;

                // Same logic as the maximum with the comparison reversed: with stored "20.0", a
                // reading of 18.0 replaces it and a reading of 22.0 leaves 20.0 shown.
                for (int i = 0; i < 3; i++)
                {
                    fKey = "MnCh" + i.ToString();
                    MnVal = MxMnKSM[i];
                    fChk = ClsReceive.arrMin[i];

                    if (fChk == "" && MnVal == -200f)
                    {
                        MnL[i].Text = "";
                        continue;
                    }

                    if (fChk != "") { MnLog = Convert.ToSingle(fChk); }

                    if (MnVal == -200f) {
                        MnVal = MnLog;
                    } else if (fChk == "" || MnLog > MnVal) {
                        fChk = MnVal.ToString("0.0");
                        ClsReceive.arrMin[i] = fChk;
                        if (pSettings[fKey].ToString() != fChk) {
                            pSettings[fKey] = fChk;
                            pSettings.Save();
                        }
                    } else {
                        MnVal = MnLog;
                    }
                    if (SystemInfo.UnitKsm > 0) {
                        MnVal = ((MnVal * 1.8f) + 32f);
                    }
                    MnL[i].Text = MnVal.ToString("0.0");
                }
			}
			catch
			{
				
			}
        }
        
        void MsKsmMaxRPM()
        {
            try
			{
                Label[] MxL = { Max4, Max5 };
                float MxVal;
                float MxLog = 0;
                string fChk, fKey;
                int k = 0;

                for (int i = 0; i < 2; i++)
                {
                    k = i + 3;
                    fKey = "MxCh" + k.ToString();
                    MxVal = MxMnKSM[k];
                    fChk = ClsReceive.arrMax[k];

                    // For fan and pump 0 means no reading, so a true 0 RPM is never recorded as a
                    // minimum or maximum.
                    if (MxVal == 0 && fChk == "")
                    {
                        MxL[i].Text = "";
                        continue;
                    }

                    if (fChk != "") { MxLog = Convert.ToSingle(fChk); }

                    // Stored with plain ToString (no group separator) and shown with "#,#".
                    if (MxVal == 0) {
                        MxVal = MxLog;
                    } else if (fChk == "" || MxLog < MxVal) {
                        fChk = MxVal.ToString();
                        ClsReceive.arrMax[k] = fChk;
                        if (pSettings[fKey].ToString() != fChk) {
                            pSettings[fKey] = fChk;
                            pSettings.Save();
                        }
                    } else {
                        MxVal = MxLog;
                    }
                    MxL[i].Text = MxVal.ToString("#,#");
                }
			}
			catch
			{
				
			}
        }
        
        void MsKsmMinRPM()
        {
            try
			{
                Label[] MnL = { Min4, Min5 };
                float MnVal;
                float MnLog = 0;
                string fChk, fKey;
                int k = 0;
                
                for (int i = 0; i < 2; i++)
                {
                    k = i + 3;
                    fKey = "MnCh" + k.ToString();
                    MnVal = MxMnKSM[k];
                    fChk = ClsReceive.arrMin[k];

                    if (MnVal == 0 && fChk == "")
                    {
                        MnL[i].Text = "";
                        continue;
                    }

                    if (fChk != "") { MnLog = Convert.ToSingle(fChk); }

                    if (MnVal == 0) {
                        MnVal = MnLog;
                    } else if (fChk == "" || MnLog > MnVal) {
                        fChk = MnVal.ToString();
                        ClsReceive.arrMin[k] = fChk;
                        if (pSettings[fKey].ToString() != fChk) {
                            pSettings[fKey] = fChk;
                            pSettings.Save();
                        }
                    } else {
                        MnVal = MnLog;
                    }
                    MnL[i].Text = MnVal.ToString("#,#");
                }
			}
			catch
			{
				
			}
        }
        
        void MsKsmMaxFlow()
        {
            try
			{
                float MxVal = MxMnKSM[5];
                float MxLog = 0;
                string fChk = ClsReceive.arrMax[5];
                if (MxVal == 0 && fChk == "")
                {
                    Max6.Text = "";
                    return;
                }

                if (fChk != "") { MxLog = Convert.ToSingle(fChk); }

				if (MxVal == 0) {
                    MxVal = MxLog;
                } else if (fChk == "" || MxLog < MxVal) {
                    fChk = MxVal.ToString("0.0");
					ClsReceive.arrMax[5] = fChk;
					if (pSettings["MxCh5"].ToString() != fChk) {
						pSettings["MxCh5"] = fChk;
						pSettings.Save();
					}
                } else {
                    MxVal = MxLog;
                }
                // The stored value is the multiplied one from MfKsmFlow, so dividing returns
                // display units: stored 37.9 shows 37.9 / 3.7853, which is "10.0".
                if (SystemInfo.UnitKsm > 0) {
                    MxVal = (MxVal / 3.7853f);
                }
                Max6.Text = MxVal.ToString("0.0");

			}
			catch
			{
				
			}
        }
        
        void MsKsmMinFlow()
        {
            try
			{
                float MnVal = MxMnKSM[5];
                float MnLog = 0;
                string fChk = ClsReceive.arrMin[5];
                if (MnVal == 0 && fChk == "")
                {
                    Min6.Text = "";
                    return;
                }

                if (fChk != "") { MnLog = Convert.ToSingle(fChk); }

                if (MnVal == 0) {
                    MnVal = MnLog;
                } else if (fChk == "" || MnLog > MnVal) {
                    fChk = MnVal.ToString("0.0");
					ClsReceive.arrMin[5] = fChk;
					if (pSettings["MnCh5"].ToString() != fChk) {
						pSettings["MnCh5"] = fChk;
						pSettings.Save();
					}
                } else {
                    MnVal = MnLog;
                }
                if (SystemInfo.UnitKsm > 0) {
                    MnVal = (MnVal / 3.7853f);
                }
                Min6.Text = MnVal.ToString("0.0");

            }
			catch
			{
				
			}
        }

        void MsKsmColorTemp(string hx1, string hx2, int ch)
        {
            try
			{
                Color cClo = Color.FromArgb(128, 128, 160);
                float v1 = Convert.ToInt32(hx1, 16);
                float v2 = Convert.ToInt32(hx2, 16);

                // In the non-zero unit the threshold's raw value is taken as that unit and
                // converted back to the base raw scale. Raw 2950 means 95.0, (95 - 32) / 1.8 =
                // 35.0, which is raw 2350, and that is compared with the current raw value.
                if (SystemInfo.UnitKsm > 0) {
					v2 = ((v2 - 2000) / 10f - 32) / 1.8f * 10f + 2000;
                }

                // On a fault code the label keeps the colour it had on the previous tick.
                if (hx1 == "0FAC" || hx1 == "0FA3" || hx1 == "0FA4") { return; }
                // Red when the current temperature is above its threshold; "AAAA" (no threshold)
                // never turns red.
                if (hx2 != "AAAA" && v1 > v2) { cClo = Color.Red; }

                switch (ch)
                {
                    case 1: if (TxtAl1.ForeColor != cClo) { TxtAl1.ForeColor = cClo; } break;
                    case 2: if (TxtAl2.ForeColor != cClo) { TxtAl2.ForeColor = cClo; } break;
                    case 3: if (TxtAl3.ForeColor != cClo) { TxtAl3.ForeColor = cClo; } break;
                    case 7: if (TxtRe1.ForeColor != cClo) { TxtRe1.ForeColor = cClo; } break;
                    case 8: if (TxtRe2.ForeColor != cClo) { TxtRe2.ForeColor = cClo; } break;
                    case 9: if (TxtRe3.ForeColor != cClo) { TxtRe3.ForeColor = cClo; } break;
                }
            }
			catch
			{
				
			}
        }
        
        void MsKsmColorRPM(string hx1, string hx2, int ch)
        {
            try
			{
                Color cClo = Color.FromArgb(128, 128, 160);
                float v1 = Convert.ToInt32(hx1, 16);
                float v2 = Convert.ToInt32(hx2, 16);

                // The reverse of temperature: red when the current speed is below its threshold.
                if (hx2 != "AAAA" && v1 < v2) { cClo = Color.Red; }

                switch (ch)
                {
                    case 4: if (TxtAl4.ForeColor != cClo) { TxtAl4.ForeColor = cClo; } break;
                    case 5: if (TxtAl5.ForeColor != cClo) { TxtAl5.ForeColor = cClo; } break;
                    case 10: if (TxtRe4.ForeColor != cClo) { TxtRe4.ForeColor = cClo; } break;
					case 11: if (TxtRe5.ForeColor != cClo) { TxtRe5.ForeColor = cClo; } break;
                }
			}
			catch
			{
				
			}
        }
        
        void MsKsmColorFlow(string hx1, string hx2, int ch)
        {
            try
			{
                Color cClo = Color.FromArgb(128, 128, 160);
                float v1 = Convert.ToInt32(hx1, 16);
                float v2 = Convert.ToInt32(hx2, 16);

                // Red when flow is at or below the threshold; both raw values share the same /10
                // scale, so no conversion is needed.
                if (hx2 != "AAAA" && v1 <= v2) { cClo = Color.Red; }
                if (ch == 6) {
                    if (TxtAl6.ForeColor != cClo) { TxtAl6.ForeColor = cClo; }
                } else {
                    if (TxtRe6.ForeColor != cClo) { TxtRe6.ForeColor = cClo; }
                }
			}
			catch
			{
				
			}
        }

        void MsKsmColorCheck()
        {
            try
			{
                string al = "";
                string rl = "";
                Color C;
				
                Label[] csAl = { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6 };
                Label[] csRe = { TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6 };
                Label[] csCur = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6 };

                for (int i = 0; i < 6; i++)
                {
                    // The threshold label colours set earlier this tick drive the result. A red
                    // alarm or relay cell turns the channel's current value red, and the matching
                    // "A" or "R" flags go to ClsLogs for logging.
                    if (csAl[i].ForeColor == Color.Red || csRe[i].ForeColor == Color.Red){
                        C = Color.Red;
                    } else {
                        C = Color.CornflowerBlue;
                    }
                    if (csCur[i].ForeColor != C) { csCur[i].ForeColor = C; }

                    if (csAl[i].ForeColor == Color.Red) {
                        al = "A";
                    } else {
                        al = "";
                    }
                    if (csRe[i].ForeColor == Color.Red) {
                        rl = "R";
                    } else {
                        rl = "";
                    }
                    ClsLogs.alarms[i] = al;
                    ClsLogs.relays[i] = rl;
                }
            }
			catch
			{
				
			}
        }

        //-----------------------------------------------
        //       ALX Monitoring Functions
        // ----------------------------------------------

        string MfAlxTemp(string fHx, int n)
        {
            string fMSG = "";

            try
            {
				// As for KSM, -200 marks a fault so that the min/max routines skip this channel.
				MxMnALX[n] = -200;
				
                switch (fHx)
                {
                    // On this board "0FAC" gives "Over range" on every channel, not only channel
                    // 0.
                    case "0FAC":
                        fMSG = "Over range";
						ClsLogs.arrTxCurAlx[n] = null;
                        break;
                    case "0FA3":
                        fMSG = "Disconnected";
						ClsLogs.arrTxCurAlx[n] = null;
                        break;
                    case "0FA4":
                        fMSG = "Sensor short";
						ClsLogs.arrTxCurAlx[n] = null;
						break;
					default:
						float tmpa = ((Convert.ToInt32(fHx, 16) - 2000) / 10f);
						MxMnALX[n] = tmpa;
						ClsLogs.arrTxCurAlx[n] = tmpa.ToString("0.0");

                        if (SystemInfo.UnitAlx > 0) {
                            tmpa = ((tmpa * 1.8f) + 32f);
                        }
                        fMSG = tmpa.ToString("0.0") + " " + SystemInfo.cDot + SystemInfo.UnitAlxTmp;
                        break;
                }
                return fMSG;
            }
            catch
            {
                return "Error";
            }
        }

        string MfAlxFan(string fHx)
        {
            try
            {
				float tmpa = Convert.ToInt32(fHx, 16);
				MxMnALX[3] = tmpa;
                string fMSG = tmpa.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCurAlx[3] = tmpa.ToString();

                return fMSG;
            }
            catch
            {
                return "Error";
            }
        }

        string MfAlxPump(string fHx)
        {
            try
            {
				float tmpa = Convert.ToInt32(fHx, 16);
				MxMnALX[4] = tmpa;
                string fMSG = tmpa.ToString("#,#0") + " RPM";
                ClsLogs.arrTxCurAlx[4] = tmpa.ToString();

                return fMSG;
            }
            catch
            {
                return "Error";
            }
        }

        string MfAlxFlow(string fHx)
        {
            try
            {
                MxMnALX[5] = 0;
                // As for KSM, in the non-zero unit mode the reading is multiplied by 3.7853 for the
                // log and min/max, and MsAlxMaxFlow and MsAlxMinFlow divide back for display.
                float tmpa = (Convert.ToInt32(fHx, 16) / 10f);
                float tmpb = (SystemInfo.UnitAlx > 0) ? Convert.ToSingle(Math.Round(tmpa * 3.7853f, 1)) : tmpa;
                MxMnALX[5] = tmpb;
                ClsLogs.arrTxCurAlx[5] = tmpb.ToString("0.0");
                return tmpa.ToString("0.0") + " " + SystemInfo.UnitAlxFlw;
            }
            catch
            {
                return "Error";
            }
        }

        string MfAlxLevel(string fHx, string fCkHx)
        {
            try
            {
                string fMSG = "";
                Color LvlColor = Color.CornflowerBlue;
                // Same level mapping as MfKsmLevel, but the text is stored in the ALX log array.
                switch (fHx)
                {
                    case "01":
                        fMSG = "";
                        break;
                    case "02":
                        fMSG = "Low";
                        if (fCkHx != "01")
                        {
                            LvlColor = Color.Red;
                        }
                        break;
                }

                ClsLogs.arrTxCurAlx[6] = fMSG;

                if (Cur7.ForeColor != LvlColor)
                {
                    Cur7.ForeColor = LvlColor;
                }

                return fMSG;
            }
            catch
            {
                return "Error";
            }
        }

        void MfAlxPowerFan(string fHxMd, string fHx)
        {
            try
            {
                string fSet = "";
                string T = SystemInfo.cDot + SystemInfo.UnitAlxTmp;
                long fSh = Convert.ToInt32(fHx, 16);
                // Mode byte "01" carries a fan duty in percent; "02" to "04" carry a temperature
                // set point for LIQ, CH1 or CH2 in one byte.
                if (fHxMd == "01") {
                    fSet = fSh.ToString() + "%";
                    labFanSet.Text = "Fan " + fSet;
                    labFan.Text = "PWR " + fSet;
                }
                else
                {
                    switch (fHxMd)
                    {
                        case "02": fSet = "LIQ Temp "; break;
                        case "03": fSet = "CH1 Temp "; break;
                        case "04": fSet = "CH2 Temp "; break;
                        default: fSet = "Error "; break;
                    }

                    // The set point byte is read as negative only near the top of the byte: in the
                    // non-zero unit 252 to 255 give -4 to -1, otherwise 226 to 255 give -30 to -1
                    // (246 gives -10). So raw 240 shows -16 in one unit and 240 in the other.
                    if (SystemInfo.UnitAlx > 0)
                    {
                        if (252 <= fSh && fSh <= 255)
                        {
                            fSh = fSh - 256;
                        }
                    }
                    else
                    {
                        if (226 <= fSh && fSh <= 255)
                        {
                            fSh = fSh - 256;
                        }
                    }

                    labFanSet.Text = fSet + fSh.ToString() + T;
                    labFan.Text = "Temp / Fan Set";
                }
            }
            catch
            {
                labFanSet.Text = "Error";
                labFan.Text = "Error";
            }
        }

        string MfAlxArmRayTmp(string hx1)
        {
            try
            {
                string T = SystemInfo.cDot + SystemInfo.UnitAlxTmp;
                double ArmTmp = 0;
                string fMSG = "";

                // This raw value means no threshold and leaves the cell blank.
                if (hx1 != "0BB8")
                {
                    ArmTmp = (Convert.ToInt32(hx1, 16) - 2000) / 10f;
                    if (SystemInfo.UnitAlx > 0)
                    {
                        // In the non-zero unit the value is rounded to whole degrees before the
                        // offset: 25.5 becomes 46 + 32 = 78. In the other unit one decimal stays,
                        // e.g. 45.5.
                        ArmTmp = Math.Round(ArmTmp * 1.8f) + 32;
                    }
                    fMSG = ArmTmp.ToString() + " " + T;
                }
                return fMSG;
            }
            catch
            {
                return "Error";
            }
        }

        string MfAlxArmRayFlow(string fHx)
        {
            try
            {
                string fMSG = "";
                // "0000" means no flow threshold, so the cell stays blank.
                if (fHx != "0000")
                {
                    fMSG = (Convert.ToInt32(fHx, 16) / 10f).ToString("0.0") + " " + SystemInfo.UnitAlxFlw;
                }
                return fMSG;
            }
            catch
            {
                return "Error";
            }
        }

        void MsAlxArmRayLevel(string ckHx, string fHx)
        {
            try
            {
                string fTxt0;
                string fTxt1;
                string fAl = "";
                string fRl = "";

                Color cAlClo = Color.FromArgb(128, 128, 160);
                Color cRlClo = Color.FromArgb(128, 128, 160);
                // Unlike the KSM version there is no check-byte gate: any state is shown.
                switch (fHx)
                {
					case "01":
						fTxt0 = "OFF";
						fTxt1 = "OFF";
						break;
					case "02":
						fTxt0 = "ON";
						fTxt1 = "OFF";
						// The alarm and relay flags follow the output state alone; the check byte
						// "02" only adds the red colour.
						fAl = "A";
						if (ckHx == "02") { cAlClo = Color.Red; }
						break;
					case "03":
						fTxt0 = "OFF";
						fTxt1 = "ON";
						fRl = "R";
						if (ckHx == "02") { cRlClo = Color.Red; }
						break;
					case "04":
						fTxt0 = "ON";
						fTxt1 = "ON";
						fAl = "A";
						fRl = "R";
						if (ckHx == "02") { cAlClo = Color.Red; cRlClo = Color.Red; }
						break;
					default:
						fTxt0 = "Error";
						fTxt1 = "Error";
						break;
                }
                TxtAl7.Text = fTxt0;
                TxtRe7.Text = fTxt1;

                if (TxtAl7.ForeColor != cAlClo)
                {
                    TxtAl7.ForeColor = cAlClo;
                }
                if (TxtRe7.ForeColor != cRlClo)
                {
                    TxtRe7.ForeColor = cRlClo;
                }
                ClsLogs.alarmsAlx[6] = fAl;
                ClsLogs.relaysAlx[6] = fRl;
            }
            catch
            {
                TxtAl7.Text = "Error";
                TxtRe7.Text = "Error";
            }
        }

        void MsAlxMaxTemp()
        {
            try
            {
                Label[] MxL = { Max1, Max2, Max3 };
                float MxVal;
                float MxLog = 0;
                string fChk, fKey;

                for (int i = 0; i < 3; i++)
                {
					fKey = "AlxMxCh" + i.ToString();
					MxVal = MxMnALX[i];
					fChk = ClsReceive.arrMaxAlx[i];

					if (fChk == "" && MxVal == -200f) {
						MxL[i].Text = "";
						continue;
					}
					if (fChk != "") { MxLog = Convert.ToSingle(fChk); }
					// Same trace as MsKsmMaxTemp, with ALX keys and arrays and UnitAlx for the
					// display conversion.
					if (MxVal == -200f) {
						MxVal = MxLog;
					} else if (fChk == "" || MxLog < MxVal) {
						fChk = MxVal.ToString("0.0");
						ClsReceive.arrMaxAlx[i] = fChk;
						if (pSettings[fKey].ToString() != fChk) {
							pSettings[fKey] = fChk;
							pSettings.Save();
						}
					} else {
						MxVal = MxLog;
					}
                    if (SystemInfo.UnitAlx > 0) {
                        MxVal = ((MxVal * 1.8f) + 32f);
                    }
                    MxL[i].Text = MxVal.ToString("0.0");
                }
            }
            catch
            {

            }
        }

        void MsAlxMinTemp()
        {
            try
            {
                Label[] MnL = { Min1, Min2, Min3 };
                float MnVal;
                float MnLog = 0;
                string fChk, fKey;

                for (int i = 0; i < 3; i++)
                {
					fKey = "AlxMnCh" + i.ToString();
					MnVal = MxMnALX[i];
					fChk = ClsReceive.arrMinAlx[i];

					if (fChk == "" && MnVal == -200f) {
						MnL[i].Text = "";
						continue;
					}
					if (fChk != "") { MnLog = Convert.ToSingle(fChk); }
					// Mirrors the maximum with the comparison reversed; the stored minimum stays
					// in base units.
					if (MnVal == -200f) {
						MnVal = MnLog;
					} else if (fChk == "" || MnLog > MnVal) {
						fChk = MnVal.ToString("0.0");
						ClsReceive.arrMinAlx[i] = fChk;
						if (pSettings[fKey].ToString() != fChk) {
							pSettings[fKey] = fChk;
							pSettings.Save();
						}
					} else {
						MnVal = MnLog;
					}
                    if (SystemInfo.UnitAlx > 0) {
                        MnVal = ((MnVal * 1.8f) + 32f);
                    }
                    MnL[i].Text = MnVal.ToString("0.0");
                }
            }
            catch
            {

            }
        }

        void MsAlxMaxRPM()
        {
            try
            {
                Label[] MxL = { Max4, Max5 };
                float MxVal;
                float MxLog = 0;
                string fChk, fKey;
                int k;

                for (int i = 0; i < 2; i++)
                {
                    k = i + 3;
                    fKey = "AlxMxCh" + k.ToString();
                    MxVal = MxMnALX[k];
                    fChk = ClsReceive.arrMaxAlx[k];

                    // 0 again means no reading for fan and pump, so a true 0 RPM is never stored.
                    if (MxVal == 0 && fChk == "")
                    {
                        MxL[i].Text = "";
                        continue;
                    }

                    if (fChk != "") { MxLog = Convert.ToSingle(fChk); }

                    if (MxVal == 0) {
                        MxVal = MxLog;
                    } else if (fChk == "" || MxLog < MxVal) {
                        fChk = MxVal.ToString();
                        ClsReceive.arrMaxAlx[k] = fChk;
                        if (pSettings[fKey].ToString() != fChk) {
                            pSettings[fKey] = fChk;
                            pSettings.Save();
                        }
                    } else {
                        MxVal = MxLog;
                    }
                    MxL[i].Text = MxVal.ToString("#,#");
                }
            }
            catch
            {

            }
        }

        void MsAlxMinRPM()
        {
            try
            {
                Label[] MnL = { Min4, Min5 };
                float MnVal;
                float MnLog = 0;
                string fChk, fKey;
                int k;

                for (int i = 0; i < 2; i++)
                {
                    k = i + 3;
                    fKey = "AlxMnCh" + k.ToString();
                    MnVal = MxMnALX[k];
                    fChk = ClsReceive.arrMinAlx[k];

                    if (MnVal == 0 && fChk == "")
                    {
                        MnL[i].Text = "";
                        continue;
                    }

                    if (fChk != "") { MnLog = Convert.ToSingle(fChk); }

                    if (MnVal == 0) {
                        MnVal = MnLog;
                    } else if (fChk == "" || MnLog > MnVal) {
                        fChk = MnVal.ToString();
                        ClsReceive.arrMinAlx[k] = fChk;
                        if (pSettings[fKey].ToString() != fChk) {
                            pSettings[fKey] = fChk;
                            pSettings.Save();
                        }
                    } else {
                        MnVal = MnLog;
                    }
                    MnL[i].Text = MnVal.ToString("#,#");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Flow (slot 5), stored in LPM and divided by 3.7853 for display in the non-zero unit
        /// mode.
        /// </summary>
        void MsAlxMaxFlow()
        {
            try
            {
                float MxVal = MxMnALX[5];
                float MxLog = 0;
                string fChk = ClsReceive.arrMaxAlx[5];

                if (MxVal == 0 && fChk == "")
                {
                    Max6.Text = "";
                    return;
                }

                if (fChk != "") { MxLog = Convert.ToSingle(fChk); }

				if (MxVal == 0) {
					MxVal = MxLog;
				} else if (fChk == "" || MxLog < MxVal) {
					fChk = MxVal.ToString("0.0");
					ClsReceive.arrMaxAlx[5] = fChk;
					if (pSettings["AlxMxCh5"].ToString() != fChk) {
						pSettings["AlxMxCh5"] = fChk;
						pSettings.Save();
					}
                } else {
                    MxVal = MxLog;
                }
                // Divides back the 3.7853 factor that MfAlxFlow applied in the non-zero unit.
                if (SystemInfo.UnitAlx > 0) {
                    MxVal = (MxVal / 3.7853f);
                }
                Max6.Text = MxVal.ToString("0.0");

            }
            catch
            {

            }
        }

        void MsAlxMinFlow()
        {
            try
            {
                float MnVal = MxMnALX[5];
                float MnLog = 0;
                string fChk = ClsReceive.arrMinAlx[5];

                if (MnVal == 0 && fChk == "")
                {
                    Min6.Text = "";
                    return;
                }

                if (fChk != "") { MnLog = Convert.ToSingle(fChk); }

                if (MnVal == 0) {
                    MnVal = MnLog;
                } else if (fChk == "" || MnLog > MnVal) {
                    fChk = MnVal.ToString("0.0");
                    ClsReceive.arrMinAlx[5] = fChk;
                    if (pSettings["AlxMnCh5"].ToString() != fChk) {
                        pSettings["AlxMnCh5"] = fChk;
                        pSettings.Save();
                    }
                } else {
                    MnVal = MnLog;
                }
                if (SystemInfo.UnitAlx > 0) {
                    MnVal = (MnVal / 3.7853f);
                }
                Min6.Text = MnVal.ToString("0.0");

            }
            catch
            {

            }
        }

        void MsAlxColorTemp(string hx1, string hx2, int ch)
        {
            try
            {
                Color cClo = Color.FromArgb(128, 128, 160);
                float v1 = Convert.ToInt32(hx1, 16);
                float v2 = Convert.ToInt32(hx2, 16);

                // Unlike the KSM check, the threshold is compared in raw form with no unit
                // conversion, and one more fault code keeps the previous colour.
                if (hx1 == "0FAC" || hx1 == "0FAD" || hx1 == "0FA3" || hx1 == "0FA4") { return; }
                if (hx2 != "AAAA" && v1 > v2) { cClo = Color.Red; }

                switch (ch)
                {
                    case 1: if (TxtAl1.ForeColor != cClo) { TxtAl1.ForeColor = cClo; } break;
                    case 2: if (TxtAl2.ForeColor != cClo) { TxtAl2.ForeColor = cClo; } break;
                    case 3: if (TxtAl3.ForeColor != cClo) { TxtAl3.ForeColor = cClo; } break;
                    case 5: if (TxtRe1.ForeColor != cClo) { TxtRe1.ForeColor = cClo; } break;
                    case 6: if (TxtRe2.ForeColor != cClo) { TxtRe2.ForeColor = cClo; } break;
                    case 7: if (TxtRe3.ForeColor != cClo) { TxtRe3.ForeColor = cClo; } break;
                }
            }
            catch
            {

            }
        }

        void MsAlxColorFlow(string hx1, string hx2, int ch)
        {
            try
            {
                Color cClo = Color.FromArgb(128, 128, 160);
                float v1 = Convert.ToInt32(hx1, 16);
                float v2 = Convert.ToInt32(hx2, 16);

                // "0000" is the no-threshold value here, matching MfAlxArmRayFlow, where KSM uses
                // "AAAA".
                if (hx2 != "0000" && v1 <= v2) { cClo = Color.Red; }

                if (ch == 4) {
                    if (TxtAl6.ForeColor != cClo) { TxtAl6.ForeColor = cClo; }
                } else {
                    if (TxtRe6.ForeColor != cClo) { TxtRe6.ForeColor = cClo; }
                }
            }
            catch
            {

            }
        }

        void MsAlxColorCheck()
        {
            try
            {
                string al = "";
                string rl = "";
                Color C = Color.FromArgb(128, 128, 160);

                Label[] csAl = { TxtAl1, TxtAl2, TxtAl3, TxtAl4, TxtAl5, TxtAl6 };
                Label[] csRe = { TxtRe1, TxtRe2, TxtRe3, TxtRe4, TxtRe5, TxtRe6 };
                Label[] csCur = { Cur1, Cur2, Cur3, Cur4, Cur5, Cur6 };

                // Same combining rule as MsKsmColorCheck, written to the ALX flag arrays. Cells 4
                // and 5 are never coloured by the ALX routines, so they keep whatever colour they
                // already have.
                for (int i = 0; i < 6; i++)
                {
                    if (csAl[i].ForeColor == Color.Red || csRe[i].ForeColor == Color.Red)
                    {
                        C = Color.Red;
                    }
                    else
                    {
                        C = Color.CornflowerBlue;
                    }
                    if (csCur[i].ForeColor != C) { csCur[i].ForeColor = C; }

                    if (csAl[i].ForeColor == Color.Red)
                    {
                        al = "A";
                    }
                    else
                    {
                        al = "";
                    }
                    if (csRe[i].ForeColor == Color.Red)
                    {
                        rl = "R";
                    }
                    else
                    {
                        rl = "";
                    }
                    ClsLogs.alarmsAlx[i] = al;
                    ClsLogs.relaysAlx[i] = rl;
                }
            }
            catch
            {

            }
        }
        
		//------------------------------------------------
		//       Common Process Functions
		// -----------------------------------------------
		
		void MsCheckOpenPort(string fcom)
		{
			try
			{
				// Cleared under the same lock as SPort_DataReceived, so the count below only
				// includes bytes that arrive after this point.
				lock (sPort) {
					ClsReceive.Byte = "";
					ClsReceive.ByteSize = 0;
				}
				
				if (sPort.IsOpen) {
					sPort.Close();
				}
				
				// Fixed 9600 baud, 8 data bits, no parity, 1 stop bit; a threshold of 1 raises
				// DataReceived for every byte that arrives.
				sPort.BaudRate = 9600;
				sPort.DataBits = 8;
				sPort.Parity = Parity.None;
				sPort.StopBits = StopBits.One;
				sPort.DiscardNull = false;
				sPort.ReceivedBytesThreshold = 1;
				sPort.PortName = fcom;
				
				sPort.Open();
				sPort.DiscardInBuffer();
				sPort.DiscardOutBuffer();
				
				byte[] sd = ClsSerial.CHexStrToByte(ClsSerial.cHexREQ);
                sPort.Write(sd, 0, sd.Length);
				// The reply has 600 ms to arrive through SPort_DataReceived; whatever has been
				// counted by then decides the result.
				SystemInfo.CDelay(600);
				
				ClsSerial.HexCount = ClsReceive.ByteSize;
				// Only the two known reply lengths count as a device: 43 bytes sets the board to
				// ALX, 51 bytes to KSM. Any other count, including a reply still arriving, is a
				// failure.
				if (ClsSerial.HexCount == 43 || ClsSerial.HexCount == 51) {

					ClsReceive.HexData = ClsReceive.Byte;
					ClsReceive.CArrayHex();
					
					if (ClsSerial.HexCount == 43) {
						SystemInfo.Board = "ALX";
					} else {
						SystemInfo.Board = "KSM";
					}
					
					// Act is true only when MfChkSum accepts the last byte. ActOn records that a
					// reply of valid length came back at all.
					ClsReceive.Act = ClsSerial.MfChkSum(ClsReceive.arrHexExos[ClsSerial.HexCount - 1]);
					ClsReceive.ActOn = true;
				}
				else {
					// The port stays open after a failure; the next call closes it before setting
					// it up again.
					ClsReceive.Act = false;
					ClsReceive.ActOn = false;
				}
			}
			catch(Exception)
			{
				ClsReceive.Act = false;
				ClsReceive.ActOn = false;
			}
		}
		
		void MsTimePortScan()
		{
			labMessage.Text = "Connecting...";

			// "COM0" marks no saved port: if ScanPort holds it and several ports exist, every port
			// is tried.
			string port = "COM0";
			ClsSerial.ActConn = false;
			
			ClsReceive.Act = false;

            ClsSerial.CSetPorts();
            // With no ports, the scan ends with ActConn false and TimePortScan_Tick shows the
            // failure text.
            if (ClsSerial.Ports == 0) { return; }

			if (ClsSerial.Ports == 1) {
				port = ClsSerial.arPort[0];
				MsCheckOpenPort(port);
			}
			else {
				// With several ports, a saved port is tried alone, so a device moved to another
				// port is not found by this scan.
				if (ClsSerial.ScanPort != "COM0") {
					port = ClsSerial.ScanPort;
					MsCheckOpenPort(port);
				}
				else
				{
					// Ports are tried in list order until one answers; each failure costs at least
					// 600 ms on the UI thread, so four silent ports take over 2.4 s.
					for (int i = 0; i < ClsSerial.Ports; i++) {
						port = ClsSerial.arPort[i];
						MsCheckOpenPort(port);
						if (ClsReceive.Act) { break; }
					}
				}
			}
			
			if (ClsReceive.Act) {
				ClsSerial.ScanPort = port;
				ClsSerial.ActConn = true;
			}
		}

        /// <summary>
        /// One poll, with a 500 ms wait. The difference from MsCheckOpenPort is that a wrong length
        /// or no reply clears Act but leaves ActOn unchanged, so TimeSendData counts it as a miss.
        /// </summary>
        void MsSendReceiveHex()
        {
            try
            {
				string Se = ClsSerial.cHexREQ;
				lock (sPort) {
					ClsReceive.Byte = "";
					ClsReceive.ByteSize = 0;
				}
				
				sPort.DiscardInBuffer();
				sPort.DiscardOutBuffer();
				
				// SendHex lets other code request a different command: it is sent once and then
				// reset to the standard request.
				if (ClsSerial.SendHex != Se) {
					Se = ClsSerial.SendHex;
					ClsSerial.SendHex = ClsSerial.cHexREQ;
				}
				
				byte[] sd = ClsSerial.CHexStrToByte(Se);

                sPort.Write(sd, 0, sd.Length);
                // 500 ms here against 600 ms in MsCheckOpenPort; the 1000 ms poll interval leaves
                // room for it.
                SystemInfo.CDelay(500);

                ClsSerial.HexCount = ClsReceive.ByteSize;

                if (ClsSerial.HexCount == 43 || ClsSerial.HexCount == 51)
                {
                    ClsReceive.HexData = ClsReceive.Byte;
                    ClsReceive.CArrayHex();
                    
                    if (ClsSerial.HexCount == 43)
                    {
                        SystemInfo.Board = "ALX";
                    }
                    else
                    {
                        SystemInfo.Board = "KSM";
                    }
                    
                    ClsReceive.Act = ClsSerial.MfChkSum(ClsReceive.arrHexExos[ClsSerial.HexCount - 1]);
                    ClsReceive.ActOn = true;
                }
                else
                {
                    // ActOn is left as it was, so TimeSendData_Tick counts this as a miss rather
                    // than an immediate failure.
                    ClsReceive.Act = false;
                }
            }
            catch (Exception)
            {
                ClsReceive.Act = false;
                ClsReceive.ActOn = false;
            }
        }

        void MsPortOpenRun()
		{
			try
			{
				labMessage.Text = "";
				ClsSerial.ErrAutoOpen = 0;
				ClsSerial.ErrSendCnt = 0;
				ClsSerial.ActConn = true;
				// The working port is saved, so the next start tries it first.
				pSettings.ComPort = ClsSerial.ScanPort;
				pSettings.Save();
				TimeAutoOpen.Enabled = false;
				ActTimeSendData = false;
				TimeSendData.Enabled = true;
				// Log interval follows the board just detected: LogSec for KSM, AlxLogSec for ALX.
				TimeChart.Enabled = true;

				if (SystemInfo.Board == "KSM") {
					TimeLogs.Interval = pSettings.LogSec * 1000;
				}
				else {
					TimeLogs.Interval = pSettings.AlxLogSec * 1000;
				}
			}
			catch
			{
				
			}
		}

        void MsChartOpen(int fCh)
        {
            try
            {
                if (!ClsSerial.ActConn) { return; }

                // A click on the name clicked last toggles the chart. pCH starts at 1, so the
                // first click on LIQ toggles at once, while the first click on any other name only
                // records it.
                if (pCH == fCh)
                {
                    bool pOn = pSettings.Chart;
                    pSettings.Chart = !pOn;

                    if (pOn) {
                        Size = new Size(610, 259);
                        MsChartName(pCHOld, "");
                    } else {
                        MsChartName(pCHAct, cArr);
                        Size = new Size(610, 305);
                    }
                    
					pSettings.Save();
                }

                // Recorded even when no toggle happens, so the next click on the same name
                // toggles.
                pCH = fCh;
            }
            catch
            {

            }
        }
    }
}
