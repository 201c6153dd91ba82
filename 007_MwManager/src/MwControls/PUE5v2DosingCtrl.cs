/*
 * Edits and monitors the dosing settings of the active weighing channel. There is a first
 * threshold in txtProg1 with output boxes chF1–chF4, and a second threshold in txtProg2 with
 * chS1–chS4; each box group is packed as a bitmask with bits 1, 2, 4 and 8. ReadDose fills these
 * controls from the tab-separated reply of communication.GetDosing, and SaveDoze or sbZapis_Click
 * sends them back through SetDosing. The flags readFromDevice and readfFile decide whether edits
 * mark the device unsaved, and whether a save sends all four channels loaded from an INI file or
 * only the channel on screen. While the control is visible, a timer polls the dosing status and
 * MassChanged drives the bar graph. The layout methods place every child either for
 * AppConfig.DOTYK or at fixed coordinates, in the order pDosing_Set calls them, because later
 * groups are positioned from earlier ones.
 */
#pragma warning disable 1591

using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.Device;
using MwManager.Forms;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.Weight;
using AppConfig = MwManager.GUI.Controls.AppControls.Configuration;

namespace MwManager.MwControls
{
    public class PUE5v2DosingCtrl : UserControl
    {
        /// <summary>
        /// Carries every device call made here: reading and writing the dosing string, polling
        /// status, selecting a channel, zeroing, taring, and starting or stopping dosing.
        /// </summary>
        private BaseMwCommunication communication;
        /// <summary>
        /// Receives the saved or unsaved state through IsParamsSaved, and handles the file buttons
        /// through ReadParamsFromFile and SaveParamsToFile.
        /// </summary>
        private IDevice device;
        /// <summary>
        /// Source of the input functions (f_wejscie), their channel assignment (f_wej_idx), the
        /// input and output counts, and the per-channel range and unit read by the bar graph and
        /// unit labels.
        /// </summary>
        private PUE5v2DeviceParameters parameters;
        /// <summary>
        /// Mirrors Visible (set in DosingCtrl_VisibleChanged); net mass reaches the bar graph only
        /// while this is true.
        /// </summary>
        private bool AskForMass;
        /// <summary>
        /// Any mode other than OFFLINE allows status polling and lets edits enable the save button.
        /// </summary>
        private ConnectionModes ConMode;
        /// <summary>
        /// Zero-based index of the channel on screen; ChangeChannel stores channel - 1, so channel
        /// 1 gives 0.
        /// </summary>
        private int actChIdx;
        private bool newState;
        /// <summary>
        /// Set after a current-version file load. While true, sbZapis sends the four ParDOSE
        /// entries instead of the visible fields. It is cleared by sbOdczyt and after that save.
        /// </summary>
        private bool readfFile;
        /// <summary>
        /// True only while ReadDose fills the controls, so the change handlers treat those updates
        /// as matching the device rather than as user edits.
        /// </summary>
        private bool readFromDevice;
        /// <summary>
        /// A WinForms timer, so StatusTimer_Tick runs on the UI thread and may touch lblStatus
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer StatusTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// One slot per platform, indexed by PlatformId - 1. ChangeChannel uses it to show the last
        /// known net mass at once instead of waiting for the next reading.
        /// </summary>
        private Measurement[] LastMeas = new Measurement[4];
        /// <summary>
        /// Per-channel thresholds and output masks loaded from file. level1 and out1 pair with
        /// txtProg1 and chF, level2 and out2 with txtProg2 and chS.
        /// </summary>
        private DOSEPAR[] ParDOSE = new DOSEPAR[4];
        /// <summary>
        /// Index into gcDozParam.Controls of the text edit that opened the numeric keyboard; -1
        /// means no entry is pending, so textEdit_Refresh ignores the event.
        /// </summary>
        private int choseTextEdit = -1;

        /// <summary>
        /// Static, so it is shared by every instance: the text edit most recently clicked while
        /// AppConfig.DOTYK is set.
        /// </summary>
        public static TextEdit newText;
        /// <summary>
        /// Caption for the keyboard window, copied from lP1 or lP2 depending on which threshold was
        /// clicked.
        /// </summary>
        public static string windowName = string.Empty;
        /// <summary>
        /// Raised by textEdit_Click with the clicked control as sender and null event arguments; a
        /// static event, so its subscribers are not tied to one instance.
        /// </summary>
        public static event PaintEventHandler PaintNumericKeyboard1;

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before Initialize and
        /// pDosing_Set touch them. ParDOSE slots are created last, which works because neither of
        /// those calls reads ParDOSE.
        /// </summary>
        public PUE5v2DosingCtrl(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters MwParams, ConnectionModes mode)
        {
            actChIdx = 0;
            InitializeComponent();
            this.communication = communication;
            this.device = device;
            parameters = MwParams;
            ConMode = mode;
            newState = AppConfig.DOTYK;
            // When online, this already reads the dose from the device, so the fields show device
            // values before the control is first displayed.
            Initialize();
            pDosing_Set();
            for (int idx = 0; idx < 4; idx++)
            {
                ParDOSE[idx] = new DOSEPAR();
            }
        }

        public bool IsParamsSaved
        {
            // Setter only; despite the name, it toggles the read-from-file button sbRead.
            set { sbRead.Enabled = value; }
        }

        public bool SaveButtonActive
        {
            // Setter only; enables the device save button sbZapis, which the edit handlers switch
            // on and successful reads or saves switch off.
            set { sbZapis.Enabled = value; }
        }

        /// <summary>
        /// channel is one-based, so channel 2 selects LastMeas[1]. ReadDose passes no channel to
        /// the device; the values shown come from whatever channel the communication object
        /// currently targets.
        /// </summary>
        public void ChangeChannel(int channel)
        {
            actChIdx = channel - 1;
            // A platform that has not reported yet leaves its slot null, and the bar then keeps
            // its previous value.
            if (AskForMass && LastMeas[channel - 1] != null)
            {
                barCntrl1.Value = LastMeas[channel - 1].netto;
            }
            ReadDose();
        }

        public void ChangeLanguage()
        {
            gDozSet.Text = LangMng.GetValue("DoseItem");
            gcSzczegoly.Text = LangMng.GetValue("gcSzczegoly");
            gcDozParam.Text = LangMng.GetValue("gcDozParam");
            gStatus.Text = LangMng.GetValue("gStatus");
            // Language entries store a line break as the two characters backslash and n; replacing
            // them gives two-line button captions.
            sbStopDosing.Text = LangMng.GetValue("StopDoz").Replace("\\n", "\n");
            sbStartDosing.Text = LangMng.GetValue("StartDoz").Replace("\\n", "\n");
            sbOdczyt.Text = LangMng.GetValue("sbOdczyt");
            sbZapis.Text = LangMng.GetValue("sbZapis");
            lP1.Text = LangMng.GetValue("P1Doz");
            lP2.Text = LangMng.GetValue("P2Doz");
            lOut1.Text = LangMng.GetValue("OutNr");
            lOut2.Text = LangMng.GetValue("OutNr");
            // The status text is reset and is filled again by the next status poll.
            lblStatus.Text = "-";
            gBargraf.Text = LangMng.GetValue("Bargraf");
            ceSkala.Text = LangMng.GetValue("ceSkala");
            sbSaveToFile.Text = LangMng.GetValue("SaveToFile").Replace("\\n", "\n");
            sbRead.Text = LangMng.GetValue("ReadFromFile").Replace("\\n", "\n");
            // Reuses the input handler so the simulation buttons get captions in the new language
            // and their enabled state is refreshed.
            InputsChanged(this, EventArgs.Empty);
        }

        public void CommunicationStop()
        {
            // Stops polling only; becoming visible again restarts the timer unless the mode is
            // OFFLINE.
            StatusTimer.Stop();
        }

        /// <summary>
        /// Platform ids are one-based, and only ids 1 to 4 fit LastMeas.
        /// </summary>
        public void MassChanged(Measurement meas, byte PlatformId, bool notStandard)
        {
            // Readings flagged notStandard are dropped entirely, including the button refresh
            // below.
            if (notStandard)
            {
                return;
            }
            LastMeas[PlatformId - 1] = meas;
            // Every reading is stored, but only one for the channel on screen moves the bar, and
            // only while the control is visible.
            if (AskForMass && PlatformId - 1 == actChIdx)
            {
                barCntrl1.Value = meas.netto;
            }
            // A simulation button is enabled only if its input is assigned to the channel on
            // screen. For example, f_wej_idx[2] == 0 enables sbWe3 only while actChIdx is 0.
            sbWe1.Enabled = parameters.Params.f_wej_idx[0] == actChIdx;
            sbWe2.Enabled = parameters.Params.f_wej_idx[1] == actChIdx;
            sbWe3.Enabled = parameters.Params.f_wej_idx[2] == actChIdx;
            sbWe4.Enabled = parameters.Params.f_wej_idx[3] == actChIdx;
        }

        public void UnitChanged(string unit)
        {
            // Wraps the unit in brackets for both threshold rows, so "kg" becomes "[kg]".
            lUnit1.Text = "[" + unit + "]";
            lUnit2.Text = "[" + unit + "]";
        }

        /// <summary>
        /// Has the EventHandler signature so it can be attached to an input-change event, and
        /// ChangeLanguage also calls it directly.
        /// </summary>
        public void InputsChanged(object sender, EventArgs e)
        {
            sbWe1.Text = LangMng.GetValue(GetLangKeyFromInputFunc(1));
            sbWe2.Text = LangMng.GetValue(GetLangKeyFromInputFunc(2));
            sbWe3.Text = LangMng.GetValue(GetLangKeyFromInputFunc(3));
            sbWe4.Text = LangMng.GetValue(GetLangKeyFromInputFunc(4));
            sbWe1.Enabled = parameters.Params.f_wej_idx[0] == actChIdx;
            sbWe2.Enabled = parameters.Params.f_wej_idx[1] == actChIdx;
            sbWe3.Enabled = parameters.Params.f_wej_idx[2] == actChIdx;
            sbWe4.Enabled = parameters.Params.f_wej_idx[3] == actChIdx;
        }

        /// <summary>
        /// nrInput is one-based. Function codes 1–4 give the zero, tare, start and stop language
        /// keys. Code 0, any other code, or an input outside 1–4 gives "Brak"; for example,
        /// f_wejscie[2] == 3 labels button 3 with "StartDoz".
        /// </summary>
        private string GetLangKeyFromInputFunc(int nrInput)
        {
            byte function = 0;
            if (nrInput >= 1 && nrInput <= 4)
            {
                function = parameters.Params.f_wejscie[nrInput - 1];
            }
            switch (function)
            {
                case 1:
                    return "Zerowanie";
                case 2:
                    return "Tarowanie";
                case 3:
                    return "StartDoz";
                case 4:
                    return "StopDoz";
                default:
                    return "Brak";
            }
        }

        /// <summary>
        /// Applies an INI "DOS" section when the file version is at least device.FileVersion, and
        /// hands older files to ReadParamsFromFileOld. Any exception, from the file or the
        /// communication call, returns false.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            try
            {
                if (readedVersion >= device.FileVersion)
                {
                    // Keys run 001–016, four per channel in the order threshold 1, fast mask,
                    // threshold 2, slow mask. Channel 1 uses 001–004 and channel 4 uses 013–016;
                    // "D3" pads 7 to "007".
                    int key = 1;
                    int channel = actChIdx + 1;
                    bool dosingGroup = (groups & SavingParamGroups.DOZOWANIE) == SavingParamGroups.DOZOWANIE;
                    string value;
                    float level;
                    int outputs;
                    // Every channel is stored in ParDOSE. A key that is empty or does not parse
                    // leaves that entry as it was instead of overwriting it with zero.
                    for (int ch = 1; ch < 5; ch++)
                    {
                        if (dosingGroup)
                        {
                            value = file.IniReadValue("DOS", (key++).ToString("D3"));
                            // The file is read with the invariant culture, matching
                            // SaveParamsToFile, so a decimal point parses regardless of the user's
                            // locale.
                            if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
                            {
                                ParDOSE[ch - 1].level1 = level;
                            }
                            value = file.IniReadValue("DOS", (key++).ToString("D3"));
                            if (value != string.Empty && int.TryParse(value, out outputs))
                            {
                                ParDOSE[ch - 1].out1 = outputs;
                            }
                            value = file.IniReadValue("DOS", (key++).ToString("D3"));
                            if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
                            {
                                ParDOSE[ch - 1].level2 = level;
                            }
                            value = file.IniReadValue("DOS", (key++).ToString("D3"));
                            if (value != string.Empty && int.TryParse(value, out outputs))
                            {
                                ParDOSE[ch - 1].out2 = outputs;
                            }
                        }
                    }
                    if (dosingGroup)
                    {
                        // Channel numbers are one-based, so actChIdx 0 selects channel 1.
                        communication.SetChannel(channel);
                        // Rewinds to the active channel's four keys. For channel 3: 1 + 2 * 4 = 9,
                        // so keys 009–012 fill the visible fields.
                        key = 1 + (channel - 1) * 4;
                        value = file.IniReadValue("DOS", (key++).ToString("D3"));
                        if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
                        {
                            // readFromDevice is false here, so this assignment runs
                            // txtProg1_EditValueChanged as a user edit: the device is marked
                            // unsaved and, when online, the save button is enabled.
                            txtProg1.EditValue = level;
                        }
                        SetOutput("f", file.IniReadValue("DOS", (key++).ToString("D3")));
                        value = file.IniReadValue("DOS", (key++).ToString("D3"));
                        if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
                        {
                            txtProg2.EditValue = level;
                        }
                        SetOutput("s", file.IniReadValue("DOS", (key++).ToString("D3")));
                    }
                    // Set whenever the version check passes, even if the dosing group was not
                    // requested; the next sbZapis then sends ParDOSE for all four channels.
                    readfFile = true;
                    readFromDevice = false;
                }
                else
                {
                    return ReadParamsFromFileOld(file, groups, readedVersion);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles older files, which hold a single channel in keys 001–004. The values go straight
        /// into the visible fields, and ParDOSE and readfFile are left untouched, so a later
        /// sbZapis saves only the channel on screen through SaveDoze.
        /// </summary>
        public bool ReadParamsFromFileOld(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            try
            {
                if ((groups & SavingParamGroups.DOZOWANIE) == SavingParamGroups.DOZOWANIE)
                {
                    float level;
                    string value = file.IniReadValue("DOS", "001");
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
                    {
                        txtProg1.EditValue = level;
                    }
                    SetOutput("f", file.IniReadValue("DOS", "002"));
                    value = file.IniReadValue("DOS", "003");
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
                    {
                        txtProg2.EditValue = level;
                    }
                    SetOutput("s", file.IniReadValue("DOS", "004"));
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes device values, not pending edits. Each channel is selected and read back into the
        /// controls before its four keys are written, so unsaved changes on screen are replaced. An
        /// exception stops the loop with only the earlier keys written and returns false.
        /// </summary>
        public bool SaveParamsToFile(IniFile file)
        {
            int key = 1;
            try
            {
                int channel = actChIdx + 1;
                for (int ch = 1; ch < 5; ch++)
                {
                    communication.SetChannel(ch);
                    ReadDose();
                    // float.Parse reads the edit text in the current culture, while the written
                    // value uses the invariant culture, so the file always uses a decimal point.
                    file.IniWriteValue("DOS", (key++).ToString("D3"), float.Parse(txtProg1.Text).ToString(CultureInfo.InvariantCulture));
                    // Packs the boxes the same way SaveDoze does: chF1 and chF3 checked give 1 + 4
                    // = 5.
                    int outputs = (chF1.Checked ? 1 : 0) + (chF2.Checked ? 2 : 0) + (chF3.Checked ? 4 : 0) + (chF4.Checked ? 8 : 0);
                    file.IniWriteValue("DOS", (key++).ToString("D3"), outputs.ToString());
                    file.IniWriteValue("DOS", (key++).ToString("D3"), float.Parse(txtProg2.Text).ToString(CultureInfo.InvariantCulture));
                    outputs = (chS1.Checked ? 1 : 0) + (chS2.Checked ? 2 : 0) + (chS3.Checked ? 4 : 0) + (chS4.Checked ? 8 : 0);
                    file.IniWriteValue("DOS", (key++).ToString("D3"), outputs.ToString());
                }
                // Restores the channel that was active before the loop, and reloads its values so
                // the screen matches it again.
                communication.SetChannel(channel);
                ReadDose();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void Initialize()
        {
            lblStatus.Text = string.Empty;
            txtProg1.EditValue = 0d;
            txtProg2.EditValue = 0d;
            int interval;
            // The config entry "DosStatInterval" overrides the polling period in milliseconds;
            // without it the status is polled four times a second.
            if (FlexibleConfig.GetValue("DosStatInterval", out interval))
            {
                StatusTimer.Interval = interval;
            }
            else
            {
                StatusTimer.Interval = 250;
            }
            StatusTimer.Tick += new EventHandler(StatusTimer_Tick);
            // These lists exist only so that ItemIndex carries meaning. Both combos are hidden in
            // the designer, and SetBarCtrl and CheckDoseParams test ItemIndex 7, which is "2 & 3"
            // in the first list and "-" in the second.
            cmbProgF1.Properties.DataSource = new string[] { "1", "2", "3", "4", "1 & 2", "1 & 3", "1 & 4", "2 & 3", "1 & 2 & 3", "-" };
            cmbProgF1.Properties.ForceInitialize();
            cmbProgF2.Properties.DataSource = new string[] { "1", "2", "3", "1 & 2", "1 & 3", "2 & 3", "1 & 2 & 3", "-" };
            cmbProgF2.Properties.ForceInitialize();
            cmbProgF1.ItemIndex = 0;
            cmbProgF2.ItemIndex = 0;
            chF1.Checked = false;
            chF2.Checked = false;
            chF3.Checked = false;
            chF4.Checked = false;
            chS1.Checked = false;
            chS2.Checked = false;
            chS3.Checked = false;
            chS4.Checked = false;
            // Live controls are enabled only outside OFFLINE mode and only for devices of type
            // MW04. Otherwise the fields stay editable for file work, but start, stop, read and
            // save are disabled.
            bool online = ConMode != ConnectionModes.OFFLINE && device.DevType == DeviceType.MW04;
            barCntrl1.Visible = online;
            gBargraf.Enabled = online;
            gStatus.Enabled = online;
            gcSzczegoly.Enabled = online;
            sbStartDosing.Enabled = online;
            sbStopDosing.Enabled = online;
            sbZapis.Enabled = online;
            sbOdczyt.Enabled = online;
            if (online)
            {
                ReadDose();
            }
            SaveButtonActive = false;
            sbWe1.Visible = false;
            sbWe2.Visible = false;
            sbWe3.Visible = false;
            sbWe4.Visible = false;
            // At startup the device is treated as in sync, and the save button stays off until an
            // edit.
            device.IsParamsSaved = true;
            // Two simulation buttons for up to two inputs, four for more than two.
            if (parameters.Params.ninputs <= 2)
            {
                sbWe1.Visible = true;
                sbWe2.Visible = true;
            }
            if (parameters.Params.ninputs > 2)
            {
                sbWe1.Visible = true;
                sbWe2.Visible = true;
                sbWe3.Visible = true;
                sbWe4.Visible = true;
            }
            // When there are no inputs, the simulation group is hidden if the device has outputs.
            // If it has neither inputs nor outputs, the group and all four buttons are shown
            // instead.
            if (parameters.Params.ninputs == 0 && parameters.Params.noutputs > 0)
            {
                gcSzczegoly.Visible = false;
            }
            if (parameters.Params.ninputs == 0 && parameters.Params.noutputs == 0)
            {
                gcSzczegoly.Visible = true;
                sbWe1.Visible = true;
                sbWe2.Visible = true;
                sbWe3.Visible = true;
                sbWe4.Visible = true;
            }
            // The channel's calibration unit code indexes the shared unit-name list, and the
            // result fills both unit labels.
            UnitChanged(ListCollection.lJednostkaKalibracyjna[(int)parameters.Params.ChnParams[actChIdx].jednostka_kalibracyjna]);
            // The application event is static and would otherwise keep this control reachable
            // after disposal, so the same handler is removed on Disposed. Removal matches by
            // target and method, so a new delegate instance works.
            MwManager.GUI.FormNew.refreshWindowInterface += new EventHandler(textEdit_Refresh);
            this.Disposed += delegate { MwManager.GUI.FormNew.refreshWindowInterface -= new EventHandler(textEdit_Refresh); };
        }

        /// <summary>
        /// nrInput is zero-based, unlike GetLangKeyFromInputFunc. Index 4 or more reads function 0,
        /// which matches no case and sends nothing to the device.
        /// </summary>
        private void Simulation(byte nrInput)
        {
            byte function = 0;
            if (nrInput < 4)
            {
                function = parameters.Params.f_wejscie[nrInput];
            }
            switch (function)
            {
                case 1:
                    communication.ZerujWage();
                    break;
                case 2:
                    communication.TarujWage();
                    break;
                case 3:
                    communication.StartDosing();
                    break;
                case 4:
                    communication.StopDosing();
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the reply has 8 fields, or 10 or more. float.Parse throws on a
        /// malformed number, and the exception reaches the caller.
        /// </summary>
        private bool ReadDose()
        {
            // Raised before any control is set, so the EditValueChanged and CheckedChanged
            // handlers triggered below mark the device as saved instead of dirty.
            readFromDevice = true;
            bool result = false;
            string response = string.Empty;
            if (communication.GetDosing("0", out response))
            {
                string[] fields = response.Split('\t');
                // A reply of 10 or more fields holds both stages in fields 4–7: second threshold,
                // slow mask, first threshold, fast mask. This is the order SaveDoze sends. For
                // fields 4–7 of "12.5", "2", "10", "1", txtProg1 shows 10, txtProg2 shows 12.5,
                // chF1 is checked and chS2 is checked.
                if (fields.Length >= 10)
                {
                    txtProg1.EditValue = float.Parse(fields[6], CultureInfo.InvariantCulture);
                    txtProg2.EditValue = float.Parse(fields[4], CultureInfo.InvariantCulture);
                    SetOutput("f", fields[7]);
                    SetOutput("s", fields[5]);
                    result = true;
                }
                else if (fields.Length == 8)
                {
                    txtProg1.EditValue = float.Parse(fields[4], CultureInfo.InvariantCulture);
                    txtProg2.EditValue = 0d;
                    SetOutput("f", fields[5]);
                    SetOutput("s", "0");
                    result = true;
                }
                else
                {
                    // Any other field count resets both thresholds and sets mask 3 on both groups,
                    // which checks outputs 1 and 2 in each row, and reports failure.
                    txtProg1.EditValue = "0";
                    txtProg2.EditValue = "0";
                    SetOutput("f", "3");
                    SetOutput("s", "3");
                    result = false;
                }
            }
            // Runs even when GetDosing fails, so the bar is rebuilt from whatever the fields hold.
            SetBarCtrl();
            readFromDevice = false;
            return result;
        }

        /// <summary>
        /// Sets the bar's range, markers and target from the two thresholds, using the enabled
        /// state that setVisibleTextEdit gave the edits. The edit texts are parsed in the current
        /// culture, and a text that does not parse throws.
        /// </summary>
        private void SetBarCtrl()
        {
            barCntrl1.Min = 0f;
            // With ceSkala checked, the bar's top is 20 % above the relevant threshold; otherwise
            // it is the channel's weighing range.
            float scaleFactor = 1.2f;
            barCntrl1.Enabled = true;
            // One-stage case: the first threshold is the only marker. For example, P1 = 50 with
            // ceSkala checked gives Low = High = Target = 50 and Max = 60.
            if (cmbProgF2.ItemIndex == 7 || float.Parse(txtProg2.Text) == 0f && float.Parse(txtProg1.Text) != 0f && !txtProg2.Enabled && txtProg1.Enabled)
            {
                barCntrl1.Low = float.Parse(txtProg1.Text);
                barCntrl1.High = float.Parse(txtProg1.Text);
                barCntrl1.Target = float.Parse(txtProg1.Text);
                barCntrl1.Max = ceSkala.Checked ? float.Parse(txtProg1.Text) * scaleFactor : parameters.Params.ChnParams[actChIdx].zakres_wagi;
                return;
            }
            // The condition reduces to the first threshold being zero. With no first stage there
            // is nothing to draw, so the bar is disabled.
            if (float.Parse(txtProg1.Text) == 0f && float.Parse(txtProg2.Text) == 0f || float.Parse(txtProg1.Text) == 0f)
            {
                barCntrl1.Enabled = false;
                return;
            }
            // Two-stage case: the first threshold marks Low and the second is the target. For
            // example, P1 = 80 and P2 = 100 with ceSkala checked give Max = 120. Combinations
            // matching none of the three branches leave the previous markers.
            if (float.Parse(txtProg1.Text) != 0f && cmbProgF2.ItemIndex != 7 && txtProg1.Enabled && float.Parse(txtProg2.Text) != 0f)
            {
                barCntrl1.Low = float.Parse(txtProg1.Text);
                barCntrl1.High = float.Parse(txtProg2.Text);
                barCntrl1.Target = float.Parse(txtProg2.Text);
                barCntrl1.Max = ceSkala.Checked ? float.Parse(txtProg2.Text) * scaleFactor : parameters.Params.ChnParams[actChIdx].zakres_wagi;
            }
        }

        /// <summary>
        /// "f" writes to the chF row and "s" to the chS row. Any other selector, or text that is
        /// not an integer, leaves the boxes unchanged. For example, "5" checks boxes 1 and 3. Only
        /// the low four bits are used.
        /// </summary>
        private void SetOutput(string wyjscia_f_s, string val)
        {
            int outputs;
            if (wyjscia_f_s == "f" && int.TryParse(val, out outputs))
            {
                chF1.Checked = ((byte)outputs & 1) > 0;
                chF2.Checked = ((byte)outputs & 2) > 0;
                chF3.Checked = ((byte)outputs & 4) > 0;
                chF4.Checked = ((byte)outputs & 8) > 0;
            }
            if (wyjscia_f_s == "s" && int.TryParse(val, out outputs))
            {
                chS1.Checked = ((byte)outputs & 1) > 0;
                chS2.Checked = ((byte)outputs & 2) > 0;
                chS3.Checked = ((byte)outputs & 4) > 0;
                chS4.Checked = ((byte)outputs & 8) > 0;
            }
        }

        /// <summary>
        /// Validates the fields, builds the dosing string and sends it. ShowMessage controls only
        /// the dialogs, not the result.
        /// </summary>
        private bool SaveDoze(bool ShowMessage)
        {
            if (!CheckDoseParams(ShowMessage))
            {
                return false;
            }
            Outputs fastOutputs = (Outputs)((chF1.Checked ? 1 : 0) | (chF2.Checked ? 2 : 0) | (chF3.Checked ? 4 : 0) | (chF4.Checked ? 8 : 0));
            Outputs slowOutputs = (Outputs)((chS1.Checked ? 1 : 0) | (chS2.Checked ? 2 : 0) | (chS3.Checked ? 4 : 0) | (chS4.Checked ? 8 : 0));
            string dosing;
            // With any slow output, both stages are sent as "P2 \t slowMask \t P1 \t fastMask",
            // the order of reply fields 4–7 in ReadDose. For example, P1 = 80 on output 1 and P2 =
            // 100 on output 2 gives "100\t2\t80\t1". Without slow outputs, only "P1\tfastMask" is
            // sent.
            if ((int)slowOutputs != 0)
            {
                dosing = float.Parse(txtProg2.Text).ToString(CultureInfo.InvariantCulture) + "\t" + ((int)slowOutputs).ToString() + "\t" + float.Parse(txtProg1.Text).ToString(CultureInfo.InvariantCulture) + "\t" + ((int)fastOutputs).ToString();
            }
            else
            {
                dosing = float.Parse(txtProg1.Text).ToString(CultureInfo.InvariantCulture) + "\t" + ((int)fastOutputs).ToString();
            }
            if (communication.SetDosing("0", dosing))
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("SaveOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return true;
            }
            if (ShowMessage)
            {
                MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Returns false only when both thresholds are in use and the first is not below the
        /// second. For example, 100 and 80 are rejected. A negative first threshold only produces
        /// the dialog and does not change the result.
        /// </summary>
        private bool CheckDoseParams(bool ShowMessage)
        {
            if (cmbProgF1.ItemIndex != 7 && float.Parse(txtProg1.Text) < 0f)
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("P1smaller"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // The zero check compares text, so only an edit reading exactly "0" counts as unused
            // here.
            if (cmbProgF2.ItemIndex != 7 && float.Parse(txtProg1.Text) >= float.Parse(txtProg2.Text) && txtProg2.Enabled && txtProg1.Text != "0" && txtProg2.Text != "0")
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("WrongThres"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            return true;
        }

        private void sbStartDosing_Click(object sender, EventArgs e)
        {
            if (!communication.StartDosing())
            {
                MessBoxDlg.Show(LangMng.GetValue("Error"));
            }
        }

        private void sbStopDosing_Click(object sender, EventArgs e)
        {
            if (!communication.StopDosing())
            {
                MessBoxDlg.Show(LangMng.GetValue("Error"));
            }
        }

        /// <summary>
        /// Maps each simulation button by its Name to a zero-based input, so sbWe1 simulates input
        /// 0.
        /// </summary>
        private void sbWeX_Click(object sender, EventArgs e)
        {
            switch ((sender as SimpleButton).Name)
            {
                case "sbWe1":
                    Simulation(0);
                    break;
                case "sbWe2":
                    Simulation(1);
                    break;
                case "sbWe3":
                    Simulation(2);
                    break;
                case "sbWe4":
                    Simulation(3);
                    break;
            }
        }

        /// <summary>
        /// Polling runs only while the control is visible and the mode is not OFFLINE, and mass
        /// updates to the bar follow the same visibility.
        /// </summary>
        private void DosingCtrl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (ConMode != ConnectionModes.OFFLINE)
                {
                    StatusTimer.Start();
                }
            }
            else
            {
                StatusTimer.Stop();
            }
            AskForMass = this.Visible;
        }

        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            string status;
            if (communication.GetDosingStatus(out status))
            {
                try
                {
                    int state;
                    // The state is the fourth tab-separated field. States 0–3 and -2 have their
                    // own text and any other number shows "-". A reply with fewer than four fields
                    // throws, the empty catch swallows it, and lblStatus keeps its last text.
                    if (int.TryParse(status.Split('\t')[3], out state))
                    {
                        switch (state)
                        {
                            case 0:
                                lblStatus.Text = LangMng.GetValue("StatusStop");
                                break;
                            case 1:
                                lblStatus.Text = LangMng.GetValue("StatusDozowanie");
                                break;
                            case 2:
                                lblStatus.Text = LangMng.GetValue("StatusPrzerwane");
                                break;
                            case 3:
                                lblStatus.Text = LangMng.GetValue("StatusEnd");
                                break;
                            case -2:
                                lblStatus.Text = LangMng.GetValue("StatusBlad");
                                break;
                            default:
                                lblStatus.Text = "-";
                                break;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Clears readfFile first, so a later sbZapis sends the visible fields rather than values
        /// loaded from a file for all channels.
        /// </summary>
        private void sbOdczyt_Click(object sender, EventArgs e)
        {
            readfFile = false;
            if (ReadDose())
            {
                MessBoxDlg.Show(LangMng.GetValue("ReadOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SaveButtonActive = false;
                device.IsParamsSaved = true;
                return;
            }
            MessBoxDlg.Show(LangMng.GetValue("ReadFailed"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// After a file load, all four channels are written from ParDOSE in the string format
        /// SaveDoze uses, without CheckDoseParams. saved &amp;= keeps trying the remaining channels
        /// after a failure, and one dialog reports whether every write succeeded.
        /// </summary>
        private void sbZapis_Click(object sender, EventArgs e)
        {
            if (readfFile)
            {
                bool saved = true;
                int channel = actChIdx + 1;
                for (int ch = 1; ch < 5; ch++)
                {
                    communication.SetChannel(ch);
                    string dosing;
                    if (ParDOSE[ch - 1].out2 != 0)
                    {
                        dosing = ParDOSE[ch - 1].level2.ToString(CultureInfo.InvariantCulture) + "\t" + ParDOSE[ch - 1].out2.ToString() + "\t" + ParDOSE[ch - 1].level1.ToString(CultureInfo.InvariantCulture) + "\t" + ParDOSE[ch - 1].out1.ToString();
                    }
                    else
                    {
                        dosing = ParDOSE[ch - 1].level1.ToString(CultureInfo.InvariantCulture) + "\t" + ParDOSE[ch - 1].out1.ToString();
                    }
                    saved &= communication.SetDosing("0", dosing);
                }
                if (saved)
                {
                    MessBoxDlg.Show(LangMng.GetValue("SaveOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Reselects the channel on screen and reads it back, so the fields show what the
                // device accepted.
                communication.SetChannel(channel);
                ReadDose();
                SaveButtonActive = false;
                readfFile = false;
                device.IsParamsSaved = true;
                return;
            }
            // Normal path: validate and send the visible fields, then read them back and clear the
            // dirty state only if the send succeeded.
            if (SaveDoze(true))
            {
                ReadDose();
                SaveButtonActive = false;
                device.IsParamsSaved = true;
            }
        }

        private void lblStatus_SizeChanged(object sender, EventArgs e)
        {
            // Centres the status text in its group. For example, a group 195 wide with a label 61
            // wide gives Left = 67.
            lblStatus.Left = (gStatus.Size.Width - lblStatus.Size.Width) / 2;
        }

        /// <summary>
        /// Shared by both hidden combos; any change only enables the save button when online.
        /// </summary>
        private void cmbProgF1_EditValueChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
            {
                SaveButtonActive = true;
            }
        }

        /// <summary>
        /// Wired to EditValueChanged of all eight output boxes; dirty tracking for them is done in
        /// chF1_CheckedChanged.
        /// </summary>
        private void chbProgF1_EditValueChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
            {
                SaveButtonActive = true;
            }
        }

        /// <summary>
        /// Wired to both threshold edits and called by textEdit_Refresh. Device-driven changes
        /// (readFromDevice true) clear the dirty state, and any other change sets it. In OFFLINE
        /// mode nothing is tracked.
        /// </summary>
        private void txtProg1_EditValueChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
            {
                if (!readFromDevice)
                {
                    device.IsParamsSaved = false;
                    SaveButtonActive = true;
                    return;
                }
                device.IsParamsSaved = true;
                SaveButtonActive = false;
            }
        }

        /// <summary>
        /// Attached to both CheckedChanged and Click of ceSkala. The bar is rebuilt only when the
        /// thresholds pass validation, and a failure shows its dialog.
        /// </summary>
        private void ceSkala_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckDoseParams(true))
            {
                SetBarCtrl();
            }
        }

        private void sbRead_Click(object sender, EventArgs e)
        {
            // Hands file loading to the device object; ReadParamsFromFile above receives the
            // parsed INI file and the requested groups.
            device.ReadParamsFromFile();
        }

        private void sbSaveToFile_Click_1(object sender, EventArgs e)
        {
            device.SaveParamsToFile();
        }

        /// <summary>
        /// When AppConfig.DOTYK is set, the boxes form two rows of 70-pixel columns starting at
        /// 190, so chF3 sits at 190 + 140 = 330. The fast row is tied to the control's top and the
        /// slow row to txtProg2. Otherwise, fixed coordinates match the designer layout.
        /// </summary>
        private void setLocationCheckEdit(CheckEdit checkEdit)
        {
            if (AppConfig.DOTYK)
            {
                int topOffset = 48;
                int margin = 2;
                int left = 190;
                int step = 70;
                switch (checkEdit.Name)
                {
                    case "chF1":
                        checkEdit.Left = left;
                        checkEdit.Top = this.Top + topOffset;
                        break;
                    case "chF2":
                        checkEdit.Left = left + step;
                        checkEdit.Top = this.Top + topOffset;
                        break;
                    case "chF3":
                        checkEdit.Left = left + step * 2;
                        checkEdit.Top = this.Top + topOffset;
                        break;
                    case "chF4":
                        checkEdit.Left = left + step * 3;
                        checkEdit.Top = this.Top + topOffset;
                        break;
                    case "chS1":
                        checkEdit.Left = left;
                        checkEdit.Top = txtProg2.Top - margin;
                        break;
                    case "chS2":
                        checkEdit.Left = left + step;
                        checkEdit.Top = txtProg2.Top - margin;
                        break;
                    case "chS3":
                        checkEdit.Left = left + step * 2;
                        checkEdit.Top = txtProg2.Top - margin;
                        break;
                    case "chS4":
                        checkEdit.Left = left + step * 3;
                        checkEdit.Top = txtProg2.Top - margin;
                        break;
                }
            }
            else
            {
                switch (checkEdit.Name)
                {
                    case "chF1":
                        checkEdit.Left = 227;
                        checkEdit.Top = 66;
                        break;
                    case "chF2":
                        checkEdit.Left = 260;
                        checkEdit.Top = 66;
                        break;
                    case "chF3":
                        checkEdit.Left = 293;
                        checkEdit.Top = 66;
                        break;
                    case "chF4":
                        checkEdit.Left = 325;
                        checkEdit.Top = 66;
                        break;
                    case "chS1":
                        checkEdit.Left = 227;
                        checkEdit.Top = 140;
                        break;
                    case "chS2":
                        checkEdit.Left = 260;
                        checkEdit.Top = 140;
                        break;
                    case "chS3":
                        checkEdit.Left = 293;
                        checkEdit.Top = 140;
                        break;
                    case "chS4":
                        checkEdit.Left = 325;
                        checkEdit.Top = 140;
                        break;
                }
            }
        }

        /// <summary>
        /// Applies size, font and skin first, then position, because setLocationCheckEdit reads
        /// widths and other controls' positions that must already be final.
        /// </summary>
        private void setParamCheckEdit(CheckEdit checkEdit)
        {
            if (AppConfig.DOTYK)
            {
                checkEdit.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                checkEdit.LookAndFeel.UseDefaultLookAndFeel = false;
                checkEdit.Width = 70;
                checkEdit.Font = AppConfig.BoldBigFont;
            }
            else
            {
                checkEdit.LookAndFeel.SetSkinStyle("Caramel");
                checkEdit.LookAndFeel.UseDefaultLookAndFeel = true;
                checkEdit.Width = 33;
                checkEdit.Height = 19;
                checkEdit.Font = AppConfig.NormalFont;
            }
            setLocationCheckEdit(checkEdit);
        }

        /// <summary>
        /// The Click handler is removed before it is added, so repeated layout passes never attach
        /// it twice. The handler stays attached if AppConfig.DOTYK later turns off, but
        /// textEdit_Click checks AppConfig.DOTYK itself.
        /// </summary>
        private void setParamTextEdit(TextEdit textEdit)
        {
            if (AppConfig.DOTYK)
            {
                textEdit.Properties.AutoHeight = false;
                textEdit.Height = 50;
                textEdit.Font = AppConfig.BigFont;
                textEdit.Click -= new EventHandler(textEdit_Click);
                textEdit.Click += new EventHandler(textEdit_Click);
                if (textEdit.Name == "txtProg1")
                {
                    textEdit.Top = this.Top + textEdit.Height;
                }
            }
            else
            {
                textEdit.Properties.AutoHeight = true;
                textEdit.Font = AppConfig.MediumFont;
                if (textEdit.Name == "txtProg1")
                {
                    textEdit.Top = 61;
                }
                else if (textEdit.Name == "txtProg2")
                {
                    textEdit.Top = 134;
                }
            }
        }

        /// <summary>
        /// Searches gcDozParam.Controls for the sender and returns its position in index. subIndex
        /// is always 0. If no control matches, index ends at Count and found is false.
        /// </summary>
        private void find_click(object sender, out int index, out int subIndex, out bool found)
        {
            subIndex = 0;
            found = false;
            for (index = 0; index < gcDozParam.Controls.Count; index++)
            {
                if (sender == gcDozParam.Controls[index])
                {
                    found = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Starts keyboard entry: it records which child was clicked, publishes the edit and a
        /// window caption in the static fields, and raises PaintNumericKeyboard1. The typed value
        /// comes back later through textEdit_Refresh.
        /// </summary>
        private void textEdit_Click(object sender, EventArgs e)
        {
            if (AppConfig.DOTYK)
            {
                int index, subIndex;
                bool found;
                find_click(sender, out index, out subIndex, out found);
                if (found)
                {
                    choseTextEdit = index;
                    if (sender is TextEdit)
                    {
                        newText = sender as TextEdit;
                        if (newText.Name == "txtProg1")
                        {
                            windowName = lP1.Text;
                        }
                        else if (newText.Name == "txtProg2")
                        {
                            windowName = lP2.Text;
                        }
                    }
                    if (PaintNumericKeyboard1 != null)
                    {
                        PaintNumericKeyboard1(gcDozParam.Controls[choseTextEdit], null);
                    }
                }
            }
        }

        /// <summary>
        /// Completes keyboard entry. The sender's text is the value, and "Exit" or an empty string
        /// cancels. The value is marked modified and passed through the threshold change handler so
        /// the save button turns on. The pending index is reset either way.
        /// </summary>
        private void textEdit_Refresh(object sender, EventArgs e)
        {
            if (choseTextEdit >= 0 && gcDozParam.Controls[choseTextEdit] is TextEdit)
            {
                TextEdit edit = gcDozParam.Controls[choseTextEdit] as TextEdit;
                if (sender.ToString() != "Exit" && sender.ToString() != null && sender.ToString() != "")
                {
                    edit.EditValue = sender.ToString();
                    edit.IsModified = true;
                    txtProg1_EditValueChanged(edit, null);
                }
                choseTextEdit = -1;
            }
        }

        /// <summary>
        /// The output labels are placed from chS2, so the check edits must already be laid out.
        /// gcDozParam_Set ensures this because the designer adds the check edits to gcDozParam
        /// before the labels. For example, chS2 at Left 260 with Width 70 puts the label at 295.
        /// </summary>
        private void setParamLabel(LabelControl label)
        {
            if (AppConfig.DOTYK)
            {
                if (label.Name == "lP1")
                {
                    label.Top = 30;
                    label.Font = AppConfig.BigFont;
                }
                else if (label.Name == "lOut1")
                {
                    label.Top = 30;
                    label.Font = AppConfig.BigFont;
                    label.Left = chS2.Left + chS2.Width / 2;
                }
                else if (label.Name == "lP2")
                {
                    label.Font = AppConfig.BigFont;
                }
                else if (label.Name == "lOut2")
                {
                    label.Font = AppConfig.BigFont;
                    label.Left = chS2.Left + chS2.Width / 2;
                }
                else if (label.Name == "lUnit1")
                {
                    label.Font = AppConfig.BigFont;
                }
                else if (label.Name == "lUnit2")
                {
                    label.Font = AppConfig.BigFont;
                }
                label.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
            }
            else
            {
                if (label.Name == "lP1")
                {
                    label.Top = 37;
                    label.Font = AppConfig.MediumFont;
                }
                else if (label.Name == "lOut1")
                {
                    label.Top = 37;
                    label.Font = AppConfig.MediumFont;
                    label.Left = 226;
                }
                else if (label.Name == "lP2")
                {
                    label.Top = 106;
                    label.Font = AppConfig.MediumFont;
                }
                else if (label.Name == "lOut2")
                {
                    label.Font = AppConfig.MediumFont;
                    label.Left = 226;
                }
                else if (label.Name == "lUnit1")
                {
                    label.Font = AppConfig.MediumFont;
                }
                else if (label.Name == "lUnit2")
                {
                    label.Font = AppConfig.MediumFont;
                }
                label.LookAndFeel.SetSkinStyle("Caramel");
            }
        }

        /// <summary>
        /// Keeps the edits consistent with the outputs. With no fast output, both thresholds are
        /// disabled and every slow box is cleared. txtProg2 stays enabled only while at least one
        /// box in each row is checked.
        /// </summary>
        private void setVisibleTextEdit()
        {
            if (chF1.CheckState == CheckState.Unchecked && chF2.CheckState == CheckState.Unchecked && chF3.CheckState == CheckState.Unchecked && chF4.CheckState == CheckState.Unchecked)
            {
                txtProg1.Enabled = false;
                txtProg2.Enabled = false;
                // Each uncheck raises chF1_CheckedChanged, which calls this method again; the
                // nested calls find the same or fewer boxes checked and finish.
                chS1.CheckState = CheckState.Unchecked;
                chS2.CheckState = CheckState.Unchecked;
                chS3.CheckState = CheckState.Unchecked;
                chS4.CheckState = CheckState.Unchecked;
            }
            else
            {
                txtProg1.Enabled = true;
                txtProg2.Enabled = true;
            }
            if (chS1.CheckState == CheckState.Unchecked && chS2.CheckState == CheckState.Unchecked && chS3.CheckState == CheckState.Unchecked && chS4.CheckState == CheckState.Unchecked)
            {
                txtProg2.Enabled = false;
                return;
            }
            txtProg2.Enabled = true;
        }

        /// <summary>
        /// Reads gBargraf's final size, so gBargraf_Set must run first. When AppConfig.DOTYK is
        /// set, the group is 70 % of the bar group's width, so 626 gives 438, and it sits 10 pixels
        /// below it.
        /// </summary>
        private void gcDozParam_Set()
        {
            if (AppConfig.DOTYK)
            {
                gcDozParam.Width = gBargraf.Width * 70 / 100;
                gcDozParam.Height = 231;
                gcDozParam.Top = gBargraf.Top + gBargraf.Height + 10;
                gcDozParam.AppearanceCaption.Font = AppConfig.BigFont;
            }
            else
            {
                gcDozParam.Width = 364;
                gcDozParam.Height = 178;
                gcDozParam.Top = 153;
                gcDozParam.AppearanceCaption.Font = AppConfig.MediumFont;
            }
            // Lays out the children in Controls order, so all check edits are placed before any
            // label that reads their positions.
            foreach (Control control in gcDozParam.Controls)
            {
                if (control is CheckEdit)
                {
                    setParamCheckEdit(control as CheckEdit);
                }
                else if (control is TextEdit)
                {
                    setParamTextEdit(control as TextEdit);
                }
                else if (control is LabelControl)
                {
                    setParamLabel(control as LabelControl);
                }
            }
        }

        private void gStatus_Set()
        {
            if (AppConfig.DOTYK)
            {
                // Right-aligns the status group with the bar group. With the designer sizes, 22 +
                // 626 - 195 gives 453.
                gStatus.Left = gBargraf.Left + gBargraf.Width - gStatus.Width;
                gStatus.Height = 70;
                gStatus.Top = gBargraf.Top + gBargraf.Height + 10;
                gStatus.AppearanceCaption.Font = AppConfig.BigFont;
            }
            else
            {
                gStatus.Left = 405;
                gStatus.Top = 153;
                gStatus.AppearanceCaption.Font = AppConfig.MediumFont;
            }
        }

        private void gBargraf_Set()
        {
            if (AppConfig.DOTYK)
            {
                gBargraf.AppearanceCaption.Font = AppConfig.BigFont;
                gBargraf.Height = 140;
                barCntrl1.Top = 33;
                ceSkala.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                ceSkala.LookAndFeel.UseDefaultLookAndFeel = false;
                ceSkala.Top = barCntrl1.Top + barCntrl1.Height;
                ceSkala.Font = AppConfig.BigFont;
            }
            else
            {
                gBargraf.AppearanceCaption.Font = AppConfig.MediumFont;
                gBargraf.Height = 106;
                barCntrl1.Top = 33;
                ceSkala.LookAndFeel.SetSkinStyle("Caramel");
                ceSkala.LookAndFeel.UseDefaultLookAndFeel = true;
                ceSkala.Top = 79;
                ceSkala.Font = AppConfig.MediumFont;
            }
        }

        /// <summary>
        /// Stacks the simulation buttons. With AppConfig.DOTYK they are 50 high, starting 30 below
        /// the control's top; otherwise they sit at fixed 30-pixel steps. Other control types are
        /// ignored.
        /// </summary>
        private void setParamSimpleButton(Control control)
        {
            if (control is SimpleButton)
            {
                if (AppConfig.DOTYK)
                {
                    control.Height = 50;
                    int topOffset = 30;
                    if (control.Name == "sbWe1")
                    {
                        control.Top = this.Top + topOffset;
                    }
                    else if (control.Name == "sbWe2")
                    {
                        control.Top = this.Top + control.Height + topOffset;
                    }
                    else if (control.Name == "sbWe3")
                    {
                        control.Top = this.Top + control.Height * 2 + topOffset;
                    }
                    else if (control.Name == "sbWe4")
                    {
                        control.Top = this.Top + control.Height * 3 + topOffset;
                    }
                }
                else
                {
                    control.Height = 25;
                    if (control.Name == "sbWe1")
                    {
                        control.Top = 30;
                    }
                    else if (control.Name == "sbWe2")
                    {
                        control.Top = 60;
                    }
                    else if (control.Name == "sbWe3")
                    {
                        control.Top = 90;
                    }
                    else if (control.Name == "sbWe4")
                    {
                        control.Top = 120;
                    }
                }
            }
        }

        private void gcSzczegoly_Set()
        {
            if (AppConfig.DOTYK)
            {
                // Uses gStatus.Width so this group shares the status group's left edge, and sits
                // below it. This is why gStatus_Set runs first.
                gcSzczegoly.Left = gBargraf.Left + gBargraf.Width - gStatus.Width;
                gcSzczegoly.Top = gStatus.Top + gStatus.Height + 10;
                gcSzczegoly.AppearanceCaption.Font = AppConfig.BigFont;
                gcSzczegoly.Height = 250;
            }
            else
            {
                gcSzczegoly.Left = 405;
                gcSzczegoly.Top = 229;
                gcSzczegoly.AppearanceCaption.Font = AppConfig.MediumFont;
                gcSzczegoly.Height = 155;
            }
            foreach (Control control in gcSzczegoly.Controls)
            {
                setParamSimpleButton(control);
            }
        }

        /// <summary>
        /// The only buttons directly inside gDozSet are start and stop. With AppConfig.DOTYK they
        /// are placed 20 pixels below gcDozParam, which must already be laid out.
        /// </summary>
        private void setParamSimpleButton_gDozSet(Control control)
        {
            if (control is SimpleButton)
            {
                if (AppConfig.DOTYK)
                {
                    control.Height = 50;
                    if (control.Name == "sbStopDosing" || control.Name == "sbStartDosing")
                    {
                        control.Top = gcDozParam.Top + gcDozParam.Height + 20;
                    }
                }
                else
                {
                    control.Top = 344;
                    control.Height = 40;
                }
            }
        }

        /// <summary>
        /// The call order is required: bar group, then parameters (sized from the bar), status
        /// (aligned to the bar), details (under status), and finally the start and stop buttons
        /// (under parameters).
        /// </summary>
        private void pDosing_Set()
        {
            if (AppConfig.DOTYK)
            {
                gDozSet.AppearanceCaption.Font = AppConfig.BoldBigFont;
            }
            else
            {
                gDozSet.AppearanceCaption.Font = AppConfig.MediumFont;
            }
            gBargraf_Set();
            gcDozParam_Set();
            gStatus_Set();
            gcSzczegoly_Set();
            foreach (Control control in gDozSet.Controls)
            {
                setParamSimpleButton_gDozSet(control);
            }
        }

        /// <summary>
        /// Sets the bottom panel's height and matches every docked file and device button to it.
        /// </summary>
        private void setPanel2Size()
        {
            if (AppConfig.DOTYK)
            {
                panelControl2.Height = 61;
                foreach (Control control in panelControl2.Controls)
                {
                    control.Height = 57;
                }
            }
            else
            {
                panelControl2.Height = 51;
                foreach (Control control in panelControl2.Controls)
                {
                    control.Height = 40;
                }
            }
        }

        /// <summary>
        /// Public entry for re-applying the layout when the page is shown. It repeats label and
        /// check-edit placement after pDosing_Set, and is the only caller of setPanel2Size.
        /// </summary>
        public void gDosing_Enter()
        {
            pDosing_Set();
            newState = AppConfig.DOTYK;
            foreach (Control control in gcDozParam.Controls)
            {
                if (control is LabelControl)
                {
                    setParamLabel(control as LabelControl);
                }
                if (control is CheckEdit)
                {
                    setLocationCheckEdit(control as CheckEdit);
                }
            }
            setPanel2Size();
        }

        /// <summary>
        /// Wired to CheckedChanged of all eight output boxes. It first updates which thresholds are
        /// editable, then applies the same dirty rule as the threshold edits, without the OFFLINE
        /// check.
        /// </summary>
        private void chF1_CheckedChanged(object sender, EventArgs e)
        {
            setVisibleTextEdit();
            if (!readFromDevice)
            {
                device.IsParamsSaved = false;
                SaveButtonActive = true;
                return;
            }
            device.IsParamsSaved = true;
            SaveButtonActive = false;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbRead = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveToFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbZapis = new DevExpress.XtraEditors.SimpleButton();
            this.sbOdczyt = new DevExpress.XtraEditors.SimpleButton();
            this.sbStopDosing = new DevExpress.XtraEditors.SimpleButton();
            this.sbStartDosing = new DevExpress.XtraEditors.SimpleButton();
            this.gDozSet = new DevExpress.XtraEditors.GroupControl();
            this.gBargraf = new DevExpress.XtraEditors.GroupControl();
            this.ceSkala = new DevExpress.XtraEditors.CheckEdit();
            this.gStatus = new DevExpress.XtraEditors.GroupControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcDozParam = new DevExpress.XtraEditors.GroupControl();
            this.chS4 = new DevExpress.XtraEditors.CheckEdit();
            this.chS3 = new DevExpress.XtraEditors.CheckEdit();
            this.chS2 = new DevExpress.XtraEditors.CheckEdit();
            this.chS1 = new DevExpress.XtraEditors.CheckEdit();
            this.chF4 = new DevExpress.XtraEditors.CheckEdit();
            this.chF3 = new DevExpress.XtraEditors.CheckEdit();
            this.chF2 = new DevExpress.XtraEditors.CheckEdit();
            this.chF1 = new DevExpress.XtraEditors.CheckEdit();
            this.lUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.lUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.lOut2 = new DevExpress.XtraEditors.LabelControl();
            this.lP2 = new DevExpress.XtraEditors.LabelControl();
            this.lOut1 = new DevExpress.XtraEditors.LabelControl();
            this.lP1 = new DevExpress.XtraEditors.LabelControl();
            this.txtProg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbProgF2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProgF1 = new DevExpress.XtraEditors.LookUpEdit();
            this.gcSzczegoly = new DevExpress.XtraEditors.GroupControl();
            this.sbWe4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe1 = new DevExpress.XtraEditors.SimpleButton();
            this.lStatus = new DevExpress.XtraEditors.LabelControl();
            this.barCntrl1 = new Zalvolia.Controls.BarCntrl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDozSet)).BeginInit();
            this.gDozSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBargraf)).BeginInit();
            this.gBargraf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSkala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).BeginInit();
            this.gStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDozParam)).BeginInit();
            this.gcDozParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chS4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzczegoly)).BeginInit();
            this.gcSzczegoly.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sbRead);
            this.panelControl2.Controls.Add(this.sbSaveToFile);
            this.panelControl2.Controls.Add(this.sbZapis);
            this.panelControl2.Controls.Add(this.sbOdczyt);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 399);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(670, 51);
            this.panelControl2.TabIndex = 1;
            // 
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            this.sbRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbRead.Image = global::MwManager.Properties.Resources.Open_24x24;
            this.sbRead.Location = new System.Drawing.Point(142, 2);
            this.sbRead.Name = "sbRead";
            this.sbRead.Size = new System.Drawing.Size(145, 47);
            this.sbRead.TabIndex = 8;
            this.sbRead.Text = "Wczytaj";
            this.sbRead.Click += new System.EventHandler(this.sbRead_Click);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbSaveToFile.Image = global::MwManager.Properties.Resources.SaveToFile_24x24;
            this.sbSaveToFile.Location = new System.Drawing.Point(383, 2);
            this.sbSaveToFile.Name = "sbSaveToFile";
            this.sbSaveToFile.Size = new System.Drawing.Size(145, 47);
            this.sbSaveToFile.TabIndex = 7;
            this.sbSaveToFile.Text = "Zapisz";
            this.sbSaveToFile.Click += new System.EventHandler(this.sbSaveToFile_Click_1);
            // 
            // sbZapis
            // 
            this.sbZapis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapis.Appearance.Options.UseFont = true;
            this.sbZapis.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbZapis.Image = global::MwManager.Properties.Resources.Save_24x24;
            this.sbZapis.Location = new System.Drawing.Point(528, 2);
            this.sbZapis.Name = "sbZapis";
            this.sbZapis.Size = new System.Drawing.Size(140, 47);
            this.sbZapis.TabIndex = 6;
            this.sbZapis.Text = "Zapis";
            this.sbZapis.Click += new System.EventHandler(this.sbZapis_Click);
            // 
            // sbOdczyt
            // 
            this.sbOdczyt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbOdczyt.Appearance.Options.UseFont = true;
            this.sbOdczyt.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbOdczyt.Image = global::MwManager.Properties.Resources.Upload_32x32;
            this.sbOdczyt.Location = new System.Drawing.Point(2, 2);
            this.sbOdczyt.Name = "sbOdczyt";
            this.sbOdczyt.Size = new System.Drawing.Size(140, 47);
            this.sbOdczyt.TabIndex = 6;
            this.sbOdczyt.Text = "Odczyt";
            this.sbOdczyt.Click += new System.EventHandler(this.sbOdczyt_Click);
            // 
            // sbStopDosing
            // 
            this.sbStopDosing.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStopDosing.Appearance.Options.UseFont = true;
            this.sbStopDosing.Image = global::MwManager.Properties.Resources.ActionStop;
            this.sbStopDosing.Location = new System.Drawing.Point(22, 344);
            this.sbStopDosing.Name = "sbStopDosing";
            this.sbStopDosing.Size = new System.Drawing.Size(175, 40);
            this.sbStopDosing.TabIndex = 3;
            this.sbStopDosing.Text = "Stop";
            this.sbStopDosing.Click += new System.EventHandler(this.sbStopDosing_Click);
            // 
            // sbStartDosing
            // 
            this.sbStartDosing.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStartDosing.Appearance.Options.UseFont = true;
            this.sbStartDosing.Image = global::MwManager.Properties.Resources.ActionStart;
            this.sbStartDosing.Location = new System.Drawing.Point(211, 344);
            this.sbStartDosing.Name = "sbStartDosing";
            this.sbStartDosing.Size = new System.Drawing.Size(175, 40);
            this.sbStartDosing.TabIndex = 2;
            this.sbStartDosing.Text = "Start";
            this.sbStartDosing.Click += new System.EventHandler(this.sbStartDosing_Click);
            // 
            // gDozSet
            // 
            this.gDozSet.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gDozSet.Appearance.Options.UseFont = true;
            this.gDozSet.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gDozSet.AppearanceCaption.Options.UseFont = true;
            this.gDozSet.Controls.Add(this.sbStartDosing);
            this.gDozSet.Controls.Add(this.sbStopDosing);
            this.gDozSet.Controls.Add(this.gBargraf);
            this.gDozSet.Controls.Add(this.gStatus);
            this.gDozSet.Controls.Add(this.gcDozParam);
            this.gDozSet.Controls.Add(this.gcSzczegoly);
            this.gDozSet.Controls.Add(this.lStatus);
            this.gDozSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDozSet.Location = new System.Drawing.Point(0, 0);
            this.gDozSet.Name = "gDozSet";
            this.gDozSet.Size = new System.Drawing.Size(670, 399);
            this.gDozSet.TabIndex = 2;
            this.gDozSet.Text = "Parametry użytkownika";
            // 
            // gBargraf
            // 
            this.gBargraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gBargraf.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBargraf.AppearanceCaption.Options.UseFont = true;
            this.gBargraf.Controls.Add(this.ceSkala);
            this.gBargraf.Controls.Add(this.barCntrl1);
            this.gBargraf.Location = new System.Drawing.Point(22, 34);
            this.gBargraf.Name = "gBargraf";
            this.gBargraf.Size = new System.Drawing.Size(626, 106);
            this.gBargraf.TabIndex = 158;
            // 
            // ceSkala
            // 
            this.ceSkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ceSkala.Location = new System.Drawing.Point(22, 79);
            this.ceSkala.Name = "ceSkala";
            this.ceSkala.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ceSkala.Properties.Appearance.Options.UseFont = true;
            this.ceSkala.Properties.AutoWidth = true;
            this.ceSkala.Properties.Caption = "";
            this.ceSkala.Size = new System.Drawing.Size(19, 19);
            this.ceSkala.TabIndex = 159;
            this.ceSkala.CheckedChanged += new System.EventHandler(this.ceSkala_CheckedChanged);
            this.ceSkala.Click += new System.EventHandler(this.ceSkala_CheckedChanged);
            // 
            // gStatus
            // 
            this.gStatus.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gStatus.AppearanceCaption.Options.UseFont = true;
            this.gStatus.Controls.Add(this.lblStatus);
            this.gStatus.Location = new System.Drawing.Point(453, 153);
            this.gStatus.Name = "gStatus";
            this.gStatus.Size = new System.Drawing.Size(195, 66);
            this.gStatus.TabIndex = 157;
            this.gStatus.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.Location = new System.Drawing.Point(59, 31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 23);
            this.lblStatus.TabIndex = 157;
            this.lblStatus.Text = "Status";
            this.lblStatus.SizeChanged += new System.EventHandler(this.lblStatus_SizeChanged);
            // 
            // gcDozParam
            // 
            this.gcDozParam.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gcDozParam.AppearanceCaption.Options.UseFont = true;
            this.gcDozParam.Controls.Add(this.chS4);
            this.gcDozParam.Controls.Add(this.chS3);
            this.gcDozParam.Controls.Add(this.chS2);
            this.gcDozParam.Controls.Add(this.chS1);
            this.gcDozParam.Controls.Add(this.chF4);
            this.gcDozParam.Controls.Add(this.chF3);
            this.gcDozParam.Controls.Add(this.chF2);
            this.gcDozParam.Controls.Add(this.chF1);
            this.gcDozParam.Controls.Add(this.lUnit2);
            this.gcDozParam.Controls.Add(this.lUnit1);
            this.gcDozParam.Controls.Add(this.lOut2);
            this.gcDozParam.Controls.Add(this.lP2);
            this.gcDozParam.Controls.Add(this.lOut1);
            this.gcDozParam.Controls.Add(this.lP1);
            this.gcDozParam.Controls.Add(this.txtProg2);
            this.gcDozParam.Controls.Add(this.txtProg1);
            this.gcDozParam.Controls.Add(this.cmbProgF2);
            this.gcDozParam.Controls.Add(this.cmbProgF1);
            this.gcDozParam.Location = new System.Drawing.Point(22, 153);
            this.gcDozParam.Name = "gcDozParam";
            this.gcDozParam.Size = new System.Drawing.Size(425, 178);
            this.gcDozParam.TabIndex = 157;
            // 
            // chS4
            // 
            this.chS4.Location = new System.Drawing.Point(325, 140);
            this.chS4.Name = "chS4";
            this.chS4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chS4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chS4.Properties.Appearance.Options.UseBackColor = true;
            this.chS4.Properties.Appearance.Options.UseForeColor = true;
            this.chS4.Properties.Caption = "4";
            this.chS4.Size = new System.Drawing.Size(33, 19);
            this.chS4.TabIndex = 199;
            this.chS4.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chS4.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chS3
            // 
            this.chS3.Location = new System.Drawing.Point(293, 140);
            this.chS3.Name = "chS3";
            this.chS3.Properties.Caption = "3";
            this.chS3.Size = new System.Drawing.Size(33, 19);
            this.chS3.TabIndex = 198;
            this.chS3.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chS3.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chS2
            // 
            this.chS2.Location = new System.Drawing.Point(260, 140);
            this.chS2.Name = "chS2";
            this.chS2.Properties.Caption = "2";
            this.chS2.Size = new System.Drawing.Size(33, 19);
            this.chS2.TabIndex = 197;
            this.chS2.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chS2.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chS1
            // 
            this.chS1.Location = new System.Drawing.Point(227, 140);
            this.chS1.Name = "chS1";
            this.chS1.Properties.Caption = "1";
            this.chS1.Size = new System.Drawing.Size(33, 19);
            this.chS1.TabIndex = 196;
            this.chS1.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chS1.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chF4
            // 
            this.chF4.Location = new System.Drawing.Point(325, 66);
            this.chF4.Name = "chF4";
            this.chF4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chF4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chF4.Properties.Appearance.Options.UseBackColor = true;
            this.chF4.Properties.Appearance.Options.UseForeColor = true;
            this.chF4.Properties.Caption = "4";
            this.chF4.Size = new System.Drawing.Size(33, 19);
            this.chF4.TabIndex = 195;
            this.chF4.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chF4.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chF3
            // 
            this.chF3.Location = new System.Drawing.Point(293, 66);
            this.chF3.Name = "chF3";
            this.chF3.Properties.Caption = "3";
            this.chF3.Size = new System.Drawing.Size(33, 19);
            this.chF3.TabIndex = 194;
            this.chF3.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chF3.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chF2
            // 
            this.chF2.Location = new System.Drawing.Point(260, 66);
            this.chF2.Name = "chF2";
            this.chF2.Properties.Caption = "2";
            this.chF2.Size = new System.Drawing.Size(33, 19);
            this.chF2.TabIndex = 193;
            this.chF2.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chF2.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // chF1
            // 
            this.chF1.Location = new System.Drawing.Point(227, 66);
            this.chF1.Name = "chF1";
            this.chF1.Properties.Caption = "1";
            this.chF1.Size = new System.Drawing.Size(33, 19);
            this.chF1.TabIndex = 192;
            this.chF1.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            this.chF1.EditValueChanged += new System.EventHandler(this.chbProgF1_EditValueChanged);
            // 
            // lUnit2
            // 
            this.lUnit2.AutoSize = true;
            this.lUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit2.Location = new System.Drawing.Point(139, 141);
            this.lUnit2.Name = "lUnit2";
            this.lUnit2.Size = new System.Drawing.Size(0, 16);
            this.lUnit2.TabIndex = 191;
            // 
            // lUnit1
            // 
            this.lUnit1.AutoSize = true;
            this.lUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit1.Location = new System.Drawing.Point(139, 64);
            this.lUnit1.Name = "lUnit1";
            this.lUnit1.Size = new System.Drawing.Size(31, 16);
            this.lUnit1.TabIndex = 190;
            this.lUnit1.Text = "[kg]";
            // 
            // lOut2
            // 
            this.lOut2.AutoSize = true;
            this.lOut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut2.Location = new System.Drawing.Point(226, 106);
            this.lOut2.Name = "lOut2";
            this.lOut2.Size = new System.Drawing.Size(23, 16);
            this.lOut2.TabIndex = 189;
            this.lOut2.Text = "F2";
            // 
            // lP2
            // 
            this.lP2.AutoSize = true;
            this.lP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lP2.Location = new System.Drawing.Point(7, 106);
            this.lP2.Name = "lP2";
            this.lP2.Size = new System.Drawing.Size(24, 16);
            this.lP2.TabIndex = 188;
            this.lP2.Text = "P2";
            // 
            // lOut1
            // 
            this.lOut1.AutoSize = true;
            this.lOut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut1.Location = new System.Drawing.Point(226, 37);
            this.lOut1.Name = "lOut1";
            this.lOut1.Size = new System.Drawing.Size(23, 16);
            this.lOut1.TabIndex = 187;
            this.lOut1.Text = "F1";
            // 
            // lP1
            // 
            this.lP1.AutoSize = true;
            this.lP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lP1.Location = new System.Drawing.Point(7, 37);
            this.lP1.Name = "lP1";
            this.lP1.Size = new System.Drawing.Size(170, 16);
            this.lP1.TabIndex = 186;
            this.lP1.Text = "Próg dozowania szybkiego";
            // 
            // txtProg2
            // 
            this.txtProg2.EditValue = "0";
            this.txtProg2.Location = new System.Drawing.Point(10, 134);
            this.txtProg2.Name = "txtProg2";
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg2.Properties.Appearance.Options.UseFont = true;
            this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg2.Properties.ValidateOnEnterKey = true;
            this.txtProg2.Size = new System.Drawing.Size(110, 26);
            this.txtProg2.TabIndex = 185;
            this.txtProg2.EditValueChanged += new System.EventHandler(this.txtProg1_EditValueChanged);
            // 
            // txtProg1
            // 
            this.txtProg1.EditValue = "0";
            this.txtProg1.Location = new System.Drawing.Point(10, 61);
            this.txtProg1.Name = "txtProg1";
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg1.Properties.Appearance.Options.UseFont = true;
            this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg1.Properties.ValidateOnEnterKey = true;
            this.txtProg1.Size = new System.Drawing.Size(110, 26);
            this.txtProg1.TabIndex = 184;
            this.txtProg1.EditValueChanged += new System.EventHandler(this.txtProg1_EditValueChanged);
            // 
            // cmbProgF2
            // 
            this.cmbProgF2.Location = new System.Drawing.Point(249, 102);
            this.cmbProgF2.Name = "cmbProgF2";
            this.cmbProgF2.Properties.AllowFocused = false;
            this.cmbProgF2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbProgF2.Properties.Appearance.Options.UseFont = true;
            this.cmbProgF2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbProgF2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbProgF2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbProgF2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.cmbProgF2.Properties.DropDownRows = 8;
            this.cmbProgF2.Properties.NullText = "";
            this.cmbProgF2.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbProgF2.Properties.PopupWidth = 100;
            this.cmbProgF2.Properties.ShowFooter = false;
            this.cmbProgF2.Properties.ShowHeader = false;
            this.cmbProgF2.Properties.ShowLines = false;
            this.cmbProgF2.Size = new System.Drawing.Size(110, 24);
            this.cmbProgF2.TabIndex = 177;
            this.cmbProgF2.Visible = false;
            this.cmbProgF2.EditValueChanged += new System.EventHandler(this.cmbProgF1_EditValueChanged);
            // 
            // cmbProgF1
            // 
            this.cmbProgF1.Location = new System.Drawing.Point(249, 33);
            this.cmbProgF1.Name = "cmbProgF1";
            this.cmbProgF1.Properties.AllowFocused = false;
            this.cmbProgF1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbProgF1.Properties.Appearance.Options.UseFont = true;
            this.cmbProgF1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbProgF1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbProgF1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbProgF1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.cmbProgF1.Properties.DropDownRows = 8;
            this.cmbProgF1.Properties.NullText = "";
            this.cmbProgF1.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbProgF1.Properties.PopupWidth = 100;
            this.cmbProgF1.Properties.ShowFooter = false;
            this.cmbProgF1.Properties.ShowHeader = false;
            this.cmbProgF1.Properties.ShowLines = false;
            this.cmbProgF1.Size = new System.Drawing.Size(110, 24);
            this.cmbProgF1.TabIndex = 176;
            this.cmbProgF1.Visible = false;
            this.cmbProgF1.EditValueChanged += new System.EventHandler(this.cmbProgF1_EditValueChanged);
            // 
            // gcSzczegoly
            // 
            this.gcSzczegoly.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gcSzczegoly.AppearanceCaption.Options.UseFont = true;
            this.gcSzczegoly.Controls.Add(this.sbWe4);
            this.gcSzczegoly.Controls.Add(this.sbWe3);
            this.gcSzczegoly.Controls.Add(this.sbWe2);
            this.gcSzczegoly.Controls.Add(this.sbWe1);
            this.gcSzczegoly.Location = new System.Drawing.Point(453, 229);
            this.gcSzczegoly.Name = "gcSzczegoly";
            this.gcSzczegoly.Size = new System.Drawing.Size(195, 155);
            this.gcSzczegoly.TabIndex = 156;
            this.gcSzczegoly.Text = "Symulacja";
            // 
            // sbWe4
            // 
            this.sbWe4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe4.Appearance.Options.UseFont = true;
            this.sbWe4.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe4.Location = new System.Drawing.Point(17, 120);
            this.sbWe4.Name = "sbWe4";
            this.sbWe4.Size = new System.Drawing.Size(159, 25);
            this.sbWe4.TabIndex = 7;
            this.sbWe4.Text = "We4";
            this.sbWe4.Click += new System.EventHandler(this.sbWeX_Click);
            // 
            // sbWe3
            // 
            this.sbWe3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe3.Appearance.Options.UseFont = true;
            this.sbWe3.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe3.Location = new System.Drawing.Point(17, 90);
            this.sbWe3.Name = "sbWe3";
            this.sbWe3.Size = new System.Drawing.Size(159, 25);
            this.sbWe3.TabIndex = 6;
            this.sbWe3.Text = "We3";
            this.sbWe3.Click += new System.EventHandler(this.sbWeX_Click);
            // 
            // sbWe2
            // 
            this.sbWe2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe2.Appearance.Options.UseFont = true;
            this.sbWe2.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe2.Location = new System.Drawing.Point(17, 60);
            this.sbWe2.Name = "sbWe2";
            this.sbWe2.Size = new System.Drawing.Size(159, 25);
            this.sbWe2.TabIndex = 5;
            this.sbWe2.Text = "We2";
            this.sbWe2.Click += new System.EventHandler(this.sbWeX_Click);
            // 
            // sbWe1
            // 
            this.sbWe1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe1.Appearance.Options.UseFont = true;
            this.sbWe1.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe1.Location = new System.Drawing.Point(17, 30);
            this.sbWe1.Name = "sbWe1";
            this.sbWe1.Size = new System.Drawing.Size(159, 25);
            this.sbWe1.TabIndex = 4;
            this.sbWe1.Text = "We1";
            this.sbWe1.Click += new System.EventHandler(this.sbWeX_Click);
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = true;
            this.lStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lStatus.Location = new System.Drawing.Point(205, 165);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(0, 16);
            this.lStatus.TabIndex = 155;
            // 
            // barCntrl1
            // 
            this.barCntrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barCntrl1.ColorBg = System.Drawing.Color.White;
            this.barCntrl1.ColorCorect = System.Drawing.Color.LawnGreen;
            this.barCntrl1.ColorHigh = System.Drawing.Color.DarkGray;
            this.barCntrl1.ColorLow = System.Drawing.Color.Green;
            this.barCntrl1.ColorValueCorect = System.Drawing.Color.White;
            this.barCntrl1.ColorValueHigh = System.Drawing.Color.Red;
            this.barCntrl1.ColorValueLow = System.Drawing.Color.Orange;
            this.barCntrl1.High = null;
            this.barCntrl1.Location = new System.Drawing.Point(22, 33);
            this.barCntrl1.Low = null;
            this.barCntrl1.Max = 100F;
            this.barCntrl1.Min = 0F;
            this.barCntrl1.Name = "barCntrl1";
            this.barCntrl1.Size = new System.Drawing.Size(582, 40);
            this.barCntrl1.TabIndex = 158;
            this.barCntrl1.Target = null;
            this.barCntrl1.Value = 50F;
            this.barCntrl1.ValueOffset = 0F;
            // 
            // PUE5v2DosingCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gDozSet);
            this.Controls.Add(this.panelControl2);
            this.Name = "PUE5v2DosingCtrl";
            this.Size = new System.Drawing.Size(670, 450);
            this.VisibleChanged += new System.EventHandler(this.DosingCtrl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gDozSet)).EndInit();
            this.gDozSet.ResumeLayout(false);
            this.gDozSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBargraf)).EndInit();
            this.gBargraf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSkala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).EndInit();
            this.gStatus.ResumeLayout(false);
            this.gStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDozParam)).EndInit();
            this.gcDozParam.ResumeLayout(false);
            this.gcDozParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chS4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chS3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProgF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzczegoly)).EndInit();
            this.gcSzczegoly.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gDozSet;
        private DevExpress.XtraEditors.SimpleButton sbStopDosing;
        private DevExpress.XtraEditors.SimpleButton sbStartDosing;
        private DevExpress.XtraEditors.SimpleButton sbWe1;
        private DevExpress.XtraEditors.LabelControl lStatus;
        private DevExpress.XtraEditors.GroupControl gcSzczegoly;
        private DevExpress.XtraEditors.SimpleButton sbWe2;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.GroupControl gcDozParam;
        private DevExpress.XtraEditors.SimpleButton sbZapis;
        private DevExpress.XtraEditors.SimpleButton sbOdczyt;
        /// <summary>
        /// Hidden in the designer and never shown here, yet SetBarCtrl and CheckDoseParams still
        /// test whether its ItemIndex is 7.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbProgF2;
        private DevExpress.XtraEditors.LookUpEdit cmbProgF1;
        private DevExpress.XtraEditors.TextEdit txtProg2;
        private DevExpress.XtraEditors.TextEdit txtProg1;
        private DevExpress.XtraEditors.LabelControl lP1;
        private DevExpress.XtraEditors.LabelControl lOut1;
        private DevExpress.XtraEditors.LabelControl lOut2;
        private DevExpress.XtraEditors.LabelControl lP2;
        private DevExpress.XtraEditors.GroupControl gStatus;
        /// <summary>
        /// Value follows the net mass. Low, High, Target, Min and Max are set by SetBarCtrl from
        /// the thresholds.
        /// </summary>
        private Zalvolia.Controls.BarCntrl barCntrl1;
        private DevExpress.XtraEditors.LabelControl lUnit2;
        private DevExpress.XtraEditors.LabelControl lUnit1;
        private DevExpress.XtraEditors.GroupControl gBargraf;
        private DevExpress.XtraEditors.CheckEdit ceSkala;
        private DevExpress.XtraEditors.SimpleButton sbRead;
        private DevExpress.XtraEditors.SimpleButton sbSaveToFile;
        private DevExpress.XtraEditors.SimpleButton sbWe4;
        private DevExpress.XtraEditors.SimpleButton sbWe3;
        private DevExpress.XtraEditors.CheckEdit chF4;
        private DevExpress.XtraEditors.CheckEdit chF3;
        private DevExpress.XtraEditors.CheckEdit chF2;
        private DevExpress.XtraEditors.CheckEdit chF1;
        private DevExpress.XtraEditors.CheckEdit chS4;
        private DevExpress.XtraEditors.CheckEdit chS3;
        private DevExpress.XtraEditors.CheckEdit chS2;
        private DevExpress.XtraEditors.CheckEdit chS1;
    }
}

#pragma warning restore 1591
