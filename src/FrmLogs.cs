/*
 * A settings dialog that loads, edits and applies a serial-connected board's configuration, its
 * log-file options, and the minimize and autostart preferences. On load and on each 700 ms timer
 * tick it checks ClsSerial.ActConn and switches between a KSM layout and an ALX layout. For a
 * connected KSM board it copies the last received 51-entry hex frame from ClsReceive into cHx and
 * spreads the fields over the alarm, relay, fan, pump and flow controls. Apply runs the reverse
 * path: the controls are encoded into cSdHx at the same offsets, a checksum is added, and the
 * frame is handed to ClsSerial.SendHex. Settings are then saved and the registry Run entry is
 * updated.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;

namespace Exos {
  public partial class FrmLogs : System.Windows.Forms.Form {
    #region Constant Or Field Member

    /// <summary>
    /// This is opened writable at construction, so the settings dialog can change the autostart
    /// entry, and closed when the dialog closes.
    /// </summary>
    readonly Microsoft.Win32.RegistryKey pRegRun = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
    /// <summary>
    /// Shared application settings object; every Save here persists the whole settings set.
    /// </summary>
    private Exos.Properties.Settings pSettings = Exos.Properties.Settings.Default;
    /// <summary>
    /// Main-window button that opened this dialog; it is re-enabled when the dialog closes.
    /// </summary>
    private Button MainSetButton;
    /// <summary>
    /// Current unit index, the same as CbBxUnit's index: 0 means Celsius and LPM, anything above 0
    /// means Fahrenheit and GPM.
    /// </summary>
    private int cUnit;
    /// <summary>
    /// cUnitTm is a temperature unit. such as C.F
    /// </summary>
    private string cUnitTm;
    /// <summary>
    /// Flow unit text ("LPM" or "GPM") shown next to the two flow thresholds.
    /// </summary>
    private string cUnitFw;
    /// <summary>
    /// cTimeOn and cTimeStop are edge flags for the timer: each records that the connected or
    /// disconnected state has already been handled, so the form is rebuilt once per change and not
    /// on every tick.
    /// </summary>
    private bool cTimeOn;
    private bool cTimeStop;
    /// <summary>
    /// Set to 1 on load so that CbBxUnit_SelectedIndexChanged ignores the first index change, the
    /// one made while loading values.
    /// </summary>
    private int cTimeUnit;
    /// <summary>
    /// Copy of the received frame, 51 two-character hex strings; the view methods read fields from
    /// fixed offsets in it.
    /// </summary>
    private string[] cHx = new string[51];
    /// <summary>
    /// Outgoing frame built by MsHexSetup, using the same 51 offsets as cHx, with the checksum in
    /// entry 50.
    /// </summary>
    private string[] cSdHx = new string[51];
    #endregion Constant or Field Member

    #region Constructors And Destructor
    public FrmLogs() {
      InitializeComponent();
    }
    /// <summary>
    /// Keeps the caller's button so FrmLogs_FormClosing and BtnEnd_Click can re-enable it.
    /// </summary>
    public FrmLogs(Button Fmain) {
      InitializeComponent();
      MainSetButton = Fmain;
    }
    #endregion

    #region Method
    /// <summary>
    /// The layout is set before ports, logs and board data are filled in, because MsSetBoardForm
    /// decides which group boxes are visible. The timer is started only after cTimeOn and cTimeStop
    /// match the current connection.
    /// </summary>
    private void FrmLogs_Load(object sender, EventArgs e) {
      try {
        TopMost = pSettings.AlwayTop;
        cTimeUnit = 1;
        // The unit list is rebuilt on every load, so SelectedIndex starts at -1. The first
        // assignment in MsKsmViewData therefore raises a change event, and cTimeUnit swallows it.
        CbBxUnit.Items.Clear();
        CbBxUnit.Items.Add(SystemInfo.cDot + "C, LPM");
        CbBxUnit.Items.Add(SystemInfo.cDot + "F, GPM");

        MsSetBoardForm();
        MsScanPortSet();
        MsLogFile();
        if(SystemInfo.Board == "KSM") {
          MsKsmViewData();
        }
        // Seeding the flags from the current state stops the first tick from repeating the setup
        // just done here.
        if(ClsSerial.ActConn == true) {
          cTimeOn = true;
          cTimeStop = false;
        } else {
          MsDisableForm();
          cTimeOn = false;
          cTimeStop = true;
        }
        TimeSetActForm.Enabled = true;
        //
        chkBxSwW.Checked = pSettings.StartWin;
        chkBxSoK.Checked = pSettings.StartOpen;
      } catch {
        ClsLogs.CSaveLog("FrmLogs.FrmLogs_Load.error");
      }
    }

    /// <summary>
    /// Re-enables the caller's button, tells ClsSerial that the settings form is closed, and
    /// releases the Run registry key opened at construction.
    /// </summary>
    private void FrmLogs_FormClosing(object sender, FormClosingEventArgs e) {
      MainSetButton.Enabled = true;
      ClsSerial.CloseSettingForm = true;
      pRegRun?.Close();
    }

    /// <summary>
    /// Starts the folder dialog at the current path. A trailing backslash is added to the chosen
    /// folder before ClsLogs.CLogSaveCheck tests it. If the check fails, a warning is shown and the
    /// box falls back to ClsFiles.CPath(3) plus a backslash.
    /// </summary>
    private void BtnFolder_Click(object sender, EventArgs e) {
      try {
        string cPath = TxBoxFolder.Text;
        //
        opFolderDg.SelectedPath = cPath;
        DialogResult dlg = opFolderDg.ShowDialog();
        if(dlg == DialogResult.OK) {
          string cTmp = opFolderDg.SelectedPath + "\\";
          if(ClsLogs.CLogSaveCheck(cTmp)) {
            TxBoxFolder.Text = cTmp;
          } else {
            MessageBox.Show("This folder cannot be used. Choose another folder. ",
              "Select Directory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            TxBoxFolder.Text = ClsFiles.CPath(3) + "\\";
          }
        }
      } catch(Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Does the same flag work as FrmLogs_FormClosing before closing; that handler runs again
    /// during Close.
    /// </summary>
    private void BtnEnd_Click(object sender, EventArgs e) {
      MainSetButton.Enabled = true;
      ClsSerial.CloseSettingForm = true;
      Close();
    }

    /// <summary>
    /// Clears the stored and the live min/max strings for channels 0 through 5 after a Yes. The
    /// owner is a separate TopMost form so the question appears above this TopMost dialog. No is
    /// the default button. Settings are saved once per channel inside the loop.
    /// </summary>
    private void BtnKsmReset_Click(object sender, EventArgs e) {
      try {
        string strTmp = "Do you want to reset the Min and Max value?    ";
        Form owner = new Form() { TopMost = true };
        DialogResult res = MessageBox.Show(owner, strTmp, "Settings",
          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        owner.Dispose();
        //MessageBoxDefaultButton.Button2  가운데,  DefaultButton.Button3 오른쪽  Default 값은 왼쪽
        if(res == DialogResult.Yes) {
          for(int i = 0; i < 6; i++) {
            string strI = i.ToString();
            pSettings["MxCh" + strI] = "";
            pSettings["MnCh" + strI] = "";
            ClsReceive.arrMax[i] = "";
            ClsReceive.arrMin[i] = "";
            pSettings.Save();
          }
        }
      } catch(Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pattern as BtnKsmReset_Click, but it clears the ALX keys and the ClsReceive arrMaxAlx
    /// and arrMinAlx arrays, then confirms when done.
    /// </summary>
    private void BtnAlxReset_Click(object sender, EventArgs e) {
      try {
        string strTmp = "Do you want to reset the Min and Max value?    ";
        Form owner = new Form() { TopMost = true };
        DialogResult res = MessageBox.Show(owner, strTmp, "Settings",
          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        owner.Dispose();
        //MessageBoxDefaultButton.Button2  가운데,  DefaultButton.Button3 오른쪽  Default 값은 왼쪽
        if(res == DialogResult.Yes) {
          for(int i = 0; i < 6; i++) {
            string strI = i.ToString();
            pSettings["AlxMxCh" + strI] = "";
            pSettings["AlxMnCh" + strI] = "";
            ClsReceive.arrMaxAlx[i] = "";
            ClsReceive.arrMinAlx[i] = "";
            pSettings.Save();
          }
          MessageBox.Show("It is completed.     ", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      } catch(Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Does not open the port itself. It sets ClsSerial.ScanPort, ComOn and ScanOn, and leaves the
    /// wait cursor on. TimeSetActForm_Tick restores the arrow and rebuilds the form once ActConn
    /// changes. An empty port box means no port was listed, so the port list is rescanned instead.
    /// </summary>
    private void BtnOpen_Click(object sender, EventArgs e) {
      try {
        if(CboBx1.Text == "") {
          MessageBox.Show("Please check your serial ports.     ",
            "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          MsScanPortSet();
          return;
        }
        if(ClsSerial.ActConn == true) return;
        //
        if(CboBx1.Text == "") {
          MsScanPortSet();
          return;
        } else {
          this.Cursor = Cursors.WaitCursor;
          ClsSerial.ScanPort = CboBx1.Text;
          ClsSerial.ComOn = true;
          ClsSerial.ScanOn = true;
        }
      } catch {
        ClsLogs.CSaveLog("FrmLogs.btnOpen_Click.Error");
      }
    }

    /// <summary>
    /// When connected and the user confirms, only ComOff is raised. Clearing cTimeStop makes the
    /// next tick that sees ActConn false run the disconnected branch once. When not connected, the
    /// request is sent and the port list is rescanned at once.
    /// </summary>
    private void BtnClose_Click(object sender, EventArgs e) {
      if(ClsSerial.ActConn == true) {
        string strTmp = "Do you want to disconnect ?    ";
        Form owner = new Form() { TopMost = true };
        DialogResult res = MessageBox.Show(owner, strTmp, "Settings",
          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        owner.Dispose();
        //MessageBoxDefaultButton.Button2  가운데,  DefaultButton.Button3 오른쪽  Default 값은 왼쪽
        if(res == DialogResult.Yes) {
          this.Cursor = Cursors.WaitCursor;
          ClsSerial.ComOff = true;
          cTimeStop = false;
        }
      } else {
        this.Cursor = Cursors.WaitCursor;
        ClsSerial.ComOff = true;
        MsScanPortSet();
        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// The minimize choice is saved on every Apply. A device frame is built only for a connected
    /// KSM board, and it is built before the log and option saves. The wait lasts 3000 ms in that
    /// case and 500 ms otherwise.
    /// </summary>
    private void BtnApply_Click(object sender, EventArgs e) {
      MsOptMinimize();
      if(SystemInfo.Board == "KSM" && ClsSerial.ActConn == true) {
        this.Cursor = Cursors.WaitCursor;
        MsHexSetup();          //Make hexa string.
        MsSaveLogFile();       //Save Log File
        MsSaveOptions();       //SaveOptions
        SystemInfo.CDelay(3000);
        this.Cursor = Cursors.Arrow;
      } else {
        this.Cursor = Cursors.WaitCursor;
        MsSaveLogFile();       //Save Log File
        MsSaveOptions();       //SaveOptions
        SystemInfo.CDelay(500);
        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Rounds down to a whole hundred when focus leaves, to match the Increment of 100; for example
    /// 1250 becomes 1200. The Minimum of 100 keeps the result at or above 100.
    /// </summary>
    private void NrUpDnA4_Leave(object sender, EventArgs e) {
      NrUpDnA4.Value = (Math.Truncate(NrUpDnA4.Value / 100)) * 100;
    }

    private void NrUpDnA5_Leave(object sender, EventArgs e) {
      NrUpDnA5.Value = (Math.Truncate(NrUpDnA5.Value / 100)) * 100;
    }

    private void NrUpDnR4_Leave(object sender, EventArgs e) {
      NrUpDnR4.Value = (Math.Truncate(NrUpDnR4.Value / 100)) * 100;
    }

    private void NrUpDnR5_Leave(object sender, EventArgs e) {
      NrUpDnR5.Value = (Math.Truncate(NrUpDnR5.Value / 100)) * 100;
    }

    /// <summary>
    /// Sets the fan value's range and unit label for the chosen mode before assigning the stored
    /// value, because NumericUpDown.Value throws when it is outside Minimum and Maximum. Index 0 is
    /// a 0–100 percent duty. Index 1 uses one temperature range, and indexes 2 and 3 share another;
    /// each has a separate stored value in °C and in °F.
    /// </summary>
    private void CbBxFan_SelectedIndexChanged(object sender, EventArgs e) {
      string strUnit = "";
      long iU = 0, iD = 0;
      decimal dTmp = 0;
      int iFan = CbBxFan.SelectedIndex;
      if(iFan == 0) {
        //RPM
        iD = 0;
        iU = 100;
        strUnit = "%";
      } else if(iFan == 1) {     //LIQ
        // The Fahrenheit bounds are the Celsius bounds converted exactly: -30 × 1.8 + 32 = -22 and
        // 90 × 1.8 + 32 = 194.
        if(cUnit > 0) {
          //F
          iD = -22;
          iU = 194;
          strUnit = (SystemInfo.cDot + "F");
        } else {
          //C
          iD = -30;
          iU = 90;
          strUnit = (SystemInfo.cDot + "C");
        }
      } else { // Case CH1, CH2
        // Also exact conversions: -20 °C is -4 °F and 120 °C is 248 °F.
        if(cUnit > 0) {
          //F
          iD = -4;
          iU = 248;
          strUnit = (SystemInfo.cDot + "F");
        } else {
          //C
          iD = -20;
          iU = 120;
          strUnit = (SystemInfo.cDot + "C");
        }
      }
      this.labUnit.Text = strUnit;
      NrPWUpDn.Minimum = iD;
      NrPWUpDn.Maximum = iU;
      //
      if(iFan == 0) {
        dTmp = pSettings.FanDuty;
      } else if(iFan == 1) {
        if(cUnit > 0) {
          dTmp = pSettings.FanLIQF;
        } else {
          dTmp = pSettings.FanLIQC;
        }
      } else if(iFan == 2) {
        if(cUnit > 0) {
          dTmp = pSettings.FanCH1F;
        } else {
          dTmp = pSettings.FanCH1C;
        }
      } else {
        if(cUnit > 0) {
          dTmp = pSettings.FanCH2F;
        } else {
          dTmp = pSettings.FanCH2C;
        }
      }
      NrPWUpDn.Value = dTmp;
    }

    /// <summary>
    /// Converts the values already on screen when the user switches units. The old values are read
    /// before MsAlRyMxMn changes the ranges, and the new values are written after it, so each lands
    /// inside its new range. The ranges are set so rounded conversions fit: 99 °C becomes 210.2,
    /// then 210, under the 211 maximum; 247 °F becomes 119.4, then 119.
    /// </summary>
    private void CbBxUnit_SelectedIndexChanged(object sender, EventArgs e) {
      try {
        // Swallows the one event raised while loading, so device values already in the loaded unit
        // are not converted a second time.
        if(cTimeUnit == 1) {
          cTimeUnit = 0;
          return;
        }
        float TmpV;
        float[] arrTmpNUD = new float[6];
        float[] arrTmpFlow = new float[2];
        // The first six entries are temperatures and are converted with the temperature formula.
        // Entries 6 and 7 are the alarm and relay flow thresholds, with one decimal place.
        NumericUpDown[] arrNumU = { NrUpDnA1, NrUpDnA2, NrUpDnA3, NrUpDnR1, NrUpDnR2, NrUpDnR3, NrUpDnA6, NrUpDnR6 };
        cUnit = this.CbBxUnit.SelectedIndex;
        if(cUnit > 0) {
          cUnitTm = "F";
          cUnitFw = "GPM";
          //Conver Flow meter value
          arrTmpFlow[0] = Convert.ToSingle(arrNumU[6].Value) / 3.7853f;
          arrTmpFlow[1] = Convert.ToSingle(arrNumU[7].Value) / 3.7853f;
          //
          for(int i = 0; i < 6; i++) {
            arrTmpNUD[i] = Convert.ToSingle(arrNumU[i].Value) * 1.8f + 32f;//Convert C to F
          }
          MsAlRyMxMn(); //Alarm, relay maximun, minimun value
          for(int i = 0; i < 6; i++) {
            arrNumU[i].Value = Convert.ToDecimal(Math.Round(arrTmpNUD[i]));
          }
          // A result below the 0.1 minimum is clamped to 0.1, and that flow alarm is turned off.
          // One above the 2.7 maximum is clamped to 2.7.
          if(arrTmpFlow[0] < 0.1) {
            CkBxA6.Checked = false;
            arrNumU[6].Value = Convert.ToDecimal(0.1);
          } else {
            arrNumU[6].Value = Math.Min(Convert.ToDecimal(Math.Round(arrTmpFlow[0], 1)), arrNumU[6].Maximum);
          }
          if(arrTmpFlow[1] < 0.1) {
            CkBxR6.Checked = false;
            arrNumU[7].Value = Convert.ToDecimal(0.1);
          } else {
            arrNumU[7].Value = Math.Min(Convert.ToDecimal(Math.Round(arrTmpFlow[1], 1)), arrNumU[7].Maximum);
          }
          if(labUnit.Text != "%") {
            TmpV = Convert.ToSingle(NrPWUpDn.Value) * 1.8f + 32f;
            // The range and unit label follow the fan mode and the new unit.
            MsViewTmpFan(CbBxFan.SelectedIndex, Convert.ToDecimal(Math.Round(TmpV)));
          }
        } else {
          cUnitTm = "C";
          cUnitFw = "LPM";
          //Conver Flow meter value
          arrTmpFlow[0] = Convert.ToSingle(arrNumU[6].Value) * 3.7853f;
          arrTmpFlow[1] = Convert.ToSingle(arrNumU[7].Value) * 3.7853f;
          //
          for(int i = 0; i < 6; i++) {
            arrTmpNUD[i] = (Convert.ToSingle(arrNumU[i].Value) - 32f) / 1.8f;//Convert F to C
          }
          MsAlRyMxMn(); //Alarm, relay maximun, minimun value
          for(int i = 0; i < 6; i++) {
            arrNumU[i].Value = Convert.ToDecimal(Math.Round(arrTmpNUD[i]));
          }
          // Converting from GPM to LPM does no clamping. This depends on 2.7 GPM times 3.7853
          // staying under the Celsius maximum of 20.
          arrNumU[6].Value = Convert.ToDecimal(Math.Round(arrTmpFlow[0], 1));
          arrNumU[7].Value = Convert.ToDecimal(Math.Round(arrTmpFlow[1], 1));
          if(labUnit.Text != "%") {
            // The fan value is rounded to a whole degree. MsViewTmpFan then sets the range for the
            // new unit before assigning the value.
            TmpV = (Convert.ToSingle(NrPWUpDn.Value) - 32f) / 1.8f;
            MsViewTmpFan(CbBxFan.SelectedIndex, Convert.ToDecimal(Math.Round(TmpV)));
          }
        }
      } catch(Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Runs every 700 ms while the form is open. It polls ClsSerial.ActConn, and the cTimeOn and
    /// cTimeStop flags limit the rebuild to one per change in connection state.
    /// </summary>
    private void TimeSetActForm_Tick(object sender, EventArgs e) {
      if(!ClsSerial.ScanOn) {
        this.Cursor = Cursors.Arrow;
        ClsSerial.ScanOn = true;
      }

      if(ClsSerial.ActConn == true) {
        if(cTimeOn == false) {
          cTimeOn = true;
          cTimeStop = false;
          MsSetBoardForm();
          if(SystemInfo.Board == "KSM") {
            MsKsmViewData();
          }
        }
      } else {
        // On disconnect the KSM controls are disabled and show the pump, flow and nozzle choices
        // stored in settings.
        if(cTimeStop == false) {
          cTimeStop = true;
          cTimeOn = false;
          MsSetBoardForm();
          if(SystemInfo.Board == "KSM") {
            MsDisableForm();
          }
          this.Cursor = Cursors.Arrow;
        }
      }
    }
    #endregion
    #region Support Method

    //------KSM/ALX------
    private void MsSetBoardForm() {
      try {
        if(SystemInfo.Board == "KSM") {
          Size = new Size(649, 503);
          gpBoxAlx.Visible = false;
          this.gpBxAlarm.Visible = true;
          this.gpBxRelay.Visible = true;
          this.gpBxFan.Visible = true;
          this.gpBxPmp.Visible = true;
          this.gpBxFw.Visible = true;
          this.gpBxOpt.Visible = true;
          this.CbBxApp.SelectedIndex = pSettings.Minimize;
          this.cbBxAlxMin.SelectedIndex = pSettings.Minimize;
        } else {
          Size = new Size(432, 370);
          gpBoxAlx.Visible = true;
          this.gpBxAlarm.Visible = false;
          this.gpBxRelay.Visible = false;
          this.gpBxFan.Visible = false;
          this.gpBxPmp.Visible = false;
          this.gpBxFw.Visible = false;
          this.gpBxOpt.Visible = false;
          this.CbBxApp.SelectedIndex = pSettings.Minimize;
          this.cbBxAlxMin.SelectedIndex = pSettings.Minimize;
        }
      } catch {
      }
    }

    /// <summary>
    /// Lists the first ClsSerial.Ports entries of ClsSerial.arPort. With zero ports the combo stays
    /// empty, which BtnOpen_Click treats as no port found. When connected, the active port name is
    /// shown; otherwise the first port is selected.
    /// </summary>
    private void MsPortLoadReset() {
      try {
        int iG_Port = ClsSerial.Ports;
        if(iG_Port > 0) {
          for(int i = 0; i < iG_Port; i++) {
            CboBx1.Items.Add(ClsSerial.arPort[i]);
          }
          if(ClsSerial.ActConn == true) {
            CboBx1.Text = ClsSerial.ScanPort;
          } else {
            CboBx1.SelectedIndex = 0;
          }
        }
      } catch {
        ClsLogs.CSaveLog("Port Scan : Connection error");
      }
    }
    #endregion
    #region Logs Method
    //------Logs------
    //Load
    private void MsLogFile() {    //Load and Set Logs
      try {
        TxBoxFolder.Text = pSettings.LogPath;
        //
        if(SystemInfo.Board == "KSM") {
          TxBoxName.Text = pSettings.LogName;
          chkLogs.Checked = pSettings.Logs;
          NBxLogs.Value = Convert.ToDecimal(pSettings.LogSec);
        } else {
          TxBoxName.Text = pSettings.AlxLogName;
          chkLogs.Checked = pSettings.AlxLogs;
          NBxLogs.Value = Convert.ToDecimal(pSettings.AlxLogSec);
        }
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsLogFile.error");
      }
    }
    #endregion

    #region Board KSM Method

    //-------------------KSM----------------------   
    //Board Functions
    private void MsDisableForm() {
      if(SystemInfo.Board == "KSM") {
        this.MsAlRyEnable(false);
        this.CbBxFan.Enabled = false;
        this.NrPWUpDn.Enabled = false;
        this.CbBxPmp.Enabled = false;
        this.CbBxPmp.SelectedIndex = Convert.ToInt32(pSettings.Pump);
        this.CbBxFlow.Enabled = false;
        this.CbBxNozle.Enabled = false;
        this.CbBxFlow.SelectedIndex = Convert.ToInt32(pSettings.FlowM);
        this.CbBxNozle.SelectedIndex = Convert.ToInt32(pSettings.Nozel);
        this.CbBxUnit.Enabled = false;
      }
    }

    /// <summary>
    /// Works from its own copy of the received frame. The unit is decoded first, because the range
    /// setup and the settings fallbacks in the later calls depend on cUnit and cUnitTm.
    /// </summary>
    private void MsKsmViewData() {  //Unit, Alarm, Relay, Fan, Pump, Flow setting.. 
      try {
        for(int i = 0; i < 51; i++) {  //Save Ksm recive hex code.
          cHx[i] = ClsReceive.arrHexExos[i];
        }
        MsKSMUnit(cHx[45]);
        this.CbBxUnit.SelectedIndex = cUnit;
        this.CbBxUnit.Enabled = true;
        BtnApply.Enabled = true;
        this.MsAlRyEnable(true);
        this.MsAlRyMxMn();
        this.MsSetTmpAmRy();
        this.MsSetFPAmRy();
        this.MsSetFMAmRy();
        this.MfLevelSet();
        this.MsFanPowerSet();
        this.MsPumpSet();
        this.MsFlowMeter();
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsKsmViewData.error");
      }
    }
    #endregion
    #region Scan Port Method
    //-------Scan Port--------
    private void MsScanPortSet() {    //Create Port String (Col,Row)
      // ClsSerial.CSetPorts refreshes the port data, and the combo is cleared before it is
      // refilled so entries are not duplicated.
      ClsSerial.CSetPorts();
      CboBx1.Items.Clear();
      MsPortLoadReset();
    }

    //-------KSM----------
    private void MsKSMUnit(string hx1) {
      if(hx1 == "01") {
        cUnit = 0;
        cUnitTm = "C";
        cUnitFw = "LPM";
      } else {
        cUnit = 1;
        cUnitTm = "F";
        cUnitFw = "GPM";
      }
    }

    /// <summary>
    /// Turns all alarm and relay check boxes and numeric boxes, including the two level check
    /// boxes, on or off together.
    /// </summary>
    private void MsAlRyEnable(bool bol) {
      try {
        CheckBox[] arrChkD1 = { CkBxA1, CkBxA2, CkBxA3, CkBxA4, CkBxA5, CkBxA6 };
        CheckBox[] arrChkD2 = { CkBxR1, CkBxR2, CkBxR3, CkBxR4, CkBxR5, CkBxR6 };
        NumericUpDown[] arrNumDa = { NrUpDnA1, NrUpDnA2, NrUpDnA3, NrUpDnA4, NrUpDnA5, NrUpDnA6 };
        NumericUpDown[] arrNumDr = { NrUpDnR1, NrUpDnR2, NrUpDnR3, NrUpDnR4, NrUpDnR5, NrUpDnR6 };
        for(int i = 0; i < 6; i++) {
          arrNumDa[i].Enabled = bol;
          arrNumDr[i].Enabled = bol;
          arrChkD1[i].Enabled = bol;
          arrChkD2[i].Enabled = bol;
        }
        CkBxA7.Enabled = bol;
        CkBxR7.Enabled = bol;
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsAlRyEnable.error");
      }
    }

    /// <summary>
    /// Sets the threshold ranges for the current unit, then updates the unit labels. The Fahrenheit
    /// bounds are the Celsius ones converted and rounded (0 → 32, 99 → 211, 119 → 247). The flow
    /// maximum is 20 in LPM and 2.7 in GPM.
    /// </summary>
    private void MsAlRyMxMn() {   //Relay/Alarm Max, Min 
      try {
        if(cUnit > 0) {
          NrUpDnA1.Maximum = 211; NrUpDnA1.Minimum = 32;
          NrUpDnA2.Maximum = 247; NrUpDnA2.Minimum = 32;
          NrUpDnA3.Maximum = 247; NrUpDnA3.Minimum = 32;
          NrUpDnA6.Maximum = 2.7M; NrUpDnA6.Minimum = 0.1M;
          NrUpDnR1.Maximum = 211; NrUpDnR1.Minimum = 32;
          NrUpDnR2.Maximum = 247; NrUpDnR2.Minimum = 32;
          NrUpDnR3.Maximum = 247; NrUpDnR3.Minimum = 32;
          NrUpDnR6.Maximum = 2.7M; NrUpDnR6.Minimum = 0.1M;
        } else {
          NrUpDnA1.Maximum = 99; NrUpDnA1.Minimum = 0;
          NrUpDnA2.Maximum = 119; NrUpDnA2.Minimum = 0;
          NrUpDnA3.Maximum = 119; NrUpDnA3.Minimum = 0;
          NrUpDnA6.Maximum = 20; NrUpDnA6.Minimum = 0.1M;
          NrUpDnR1.Maximum = 99; NrUpDnR1.Minimum = 0;
          NrUpDnR2.Maximum = 119; NrUpDnR2.Minimum = 0;
          NrUpDnR3.Maximum = 119; NrUpDnR3.Minimum = 0;
          NrUpDnR6.Maximum = 20; NrUpDnR6.Minimum = 0.1M;
        }
        //Label
        Label[] arrLab = { lab1, lab2, lab3, lab4, lab5, lab6 };
        for(int i = 0; i < 6; i++) {
          arrLab[i].Text = (SystemInfo.cDot + cUnitTm);
        }
        labFlow1.Text = cUnitFw;
        labFlow2.Text = cUnitFw;
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsAlRyMxMn.Error");
      }
    }

    /// <summary>
    /// Reads three alarm and three relay temperatures from entry pairs 20/21 to 24/25 and 32/33 to
    /// 36/37. "AAAA" marks a disabled threshold. A disabled threshold, or any threshold while
    /// disconnected, shows the stored value for the current unit, such as "AL0C", with the box
    /// unchecked. A live value is decoded as (hex − 2000) / 10 in integer arithmetic: "08CA" is
    /// 2250, so 25.
    /// </summary>
    private void MsSetTmpAmRy() {   //Alarm temperature setting
      decimal mTmp = 0;
      string hxTmp = "";
      bool boo = false;
      int HexaNum;
      NumericUpDown[] arrNumAlTmp = { this.NrUpDnA1, this.NrUpDnA2, this.NrUpDnA3 };
      NumericUpDown[] arrNumRlyTmp = { this.NrUpDnR1, this.NrUpDnR2, this.NrUpDnR3 };
      CheckBox[] arrChkAlTmp = { this.CkBxA1, this.CkBxA2, this.CkBxA3 };
      CheckBox[] arrChkRlyTmp = { this.CkBxR1, this.CkBxR2, this.CkBxR3 };
      try {
        for(int i = 0; i < 3; i++) {
          //Alarm temp
          HexaNum = 20 + (i * 2);
          hxTmp = cHx[HexaNum] + cHx[HexaNum + 1];
          if(hxTmp == "AAAA" || !ClsSerial.ActConn) {
            boo = false;
            mTmp = Convert.ToDecimal(pSettings["AL" + i.ToString() + cUnitTm]);
          } else {
            boo = true;
            mTmp = Convert.ToDecimal((Convert.ToInt32(hxTmp, 16) - 2000) / 10);
          }
          arrChkAlTmp[i].Checked = boo;
          arrNumAlTmp[i].Value = mTmp;
          //Relay temp
          HexaNum = 32 + (i * 2);
          hxTmp = cHx[HexaNum] + cHx[HexaNum + 1];
          if(hxTmp == "AAAA" || !ClsSerial.ActConn) {
            boo = false;
            mTmp = Convert.ToDecimal(pSettings["RY" + i.ToString() + cUnitTm]);
          } else {
            boo = true;
            mTmp = Convert.ToDecimal((Convert.ToInt32(hxTmp, 16) - 2000) / 10);
          }
          arrChkRlyTmp[i].Checked = boo;
          arrNumRlyTmp[i].Value = mTmp;
        }
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsSetTmpAmRy.error");
      }
    }

    /// <summary>
    /// Reads the two RPM-style thresholds from pairs 28/29 and 30/31 (alarm) and 40/41 and 42/43
    /// (relay). The raw hex is used as the value: "04B0" gives 1200. Their settings keys, "AL4",
    /// "AL5", "RY4" and "RY5", have no unit suffix.
    /// </summary>
    private void MsSetFPAmRy() {    //Alarm/Relay fan, pump setting
      decimal mTmp = 0;
      string hxTmp = "";
      bool boo = false;
      int HexaNum;
      NumericUpDown[] arrNumAlTmp = { this.NrUpDnA4, this.NrUpDnA5 };
      NumericUpDown[] arrNumRlyTmp = { this.NrUpDnR4, this.NrUpDnR5 };
      CheckBox[] arrChkAlTmp = { this.CkBxA4, this.CkBxA5 };
      CheckBox[] arrChkRlyTmp = { this.CkBxR4, this.CkBxR5 };
      try {
        for(int i = 0; i < 2; i++) {
          //Alarm value
          HexaNum = 28 + (i * 2);
          hxTmp = cHx[HexaNum] + cHx[HexaNum + 1];
          if(hxTmp == "AAAA" || !ClsSerial.ActConn) {
            boo = false;
            mTmp = Convert.ToDecimal(pSettings["AL" + (i + 4).ToString()]);
          } else {
            boo = true;
            mTmp = Convert.ToDecimal(Convert.ToInt32(hxTmp, 16));
          }
          arrChkAlTmp[i].Checked = boo;
          arrNumAlTmp[i].Value = mTmp;
          //Relay value
          HexaNum = 40 + (i * 2);
          hxTmp = cHx[HexaNum] + cHx[HexaNum + 1];
          if(hxTmp == "AAAA" || !ClsSerial.ActConn) {
            boo = false;
            mTmp = Convert.ToDecimal(pSettings["RY" + (i + 4).ToString()]);
          } else {
            boo = true;
            mTmp = Convert.ToDecimal(Convert.ToInt32(hxTmp, 16));
          }
          arrChkRlyTmp[i].Checked = boo;
          arrNumRlyTmp[i].Value = mTmp;
        }
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsSetFPAmRy.error");
      }
    }

    /// <summary>
    /// Flow thresholds are stored in tenths: "000F" is 15, shown as 1.5. The "AL3" and "RY3" keys
    /// carry a unit suffix because the flow unit changes with cUnit.
    /// </summary>
    private void MsSetFMAmRy() {  //Alarm / Relay of Flow Meter
      decimal mTmp = 0;
      string hxTmp = "";
      bool boo = false;
      try {
        //Alarm
        hxTmp = cHx[26] + cHx[27];
        if(hxTmp == "AAAA" || !ClsSerial.ActConn) {
          boo = false;
          mTmp = Convert.ToDecimal(pSettings["AL3" + cUnitTm]);
        } else {
          boo = true;
          mTmp = Convert.ToDecimal(Convert.ToInt32(hxTmp, 16) / 10f);
        }
        CkBxA6.Checked = boo;
        NrUpDnA6.Value = mTmp;
        //Relay
        hxTmp = cHx[38] + cHx[39];
        if(hxTmp == "AAAA" || !ClsSerial.ActConn) {
          boo = false;
          mTmp = Convert.ToDecimal(pSettings["RY3" + cUnitTm]);
        } else {
          boo = true;
          mTmp = Convert.ToDecimal(Convert.ToInt32(hxTmp, 16) / 10f);
        }
        CkBxR6.Checked = boo;
        NrUpDnR6.Value = mTmp;
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsSetFMAmRy.Error");
      }
    }

    /// <summary>
    /// Entry 49 packs the alarm and relay level flags into one code from 01 to 04, the reverse of
    /// MfSetLevel. Any other code leaves both unchecked.
    /// </summary>
    private void MfLevelSet() {   //Alarm / Relay level.
      try {
        bool booA = false, booR = false;
        switch(cHx[49]) {
          case "01":
            booA = false;
            booR = false;
            break;
          case "02":
            booA = true;
            booR = false;
            break;
          case "03":
            booA = false;
            booR = true;
            break;
          case "04":
            booA = true;
            booR = true;
            break;
        }
        CkBxA7.Checked = booA;
        CkBxR7.Checked = booR;
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MfLevelSet.Error");
      }
    }

    /// <summary>
    /// Entries 14 and 15 hold the fan mode and value together.
    /// </summary>
    private void MsFanPowerSet() {
      long iTmpSize = 0;
      try {
        decimal decPi = 0;
        int iFan = 0;
        // The bands below reverse the offsets MsFanTemp adds. 270 to 548 means LIQ at -30 to
        // 248. A value outside every band falls back to mode 0 with a value of 0.
        iTmpSize = Convert.ToInt32(cHx[14] + cHx[15], 16); //Convert to Decimal unit
        // For example, 0x0122 is 290, which falls in the second band: mode 1 with value 290 − 300
        // = -10.
        if(0 <= iTmpSize && iTmpSize <= 100) {
          iFan = 0;
          decPi = iTmpSize;
        } else if(270 <= iTmpSize && iTmpSize <= 548) {
          iFan = 1;
          decPi = iTmpSize - 300;
        } else if(570 <= iTmpSize && iTmpSize <= 848) {
          iFan = 2;
          decPi = iTmpSize - 600;
        } else if(870 <= iTmpSize && iTmpSize <= 1148) {
          iFan = 3;
          decPi = iTmpSize - 900;
        } else {
          iFan = 0;
        }
        // If decoding or assigning fails, the fan mode combo is disabled instead of the error
        // being logged.
        if(CbBxFan.Enabled == false) { CbBxFan.Enabled = true; }
        CbBxFan.SelectedIndex = iFan;
        MsViewTmpFan(iFan, decPi);
      } catch {
        CbBxFan.Enabled = false;
      }
    }

    /// <summary>
    /// Same ranges as CbBxFan_SelectedIndexChanged, but the value comes from the caller rather than
    /// from settings. The range must be set before Value, or an out-of-range assignment throws.
    /// </summary>
    private void MsViewTmpFan(int n, decimal dec) {
      string strUnit = "";
      long iU = 0, iD = 0;
      if(n == 0) {
        //RPM
        iD = 0;
        iU = 100;
        strUnit = "%";
      } else if(n == 1) {     //LIQ
        if(cUnit > 0) {
          //F
          iD = -22;
          iU = 194;
          strUnit = (SystemInfo.cDot + "F");
        } else {
          //C
          iD = -30;
          iU = 90;
          strUnit = (SystemInfo.cDot + "C");
        }
      } else { // Case CH1, CH2
        if(cUnit > 0) {
          //F
          iD = -4;
          iU = 248;
          strUnit = (SystemInfo.cDot + "F");
        } else {
          //C
          iD = -20;
          iU = 120;
          strUnit = (SystemInfo.cDot + "C");
        }
      }
      this.labUnit.Text = strUnit;
      NrPWUpDn.Minimum = iD;
      NrPWUpDn.Maximum = iU;
      NrPWUpDn.Enabled = true;
      NrPWUpDn.Value = dec;
    }

    private void MsPumpSet() {    //Set Pump value
      try {
        CbBxPmp.Enabled = true;
        // The pump byte is one-based and the combo is zero-based, so "03" selects index 2. A byte
        // that gives an index outside the ten items throws and is logged.
        CbBxPmp.SelectedIndex = (Convert.ToInt32(cHx[17], 16) - 1);
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsPumpSet.Error");
      }
    }

    /// <summary>
    /// Decodes entries 18 and 19 into flow and nozzle indexes. This is the reverse of MfSetFlow and
    /// MfSetSize: flow 0 with nozzle 1 is sent as "05" and "82", and "0582" maps back to 0 and 1.
    /// An unknown pair selects flow 0 and nozzle 1.
    /// </summary>
    private void MsFlowMeter() {  //Set Flow meter
      try {
        int fl = 0;
        int nL = 0;
        switch(cHx[18] + cHx[19]) {
          case "057E": fl = 0; nL = 0; break;
          case "0582": fl = 0; nL = 1; break;
          case "0586": fl = 0; nL = 2; break;
          case "0646": fl = 1; nL = 0; break;
          case "064A": fl = 1; nL = 1; break;
          case "064E": fl = 1; nL = 2; break;
          case "06AA": fl = 2; nL = 0; break;
          case "06AE": fl = 2; nL = 1; break;
          case "06B2": fl = 2; nL = 2; break;
          case "070E": fl = 3; nL = 0; break;
          case "0712": fl = 3; nL = 1; break;
          case "0716": fl = 3; nL = 2; break;
          case "0772": fl = 4; nL = 0; break;
          case "0776": fl = 4; nL = 1; break;
          case "077A": fl = 4; nL = 2; break;
          default: fl = 0; nL = 1; break;
        }
        CbBxFlow.Enabled = true;
        CbBxNozle.Enabled = true;
        CbBxFlow.SelectedIndex = fl;
        CbBxNozle.SelectedIndex = nL;
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsFlowMeter.Error");
      }
    }

    /// <summary>
    /// Reads the minimize choice from whichever combo the current board shows. It updates
    /// SystemInfo.Minimize for the running program and saves the same value to settings.
    /// </summary>
    private void MsOptMinimize() {  //Save Minimize
      try {
        int n;
        if(SystemInfo.Board == "KSM") {
          n = this.CbBxApp.SelectedIndex;
        } else {
          n = this.cbBxAlxMin.SelectedIndex;
        }
        SystemInfo.Minimize = n;
        pSettings.Minimize = n;
        pSettings.Save();
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsSaveMinimize.error");
      }
    }
    #endregion

    #region Option Apply Method

    //----------Apply-Send------------------------   
    private void MsHexSetup() {
      try {
        //Hex Setting
        for(int i = 0; i < 51; i++) {
          cSdHx[i] = "00";
        }
        cSdHx[0] = "CF";
        cSdHx[1] = "04";
        //--Fan   Temperature  +  mode
        MsFanTemp();
        //--Pump
        cSdHx[17] = MfToHex2Int((CbBxPmp.SelectedIndex + 1));
        //--Flow
        cSdHx[18] = MfSetFlow();
        //--Size
        cSdHx[19] = MfSetSize();
        //--Alarm  Relay  Temperature
        MfTemp(CkBxA1, NrUpDnA1.Value, 20, 21);
        MfTemp(CkBxA2, NrUpDnA2.Value, 22, 23);
        MfTemp(CkBxA3, NrUpDnA3.Value, 24, 25);
        //--Alarm  Relay Flow
        MfFlow(CkBxA6, NrUpDnA6.Value, 26, 27);
        //--Alarm  Relay Fan/Pump(RPM)
        MfRPM(CkBxA4, NrUpDnA4.Value, 28, 29);
        MfRPM(CkBxA5, NrUpDnA5.Value, 30, 31);
        MfTemp(CkBxR1, NrUpDnR1.Value, 32, 33);
        MfTemp(CkBxR2, NrUpDnR2.Value, 34, 35);
        MfTemp(CkBxR3, NrUpDnR3.Value, 36, 37);
        MfFlow(CkBxR6, NrUpDnR6.Value, 38, 39);
        MfRPM(CkBxR4, NrUpDnR4.Value, 40, 41);
        MfRPM(CkBxR5, NrUpDnR5.Value, 42, 43);
        //
        cSdHx[45] = (CbBxUnit.SelectedIndex + 1).ToString("00");  //Unit 01/℃, 02/℉
        //Level
        MfSetLevel();
        //Check Sum
        MsHexChkSum();
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsHexSetup.error");
      }
    }

    //--Save Logs
    private void MsSaveLogFile() {    //Save Log, Alx log Data
      try {
        pSettings.LogPath = TxBoxFolder.Text.Trim();
        if(SystemInfo.Board == "KSM") {
          pSettings.LogSec = Convert.ToInt32(NBxLogs.Value);
          pSettings.Logs = chkLogs.Checked;
          pSettings.LogName = TxBoxName.Text.Trim();
          ClsLogs.csvKsmName = TxBoxName.Text.Trim();
        } else {
          pSettings.AlxLogSec = Convert.ToInt32(NBxLogs.Value);
          pSettings.AlxLogs = chkLogs.Checked;
          pSettings.AlxLogName = TxBoxName.Text.Trim();
          ClsLogs.csvAlxName = TxBoxName.Text.Trim();
        }
        ClsLogs.csvPath = TxBoxFolder.Text.Trim();
        pSettings.Save();
        ClsLogs.ClickSave = true;
      } catch {
        ClsLogs.CSaveLog("MsSaveLogFile.Error");
      }
    }


    //------------Hexa setting---------------------------    
    private void MsFanTemp() {  //Hexa setting Fan. temperature
      string TmpS = "0000";
      int iF = CbBxFan.SelectedIndex;
      int iTmp = Convert.ToInt32(NrPWUpDn.Value);
      if(iF == 0) {
        TmpS = iTmp.ToString("X4");
      } else if(iF == 1) {     //LIQ
        TmpS = (iTmp + 300).ToString("X4");
      } else if(iF == 2) {  //CH1
        TmpS = (iTmp + 600).ToString("X4");
      } else {//CH2
        TmpS = (iTmp + 900).ToString("X4");
      }
      cSdHx[14] = TmpS.Substring(0, 2);
      cSdHx[15] = TmpS.Substring(2);
    }

    /// <summary>
    /// First byte of the flow and nozzle code. It depends only on the flow index: 0 gives 05, 1 and
    /// 2 give 06, 3 and 4 give 07. An unmatched pair keeps "05".
    /// </summary>
    private string MfSetFlow() {    //Set Flow Meter and Nozle for Flow values
      string TmpS = "05";
      String iF = CbBxFlow.SelectedIndex.ToString();
      String iN = CbBxNozle.SelectedIndex.ToString();
      switch(iF + iN) {
        case "00":
          TmpS = "05";
          break;
        case "01":
          TmpS = "05";
          break;
        case "02":
          TmpS = "05";
          break;
        case "10":
          TmpS = "06";
          break;
        case "11":
          TmpS = "06";
          break;
        case "12":
          TmpS = "06";
          break;
        case "20":
          TmpS = "06";
          break;
        case "21":
          TmpS = "06";
          break;
        case "22":
          TmpS = "06";
          break;
        case "30":
          TmpS = "07";
          break;
        case "31":
          TmpS = "07";
          break;
        case "32":
          TmpS = "07";
          break;
        case "40":
          TmpS = "07";
          break;
        case "41":
          TmpS = "07";
          break;
        case "42":
          TmpS = "07";
          break;
      }
      return TmpS;
    }

    /// <summary>
    /// Second byte of the flow and nozzle code, one per pair. An unmatched pair, such as one with
    /// an unselected index, returns an empty string; the checksum parse then fails and SendHex
    /// stays empty.
    /// </summary>
    private string MfSetSize() {
      string TmpS = "";
      String iF = CbBxFlow.SelectedIndex.ToString();
      String iN = CbBxNozle.SelectedIndex.ToString();
      switch(iF + iN) {
        case "00":
          TmpS = "7E";
          break;
        case "01":
          TmpS = "82";
          break;
        case "02":
          TmpS = "86";
          break;
        case "10":
          TmpS = "46";
          break;
        case "11":
          TmpS = "4A";
          break;
        case "12":
          TmpS = "4E";
          break;
        case "20":
          TmpS = "AA";
          break;
        case "21":
          TmpS = "AE";
          break;
        case "22":
          TmpS = "B2";
          break;
        case "30":
          TmpS = "0E";
          break;
        case "31":
          TmpS = "12";
          break;
        case "32":
          TmpS = "16";
          break;
        case "40":
          TmpS = "72";
          break;
        case "41":
          TmpS = "76";
          break;
        case "42":
          TmpS = "7A";
          break;
      }
      return TmpS;
    }

    /// <summary>
    /// Two uppercase hex digits; for example 3 gives "03" and 10 gives "0A".
    /// </summary>
    private string MfToHex2Int(int v) {
      return v.ToString("X2");
    }

    /// <summary>
    /// The reverse of the decode in MsSetTmpAmRy: the value times 10, plus 2000, as four hex digits
    /// split high and low. For example, 25 gives 2250, which is "08" and "CA". An unchecked box
    /// writes the "AA" "AA" marker that the view methods read as disabled.
    /// </summary>
    private void MfTemp(CheckBox ch, decimal dec, int n1, int n2) {
      if(ch.Checked) {
        string s = (Convert.ToInt32((dec.ToString())) * 10 + 2000).ToString("X4");
        cSdHx[n1] = s.Substring(0, 2);
        cSdHx[n2] = s.Substring(2);
      } else {
        cSdHx[n1] = "AA";
        cSdHx[n2] = "AA";
      }
    }

    /// <summary>
    /// Stored in tenths: 1.5 gives 15, written as "00" and "0F". Unchecked writes the disabled
    /// marker.
    /// </summary>
    private void MfFlow(CheckBox ch, decimal dec, int n1, int n2) {
      if(ch.Checked) {
        int i = Convert.ToInt32((Convert.ToSingle(dec.ToString()) * 10));
        string s = i.ToString("X4");
        cSdHx[n1] = s.Substring(0, 2);
        cSdHx[n2] = s.Substring(2);
      } else {
        cSdHx[n1] = "AA";
        cSdHx[n2] = "AA";
      }
    }

    /// <summary>
    /// Writes the whole value: 1200 gives "04" and "B0". Unchecked writes the disabled marker.
    /// </summary>
    private void MfRPM(CheckBox ch, decimal dec, int n1, int n2) {
      if(ch.Checked) {
        int i = Convert.ToInt32((dec.ToString()));
        string s = i.ToString("X4");
        cSdHx[n1] = s.Substring(0, 2);
        cSdHx[n2] = s.Substring(2);
      } else {
        cSdHx[n1] = "AA";
        cSdHx[n2] = "AA";
      }
    }

    /// <summary>
    /// Combines the two level check boxes into code 01 to 04, the reverse of MfLevelSet: neither
    /// checked gives 01, alarm only 02, relay only 03, and both 04.
    /// </summary>
    private void MfSetLevel() {
      string TmpA = "0", TmpR = "0", TmpHex = "00";
      if(CkBxA7.Checked) {
        TmpA = "1";
      } else {
        TmpA = "0";
      }
      if(CkBxR7.Checked) {
        TmpR = "1";
      } else {
        TmpR = "0";
      }
      switch(TmpA + TmpR) {
        case "00":
          TmpHex = "01";
          break;
        case "10":
          TmpHex = "02";
          break;
        case "01":
          TmpHex = "03";
          break;
        case "11":
          TmpHex = "04";
          break;
      }
      cSdHx[49] = TmpHex;
    }

    /// <summary>
    /// Sums entries 0 to 49 as hex bytes, joins them with spaces, and appends the checksum from
    /// MfChkCRC. SendHex is cleared first, so a parse failure leaves it empty rather than holding
    /// an older frame.
    /// </summary>
    private void MsHexChkSum() {    //Make SHex and Check sum.
      try {
        int iTmp = 0;
        string sTmp = "";
        ClsSerial.SendHex = "";
        for(int i = 0; i < 50; i++) {
          iTmp += Convert.ToInt32(cSdHx[i], 16);
          sTmp += (cSdHx[i] + " ");
        }
        cSdHx[50] = MfChkCRC(iTmp);
        ClsSerial.SendHex = sTmp + cSdHx[50];
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsHexChkSum.Error");
      }
    }

    /// <summary>
    /// The text returned by ClsFiles.NRight for the decimal sum is parsed as a decimal number and
    /// written as two hex digits. For example, "34" becomes "22". Any failure returns "00".
    /// </summary>
    private string MfChkCRC(int sum) {
      try {
        string sHex = "00";
        sHex = ClsFiles.NRight(sum.ToString(), 2);
        sHex = String.Format("{0:X2}", int.Parse(sHex));
        return sHex;
      } catch {
        return "00";
      }
    }
    #endregion
    #region Options 

    //----------InitializeOPT----------------    
    private void MsSaveOptions() {
      // Copies the two start-up check boxes into settings and syncs the Run key, then saves
      // settings.
      try {
        bool booSW = chkBxSwW.Checked;
        bool booSO = chkBxSoK.Checked;
        pSettings.StartWin = booSW;
        pSettings.StartOpen = booSO;
        // The Run key value is written when the start-with-Windows box is checked and deleted when
        // it is not. DeleteValue with false does not throw when the value is absent.
        if(booSW) {
          pRegRun.SetValue("TorvirixSystemMonitor2", Application.ExecutablePath.ToString());
        } else {
          pRegRun.DeleteValue("TorvirixSystemMonitor2", false);
        }
        pSettings.Save();
      } catch {
        ClsLogs.CSaveLog("FrmLogs.MsSaveOptions.Error");
      }
    }
    #endregion
  }
}
