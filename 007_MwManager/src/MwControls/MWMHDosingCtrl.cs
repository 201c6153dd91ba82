/*
 * A WinForms user control that edits and drives the dosing settings of an MWMH weighing indicator
 * over a BaseMwCommunication link, copies them to and from INI files, and shows live dosing state.
 * On a device read, the parameters go from the device into DoseParam (packed as one ASCII field on
 * channel "0") and then into the editors. On a save, they go from the editors into DoseParam and
 * then to the device. The INI path copies the editors to and from "DOS" keys 001–012 without
 * touching the device. A timer polls dosing status while the control is visible and online, and
 * MassChanged feeds net mass into the bar graph only while visible; edits raise the shared
 * save-button state, which the read and save paths clear after they rewrite the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MwManager.Device;
using MwManager.Utils;
using MwManager.Parameters;
using MwManager.Weight;
using MwManager.Forms; 
using MwManager.Manage;

namespace MwManager.MwControls
{
    /// <summary>
    /// User control for dosing interface 
    /// </summary>
    public class MWMHDosingCtrl : UserControl
    {
        /// <summary>
        /// Write-only; toggles whether the read-from-file button (sbRead) is enabled.
        /// </summary>
        public bool IsParamsSaved { set { sbRead.Enabled = value; } }
        /// <summary>
        /// Write-only; enables or disables the send-to-device button, and is the flag the edit
        /// handlers raise and the read, save and start-up paths lower.
        /// </summary>
        public bool SaveButtonActive { set { sbZapis.Enabled = value; } }
        #region Parameters

        /// <summary>
        /// Link used for every device request here: status polls, parameter get and set on channel
        /// "0", start and stop, and the simulated input commands.
        /// </summary>
        private BaseMwCommunication communication;
        /// <summary>
        /// Only its DevType is checked, and its file read and save methods are called from the two
        /// file buttons.
        /// </summary>
        private IDevice device;
        /// <summary>
        /// Read on each use for the six input-function codes (wejscie_0..5) and for zakres_wagi,
        /// the bar's full-scale value when ceSkala is unchecked.
        /// </summary>
        private MWMHDeviceParameters parameters;
        /// <summary>
        /// Mirrors Visible and is set in the VisibleChanged handler; MassChanged moves the bar only
        /// while it is true.
        /// </summary>
        private bool AskForMass;
        /// <summary>
        /// Stored by MassChanged for each standard measurement, whether or not the bar is updated.
        /// </summary>
        private Measurement LastMeas;
        /// <summary>
        /// Anything but OFFLINE lets the status timer run and lets most edits raise the save
        /// button; OFFLINE, or a device type other than MWMH, disables the device-facing controls
        /// at start-up.
        /// </summary>
        private ConnectionModes ConMode;
        /// <summary>
        /// Working copy that ReadDose fills from the device and SaveDoze rebuilds from the editors
        /// before packing it; it keeps its previous values when the read request itself fails.
        /// </summary>
        private DoseParam doseParameters;
        /// <summary>
        /// Created here, configured (interval, Tick) in Initialize, and started only from the
        /// VisibleChanged handler.
        /// </summary>
        private Timer StatusTimer = new Timer();

        /// <summary>
        /// Items shared by the three Yes/No combos; index 0 is "No" and 1 is "Yes", and that index
        /// is what maps to mode bits and INI values. ChangeLanguage replaces it with translated
        /// text.
        /// </summary>
        private string[] BoolTab = new string[] { "No", "Yes" };

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public MWMHDosingCtrl(IDevice device, BaseMwCommunication communication, ref MWMHDeviceParameters MwParams, ConnectionModes mode)
        {
            // Builds the designer controls first, so the change handlers they attach are already
            // live when Initialize assigns values below.
            InitializeComponent();

            this.communication = communication;
            this.device = device;
            parameters = MwParams;
            ConMode = mode;

            // Must run after the fields above are set, since it reads ConMode and device and may
            // query the device through communication.
            Initialize();
        }

        #region Methods

        /// <summary>
        /// Method for changing current language
        /// </summary>
        public void ChangeLanguage()
        {
            gDozSet.Text = LangMng.GetValue("DoseItem");
            gcSzczegoly.Text = LangMng.GetValue("gcSzczegoly");
            gcDozParam.Text = LangMng.GetValue("gcDozParam");
            gStatus.Text = LangMng.GetValue("gStatus");
            // "\\n" sequences in the resource text become real line breaks for the multi-line
            // button captions.
            sbStop.Text = LangMng.GetValue("StopDoz").Replace("\\n", "\n");
            sbStart.Text = LangMng.GetValue("StartDoz").Replace("\\n", "\n");
            sbOdczyt.Text = LangMng.GetValue("sbOdczyt");
            sbZapis.Text = LangMng.GetValue("sbZapis");
            lP1.Text = LangMng.GetValue("P1Doz");
            lP2.Text = LangMng.GetValue("P2Doz");
            lOut1.Text = LangMng.GetValue("OutNr");
            lOut2.Text = LangMng.GetValue("OutNr");
            // Reset to "-" here and replaced by the next timer tick.
            lblStatus.Text = "-";
            gBargraf.Text = LangMng.GetValue("Bargraf");
            ceSkala.Text = LangMng.GetValue("ceSkala");
            sbSaveToFile.Text = LangMng.GetValue("SaveToFile").Replace("\\n", "\n");
            sbRead.Text = LangMng.GetValue("ReadFromFile").Replace("\\n", "\n");

            //------------------------------------------

            lDowazanie.Text = LangMng.GetValue("MinusDosing");
            lDwuetapowe.Text = LangMng.GetValue("TwoStage");
            lTarowanie.Text = LangMng.GetValue("Tarowanie");
            lMinPrzeplyw.Text = LangMng.GetValue("MinFlow");
            lProcentDozowania.Text = LangMng.GetValue("DosingPercent");
            lProgNieczulosci.Text = LangMng.GetValue("InSensitivityThresh");
            lDodCzasOtwarcia.Text = LangMng.GetValue("ExtraDosingTime");
            lPoprawkaProgu.Text = LangMng.GetValue("ThreshCorrection");

            // The combo items change to the translated words, so each combo's selected index is
            // saved and reapplied; this expects each combo to have a selection (0 or 1), because
            // the index is used directly into the new array.
            BoolTab = new string[] { LangMng.GetValue("No"), LangMng.GetValue("Yes") };
            int original_index = (int)cmbDowazanie.ItemIndex;
            cmbDowazanie.Properties.DataSource = BoolTab;
            cmbDowazanie.Properties.ForceInitialize();
            // The selection is restored by value from the new list; for example, index 1 before
            // the switch selects the translated "Yes" after it.
            cmbDowazanie.EditValue = (cmbDowazanie.Properties.DataSource as string[])[original_index];

            original_index = (int)cmbDwuetapowe.ItemIndex;
            cmbDwuetapowe.Properties.DataSource = BoolTab;
            cmbDwuetapowe.Properties.ForceInitialize();
            cmbDwuetapowe.EditValue = (cmbDwuetapowe.Properties.DataSource as string[])[original_index];

            original_index = (int)cmbTarowanie.ItemIndex;
            cmbTarowanie.Properties.DataSource = BoolTab;
            cmbTarowanie.Properties.ForceInitialize();
            cmbTarowanie.EditValue = (cmbTarowanie.Properties.DataSource as string[])[original_index];

            // Input-button captions are language-dependent too, so they are rebuilt through the
            // same path used when input functions change.
            InputsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Method for handling communication stop
        /// </summary>
        public void CommunicationStop()
        {
            StatusTimer.Stop();
        }

        /// <summary>
        /// Method for changing mass value
        /// </summary>
        /// <param name="meas">New measurement</param>
        public void MassChanged(Measurement meas, byte PlatformId, bool notStandard)
        {
            // Non-standard measurements are ignored entirely, and LastMeas is not updated for
            // them.
            if (notStandard == true) return;

            LastMeas = meas;

            // The bar moves only while visible; otherwise the measurement is stored and the bar
            // left as it was.
            if (AskForMass == true)
            {
                // With cmbDowazanie on "No" (index 0), the bar shows negated net mass, so netto
                // 2.5 draws -2.5; with "Yes", it shows netto as is.
                if (cmbDowazanie.ItemIndex == 0)
                    barCntrl1.Value = -meas.netto; 
                else
                    barCntrl1.Value = meas.netto; 
            }
        }

        /// <summary>
        /// Method for changing weight unit
        /// </summary>
        /// <param name="unit">New unit</param>
        public void UnitChanged(string unit)
        {
            // Both threshold editors show the same unit; for example, "kg" becomes "[kg]".
            lUnit1.Text = "[" + unit + "]";
            lUnit2.Text = "[" + unit + "]";
        }

        /// <summary>
        /// Method for handling input functions change
        /// </summary>
        public void InputsChanged(object sender, EventArgs e) 
        {
            // Buttons sbWe1..sbWe6 map to inputs 0..5, the same indices sbIn_Click passes to
            // Simulation, so each caption matches the action its button performs.
            sbWe1.Text = LangMng.GetValue(GetLangKeyFromInputFunc(0));
            sbWe2.Text = LangMng.GetValue(GetLangKeyFromInputFunc(1));
            sbWe3.Text = LangMng.GetValue(GetLangKeyFromInputFunc(2));
            sbWe4.Text = LangMng.GetValue(GetLangKeyFromInputFunc(3));
            sbWe5.Text = LangMng.GetValue(GetLangKeyFromInputFunc(4));
            sbWe6.Text = LangMng.GetValue(GetLangKeyFromInputFunc(5));
        }

        /// <summary>
        /// Maps an input index (0–5) to the language key of its configured function; an index
        /// outside 0–5 leaves the code at 0 and returns "Brak".
        /// </summary>
        private string GetLangKeyFromInputFunc(byte NrInput)
        {
            byte input_func = 0;

            if (NrInput == 0) input_func = parameters.Params.wejscie_0;
            if (NrInput == 1) input_func = parameters.Params.wejscie_1;
            if (NrInput == 2) input_func = parameters.Params.wejscie_2;
            if (NrInput == 3) input_func = parameters.Params.wejscie_3;
            if (NrInput == 4) input_func = parameters.Params.wejscie_4;
            if (NrInput == 5) input_func = parameters.Params.wejscie_5;

            // Codes 1–4 are the ones Simulation acts on; code 0 and any unknown code give "Brak".
            switch (input_func)
            {
                // 0 - none/nie przypisane
                case 0: { return "Brak"; }
                // 1 - zero
                case 1: { return "Zerowanie"; }
                // 2 - tare
                case 2: { return "Tarowanie"; }
                // 3 - dosing start
                case 3: { return "StartDoz"; }
                // 4 - dosing stop
                case 4: { return "StopDoz"; }

                default: { return "Brak"; }
            }

        }

        /// <summary>
        /// Method for reading dosing params from file
        /// </summary>
        /// <returns>Success</returns>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // Any exception while reading or applying values returns false; values already applied
            // before the failure stay in the editors.
            try
            {
                // When the DOZOWANIE group is not requested, nothing is read and the method still
                // returns true.
                if ((groups & SavingParamGroups.DOZOWANIE) == SavingParamGroups.DOZOWANIE)
                {
                    // Floats are parsed with invariant culture, matching how SaveParamsToFile
                    // writes them; empty or unparsable values leave the editor unchanged.
                    string value = file.IniReadValue("DOS", "001");
                    float fValue;
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue))
                        txtProg1.EditValue = fValue;

                    value = file.IniReadValue("DOS", "002");
                    int iValue;
                    if (value != string.Empty && int.TryParse(value, out iValue))
                    {
                        // Keys 002 and 004 hold output masks, one bit per checkbox: 5 (binary 101)
                        // checks boxes 1 and 3 and clears the other four. The cast keeps the low
                        // eight bits, and bits above 32 are not used.
                        chF1.Checked = ((byte)iValue & 1) > 0;
                        chF2.Checked = ((byte)iValue & 2) > 0;
                        chF3.Checked = ((byte)iValue & 4) > 0;
                        chF4.Checked = ((byte)iValue & 8) > 0;
                        chF5.Checked = ((byte)iValue & 16) > 0;
                        chF6.Checked = ((byte)iValue & 32) > 0;
                    }

                    value = file.IniReadValue("DOS", "003");
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue))
                        txtProg2.EditValue = fValue;

                    value = file.IniReadValue("DOS", "004");
                    if (value != string.Empty && int.TryParse(value, out iValue))
                    {
                        chP1.Checked = ((byte)iValue & 1) > 0;
                        chP2.Checked = ((byte)iValue & 2) > 0;
                        chP3.Checked = ((byte)iValue & 4) > 0;
                        chP4.Checked = ((byte)iValue & 8) > 0;
                        chP5.Checked = ((byte)iValue & 16) > 0;
                        chP6.Checked = ((byte)iValue & 32) > 0;
                    }

                    value = file.IniReadValue("DOS", "005");
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue))
                        txtPoprawkaProgu.EditValue = fValue;

                    value = file.IniReadValue("DOS", "006");
                    // Combo indices are applied only if they fall inside the current item list (0
                    // or 1) and differ from the current selection; unparsable or negative text is
                    // skipped.
                    if (int.TryParse(value, out iValue) && iValue >= 0 && (cmbDwuetapowe.Properties.DataSource as string[]).Length > iValue && iValue != cmbDwuetapowe.ItemIndex)
                        cmbDwuetapowe.ItemIndex = iValue;

                    value = file.IniReadValue("DOS", "007");
                    if (int.TryParse(value, out iValue) && iValue >= 0 && (cmbDowazanie.Properties.DataSource as string[]).Length > iValue && iValue != cmbDowazanie.ItemIndex)
                        cmbDowazanie.ItemIndex = iValue;

                    value = file.IniReadValue("DOS", "008");
                    if (int.TryParse(value, out iValue) && iValue >= 0 && (cmbTarowanie.Properties.DataSource as string[]).Length > iValue && iValue != cmbTarowanie.ItemIndex)
                        cmbTarowanie.ItemIndex = iValue;

                    value = file.IniReadValue("DOS", "009");
                    // Keys 009 and 012 are integers; negative or unparsable text, including an
                    // empty value, is skipped.
                    if (int.TryParse(value, out iValue) && iValue >= 0)
                        txtProcentDozowania.EditValue = iValue;

                    value = file.IniReadValue("DOS", "010");
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue))
                        txtMinPrzeplyw.EditValue = fValue;

                    value = file.IniReadValue("DOS", "011");
                    if (value != string.Empty && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue))
                        txtProgNieczulosci.EditValue = fValue;

                    value = file.IniReadValue("DOS", "012");
                    if (int.TryParse(value, out iValue) && iValue >= 0)
                        txtDodCzasOtwarcia.EditValue = iValue;
                }
            }
            catch { return false; }

            // True also covers keys that were missing or unreadable and were therefore skipped.
            return true;
        }

        /// <summary>
        /// Method for saving dosing params to file
        /// </summary>
        /// <returns>Success</returns>
        public bool SaveParamsToFile(IniFile file)
        {
            // Checkbox k contributes bit 2^(k-1): F1 and F3 checked give 1|4 = 5, the encoding
            // ReadParamsFromFile decodes.
            Outputs outs1 = (Outputs)((chF1.Checked ? 1 : 0) |
                                      (chF2.Checked ? 2 : 0) |
                                      (chF3.Checked ? 4 : 0) |
                                      (chF4.Checked ? 8 : 0) |
                                      (chF5.Checked ? 16 : 0) |
                                      (chF6.Checked ? 32 : 0));

            Outputs outs2 = (Outputs)((chP1.Checked ? 1 : 0) |
                                      (chP2.Checked ? 2 : 0) |
                                      (chP3.Checked ? 4 : 0) |
                                      (chP4.Checked ? 8 : 0) |
                                      (chP5.Checked ? 16 : 0) |
                                      (chP6.Checked ? 32 : 0));

            try
            {
                // Editor text is parsed with the current culture and written with invariant
                // culture, so the file does not depend on the machine's decimal separator. A
                // non-numeric editor throws, and false is returned after the earlier keys are
                // already written.
                file.IniWriteValue("DOS", "001", float.Parse(txtProg1.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DOS", "002", ((int)outs1).ToString());
                file.IniWriteValue("DOS", "003", float.Parse(txtProg2.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DOS", "004", ((int)outs2).ToString());
                file.IniWriteValue("DOS", "005", float.Parse(txtPoprawkaProgu.Text).ToString(CultureInfo.InvariantCulture));
                // Combo selections are stored as item indices and are range-checked again on read.
                file.IniWriteValue("DOS", "006", cmbDwuetapowe.ItemIndex.ToString());
                file.IniWriteValue("DOS", "007", cmbDowazanie.ItemIndex.ToString());
                file.IniWriteValue("DOS", "008", cmbTarowanie.ItemIndex.ToString());
                // Keys 009 and 012 are written as the raw editor text, not re-formatted.
                file.IniWriteValue("DOS", "009", txtProcentDozowania.Text);
                file.IniWriteValue("DOS", "010", float.Parse(txtMinPrzeplyw.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DOS", "011", float.Parse(txtProgNieczulosci.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DOS", "012", txtDodCzasOtwarcia.Text);
            }
            catch { return false; }

            return true;
        }

        #region Private methods

        /// <summary>
        /// Method for handling control events
        /// </summary>
        private void Initialize()
        {
            // Clears the timer-driven status label before the first poll.
            lblStatus.Text = string.Empty;

            // Zero defaults before any device read; because the designer's handlers are already
            // attached, these assignments can raise the save button, which the last line of this
            // method resets.
            txtProg1.EditValue = 0.0;
            txtProg2.EditValue = 0.0;
            txtMinPrzeplyw.EditValue = 0.0;
            txtProcentDozowania.EditValue = 0.0;
            txtDodCzasOtwarcia.EditValue = 0.0;
            txtProgNieczulosci.EditValue = 0.0;
            txtPoprawkaProgu.EditValue = 0.0; 
             
            // DropDownRows = 2 sizes the popup to the two Yes/No items, and index 0 ("No") is the
            // default.
            cmbDowazanie.Properties.DataSource = BoolTab;
            cmbDowazanie.Properties.ForceInitialize();
            cmbDowazanie.Properties.DropDownRows = 2;
            cmbDowazanie.ItemIndex = 0;

            cmbDwuetapowe.Properties.DataSource = BoolTab;
            cmbDwuetapowe.Properties.ForceInitialize();
            cmbDwuetapowe.Properties.DropDownRows = 2;
            cmbDwuetapowe.ItemIndex = 0;

            cmbTarowanie.Properties.DataSource = BoolTab;
            cmbTarowanie.Properties.ForceInitialize();
            cmbTarowanie.Properties.DropDownRows = 2;
            cmbTarowanie.ItemIndex = 0;

            // Starts with default field values; ReadDose overwrites them when the device answers
            // with the expected field count.
            doseParameters = new DoseParam();

            int interval;

            // The poll period in milliseconds comes from the "DosStatInterval" config entry, or is
            // 250 ms when that entry is absent.
            if (FlexibleConfig.GetValue("DosStatInterval", out interval))
                StatusTimer.Interval = interval;
            else StatusTimer.Interval = 250;

            // The handler is attached once here; starting and stopping are left to the
            // VisibleChanged handler and CommunicationStop.
            StatusTimer.Tick += new EventHandler(StatusTimer_Tick);

            // The device is queried only when online and of type MWMH; otherwise the bar, status,
            // simulation, start/stop and device read/write controls are disabled, while the
            // parameter editors and file buttons stay usable.
            if (ConMode != ConnectionModes.OFFLINE && device.DevType == DeviceType.MWMH) 
            { 
                    ReadDose(); 
            }
            else
            {
                barCntrl1.Visible = false;
                gBargraf.Enabled = false;
                gStatus.Enabled = false;
                gcSzczegoly.Enabled = false;
                sbStart.Enabled = false;
                sbStop.Enabled = false;
                sbZapis.Enabled = false;
                sbOdczyt.Enabled = false;
            }

            // Runs last because the value changes above, and those in ReadDose, raise the button
            // through the change handlers; start-up leaves no pending save.
            SaveButtonActive = false;
        }

        /// <summary>
        /// Method for retrieving current status
        /// </summary>
        private void GetStatus()
        {
            // Fills lStatus with the raw third tab-separated field of the status reply, or "-"
            // when the request fails; unlike the timer handler, it does not translate codes.
            string ret = string.Empty;

            if (communication.GetDosingStatus(out ret))
            {
                // Expects at least three fields in the reply.
                string[] tab = ret.Split('\x09');
                lStatus.Text = tab[2];
            }
            else lStatus.Text = "-";
        }

        /// <summary>
        /// Method for simulating inputs
        /// </summary>
        /// <param name="NrInput">Input number</param>
        private void Simulation(byte NrInput)
        {
            // Uses the same code lookup as GetLangKeyFromInputFunc, so each button performs the
            // function its caption names.
            byte input_func = 0;

            if (NrInput == 0) input_func = parameters.Params.wejscie_0;
            if (NrInput == 1) input_func = parameters.Params.wejscie_1;
            if (NrInput == 2) input_func = parameters.Params.wejscie_2;
            if (NrInput == 3) input_func = parameters.Params.wejscie_3;
            if (NrInput == 4) input_func = parameters.Params.wejscie_4;
            if (NrInput == 5) input_func = parameters.Params.wejscie_5;
                         
            // Code 1 zeroes, 2 tares, 3 starts and 4 stops dosing; 0 and unknown codes send
            // nothing. The results of these calls are not checked.
            switch (input_func)
            {
                case 1:
                    {
                        communication.ZerujWage();
                        break;
                    }
                case 2:
                    { 
                        communication.TarujWage(); 
                        break;
                    }
                case 3:
                    {
                        communication.StartDosing(); 
                        break;
                    }
                case 4:
                    {
                        communication.StopDosing(); 
                        break;
                    }
                default: { break; }
            }
        }

        /// <summary>
        /// Method for reading dosing params
        /// </summary>
        /// <returns>Success</returns>
        private bool ReadDose()
        {
            // Returns true only when the device answered and the reply split into exactly five
            // tab-separated fields; the editors are refreshed from doseParameters in every case.
            bool ret = false;
            string received = string.Empty;

            // Channel "0" is the one SaveDoze writes; if the request fails, doseParameters keeps
            // its previous contents, and those are what the editors show.
            if (communication.GetDosing("0", out received))
            {
                string[] tab = received.Split('\x09');

                // The packed parameter block is the third field (index 2).
                if (tab.Length == 5)
                {
                    doseParameters.UnpackFromASCIIString(tab[2]);
                    ret = true;
                }
                else
                {
                    // A reply with the wrong field count resets to defaults: tryb 1 sets only the
                    // DOWAZANIE bit, so cmbDowazanie shows "Yes" and the other two combos show
                    // "No".
                    doseParameters.tryb = (uint)(1);
                    doseParameters.min_przeplyw = 0.0f;
                    doseParameters.procent = 0;
                    doseParameters.dod_czas_otwarcia = 0;
                    doseParameters.prog_proc_nieczulosci = 0;
                    doseParameters.poprawka_progu = 0;
                    doseParameters.wartosc_progu_1 = 0;
                    doseParameters.wartosc_progu_2 = 0;
                    doseParameters.nr_wyjscia_1 = 0;
                    doseParameters.nr_wyjscia_2 = 0;

                    ret = false;
                }
            }

            // Each mode bit drives one combo; for example, tryb 0x21 gives Dowazanie "Yes",
            // Dwuetapowe "Yes" and Tarowanie "No". Other bits of tryb have no editor here.
            if ((doseParameters.tryb & (uint)DOSING_MODE.DOZOW_MASK_DOWAZANIE) == (uint)DOSING_MODE.DOZOW_MASK_DOWAZANIE)
                cmbDowazanie.ItemIndex = 1; else cmbDowazanie.ItemIndex = 0;

            if ((doseParameters.tryb & (uint)DOSING_MODE.DOZOW_MASK_DOZOWANIE_DWUETAPOWE) == (uint)DOSING_MODE.DOZOW_MASK_DOZOWANIE_DWUETAPOWE)
                cmbDwuetapowe.ItemIndex = 1; else cmbDwuetapowe.ItemIndex = 0;

            if ((doseParameters.tryb & (uint)DOSING_MODE.DOZOW_MASK_TARUJ) == (uint)DOSING_MODE.DOZOW_MASK_TARUJ)
                cmbTarowanie.ItemIndex = 1; else cmbTarowanie.ItemIndex = 0;

            txtMinPrzeplyw.EditValue = doseParameters.min_przeplyw;
            txtProcentDozowania.EditValue = doseParameters.procent;
            txtDodCzasOtwarcia.EditValue = doseParameters.dod_czas_otwarcia;
            txtProgNieczulosci.EditValue = doseParameters.prog_proc_nieczulosci;
            txtPoprawkaProgu.EditValue = doseParameters.poprawka_progu; 

            // Thresholds reach their editors before SetBarCtrl, which parses editor text, so the
            // bar uses the values just read.
            txtProg1.EditValue = doseParameters.wartosc_progu_1;
            txtProg2.EditValue = doseParameters.wartosc_progu_2;
             
            
            // Mask 1 goes to the F checkbox row and mask 2 to the P row.
            SetOutput(1, doseParameters.nr_wyjscia_1);
            SetOutput(2, doseParameters.nr_wyjscia_2);

            // ustawienie barGrafu (polecenie: SetBarCtrl)
            SetBarCtrl();

            return ret;
        }

        /// <summary>
        /// Sets the bar marks from editor text, so float.Parse throws if a threshold or percent
        /// editor holds non-numeric text. In both modes, High and Target are threshold 2. Max is
        /// 1.2 × threshold 2 when ceSkala is checked, and the weighing range from parameters
        /// otherwise.
        /// </summary>
        private void SetBarCtrl()
        {
            barCntrl1.Min = 0;

            float SkalaMax = 1.2f;

            // In two-stage mode, Low is threshold 2 scaled by the dosing percent: threshold 2 = 10
            // and percent 80 give Low 8, High 10, Target 10 and, with ceSkala checked, Max 12.
            if (cmbDwuetapowe.ItemIndex == 1)
            {
                barCntrl1.Low = float.Parse(txtProg2.Text) * (float.Parse(txtProcentDozowania.Text) / 100);	// wstepny pomiar
                barCntrl1.High = float.Parse(txtProg2.Text);					// wartosc progu

                barCntrl1.Target = float.Parse(txtProg2.Text);					// jak nie ma wartosci docelowej to lider ustawia tak jak threshold2
                barCntrl1.Max = (ceSkala.Checked == true) ? float.Parse(txtProg2.Text) * SkalaMax : parameters.Params.zakres_wagi; // wartosc maksymalna jaka przewidujemy lub zmieniamy dynamicznie		
            }
            else
            {
                // In single-stage mode, Low is threshold 1 directly.
                barCntrl1.Low = float.Parse(txtProg1.Text);					// wstepny pomiar
                barCntrl1.High = float.Parse(txtProg2.Text);					// wartosc progu

                barCntrl1.Target = float.Parse(txtProg2.Text);					// jak nie ma wartosci docelowej to lider ustawia tak jak threshold2
                barCntrl1.Max = (ceSkala.Checked == true) ? float.Parse(txtProg2.Text) * SkalaMax : parameters.Params.zakres_wagi; // wartosc maksymalna jaka przewidujemy lub zmieniamy dynamicznie		
            }
        }

        /// <summary>
        /// Copies one output mask onto a row of six checkboxes: nr_progu 1 sets chF1–chF6, 2 sets
        /// chP1–chP6, and any other number changes nothing. Each box is set both ways, so bits
        /// absent from the mask clear their box.
        /// </summary>
        private void SetOutput(int nr_progu, int mask)
        {
            Outputs outs = (Outputs)mask;

            if (nr_progu == 1)
            {
                if ((outs & Outputs.OUT_1) == Outputs.OUT_1) chF1.Checked = true; else chF1.Checked = false;
                if ((outs & Outputs.OUT_2) == Outputs.OUT_2) chF2.Checked = true; else chF2.Checked = false;
                if ((outs & Outputs.OUT_3) == Outputs.OUT_3) chF3.Checked = true; else chF3.Checked = false;
                if ((outs & Outputs.OUT_4) == Outputs.OUT_4) chF4.Checked = true; else chF4.Checked = false;
                if ((outs & Outputs.OUT_5) == Outputs.OUT_5) chF5.Checked = true; else chF5.Checked = false;
                if ((outs & Outputs.OUT_6) == Outputs.OUT_6) chF6.Checked = true; else chF6.Checked = false; 
            }

            if (nr_progu == 2)
            {
                if ((outs & Outputs.OUT_1) == Outputs.OUT_1) chP1.Checked = true; else chP1.Checked = false;
                if ((outs & Outputs.OUT_2) == Outputs.OUT_2) chP2.Checked = true; else chP2.Checked = false;
                if ((outs & Outputs.OUT_3) == Outputs.OUT_3) chP3.Checked = true; else chP3.Checked = false;
                if ((outs & Outputs.OUT_4) == Outputs.OUT_4) chP4.Checked = true; else chP4.Checked = false;
                if ((outs & Outputs.OUT_5) == Outputs.OUT_5) chP5.Checked = true; else chP5.Checked = false;
                if ((outs & Outputs.OUT_6) == Outputs.OUT_6) chP6.Checked = true; else chP6.Checked = false;
            }

        }

        /// <summary>
        /// Method for saving dosing params
        /// </summary>
        /// <returns>Success</returns>
        private bool SaveDoze(bool ShowMessage)
        {
            // Returns false without contacting the device if the check rejects the editors.
            if (CheckDoseParams(ShowMessage) == false)
                return false;

            try
            {
                // tryb is rebuilt from the three combos alone; the first line assigns rather than
                // ORs, so other mode bits from the last read are not carried into the packet. With
                // all three on "Yes", tryb is 0x01|0x20|0x02 = 0x23.
                doseParameters.tryb = (uint)((cmbDowazanie.ItemIndex  > 0) ? (uint)DOSING_MODE.DOZOW_MASK_DOWAZANIE : 0);
                doseParameters.tryb |= (uint)((cmbDwuetapowe.ItemIndex > 0) ? (uint)DOSING_MODE.DOZOW_MASK_DOZOWANIE_DWUETAPOWE : 0);
                doseParameters.tryb |= (uint)((cmbTarowanie.ItemIndex  > 0) ? (uint)DOSING_MODE.DOZOW_MASK_TARUJ : 0);

                doseParameters.min_przeplyw = float.Parse(txtMinPrzeplyw.Text);
                // Percent and extra opening time are parsed as integers, so text such as "80.5"
                // throws and the save ends in the catch below.
                doseParameters.procent = int.Parse(txtProcentDozowania.Text);
                doseParameters.dod_czas_otwarcia = int.Parse(txtDodCzasOtwarcia.Text);
                doseParameters.prog_proc_nieczulosci = float.Parse(txtProgNieczulosci.Text);
                doseParameters.poprawka_progu = float.Parse(txtPoprawkaProgu.Text);

                doseParameters.wartosc_progu_1 = float.Parse(txtProg1.Text);
                doseParameters.wartosc_progu_2 = float.Parse(txtProg2.Text);

                // Uses the same 1..32 bit layout as the INI keys 002 and 004.
                Outputs outs = (Outputs)((chF1.Checked ? 1 : 0) |
                                        (chF2.Checked ? 2 : 0) |
                                        (chF3.Checked ? 4 : 0) |
                                        (chF4.Checked ? 8 : 0) |
                                        (chF5.Checked ? 16 : 0) |
                                        (chF6.Checked ? 32 : 0));
                doseParameters.nr_wyjscia_1 = (int)outs;

                outs = (Outputs)((chP1.Checked ? 1 : 0) |
                                        (chP2.Checked ? 2 : 0) |
                                        (chP3.Checked ? 4 : 0) |
                                        (chP4.Checked ? 8 : 0) |
                                        (chP5.Checked ? 16 : 0) |
                                        (chP6.Checked ? 32 : 0));
                doseParameters.nr_wyjscia_2 = (int)outs;
                   
            }
            catch (Exception e1)
            {
                // Parse failures are logged and, when ShowMessage is set, reported with the same
                // text as a device failure.
                Logger.Log(e1.ToString());
                if (ShowMessage) MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Device channel "0" matches the one ReadDose reads from. Nothing is sent if a parse
            // above threw.
            if (communication.SetDosing("0", doseParameters.PackToASCIIString()))
            {
                // When ShowMessage is false, both success and failure dialogs are suppressed.
                if (ShowMessage) MessBoxDlg.Show(LangMng.GetValue("SaveOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            else
            {
                if (ShowMessage) MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Method for checking dose params range
        /// </summary>
        /// <returns>Params status</returns>
        private bool CheckDoseParams(bool ShowMessage)
        {
            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Event handler method for dosing start
        /// </summary>
        private void sbStartDosing_Click(object sender, EventArgs e)
        {
            // A failure shows a generic "Error" dialog; success shows nothing here, and progress
            // appears through the status timer.
            if (communication.StartDosing() == false)
            {
                MessBoxDlg.Show(LangMng.GetValue("Error"));
            }
        }

        /// <summary>
        /// Event handler method for dosing stop
        /// </summary>
        private void sbStopDosing_Click(object sender, EventArgs e)
        {
            if (communication.StopDosing() == false)
            {
                MessBoxDlg.Show(LangMng.GetValue("Error"));
            }
        }

        /// <summary>
        /// Event handler method for simulating inputs
        /// </summary>
        private void sbIn_Click(object sender, EventArgs e)
        {
            // Casts the sender to a DevExpress SimpleButton; the button Name picks input index
            // 0–5, and other names do nothing.
            string name = (sender as DevExpress.XtraEditors.SimpleButton).Name;

            if (name == "sbWe1")
            {
                Simulation(0); return;
            }

            if (name == "sbWe2")
            {
                Simulation(1); return;
            }

            if (name == "sbWe3")
            {
                Simulation(2); return;
            }

            if (name == "sbWe4")
            {
                Simulation(3); return;
            }

            if (name == "sbWe5")
            {
                Simulation(4); return;
            }

            if (name == "sbWe6")
            {
                Simulation(5); return;
            }
        }

        /// <summary>
        /// Event handler method for visible changed
        /// </summary>
        private void DosingCtrl_VisibleChanged(object sender, EventArgs e)
        {
            // Polling runs only while visible and not OFFLINE; hiding the control always stops it.
            if (this.Visible == true)
            {
                if (ConMode != ConnectionModes.OFFLINE)
                    StatusTimer.Start();
            }
            else StatusTimer.Stop();

            // Ties bar updates in MassChanged to visibility, independent of the connection mode.
            AskForMass = this.Visible;
        }

        /// <summary>
        /// Event handler method for reading dosing status
        /// </summary>
        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            string status;

            // A failed request leaves lblStatus unchanged.
            if (communication.GetDosingStatus(out status))
            {
                try
                {
                    int i;
                    // The status code is the third tab-separated field; a short reply is swallowed
                    // by the catch, and a non-numeric field is skipped by TryParse.
                    string[] tab = status.Split('\x09');
                    if (int.TryParse(tab[2], out i))
                    {
                        // 0 is stop, 1 taring, 2 dosing, 4 interrupted and 5 end; -1 to -3 all
                        // show the error text, and anything else, including 3, shows "-".
                        switch (i)
                        {
                            case 0:
                                {
                                    lblStatus.Text = LangMng.GetValue("StatusStop");
                                    break;
                                }
                            case 1:
                                {
                                    lblStatus.Text = LangMng.GetValue("Tarowanie");
                                    break;
                                }
                            case 2:
                                {
                                    lblStatus.Text = LangMng.GetValue("StatusDozowanie");
                                    break;
                                }
                            case 4:
                                {
                                    lblStatus.Text = LangMng.GetValue("StatusPrzerwane");
                                    break;
                                }
                            case 5:
                                {
                                    lblStatus.Text = LangMng.GetValue("StatusEnd");
                                    break;
                                }
                            case -1:
                            case -2:
                            case -3:
                                {
                                    lblStatus.Text = LangMng.GetValue("StatusBlad");
                                    break;
                                }
                            default:
                                {
                                    lblStatus.Text = "-";
                                    break;
                                }
                        }
                    }
                }
                catch {}
            }
        }

        /// <summary>
        /// Event handler method for reading dosing params from weight indicator
        /// </summary>
        private void sbOdczyt_Click(object sender, EventArgs e)
        {
            // Success also clears the save button, which ReadDose's editor updates would otherwise
            // leave enabled.
            if (ReadDose())
            {
                MessBoxDlg.Show(LangMng.GetValue("ReadOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SaveButtonActive = false;
            } 
            else MessBoxDlg.Show(LangMng.GetValue("ReadFailed"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Event handler method for saving dosing params to weight indicator 
        /// </summary>
        private void sbZapis_Click(object sender, EventArgs e)
        {
            // On success, the parameters are re-read so the editors show what the device holds;
            // the button is cleared after that read because the read itself raises it.
            if (SaveDoze(true))
            {
                ReadDose(); SaveButtonActive = false;
            }
        }

        /// <summary>
        /// Event handler method for lblStatus size change
        /// </summary>
        private void lblStatus_SizeChanged(object sender, EventArgs e)
        {
            // Centres the label in its group: a group width of 195 and a label width of 61 put
            // Left at 67 (integer division).
            lblStatus.Left = (gStatus.Size.Width - lblStatus.Size.Width) / 2;
        }

        private void cmb_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the three combos; edits made while OFFLINE never enable the device save.
            if (ConMode != ConnectionModes.OFFLINE)
                SaveButtonActive = true;
        }

        /// <summary>
        /// Handles only txtProg1 and txtProg2. A negative value is put back to the previous value,
        /// and unparsable text leaves the button as it is. Unlike the other edit handlers, this one
        /// does not check ConMode.
        /// </summary>
        private void txtProg1_EditValueChanged(object sender, EventArgs e)
        {
            bool TextBoxeValidation = true;
            float prog;

            DevExpress.XtraEditors.TextEdit TexEdit = (sender as DevExpress.XtraEditors.TextEdit);

            switch (TexEdit.Name)
            {
                case "txtProg1":
                    {
                        // Parses with the current culture, as the other readers of editor text do.
                        if (!float.TryParse(TexEdit.Text, out prog))
                            TextBoxeValidation = false;
                        else if (prog < 0)
                        {
                            TexEdit.EditValue = TexEdit.OldEditValue;
                            TextBoxeValidation = false;
                        }
                        break;
                    }
                case "txtProg2":
                    {
                        if (!float.TryParse(TexEdit.Text, out prog))
                            TextBoxeValidation = false;
                        else if (prog < 0)
                        {
                            TexEdit.EditValue = TexEdit.OldEditValue;
                            TextBoxeValidation = false;
                        }
                        break;
                    }
            }//switch
            if (TextBoxeValidation) SaveButtonActive = true;//Save button is active only is params are correct
        }// private void txtProg1_EditValueChanged(object sender, EventArgs e)

        /// <summary>
        /// Shared by the five other numeric editors.
        /// </summary>
        private void txtDosePar_EditValueChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
                SaveButtonActive = true;
        }

        /// <summary>
        /// Re-applies the bar limits when the box toggles between 1.2 × threshold 2 and the full
        /// weighing range.
        /// </summary>
        private void ceSkala_CheckedChanged(object sender, EventArgs e)
        {
            SetBarCtrl();
        }

        /// <summary>
        /// Shared by all twelve output checkboxes (chF1–6 and chP1–6).
        /// </summary>
        private void chF1_CheckedChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
                SaveButtonActive = true;
        }

        /// <summary>
        /// Delegates to the device object; this control's own ReadParamsFromFile is not called from
        /// here.
        /// </summary>
        private void sbRead_Click(object sender, EventArgs e)
        {
            device.ReadParamsFromFile();
        }

        private void sbSaveToFile_Click_1(object sender, EventArgs e)
        {
            device.SaveParamsToFile();
        }

        #endregion

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the components container before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also attaches the change handlers, which is why later assignments in
        /// Initialize, ReadDose and ReadParamsFromFile can raise the save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbRead = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveToFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbZapis = new DevExpress.XtraEditors.SimpleButton();
            this.sbOdczyt = new DevExpress.XtraEditors.SimpleButton();
            this.sbStop = new DevExpress.XtraEditors.SimpleButton();
            this.sbStart = new DevExpress.XtraEditors.SimpleButton();
            this.gDozSet = new DevExpress.XtraEditors.GroupControl();
            this.gStatus = new DevExpress.XtraEditors.GroupControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcSzczegoly = new DevExpress.XtraEditors.GroupControl();
            this.sbWe6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe3 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbWe1 = new DevExpress.XtraEditors.SimpleButton();
            this.gBargraf = new DevExpress.XtraEditors.GroupControl();
            this.ceSkala = new DevExpress.XtraEditors.CheckEdit();
            this.gcDozParam = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lMs = new System.Windows.Forms.Label();
            this.lProcent = new System.Windows.Forms.Label();
            this.lUnit1 = new System.Windows.Forms.Label();
            this.lOut2 = new System.Windows.Forms.Label();
            this.lOut1 = new System.Windows.Forms.Label();
            this.lDwuetapowe = new System.Windows.Forms.Label();
            this.lTarowanie = new System.Windows.Forms.Label();
            this.lDowazanie = new System.Windows.Forms.Label();
            this.cmbDwuetapowe = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTarowanie = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDowazanie = new DevExpress.XtraEditors.LookUpEdit();
            this.lProgNieczulosci = new System.Windows.Forms.Label();
            this.lPoprawkaProgu = new System.Windows.Forms.Label();
            this.lDodCzasOtwarcia = new System.Windows.Forms.Label();
            this.lMinPrzeplyw = new System.Windows.Forms.Label();
            this.lProcentDozowania = new System.Windows.Forms.Label();
            this.chP6 = new DevExpress.XtraEditors.CheckEdit();
            this.chP5 = new DevExpress.XtraEditors.CheckEdit();
            this.chP4 = new DevExpress.XtraEditors.CheckEdit();
            this.chP3 = new DevExpress.XtraEditors.CheckEdit();
            this.chP2 = new DevExpress.XtraEditors.CheckEdit();
            this.chP1 = new DevExpress.XtraEditors.CheckEdit();
            this.chF6 = new DevExpress.XtraEditors.CheckEdit();
            this.chF5 = new DevExpress.XtraEditors.CheckEdit();
            this.chF4 = new DevExpress.XtraEditors.CheckEdit();
            this.chF3 = new DevExpress.XtraEditors.CheckEdit();
            this.chF2 = new DevExpress.XtraEditors.CheckEdit();
            this.chF1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtProgNieczulosci = new DevExpress.XtraEditors.TextEdit();
            this.txtPoprawkaProgu = new DevExpress.XtraEditors.TextEdit();
            this.txtDodCzasOtwarcia = new DevExpress.XtraEditors.TextEdit();
            this.txtMinPrzeplyw = new DevExpress.XtraEditors.TextEdit();
            this.txtProcentDozowania = new DevExpress.XtraEditors.TextEdit();
            this.lUnit2 = new System.Windows.Forms.Label();
            this.lP2 = new System.Windows.Forms.Label();
            this.lP1 = new System.Windows.Forms.Label();
            this.txtProg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg1 = new DevExpress.XtraEditors.TextEdit();
            this.lStatus = new System.Windows.Forms.Label();
            this.barCntrl1 = new Zalvolia.Controls.BarCntrl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDozSet)).BeginInit();
            this.gDozSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).BeginInit();
            this.gStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzczegoly)).BeginInit();
            this.gcSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBargraf)).BeginInit();
            this.gBargraf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSkala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDozParam)).BeginInit();
            this.gcDozParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDwuetapowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTarowanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDowazanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgNieczulosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoprawkaProgu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDodCzasOtwarcia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPrzeplyw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcentDozowania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sbRead);
            this.panelControl2.Controls.Add(this.sbSaveToFile);
            this.panelControl2.Controls.Add(this.sbZapis);
            this.panelControl2.Controls.Add(this.sbOdczyt);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 545);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(623, 51);
            this.panelControl2.TabIndex = 1;
            // 
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            this.sbRead.Image = global::MwManager.Properties.Resources.Open_24x24;
            this.sbRead.Location = new System.Drawing.Point(161, 5);
            this.sbRead.Name = "sbRead";
            this.sbRead.Size = new System.Drawing.Size(145, 40);
            this.sbRead.TabIndex = 8;
            this.sbRead.Text = "Wczytaj";
            this.sbRead.Click += new System.EventHandler(this.sbRead_Click);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Image = global::MwManager.Properties.Resources.SaveToFile_24x24;
            this.sbSaveToFile.Location = new System.Drawing.Point(317, 5);
            this.sbSaveToFile.Name = "sbSaveToFile";
            this.sbSaveToFile.Size = new System.Drawing.Size(145, 40);
            this.sbSaveToFile.TabIndex = 7;
            this.sbSaveToFile.Text = "Zapisz";
            this.sbSaveToFile.Click += new System.EventHandler(this.sbSaveToFile_Click_1);
            // 
            // sbZapis
            // 
            this.sbZapis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbZapis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapis.Appearance.Options.UseFont = true;
            this.sbZapis.Image = global::MwManager.Properties.Resources.Save_24x24;
            this.sbZapis.Location = new System.Drawing.Point(473, 5);
            this.sbZapis.Name = "sbZapis";
            this.sbZapis.Size = new System.Drawing.Size(140, 40);
            this.sbZapis.TabIndex = 6;
            this.sbZapis.Text = "Zapis";
            this.sbZapis.Click += new System.EventHandler(this.sbZapis_Click);
            // 
            // sbOdczyt
            // 
            this.sbOdczyt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbOdczyt.Appearance.Options.UseFont = true;
            this.sbOdczyt.Image = global::MwManager.Properties.Resources.Upload_32x32;
            this.sbOdczyt.Location = new System.Drawing.Point(10, 5);
            this.sbOdczyt.Name = "sbOdczyt";
            this.sbOdczyt.Size = new System.Drawing.Size(140, 40);
            this.sbOdczyt.TabIndex = 6;
            this.sbOdczyt.Text = "Odczyt";
            this.sbOdczyt.Click += new System.EventHandler(this.sbOdczyt_Click);
            // 
            // sbStop
            // 
            this.sbStop.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStop.Appearance.Options.UseFont = true;
            this.sbStop.Image = global::MwManager.Properties.Resources.ActionStop;
            this.sbStop.Location = new System.Drawing.Point(22, 498);
            this.sbStop.Name = "sbStop";
            this.sbStop.Size = new System.Drawing.Size(175, 40);
            this.sbStop.TabIndex = 3;
            this.sbStop.Text = "Stop";
            this.sbStop.Click += new System.EventHandler(this.sbStopDosing_Click);
            // 
            // sbStart
            // 
            this.sbStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStart.Appearance.Options.UseFont = true;
            this.sbStart.Image = global::MwManager.Properties.Resources.ActionStart;
            this.sbStart.Location = new System.Drawing.Point(225, 498);
            this.sbStart.Name = "sbStart";
            this.sbStart.Size = new System.Drawing.Size(175, 40);
            this.sbStart.TabIndex = 2;
            this.sbStart.Text = "Start";
            this.sbStart.Click += new System.EventHandler(this.sbStartDosing_Click);
            // 
            // gDozSet
            // 
            this.gDozSet.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gDozSet.Appearance.Options.UseFont = true;
            this.gDozSet.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gDozSet.AppearanceCaption.Options.UseFont = true;
            this.gDozSet.Controls.Add(this.sbStop);
            this.gDozSet.Controls.Add(this.gStatus);
            this.gDozSet.Controls.Add(this.gcSzczegoly);
            this.gDozSet.Controls.Add(this.sbStart);
            this.gDozSet.Controls.Add(this.gBargraf);
            this.gDozSet.Controls.Add(this.gcDozParam);
            this.gDozSet.Controls.Add(this.lStatus);
            this.gDozSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDozSet.Location = new System.Drawing.Point(0, 0);
            this.gDozSet.Name = "gDozSet";
            this.gDozSet.Size = new System.Drawing.Size(623, 545);
            this.gDozSet.TabIndex = 2;
            this.gDozSet.Text = "Parametry użytkownika";
            // 
            // gStatus
            // 
            this.gStatus.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gStatus.AppearanceCaption.Options.UseFont = true;
            this.gStatus.Controls.Add(this.lblStatus);
            this.gStatus.Location = new System.Drawing.Point(406, 130);
            this.gStatus.Name = "gStatus";
            this.gStatus.Size = new System.Drawing.Size(195, 66);
            this.gStatus.TabIndex = 157;
            this.gStatus.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(59, 31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 23);
            this.lblStatus.TabIndex = 157;
            this.lblStatus.Text = "Status";
            this.lblStatus.SizeChanged += new System.EventHandler(this.lblStatus_SizeChanged);
            // 
            // gcSzczegoly
            // 
            this.gcSzczegoly.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gcSzczegoly.AppearanceCaption.Options.UseFont = true;
            this.gcSzczegoly.Controls.Add(this.sbWe6);
            this.gcSzczegoly.Controls.Add(this.sbWe5);
            this.gcSzczegoly.Controls.Add(this.sbWe4);
            this.gcSzczegoly.Controls.Add(this.sbWe3);
            this.gcSzczegoly.Controls.Add(this.sbWe2);
            this.gcSzczegoly.Controls.Add(this.sbWe1);
            this.gcSzczegoly.Location = new System.Drawing.Point(406, 202);
            this.gcSzczegoly.Name = "gcSzczegoly";
            this.gcSzczegoly.Size = new System.Drawing.Size(195, 336);
            this.gcSzczegoly.TabIndex = 156;
            this.gcSzczegoly.Text = "Symulacja";
            // 
            // sbWe6
            // 
            this.sbWe6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe6.Appearance.Options.UseFont = true;
            this.sbWe6.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe6.Location = new System.Drawing.Point(17, 280);
            this.sbWe6.Name = "sbWe6";
            this.sbWe6.Size = new System.Drawing.Size(170, 40);
            this.sbWe6.TabIndex = 9;
            this.sbWe6.Text = "We6";
            this.sbWe6.Click += new System.EventHandler(this.sbIn_Click);
            // 
            // sbWe5
            // 
            this.sbWe5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe5.Appearance.Options.UseFont = true;
            this.sbWe5.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe5.Location = new System.Drawing.Point(17, 230);
            this.sbWe5.Name = "sbWe5";
            this.sbWe5.Size = new System.Drawing.Size(170, 40);
            this.sbWe5.TabIndex = 8;
            this.sbWe5.Text = "We5";
            this.sbWe5.Click += new System.EventHandler(this.sbIn_Click);
            // 
            // sbWe4
            // 
            this.sbWe4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe4.Appearance.Options.UseFont = true;
            this.sbWe4.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe4.Location = new System.Drawing.Point(17, 180);
            this.sbWe4.Name = "sbWe4";
            this.sbWe4.Size = new System.Drawing.Size(170, 40);
            this.sbWe4.TabIndex = 7;
            this.sbWe4.Text = "We4";
            this.sbWe4.Click += new System.EventHandler(this.sbIn_Click);
            // 
            // sbWe3
            // 
            this.sbWe3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe3.Appearance.Options.UseFont = true;
            this.sbWe3.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe3.Location = new System.Drawing.Point(17, 130);
            this.sbWe3.Name = "sbWe3";
            this.sbWe3.Size = new System.Drawing.Size(170, 40);
            this.sbWe3.TabIndex = 6;
            this.sbWe3.Text = "We3";
            this.sbWe3.Click += new System.EventHandler(this.sbIn_Click);
            // 
            // sbWe2
            // 
            this.sbWe2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe2.Appearance.Options.UseFont = true;
            this.sbWe2.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe2.Location = new System.Drawing.Point(17, 80);
            this.sbWe2.Name = "sbWe2";
            this.sbWe2.Size = new System.Drawing.Size(170, 40);
            this.sbWe2.TabIndex = 5;
            this.sbWe2.Text = "We2";
            this.sbWe2.Click += new System.EventHandler(this.sbIn_Click);
            // 
            // sbWe1
            // 
            this.sbWe1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbWe1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWe1.Appearance.Options.UseFont = true;
            this.sbWe1.Image = global::MwManager.Properties.Resources.wemale;
            this.sbWe1.Location = new System.Drawing.Point(17, 30);
            this.sbWe1.Name = "sbWe1";
            this.sbWe1.Size = new System.Drawing.Size(170, 40);
            this.sbWe1.TabIndex = 4;
            this.sbWe1.Text = "We1";
            this.sbWe1.Click += new System.EventHandler(this.sbIn_Click);
            // 
            // gBargraf
            // 
            this.gBargraf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gBargraf.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBargraf.AppearanceCaption.Options.UseFont = true;
            this.gBargraf.Controls.Add(this.ceSkala);
            this.gBargraf.Controls.Add(this.barCntrl1);
            this.gBargraf.Location = new System.Drawing.Point(22, 25);
            this.gBargraf.Name = "gBargraf";
            this.gBargraf.Size = new System.Drawing.Size(579, 106);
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
            this.ceSkala.Size = new System.Drawing.Size(23, 21);
            this.ceSkala.TabIndex = 159;
            this.ceSkala.CheckedChanged += new System.EventHandler(this.ceSkala_CheckedChanged);
            // 
            // gcDozParam
            // 
            this.gcDozParam.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gcDozParam.AppearanceCaption.Options.UseFont = true;
            this.gcDozParam.Controls.Add(this.label1);
            this.gcDozParam.Controls.Add(this.lMs);
            this.gcDozParam.Controls.Add(this.lProcent);
            this.gcDozParam.Controls.Add(this.lUnit1);
            this.gcDozParam.Controls.Add(this.lOut2);
            this.gcDozParam.Controls.Add(this.lOut1);
            this.gcDozParam.Controls.Add(this.lDwuetapowe);
            this.gcDozParam.Controls.Add(this.lTarowanie);
            this.gcDozParam.Controls.Add(this.lDowazanie);
            this.gcDozParam.Controls.Add(this.cmbDwuetapowe);
            this.gcDozParam.Controls.Add(this.cmbTarowanie);
            this.gcDozParam.Controls.Add(this.cmbDowazanie);
            this.gcDozParam.Controls.Add(this.lProgNieczulosci);
            this.gcDozParam.Controls.Add(this.lPoprawkaProgu);
            this.gcDozParam.Controls.Add(this.lDodCzasOtwarcia);
            this.gcDozParam.Controls.Add(this.lMinPrzeplyw);
            this.gcDozParam.Controls.Add(this.lProcentDozowania);
            this.gcDozParam.Controls.Add(this.chP6);
            this.gcDozParam.Controls.Add(this.chP5);
            this.gcDozParam.Controls.Add(this.chP4);
            this.gcDozParam.Controls.Add(this.chP3);
            this.gcDozParam.Controls.Add(this.chP2);
            this.gcDozParam.Controls.Add(this.chP1);
            this.gcDozParam.Controls.Add(this.chF6);
            this.gcDozParam.Controls.Add(this.chF5);
            this.gcDozParam.Controls.Add(this.chF4);
            this.gcDozParam.Controls.Add(this.chF3);
            this.gcDozParam.Controls.Add(this.chF2);
            this.gcDozParam.Controls.Add(this.chF1);
            this.gcDozParam.Controls.Add(this.txtProgNieczulosci);
            this.gcDozParam.Controls.Add(this.txtPoprawkaProgu);
            this.gcDozParam.Controls.Add(this.txtDodCzasOtwarcia);
            this.gcDozParam.Controls.Add(this.txtMinPrzeplyw);
            this.gcDozParam.Controls.Add(this.txtProcentDozowania);
            this.gcDozParam.Controls.Add(this.lUnit2);
            this.gcDozParam.Controls.Add(this.lP2);
            this.gcDozParam.Controls.Add(this.lP1);
            this.gcDozParam.Controls.Add(this.txtProg2);
            this.gcDozParam.Controls.Add(this.txtProg1);
            this.gcDozParam.Location = new System.Drawing.Point(22, 130);
            this.gcDozParam.Name = "gcDozParam";
            this.gcDozParam.Size = new System.Drawing.Size(378, 362);
            this.gcDozParam.TabIndex = 157;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(318, 279);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 16);
            this.label1.TabIndex = 225;
            this.label1.Text = "[%]";
            // 
            // lMs
            // 
            this.lMs.AutoSize = true;
            this.lMs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lMs.Location = new System.Drawing.Point(318, 335);
            this.lMs.Name = "lMs";
            this.lMs.Size = new System.Drawing.Size(34, 16);
            this.lMs.TabIndex = 224;
            this.lMs.Text = "[ms]";
            // 
            // lProcent
            // 
            this.lProcent.AutoSize = true;
            this.lProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProcent.Location = new System.Drawing.Point(318, 167);
            this.lProcent.Name = "lProcent";
            this.lProcent.Size = new System.Drawing.Size(28, 16);
            this.lProcent.TabIndex = 223;
            this.lProcent.Text = "[%]";
            // 
            // lUnit1
            // 
            this.lUnit1.AutoSize = true;
            this.lUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit1.Location = new System.Drawing.Point(139, 52);
            this.lUnit1.Name = "lUnit1";
            this.lUnit1.Size = new System.Drawing.Size(0, 16);
            this.lUnit1.TabIndex = 222;
            // 
            // lOut2
            // 
            this.lOut2.AutoSize = true;
            this.lOut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut2.Location = new System.Drawing.Point(217, 83);
            this.lOut2.Name = "lOut2";
            this.lOut2.Size = new System.Drawing.Size(23, 16);
            this.lOut2.TabIndex = 221;
            this.lOut2.Text = "F2";
            // 
            // lOut1
            // 
            this.lOut1.AutoSize = true;
            this.lOut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOut1.Location = new System.Drawing.Point(217, 27);
            this.lOut1.Name = "lOut1";
            this.lOut1.Size = new System.Drawing.Size(23, 16);
            this.lOut1.TabIndex = 220;
            this.lOut1.Text = "F1";
            // 
            // lDwuetapowe
            // 
            this.lDwuetapowe.AutoSize = true;
            this.lDwuetapowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDwuetapowe.Location = new System.Drawing.Point(21, 195);
            this.lDwuetapowe.Name = "lDwuetapowe";
            this.lDwuetapowe.Size = new System.Drawing.Size(86, 16);
            this.lDwuetapowe.TabIndex = 219;
            this.lDwuetapowe.Text = "Dwuetapowe";
            // 
            // lTarowanie
            // 
            this.lTarowanie.AutoSize = true;
            this.lTarowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTarowanie.Location = new System.Drawing.Point(21, 307);
            this.lTarowanie.Name = "lTarowanie";
            this.lTarowanie.Size = new System.Drawing.Size(72, 16);
            this.lTarowanie.TabIndex = 218;
            this.lTarowanie.Text = "Tarowanie";
            // 
            // lDowazanie
            // 
            this.lDowazanie.AutoSize = true;
            this.lDowazanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDowazanie.Location = new System.Drawing.Point(21, 251);
            this.lDowazanie.Name = "lDowazanie";
            this.lDowazanie.Size = new System.Drawing.Size(75, 16);
            this.lDowazanie.TabIndex = 217;
            this.lDowazanie.Text = "Doważanie";
            // 
            // cmbDwuetapowe
            // 
            this.cmbDwuetapowe.Location = new System.Drawing.Point(24, 217);
            this.cmbDwuetapowe.Name = "cmbDwuetapowe";
            this.cmbDwuetapowe.Properties.AllowFocused = false;
            this.cmbDwuetapowe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDwuetapowe.Properties.Appearance.Options.UseFont = true;
            this.cmbDwuetapowe.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDwuetapowe.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDwuetapowe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbDwuetapowe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDwuetapowe.Properties.DropDownRows = 10;
            this.cmbDwuetapowe.Properties.NullText = "";
            this.cmbDwuetapowe.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbDwuetapowe.Properties.PopupWidth = 100;
            this.cmbDwuetapowe.Properties.ShowFooter = false;
            this.cmbDwuetapowe.Properties.ShowHeader = false;
            this.cmbDwuetapowe.Properties.ShowLines = false;
            this.cmbDwuetapowe.Size = new System.Drawing.Size(92, 27);
            this.cmbDwuetapowe.TabIndex = 216;
            this.cmbDwuetapowe.EditValueChanged += new System.EventHandler(this.cmb_EditValueChanged);
            // 
            // cmbTarowanie
            // 
            this.cmbTarowanie.Location = new System.Drawing.Point(24, 329);
            this.cmbTarowanie.Name = "cmbTarowanie";
            this.cmbTarowanie.Properties.AllowFocused = false;
            this.cmbTarowanie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbTarowanie.Properties.Appearance.Options.UseFont = true;
            this.cmbTarowanie.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbTarowanie.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbTarowanie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbTarowanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTarowanie.Properties.DropDownRows = 10;
            this.cmbTarowanie.Properties.NullText = "";
            this.cmbTarowanie.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbTarowanie.Properties.PopupWidth = 100;
            this.cmbTarowanie.Properties.ShowFooter = false;
            this.cmbTarowanie.Properties.ShowHeader = false;
            this.cmbTarowanie.Properties.ShowLines = false;
            this.cmbTarowanie.Size = new System.Drawing.Size(92, 27);
            this.cmbTarowanie.TabIndex = 215;
            this.cmbTarowanie.EditValueChanged += new System.EventHandler(this.cmb_EditValueChanged);
            // 
            // cmbDowazanie
            // 
            this.cmbDowazanie.Location = new System.Drawing.Point(24, 273);
            this.cmbDowazanie.Name = "cmbDowazanie";
            this.cmbDowazanie.Properties.AllowFocused = false;
            this.cmbDowazanie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDowazanie.Properties.Appearance.Options.UseFont = true;
            this.cmbDowazanie.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbDowazanie.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbDowazanie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbDowazanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDowazanie.Properties.DropDownRows = 10;
            this.cmbDowazanie.Properties.NullText = "";
            this.cmbDowazanie.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbDowazanie.Properties.PopupWidth = 100;
            this.cmbDowazanie.Properties.ShowFooter = false;
            this.cmbDowazanie.Properties.ShowHeader = false;
            this.cmbDowazanie.Properties.ShowLines = false;
            this.cmbDowazanie.Size = new System.Drawing.Size(92, 27);
            this.cmbDowazanie.TabIndex = 214;
            this.cmbDowazanie.EditValueChanged += new System.EventHandler(this.cmb_EditValueChanged);
            // 
            // lProgNieczulosci
            // 
            this.lProgNieczulosci.AutoSize = true;
            this.lProgNieczulosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProgNieczulosci.Location = new System.Drawing.Point(217, 251);
            this.lProgNieczulosci.Name = "lProgNieczulosci";
            this.lProgNieczulosci.Size = new System.Drawing.Size(109, 16);
            this.lProgNieczulosci.TabIndex = 213;
            this.lProgNieczulosci.Text = "Próg nieczułości";
            // 
            // lPoprawkaProgu
            // 
            this.lPoprawkaProgu.AutoSize = true;
            this.lPoprawkaProgu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lPoprawkaProgu.Location = new System.Drawing.Point(21, 139);
            this.lPoprawkaProgu.Name = "lPoprawkaProgu";
            this.lPoprawkaProgu.Size = new System.Drawing.Size(107, 16);
            this.lPoprawkaProgu.TabIndex = 212;
            this.lPoprawkaProgu.Text = "Poprawka progu";
            // 
            // lDodCzasOtwarcia
            // 
            this.lDodCzasOtwarcia.AutoSize = true;
            this.lDodCzasOtwarcia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDodCzasOtwarcia.Location = new System.Drawing.Point(217, 307);
            this.lDodCzasOtwarcia.Name = "lDodCzasOtwarcia";
            this.lDodCzasOtwarcia.Size = new System.Drawing.Size(121, 16);
            this.lDodCzasOtwarcia.TabIndex = 211;
            this.lDodCzasOtwarcia.Text = "Dod. czas otwarcia";
            // 
            // lMinPrzeplyw
            // 
            this.lMinPrzeplyw.AutoSize = true;
            this.lMinPrzeplyw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lMinPrzeplyw.Location = new System.Drawing.Point(217, 195);
            this.lMinPrzeplyw.Name = "lMinPrzeplyw";
            this.lMinPrzeplyw.Size = new System.Drawing.Size(127, 16);
            this.lMinPrzeplyw.TabIndex = 210;
            this.lMinPrzeplyw.Text = "Minimalny przepływ";
            // 
            // lProcentDozowania
            // 
            this.lProcentDozowania.AutoSize = true;
            this.lProcentDozowania.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProcentDozowania.Location = new System.Drawing.Point(217, 139);
            this.lProcentDozowania.Name = "lProcentDozowania";
            this.lProcentDozowania.Size = new System.Drawing.Size(122, 16);
            this.lProcentDozowania.TabIndex = 209;
            this.lProcentDozowania.Text = "Procent dozowania";
            // 
            // chP6
            // 
            this.chP6.Location = new System.Drawing.Point(293, 118);
            this.chP6.Name = "chP6";
            this.chP6.Properties.Caption = "6";
            this.chP6.Size = new System.Drawing.Size(33, 19);
            this.chP6.TabIndex = 208;
            this.chP6.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chP5
            // 
            this.chP5.Location = new System.Drawing.Point(257, 118);
            this.chP5.Name = "chP5";
            this.chP5.Properties.Caption = "5";
            this.chP5.Size = new System.Drawing.Size(33, 19);
            this.chP5.TabIndex = 207;
            this.chP5.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chP4
            // 
            this.chP4.Location = new System.Drawing.Point(218, 118);
            this.chP4.Name = "chP4";
            this.chP4.Properties.Caption = "4";
            this.chP4.Size = new System.Drawing.Size(33, 19);
            this.chP4.TabIndex = 206;
            this.chP4.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chP3
            // 
            this.chP3.Location = new System.Drawing.Point(293, 102);
            this.chP3.Name = "chP3";
            this.chP3.Properties.Caption = "3";
            this.chP3.Size = new System.Drawing.Size(33, 19);
            this.chP3.TabIndex = 205;
            this.chP3.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chP2
            // 
            this.chP2.Location = new System.Drawing.Point(257, 102);
            this.chP2.Name = "chP2";
            this.chP2.Properties.Caption = "2";
            this.chP2.Size = new System.Drawing.Size(33, 19);
            this.chP2.TabIndex = 204;
            this.chP2.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chP1
            // 
            this.chP1.Location = new System.Drawing.Point(218, 102);
            this.chP1.Name = "chP1";
            this.chP1.Properties.Caption = "1";
            this.chP1.Size = new System.Drawing.Size(33, 19);
            this.chP1.TabIndex = 203;
            this.chP1.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chF6
            // 
            this.chF6.Location = new System.Drawing.Point(293, 62);
            this.chF6.Name = "chF6";
            this.chF6.Properties.Caption = "6";
            this.chF6.Size = new System.Drawing.Size(33, 19);
            this.chF6.TabIndex = 202;
            this.chF6.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chF5
            // 
            this.chF5.Location = new System.Drawing.Point(257, 62);
            this.chF5.Name = "chF5";
            this.chF5.Properties.Caption = "5";
            this.chF5.Size = new System.Drawing.Size(33, 19);
            this.chF5.TabIndex = 201;
            this.chF5.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chF4
            // 
            this.chF4.Location = new System.Drawing.Point(218, 62);
            this.chF4.Name = "chF4";
            this.chF4.Properties.Caption = "4";
            this.chF4.Size = new System.Drawing.Size(33, 19);
            this.chF4.TabIndex = 200;
            this.chF4.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chF3
            // 
            this.chF3.Location = new System.Drawing.Point(293, 46);
            this.chF3.Name = "chF3";
            this.chF3.Properties.Caption = "3";
            this.chF3.Size = new System.Drawing.Size(33, 19);
            this.chF3.TabIndex = 199;
            this.chF3.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chF2
            // 
            this.chF2.Location = new System.Drawing.Point(257, 46);
            this.chF2.Name = "chF2";
            this.chF2.Properties.Caption = "2";
            this.chF2.Size = new System.Drawing.Size(33, 19);
            this.chF2.TabIndex = 198;
            this.chF2.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // chF1
            // 
            this.chF1.Location = new System.Drawing.Point(218, 46);
            this.chF1.Name = "chF1";
            this.chF1.Properties.Caption = "1";
            this.chF1.Size = new System.Drawing.Size(33, 19);
            this.chF1.TabIndex = 197;
            this.chF1.CheckedChanged += new System.EventHandler(this.chF1_CheckedChanged);
            // 
            // txtProgNieczulosci
            // 
            this.txtProgNieczulosci.EditValue = "0";
            this.txtProgNieczulosci.Location = new System.Drawing.Point(220, 273);
            this.txtProgNieczulosci.Name = "txtProgNieczulosci";
            this.txtProgNieczulosci.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProgNieczulosci.Properties.Appearance.Options.UseFont = true;
            this.txtProgNieczulosci.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProgNieczulosci.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProgNieczulosci.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProgNieczulosci.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProgNieczulosci.Properties.ValidateOnEnterKey = true;
            this.txtProgNieczulosci.Size = new System.Drawing.Size(92, 27);
            this.txtProgNieczulosci.TabIndex = 196;
            this.txtProgNieczulosci.EditValueChanged += new System.EventHandler(this.txtDosePar_EditValueChanged);
            // 
            // txtPoprawkaProgu
            // 
            this.txtPoprawkaProgu.EditValue = "0";
            this.txtPoprawkaProgu.Location = new System.Drawing.Point(24, 161);
            this.txtPoprawkaProgu.Name = "txtPoprawkaProgu";
            this.txtPoprawkaProgu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPoprawkaProgu.Properties.Appearance.Options.UseFont = true;
            this.txtPoprawkaProgu.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPoprawkaProgu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPoprawkaProgu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtPoprawkaProgu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPoprawkaProgu.Properties.ValidateOnEnterKey = true;
            this.txtPoprawkaProgu.Size = new System.Drawing.Size(92, 27);
            this.txtPoprawkaProgu.TabIndex = 195;
            this.txtPoprawkaProgu.EditValueChanged += new System.EventHandler(this.txtDosePar_EditValueChanged);
            // 
            // txtDodCzasOtwarcia
            // 
            this.txtDodCzasOtwarcia.EditValue = "0";
            this.txtDodCzasOtwarcia.Location = new System.Drawing.Point(220, 329);
            this.txtDodCzasOtwarcia.Name = "txtDodCzasOtwarcia";
            this.txtDodCzasOtwarcia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDodCzasOtwarcia.Properties.Appearance.Options.UseFont = true;
            this.txtDodCzasOtwarcia.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDodCzasOtwarcia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDodCzasOtwarcia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDodCzasOtwarcia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDodCzasOtwarcia.Properties.ValidateOnEnterKey = true;
            this.txtDodCzasOtwarcia.Size = new System.Drawing.Size(92, 27);
            this.txtDodCzasOtwarcia.TabIndex = 194;
            this.txtDodCzasOtwarcia.EditValueChanged += new System.EventHandler(this.txtDosePar_EditValueChanged);
            // 
            // txtMinPrzeplyw
            // 
            this.txtMinPrzeplyw.EditValue = "0";
            this.txtMinPrzeplyw.Location = new System.Drawing.Point(220, 217);
            this.txtMinPrzeplyw.Name = "txtMinPrzeplyw";
            this.txtMinPrzeplyw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtMinPrzeplyw.Properties.Appearance.Options.UseFont = true;
            this.txtMinPrzeplyw.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMinPrzeplyw.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMinPrzeplyw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMinPrzeplyw.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinPrzeplyw.Properties.ValidateOnEnterKey = true;
            this.txtMinPrzeplyw.Size = new System.Drawing.Size(92, 27);
            this.txtMinPrzeplyw.TabIndex = 193;
            this.txtMinPrzeplyw.EditValueChanged += new System.EventHandler(this.txtDosePar_EditValueChanged);
            // 
            // txtProcentDozowania
            // 
            this.txtProcentDozowania.EditValue = "0";
            this.txtProcentDozowania.Location = new System.Drawing.Point(220, 161);
            this.txtProcentDozowania.Name = "txtProcentDozowania";
            this.txtProcentDozowania.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProcentDozowania.Properties.Appearance.Options.UseFont = true;
            this.txtProcentDozowania.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProcentDozowania.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProcentDozowania.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProcentDozowania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProcentDozowania.Properties.ValidateOnEnterKey = true;
            this.txtProcentDozowania.Size = new System.Drawing.Size(92, 27);
            this.txtProcentDozowania.TabIndex = 192;
            this.txtProcentDozowania.EditValueChanged += new System.EventHandler(this.txtDosePar_EditValueChanged);
            // 
            // lUnit2
            // 
            this.lUnit2.AutoSize = true;
            this.lUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit2.Location = new System.Drawing.Point(139, 108);
            this.lUnit2.Name = "lUnit2";
            this.lUnit2.Size = new System.Drawing.Size(0, 16);
            this.lUnit2.TabIndex = 191;
            // 
            // lP2
            // 
            this.lP2.AutoSize = true;
            this.lP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lP2.Location = new System.Drawing.Point(21, 83);
            this.lP2.Name = "lP2";
            this.lP2.Size = new System.Drawing.Size(24, 16);
            this.lP2.TabIndex = 188;
            this.lP2.Text = "P2";
            // 
            // lP1
            // 
            this.lP1.AutoSize = true;
            this.lP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lP1.Location = new System.Drawing.Point(21, 27);
            this.lP1.Name = "lP1";
            this.lP1.Size = new System.Drawing.Size(170, 16);
            this.lP1.TabIndex = 186;
            this.lP1.Text = "Próg dozowania szybkiego";
            // 
            // txtProg2
            // 
            this.txtProg2.EditValue = "0";
            this.txtProg2.Location = new System.Drawing.Point(24, 105);
            this.txtProg2.Name = "txtProg2";
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg2.Properties.Appearance.Options.UseFont = true;
            this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg2.Properties.ValidateOnEnterKey = true;
            this.txtProg2.Size = new System.Drawing.Size(110, 27);
            this.txtProg2.TabIndex = 185;
            this.txtProg2.EditValueChanged += new System.EventHandler(this.txtProg1_EditValueChanged);
            // 
            // txtProg1
            // 
            this.txtProg1.EditValue = "0";
            this.txtProg1.Location = new System.Drawing.Point(24, 49);
            this.txtProg1.Name = "txtProg1";
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg1.Properties.Appearance.Options.UseFont = true;
            this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg1.Properties.ValidateOnEnterKey = true;
            this.txtProg1.Size = new System.Drawing.Size(110, 27);
            this.txtProg1.TabIndex = 184;
            this.txtProg1.EditValueChanged += new System.EventHandler(this.txtProg1_EditValueChanged);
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
            this.barCntrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.barCntrl1.Size = new System.Drawing.Size(535, 40);
            this.barCntrl1.TabIndex = 158;
            this.barCntrl1.Target = null;
            this.barCntrl1.Value = 50F;
            this.barCntrl1.ValueOffset = 0F;
            // 
            // MWMHDosingCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gDozSet);
            this.Controls.Add(this.panelControl2);
            this.Name = "MWMHDosingCtrl";
            this.Size = new System.Drawing.Size(623, 596);
            this.VisibleChanged += new System.EventHandler(this.DosingCtrl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gDozSet)).EndInit();
            this.gDozSet.ResumeLayout(false);
            this.gDozSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gStatus)).EndInit();
            this.gStatus.ResumeLayout(false);
            this.gStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzczegoly)).EndInit();
            this.gcSzczegoly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gBargraf)).EndInit();
            this.gBargraf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSkala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDozParam)).EndInit();
            this.gcDozParam.ResumeLayout(false);
            this.gcDozParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDwuetapowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTarowanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDowazanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgNieczulosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoprawkaProgu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDodCzasOtwarcia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPrzeplyw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcentDozowania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl gDozSet;
        private DevExpress.XtraEditors.SimpleButton sbStop;
        private DevExpress.XtraEditors.SimpleButton sbStart;
        private DevExpress.XtraEditors.SimpleButton sbWe1;
        /// <summary>
        /// Plain label written only by GetStatus, with the untranslated status field.
        /// </summary>
        private System.Windows.Forms.Label lStatus;
        private DevExpress.XtraEditors.GroupControl gcSzczegoly;
        private DevExpress.XtraEditors.SimpleButton sbWe2;
        /// <summary>
        /// Large status text filled by the timer and re-centred by lblStatus_SizeChanged whenever
        /// its size changes.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.GroupControl gcDozParam;
        private DevExpress.XtraEditors.SimpleButton sbZapis;
        private DevExpress.XtraEditors.SimpleButton sbOdczyt;
        /// <summary>
        /// Threshold 2 editor; it feeds High, Target and, in two-stage mode, Low of the bar, and
        /// negative entries are reverted.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProg2;
        /// <summary>
        /// Threshold 1 editor; it is the bar's Low mark only in single-stage mode.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtProg1;
        private System.Windows.Forms.Label lP1;
        private System.Windows.Forms.Label lP2;
        private DevExpress.XtraEditors.GroupControl gStatus;
        /// <summary>
        /// Bar graph whose Low, High, Target and Max come from SetBarCtrl and whose Value comes
        /// from MassChanged.
        /// </summary>
        private Zalvolia.Controls.BarCntrl barCntrl1;
        private System.Windows.Forms.Label lUnit2;
        private DevExpress.XtraEditors.GroupControl gBargraf;
        /// <summary>
        /// When checked, the bar Max is 1.2 × threshold 2; when unchecked, it is the weighing
        /// range.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceSkala;
        /// <summary>
        /// Read-from-file button, whose Enabled state is set through IsParamsSaved.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbRead;
        private DevExpress.XtraEditors.SimpleButton sbSaveToFile;
        private DevExpress.XtraEditors.TextEdit txtProgNieczulosci;
        private DevExpress.XtraEditors.TextEdit txtPoprawkaProgu;
        private DevExpress.XtraEditors.TextEdit txtDodCzasOtwarcia;
        private DevExpress.XtraEditors.TextEdit txtMinPrzeplyw;
        private DevExpress.XtraEditors.TextEdit txtProcentDozowania;
        /// <summary>
        /// chP1..chP6 form the threshold-2 output mask (nr_wyjscia_2), with bits 1 to 32.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chP6;
        private DevExpress.XtraEditors.CheckEdit chP5;
        private DevExpress.XtraEditors.CheckEdit chP4;
        private DevExpress.XtraEditors.CheckEdit chP3;
        private DevExpress.XtraEditors.CheckEdit chP2;
        private DevExpress.XtraEditors.CheckEdit chP1;
        /// <summary>
        /// chF1..chF6 form the threshold-1 output mask (nr_wyjscia_1), with bits 1 to 32.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chF6;
        private DevExpress.XtraEditors.CheckEdit chF5;
        private DevExpress.XtraEditors.CheckEdit chF4;
        private DevExpress.XtraEditors.CheckEdit chF3;
        private DevExpress.XtraEditors.CheckEdit chF2;
        private DevExpress.XtraEditors.CheckEdit chF1;
        private System.Windows.Forms.Label lProgNieczulosci;
        private System.Windows.Forms.Label lPoprawkaProgu;
        private System.Windows.Forms.Label lDodCzasOtwarcia;
        private System.Windows.Forms.Label lMinPrzeplyw;
        private System.Windows.Forms.Label lProcentDozowania;
        /// <summary>
        /// Yes/No combos whose item index maps to the DOZOWANIE_DWUETAPOWE, TARUJ and DOWAZANIE
        /// bits of tryb.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbDwuetapowe;
        private DevExpress.XtraEditors.LookUpEdit cmbTarowanie;
        private DevExpress.XtraEditors.LookUpEdit cmbDowazanie;
        private System.Windows.Forms.Label lDwuetapowe;
        private System.Windows.Forms.Label lTarowanie;
        private System.Windows.Forms.Label lDowazanie;
        private DevExpress.XtraEditors.SimpleButton sbWe6;
        private DevExpress.XtraEditors.SimpleButton sbWe5;
        private DevExpress.XtraEditors.SimpleButton sbWe4;
        private DevExpress.XtraEditors.SimpleButton sbWe3;
        private System.Windows.Forms.Label lOut2;
        private System.Windows.Forms.Label lOut1;
        private System.Windows.Forms.Label lUnit1;
        private System.Windows.Forms.Label lProcent;
        private System.Windows.Forms.Label lMs;
        private System.Windows.Forms.Label label1;

        #endregion

        #region Structures

        /// <summary>
        /// Class for dosing params
        /// </summary>
        private class DoseParam : ToASCIStringStremable
        {
            /// <summary>
            /// Mode bit mask; the bits are defined in DOSING_MODE.
            /// </summary>
            public uint tryb;//		mask //tryb pracy dozownika (TRYB_OLD_SCHOOL/TRYB_NEW_SCHOOL)
            public int dod_czas_otwarcia;//		uint8
            public int procent;//			uint8
            public float min_przeplyw;//	float
            public float poprawka_progu;//	float
            public float prog_proc_nieczulosci;//	float
            public float wartosc_progu_1;//	float
            public float wartosc_progu_2;//	float
            /// <summary>
            /// Bit masks with one bit per output (1 to 32), shown in the F and P checkbox rows.
            /// </summary>
            public int nr_wyjscia_1;//		mask  //wyjscie dozownika w ktorym znajduje sie licznik przeplywu pomiarowego
            public int nr_wyjscia_2;//		mask  //wyjscie dozownika w ktorym znajduje sie licznik przeplywu ometoedowego

            /// <summary>
            /// Ten 32-bit fields at 4 bytes each give 40.
            /// </summary>
            public override int Size
            {
                get { return 40; }
            }

            /// <summary>
            /// The field order must match SmarkajDoStrumienia exactly; threshold 2 and output mask
            /// 2 come before their counterparts 1 in the stream, unlike the declaration order
            /// above.
            /// </summary>
            protected override void ReadFromStream()
            {
                tryb = reader.ReadUInt32();
                dod_czas_otwarcia = reader.ReadInt32();
                procent = reader.ReadInt32();
                min_przeplyw = reader.ReadSingle();
                poprawka_progu = reader.ReadSingle();
                prog_proc_nieczulosci = reader.ReadSingle();
                wartosc_progu_2 = reader.ReadSingle();
                wartosc_progu_1 = reader.ReadSingle();
                nr_wyjscia_2 = reader.ReadInt32();
                nr_wyjscia_1 = reader.ReadInt32();
            }

            /// <summary>
            /// Writes in the same order ReadFromStream reads; reordering either side would swap the
            /// values exchanged with the device.
            /// </summary>
            protected override void SmarkajDoStrumienia()
            {
                writer.Write(tryb);
                writer.Write(dod_czas_otwarcia);
                writer.Write(procent);
                writer.Write(min_przeplyw);
                writer.Write(poprawka_progu);
                writer.Write(prog_proc_nieczulosci);
                writer.Write(wartosc_progu_2);
                writer.Write(wartosc_progu_1);
                writer.Write(nr_wyjscia_2);
                writer.Write(nr_wyjscia_1);
            }
        }
        
        #endregion

        /// <summary>
        /// Bit flags for tryb; this control reads and writes only DOWAZANIE (0x01), TARUJ (0x02)
        /// and DOZOWANIE_DWUETAPOWE (0x20).
        /// </summary>
        enum DOSING_MODE : int
        {
            DOZOW_MASK_DOWAZANIE = 0x00000001,
            DOZOW_MASK_TARUJ = 0x00000002,
            DOZOW_MASK_WY_SEKWENC = 0x00000004,
            DOZOW_MASK_ZEZW_START_RECZNEGO = 0x00000008,
            DOZOW_MASK_ZEZW_WIELOKR_STARTU = 0x00000010,
            DOZOW_MASK_DOZOWANIE_DWUETAPOWE = 0x00000020,
        }
    }
}
