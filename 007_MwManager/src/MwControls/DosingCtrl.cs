/*
 * Provides a user control that edits two dosing thresholds and the output set each one drives,
 * sends them to the device through the communication object, and reads them back to refresh the
 * bar graph. Initialize fills both lookups and reads the device once when online with an MW01;
 * otherwise it disables the device-facing parts. While the control is visible and online, a timer
 * polls the dosing status and MassChanged feeds the measurement's netto value into the bar. Edits
 * enable the Zapis button; successful device reads and writes disable it again. The INI read/write
 * methods use the same four values under section "DOS".
 */
using System;
using System.Windows.Forms;
using MwManager.Utils;
using MwManager.Manage;
using MwManager.Device;
using MwManager.Forms;
using MwManager.Parameters;
using MwManager.GUI.Controls.AppControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using MwManager.GUI.Controls.AppControls;

using MwManager.Weight;



namespace MwManager.MwControls
{
    public partial class DosingCtrl : UserControl
    {
        #region Zmienne

        /// <summary>
        /// Device link used for every read, write, status poll and simulated input; it is never
        /// checked for null, so the constructor must receive a live instance even when the mode is
        /// OFFLINE.
        /// </summary>
        BaseMwCommunication communication = null;
        IDevice device = null;
        /// <summary>
        /// Shared parameter block; only Params.wejscie_0..2 (input function codes) and
        /// Params.zakres_wagi (full bar scale) are read here.
        /// </summary>
        MW01DeviceParameters parameters = null;
        /// <summary>
        /// WinForms timer, so Tick runs on the UI thread and can set labels directly; its interval
        /// is set in Initialize and it is started and stopped only from VisibleChanged and
        /// CommunicationStop.
        /// </summary>
        Timer StatusTimer = new Timer();
        /// <summary>
        /// Mirrors visibility, so MassChanged only moves the bar while the control is shown.
        /// </summary>
        bool AskForMass = false;
        /// <summary>
        /// Latest standard measurement handed in by MassChanged, stored even while the control is
        /// hidden.
        /// </summary>
        Measurement LastMeas = null;
        /// <summary>
        /// Fixed at construction; OFFLINE blocks status polling and keeps edits from enabling the
        /// Zapis button.
        /// </summary>
        ConnectionModes ConMode = ConnectionModes.OFFLINE;

        #endregion

        #region Konstruktor i Properties

        /// <summary>
        /// Stores the collaborators before Initialize because Initialize may immediately call
        /// ReadDose, which needs communication and parameters.
        /// </summary>
        public DosingCtrl(IDevice device, BaseMwCommunication communication, ref MW01DeviceParameters MwParams, ConnectionModes mode)
        {
            // Must run first: Initialize and SetFonts touch the designer-created controls.
            InitializeComponent();

            this.communication = communication;
            this.device = device;
            this.parameters = MwParams;
            this.ConMode = mode;

            // Initialize ends by disabling Zapis, so the programmatic value changes it makes do
            // not leave the button enabled.
            Initialize();
            SetFonts();
        }

        /// <summary>
        /// Write-only switch for the "read from file" button (sbRead), set from outside.
        /// </summary>
        public bool IsParamsSaved
        {
            set { sbRead.Enabled = value; }
        }

        /// <summary>
        /// Write-only switch for the Zapis (write to device) button; the edit handlers set it true,
        /// and a successful device read or write sets it false.
        /// </summary>
        public bool SaveButtonActive
        {
            set { sbZapis.Enabled = value; }
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Pulls every caption from LangMng; call it after a language switch, because nothing here
        /// reacts to one on its own.
        /// </summary>
        public void ChangeLanguage()
        {
            gDozSet.Text = LangMng.GetValue("DoseItem");
            gcSzczegoly.Text = LangMng.GetValue("gcSzczegoly");
            gcDozParam.Text = LangMng.GetValue("gcDozParam");
            gStatus.Text = LangMng.GetValue("gStatus");
            // Language entries may hold a literal backslash-n; replacing it with a real newline
            // lets button captions wrap onto two lines.
            sbStop.Text = LangMng.GetValue("StopDoz").Replace("\\n", "\n");
            sbStart.Text = LangMng.GetValue("StartDoz").Replace("\\n", "\n");

            sbOdczyt.Text = LangMng.GetValue("sbOdczyt");
            sbZapis.Text = LangMng.GetValue("sbZapis");

            lP1.Text = LangMng.GetValue("P1Doz");
            lP2.Text = LangMng.GetValue("P2Doz");

            lOut1.Text = LangMng.GetValue("OutNr");
            lOut2.Text = LangMng.GetValue("OutNr");

            // The status text is reset to "-" until the next timer tick supplies a translated
            // status.
            lblStatus.Text = "-";

            gBargraf.Text = LangMng.GetValue("Bargraf");
            ceSkala.Text = LangMng.GetValue("ceSkala");

            sbSaveToFile.Text = LangMng.GetValue("SaveToFile").Replace("\\n", "\n");
            sbRead.Text = LangMng.GetValue("ReadFromFile").Replace("\\n", "\n");

            // Reuses InputsChanged so the three simulation buttons are translated with the same
            // rules as when the input functions change.
            InputsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Zatrzymuje Timery komunikacji
        /// </summary>
        public void CommunicationStop()
        {
            // Only the status poll stops; if the control later becomes visible again while online,
            // VisibleChanged restarts the timer.
            StatusTimer.Stop();
        }

        /// <summary>
        /// Ustawia fonty dla wszystkich kontrolek
        /// </summary>
        protected void SetFonts()
        {
            // Walks only gDozSet's direct children and, for group controls, their direct children;
            // controls placed straight on gDozSet (such as sbStart, sbStop, lStatus) or on
            // panelControl2 keep their designer fonts.
            try
            {
                this.gDozSet.AppearanceCaption.Font = Configuration.MediumFont;
                foreach (Control c in this.gDozSet.Controls)
                {
                    if (c is GroupControl)
                    {
                        (c as GroupControl).AppearanceCaption.Font = Configuration.MediumFont;

                        foreach (Control c1 in c.Controls)
                        {
                            if (c1 is TextEdit)
                            {
                                c1.Font = Configuration.MediumFont;
                            }

                            if (c1 is Label)
                            {
                                c1.Font = Configuration.MediumFont;
                            }

                            if (c1 is SpinEdit)
                            {
                                c1.Font = Configuration.MediumFont;
                            }

                            if (c1 is CheckEdit)
                            {
                                c1.Font = Configuration.MediumFont;
                            }

                            // LookUpEdit keeps separate appearances for the edit box, dropdown,
                            // header, focused and read-only states, so each one is set or the font
                            // would change with the state.
                            if (c1 is LookUpEdit)
                            {
                                (c1 as LookUpEdit).Font = Configuration.MediumFont;
                                LookUpEdit cb = (c1 as LookUpEdit);
                                cb.Properties.Appearance.Font = Configuration.MediumFont;

                                cb.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
                                cb.Properties.AppearanceDropDown.Font = Configuration.MediumFont;

                                cb.Properties.AppearanceDropDownHeader.Font = Configuration.MediumFont;
                                cb.Properties.AppearanceFocused.Font = Configuration.MediumFont;
                                cb.Properties.AppearanceReadOnly.Font = Configuration.MediumFont;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while applying fonts is caught and dropped, leaving the remaining
                // controls with their previous fonts.
                string s = string.Empty;
                ex.ToString();
            }
        }

        /// <summary>
        /// Non-standard measurements are ignored entirely, so they neither replace LastMeas nor
        /// move the bar.
        /// </summary>
        public void MassChanged(Measurement meas, byte PlatformId, bool notStandard)
        {
            if (notStandard)
            {
                return;
            }
            LastMeas = meas;
            // AskForMass is true only while the control is visible, so hidden updates just refresh
            // LastMeas.
            if (AskForMass)
            {
                barCntrl1.Value = meas.netto;
            }
        }

        public void UnitChanged(string unit)
        {
            // Both threshold unit labels show the same unit, e.g. "kg" becomes "[kg]".
            lUnit1.Text = "[" + unit + "]";
            lUnit2.Text = "[" + unit + "]";
        }

        public void InputsChanged(object sender, EventArgs e)
        {
            // Each input's function code is turned into a language key, then into a caption; e.g.
            // wejscie_1 = 3 gives key "StartDoz" on sbWe2, and any code outside 0..4 falls back to
            // "Brak".
            sbWe1.Text = LangMng.GetValue(GetLangKeyFromInputFunc(parameters.Params.wejscie_0));
            sbWe2.Text = LangMng.GetValue(GetLangKeyFromInputFunc(parameters.Params.wejscie_1));
            sbWe3.Text = LangMng.GetValue(GetLangKeyFromInputFunc(parameters.Params.wejscie_2));
        }

        /// <summary>
        /// Parameterless variant: always maps wejscie_0, using the same table as the byte overload.
        /// </summary>
        private string GetLangKeyFromInputFunc()
        {
            switch (parameters.Params.wejscie_0)
            {
                case 0:
                    return "Brak";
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
        /// Table shared with Simulation: codes 1..4 match its ZerujWage, TarujWage, StartDosing and
        /// StopDosing branches; 0 and any other value map to "Brak".
        /// </summary>
        private string GetLangKeyFromInputFunc(byte we)
        {
            switch (we)
            {
                case 0:
                    return "Brak";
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
        /// Loads the values into the editors only, not into the device; when online, the resulting
        /// EditValueChanged events enable Zapis so the user can then send them.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            try
            {
                // Without the DOZOWANIE flag nothing is read and the method still returns true.
                if ((groups & SavingParamGroups.DOZOWANIE) == SavingParamGroups.DOZOWANIE)
                {
                    // Thresholds are parsed with the invariant culture, matching SaveParamsToFile;
                    // an empty or unparsable value leaves the editor unchanged.
                    string c = file.IniReadValue("DOS", "001");

                    float t1;
                    if (c != String.Empty && float.TryParse(c, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out t1))
                    {
                        txtProg1.EditValue = t1;
                    }

                    c = file.IniReadValue("DOS", "002");
                    int t2;


                    // The index is applied only when it parses, lies in the checked range against
                    // the eight-entry list, and differs from the current selection, so an
                    // unchanged value raises no change event.
                    if (c != String.Empty && Int32.TryParse(c, out t2) && ((t2 >= 0) && (t2 <= ((cmbProgF1.Properties.DataSource as string[]).Length))) && (t2 != cmbProgF1.ItemIndex))
                    {
                        cmbProgF1.ItemIndex = t2;
                    }

                    c = file.IniReadValue("DOS", "003");
                    if (c != String.Empty && float.TryParse(c, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out t1))
                    {
                        txtProg2.EditValue = t1;
                    }


                    c = file.IniReadValue("DOS", "004");
                    if (c != String.Empty && Int32.TryParse(c, out t2)
                                          && ((t2 >= 0) && (t2 <= ((cmbProgF2.Properties.DataSource as string[]).Length)))
                                          && (t2 != cmbProgF2.ItemIndex))
                    {
                        cmbProgF2.ItemIndex = t2;
                    }
                }
            }
            catch
            {
                // Any exception, e.g. a lookup whose DataSource is not a string array, ends the
                // read with false; values already applied stay applied.
                return false;
            }
            return true;
        }

        public bool SaveParamsToFile(IniFile file)
        {
            try
            {
                // The text is parsed with the current culture and written with the invariant one,
                // so under a decimal-comma culture "12,5" is stored as "12.5", which
                // ReadParamsFromFile parses back.
                file.IniWriteValue("DOS", "001", float.Parse(this.txtProg1.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Stores the lookup position (0..7, where 7 is "-"), not the device output code
                // that SetOutput and SaveDoze translate.
                file.IniWriteValue("DOS", "002", this.cmbProgF1.ItemIndex.ToString());
                file.IniWriteValue("DOS", "003", float.Parse(this.txtProg2.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("DOS", "004", this.cmbProgF2.ItemIndex.ToString());
            }
            catch
            {
                // A parse or write failure returns false; keys written before the failure remain
                // in the file.
                return false;
            }
            return true;
        }

        #endregion

        #region Metody prywatne

        private void Initialize()
        {
            // Threshold editors start at 0 so SetBarCtrl and CheckDoseParams have parsable text
            // before any device read.
            lblStatus.Text = String.Empty;
            txtProg1.EditValue = (double)0;
            txtProg2.EditValue = (double)0;

            // The poll interval comes from the "DosStatInterval" config entry when present,
            // otherwise 250 ms.
            int interval;
            if (FlexibleConfig.GetValue("DosStatInterval", out interval))
            {
                StatusTimer.Interval = interval;
            }
            else
            {
                StatusTimer.Interval = 250;
            }
            StatusTimer.Tick += new EventHandler(StatusTimer_Tick);

            // Eight entries whose positions 0..7 are the indexes used by SetOutput, SaveDoze and
            // CheckDoseParams; position 7 ("-") means no output.
            cmbProgF1.Properties.DataSource = new string[] { "1", "2", "3", "1 & 2", "1 & 3", "2 & 3", "1 & 2 & 3", "-" };
            // ForceInitialize makes the lookup take the new DataSource now, so the ItemIndex
            // assignments below select real rows.
            cmbProgF1.Properties.ForceInitialize();

            cmbProgF2.Properties.DataSource = new string[] { "1", "2", "3", "1 & 2", "1 & 3", "2 & 3", "1 & 2 & 3", "-" };
            cmbProgF2.Properties.ForceInitialize();

            cmbProgF1.ItemIndex = 0;
            cmbProgF2.ItemIndex = 0;

            // Only an online MW01 is read; for any other case the device-facing groups and buttons
            // are disabled and the bar hidden.
            if (ConMode != ConnectionModes.OFFLINE && device.DevType == DeviceType.MW01)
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

            // Setting EditValue and ItemIndex above fired the change handlers, which enable Zapis
            // when online; this resets it so a fresh control shows nothing unsaved.
            SaveButtonActive = false;
        }

        /// <summary>
        /// Writes the raw third field of the status reply to lStatus, or "-" when the request
        /// fails.
        /// </summary>
        private void GetStatus()
        {
            string data;
            if (communication.GetDosingStatus(out data))
            {
                string[] ret1 = data.Split('\t');
                lStatus.Text = ret1[2];
            }
            else
            {
                lStatus.Text = "-";
            }
        }

        /// <summary>
        /// Performs on the device what input NrInput (0..2) is configured to do; e.g. NrInput 1
        /// with wejscie_1 = 2 calls TarujWage, while code 0 or any unknown code does nothing.
        /// </summary>
        private void Simulation(byte NrInput)
        {
            if (NrInput == 0)
            {
                switch (parameters.Params.wejscie_0)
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
            if (NrInput == 1)
            {
                switch (parameters.Params.wejscie_1)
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
            if (NrInput == 2)
            {
                switch (parameters.Params.wejscie_2)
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
        }

        /// <summary>
        /// Reads the dosing settings for "0", fills the editors, and redraws the bar in every case;
        /// returns true only when a recognised reply was parsed.
        /// </summary>
        private bool ReadDose()
        {
            bool ret = false;
            string str = String.Empty;
            if (communication.GetDosing("0", out str))
            {
                string[] ret1 = str.Split('\t');


                // Replies with at least 9 tab-separated fields carry both thresholds: field 5 is
                // P1 with its output code in field 6, field 3 is P2 with its output code in field
                // 4.
                if (ret1.Length >= 9)
                {
                    txtProg1.EditValue = float.Parse(ret1[5], System.Globalization.CultureInfo.InvariantCulture);
                    txtProg2.EditValue = float.Parse(ret1[3], System.Globalization.CultureInfo.InvariantCulture);
                    SetOutput(cmbProgF1, ret1[6]);
                    SetOutput(cmbProgF2, ret1[4]);
                    ret = true;
                }
                else if (ret1.Length == 7)
                {
                    // A 7-field reply carries one threshold (field 3, output code field 4); P2 is
                    // cleared and F2 set to "-" (index 7), which SetBarCtrl and CheckDoseParams
                    // treat as single-threshold mode.
                    txtProg1.EditValue = float.Parse(ret1[3], System.Globalization.CultureInfo.InvariantCulture);
                    txtProg2.EditValue = 0;
                    SetOutput(cmbProgF1, ret1[4]);
                    cmbProgF2.ItemIndex = 7;
                    ret = true;
                }
                else
                {
                    // An unrecognised field count resets both thresholds and selects index 3 ("1 &
                    // 2") in both lookups, and the method reports failure.
                    txtProg1.EditValue = "0";
                    txtProg2.EditValue = "0";
                    cmbProgF1.ItemIndex = 3;
                    cmbProgF2.ItemIndex = 3;
                    ret = false;
                }
            }
            // Runs even if GetDosing failed, so the bar always reflects whatever the editors now
            // hold.
            SetBarCtrl();
            return ret;
        }

        private void SetBarCtrl()
        {
            barCntrl1.Min = 0.0f;
            // With the scale checkbox set, the bar's maximum is the target plus 20%; e.g. target
            // 50 gives Max 60, otherwise Max is zakres_wagi.
            float scale = 1.2f;

            // With F2 set to "-", only P1 is in use, so low, high and target all sit on P1.
            if (cmbProgF2.ItemIndex == 7)
            {
                barCntrl1.Low = float.Parse(txtProg1.Text);
                barCntrl1.High = float.Parse(txtProg1.Text);
                barCntrl1.Target = float.Parse(txtProg1.Text);
                barCntrl1.Max = (ceSkala.Checked) ? float.Parse(txtProg1.Text) * scale : parameters.Params.zakres_wagi;
            }
            else
            {
                // Two-threshold mode: the bar runs from P1 (low) up to P2, which is both the high
                // mark and the target.
                barCntrl1.Low = float.Parse(txtProg1.Text);
                barCntrl1.High = float.Parse(txtProg2.Text);
                barCntrl1.Target = float.Parse(txtProg2.Text);
                barCntrl1.Max = (ceSkala.Checked) ? float.Parse(txtProg2.Text) * scale : parameters.Params.zakres_wagi;
            }
        }

        /// <summary>
        /// Turns a device output code into a lookup position; e.g. code 3 selects index 3 ("1 &amp;
        /// 2") and code 4 selects index 2 ("3"), while 0, unparsable or unknown codes select 7
        /// ("-").
        /// </summary>
        private void SetOutput(LookUpEdit le, string index)
        {
            int _index;
            if (!Int32.TryParse(index, out _index))
            {
                _index = -1;
            }

            switch (_index)
            {
                case 0:
                    le.ItemIndex = 7;
                    break;
                case 1:
                    le.ItemIndex = 0;
                    break;
                case 2:
                    le.ItemIndex = 1;
                    break;
                case 3:
                    le.ItemIndex = 3;
                    break;
                case 4:
                    le.ItemIndex = 2;
                    break;
                case 5:
                    le.ItemIndex = 4;
                    break;
                case 6:
                    le.ItemIndex = 5;
                    break;
                case 7:
                    le.ItemIndex = 6;
                    break;
                default:
                    le.ItemIndex = 7;
                    break;
            }
        }

        /// <summary>
        /// Validates, converts both lookups to output flags, sends one tab-separated line to the
        /// device, and shows a message only when ShowMessage is set.
        /// </summary>
        private bool SaveDoze(bool ShowMessage)
        {
            if (!CheckDoseParams(ShowMessage))
            {
                return false;
            }

            Outputs out_prog1 = Outputs.OUT_NONE;
            Outputs out_prog2 = Outputs.OUT_NONE;

            // Inverse of SetOutput; e.g. index 3 ("1 & 2") becomes OUT_1 | OUT_2, and index 7
            // ("-") falls to OUT_NONE.
            switch (cmbProgF1.ItemIndex)
            {
                case 0:
                    out_prog1 = Outputs.OUT_1;
                    break;
                case 1:
                    out_prog1 = Outputs.OUT_2;
                    break;
                case 2:
                    out_prog1 = Outputs.OUT_3;
                    break;
                case 3:
                    out_prog1 = Outputs.OUT_1 | Outputs.OUT_2;
                    break;
                case 4:
                    out_prog1 = Outputs.OUT_1 | Outputs.OUT_3;
                    break;
                case 5:
                    out_prog1 = Outputs.OUT_2 | Outputs.OUT_3;
                    break;
                case 6:
                    out_prog1 = Outputs.OUT_1 | Outputs.OUT_2 | Outputs.OUT_3;
                    break;
                default:
                    out_prog1 = Outputs.OUT_NONE;
                    break;
            }

            switch (cmbProgF2.ItemIndex)
            {
                case 0:
                    out_prog2 = Outputs.OUT_1;
                    break;
                case 1:
                    out_prog2 = Outputs.OUT_2;
                    break;
                case 2:
                    out_prog2 = Outputs.OUT_3;
                    break;
                case 3:
                    out_prog2 = Outputs.OUT_1 | Outputs.OUT_2;
                    break;
                case 4:
                    out_prog2 = Outputs.OUT_1 | Outputs.OUT_3;
                    break;
                case 5:
                    out_prog2 = Outputs.OUT_2 | Outputs.OUT_3;
                    break;
                case 6:
                    out_prog2 = Outputs.OUT_1 | Outputs.OUT_2 | Outputs.OUT_3;
                    break;
                default:
                    out_prog2 = Outputs.OUT_NONE;
                    break;
            }

            // Field order is P2, its outputs, P1, its outputs, matching the fields 3..6 that
            // ReadDose parses; e.g. P2 = 50 and P1 = 40 give "50\t<out2>\t40\t<out1>".
            string str = float.Parse(txtProg2.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\t" + (int)out_prog2 + "\t" + float.Parse(txtProg1.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\t" + (int)out_prog1;
            // Device channel "0" is the same one ReadDose reads from.
            if (communication.SetDosing("0", str))
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("SaveOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return true;
            }
            else
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false at the first broken rule, optionally after a message; text that does not
        /// parse as a float throws from here instead.
        /// </summary>
        private bool CheckDoseParams(bool ShowMessage)
        {
            // P1 may be negative only when its output is "-".
            if ((cmbProgF1.ItemIndex != 7) && ((float.Parse(txtProg1.Text)) < 0))
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("P1smaller"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return false;
            }

            // When F2 is in use, P1 must be strictly below P2; e.g. P1 = 40 with P2 = 30 fails
            // with "WrongThres".
            if ((float.Parse(txtProg1.Text) >= float.Parse(txtProg2.Text)) && (cmbProgF2.ItemIndex != 7))
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("WrongThres"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            // When F2 is "-", P2 must be 0 or less, so single-threshold mode cannot keep a stale
            // P2.
            if ((cmbProgF2.ItemIndex == 7) && (float.Parse(txtProg2.Text) > 0))
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("ErrDoseSetup1"), LangMng.GetValue("Error").Replace("\\n", "\n"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            // With both outputs in use and a non-zero P1, P1 must be strictly below P2.
            if ((cmbProgF1.ItemIndex != 7) && (cmbProgF2.ItemIndex != 7) && ((float.Parse(txtProg1.Text) != 0) && ((float.Parse(txtProg1.Text)) >= float.Parse(txtProg2.Text))))
            {
                if (ShowMessage)
                {
                    MessBoxDlg.Show(LangMng.GetValue("WrongThres"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            return true;
        }

        #endregion

        #region Eventy z formularza

        /// <summary>
        /// Wired to the Start button in the designer: starts dosing and shows an error box if the
        /// device refuses.
        /// </summary>
        private void sbSaveToFile_Click(object sender, EventArgs e)
        {
            if (!communication.StartDosing())
            {
                MessBoxDlg.Show(LangMng.GetValue("Error"));
            }
        }

        /// <summary>
        /// Wired to the Stop button in the designer: stops dosing and shows an error box if the
        /// device refuses.
        /// </summary>
        private void sbWczytaj_Click(object sender, EventArgs e)
        {
            if (!communication.StopDosing())
            {
                MessBoxDlg.Show(LangMng.GetValue("Error"));
            }
        }

        /// <summary>
        /// Handlers for the three simulation buttons pass the zero-based input number that selects
        /// wejscie_0, wejscie_1 or wejscie_2.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Simulation(0);
        }

        private void sbWe2_Click(object sender, EventArgs e)
        {
            Simulation(1);
        }

        private void sbWe3_Click(object sender, EventArgs e)
        {
            Simulation(2);
        }

        /// <summary>
        /// Status polling runs only while the control is shown and online; hiding it always stops
        /// the timer.
        /// </summary>
        private void DosingCtrl_VisibleChanged(object sender, EventArgs e)
        {
            if ((this.Visible))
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

            // Also gates MassChanged, so the bar follows the mass only while visible.
            AskForMass = this.Visible;
        }

        /// <summary>
        /// Field 2 of the status reply is the numeric status; 0, 1, 2, 3 and -2 pick a translated
        /// text and other numbers show "-".
        /// </summary>
        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            string str;
            if (communication.GetDosingStatus(out str))
            {
                try
                {
                    string[] ret1 = str.Split('\t');
                    int status;
                    // A non-numeric field leaves the label unchanged, and a reply with fewer than
                    // three fields throws inside the try and is silently ignored.
                    if (int.TryParse(ret1[2], out status))
                    {
                        switch (status)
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
                { }
            }
        }

        /// <summary>
        /// On success the editors now match the device, so Zapis is disabled; the values loaded by
        /// ReadDose had enabled it through the change handlers.
        /// </summary>
        private void sbOdczyt_Click(object sender, EventArgs e)
        {
            if (ReadDose())
            {
                MessBoxDlg.Show(LangMng.GetValue("ReadOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                SaveButtonActive = false;
            }
            else
            {
                MessBoxDlg.Show(LangMng.GetValue("ReadFailed"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a successful write the values are read back so the editors and bar show what the
        /// device holds, then Zapis is disabled.
        /// </summary>
        private void sbZapis_Click(object sender, EventArgs e)
        {
            if (SaveDoze(true))
            {
                ReadDose();
                SaveButtonActive = false;
            }
        }

        /// <summary>
        /// Centres the status text horizontally in its group; e.g. group width 195 and label width
        /// 61 give Left 67.
        /// </summary>
        private void lblStatus_SizeChanged(object sender, EventArgs e)
        {
            lblStatus.Left = (gStatus.Size.Width - lblStatus.Size.Width) / 2;
        }

        /// <summary>
        /// Shared by both lookups; any selection change while online marks the settings as unsent
        /// by enabling Zapis.
        /// </summary>
        private void cmbProgF1_EditValueChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
            {
                SaveButtonActive = true;
            }
        }

        /// <summary>
        /// Shared by both threshold editors, with the same effect on Zapis as a lookup change.
        /// </summary>
        private void txtProg1_EditValueChanged(object sender, EventArgs e)
        {
            if (ConMode != ConnectionModes.OFFLINE)
            {
                SaveButtonActive = true;
            }
        }

        /// <summary>
        /// Recomputes the bar limits so Max switches between target times 1.2 and zakres_wagi.
        /// </summary>
        private void ceSkala_CheckedChanged(object sender, EventArgs e)
        {
            SetBarCtrl();
        }

        /// <summary>
        /// File buttons hand off to the device object, which owns the file dialog and INI handling.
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
    }

}
