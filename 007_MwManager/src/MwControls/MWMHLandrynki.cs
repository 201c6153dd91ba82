/*
 * A WinForms control that edits three float thresholds (prog_lo, prog_1, prog_2) held in a shared
 * device parameter structure, and shows three indicator lights. Edits in the three text boxes are
 * parsed into parameters.Params by ParamsToStructure and then sent with SaveToRam, while
 * ReadFromStructureOnControl copies the structure back into the boxes; the same three values can
 * also be saved to or loaded from the "LAND" section of an INI file. While the control is visible
 * and not offline, two timers poll the device: one records the dosing status in dosStat, the other
 * reads an output bitmask and lights green, yellow or red according to each output's configured
 * code. The UpdateInProgress flag is raised around programmatic changes so that txt_Validated
 * ignores them.
 */
#region

using System;
using System.Windows.Forms;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using System.Globalization;
using DevExpress.XtraEditors;
using MwManager.Parameters;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.State;
using MwManager.Utils;


#endregion

namespace MwManager.MwControls
{
    /// <summary>
    /// Threshold editor and output-light panel, built on BaseParamControl, which supplies
    /// Communication, Device, ConnectionMode, UpdateInProgress and the save/refresh plumbing.
    /// </summary>
    public class MWMHLandrynki : BaseParamControl
    {
        /// <summary>
        /// Last dosing status set by DoseStat_Tick and read by OutStateTimer_Tick; until the first
        /// successful poll it holds the enum's default value.
        /// </summary>
        private MWMHDoseStatus dosStat;
        /// <summary>
        /// Polls the device outputs; its interval comes from the OutStateInterval config value, or
        /// 500 ms when that is absent.
        /// </summary>
        private readonly Timer OutStateTimer = new Timer();
        /// <summary>
        /// Polls the dosing status every 300 ms.
        /// </summary>
        private readonly Timer DoseStat = new Timer();
        /// <summary>
        /// Structure shared with the caller through the constructor's ref argument; this control
        /// writes prog_lo, prog_1 and prog_2 into parameters.Params and reads wyjscie_0 to
        /// wyjscie_5 from it.
        /// </summary>
        protected MWMHDeviceParameters parameters;

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gLandrynki;
        private System.Windows.Forms.Label lProgLo;
        private System.Windows.Forms.Label lProg2;
        private System.Windows.Forms.Label lProg1;
        private DevExpress.XtraEditors.TextEdit txtProg2;
        private DevExpress.XtraEditors.TextEdit txtProg1;
        private DevExpress.XtraEditors.TextEdit txtProglo;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent3;
        private System.Windows.Forms.Label lUnit1;
        private System.Windows.Forms.Label lUnit3;
        private System.Windows.Forms.Label lUnit2;

        #endregion

        #region Constructor, destructor, initialization and language

        public MWMHLandrynki(Device.IDevice device, BaseMwCommunication communication, ref MWMHDeviceParameters Parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            // Must be assigned before Initialize, which reads the thresholds from this structure.
            parameters = Parameters;
            InitializeComponent();
            Initialize();
            // The calibration unit index is cast to int and used as a list index, so it must lie
            // within the range of lJednostkaKalibracyjna.
            UnitCalibChanged(ListCollection.lJednostkaKalibracyjna[(int)parameters.Params.jednostka_kalibracyjna]);
        }

        //overwritten to change language, call after new ware is chose
        public override void ChangeLanguage()
        {
            // Base captions are set first, then this control's own group and label texts.
            base.ChangeLanguage();
            gLandrynki.Text = LangMng.GetValue("LandItem");
            lProgLo.Text = LangMng.GetValue("lProgLo");
            lProg1.Text = LangMng.GetValue("lProg1");
            lProg2.Text = LangMng.GetValue("lProg2");
        }
        /// <summary>
        /// Wraps the unit symbol in brackets on all three unit labels, so "kg" is shown as "[kg]".
        /// </summary>
        public void UnitCalibChanged(string NewUnitSymbol)
        {
            lUnit1.Text = "[" + NewUnitSymbol + "]";
            lUnit2.Text = "[" + NewUnitSymbol + "]";
            lUnit3.Text = "[" + NewUnitSymbol + "]";
        }

        /// <summary>
        ///Sending parameters group "Land"
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            // Sends the whole Params structure, not only the three thresholds edited here.
            return Communication.SaveParams(parameters.Params);
        }
        /// <summary>
        /// Parses each box with the current culture and writes it with the invariant culture, so in
        /// a culture whose decimal separator is a comma, "1,5" is stored as "1.5" under keys 001 to
        /// 003.
        /// </summary>
        public override bool SaveParamsToFile(IniFile file)
        {
            try
            {
                file.IniWriteValue("LAND", "001",
                                   Single.Parse(txtProglo.Text).ToString(
                                               CultureInfo.InvariantCulture));
                file.IniWriteValue("LAND", "002",
                                   Single.Parse(txtProg1.Text).ToString(
                                               CultureInfo.InvariantCulture));
                file.IniWriteValue("LAND", "003",
                                   Single.Parse(txtProg2.Text).ToString(
                                               CultureInfo.InvariantCulture));
            }
            catch
            {
                // Any parse or write failure returns false; keys already written before the
                // failure stay in the file.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads the thresholds only when groups contains the DOWAZANIE flag; UpdateInProgress
        /// keeps txt_Validated from treating the loaded text as a user edit.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool Res = true;
            bool anyRead = false;
            try
            {
                if ((groups & SavingParamGroups.DOWAZANIE) == SavingParamGroups.DOWAZANIE)
                {
                    // Results are OR-ed together, so a single successful read is enough to push
                    // the values onward.
                    anyRead |= ReadSingleParamsFromFile(file, "LAND", "001", txtProglo);
                    anyRead |= ReadSingleParamsFromFile(file, "LAND", "002", txtProg1);
                    anyRead |= ReadSingleParamsFromFile(file, "LAND", "003", txtProg2);
                }
                // When offline, only the boxes change; online, the values are also parsed into the
                // structure (not sent to the device) and the device is marked unsaved.
                if (anyRead && ConnectionMode != ConnectionModes.OFFLINE)
                {
                    ParamsToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch
            {
                Res = false;
            }
            finally
            {
                // Reset even after an exception, otherwise later user edits would be ignored.
                UpdateInProgress = false;
            }
            return Res;
        }
        /// <summary>
        /// Stops both polls; Land_VisibleChanged starts them again the next time the control
        /// becomes visible while online.
        /// </summary>
        public void CommunicationStop()
        {
            DoseStat.Stop();
            OutStateTimer.Stop();
        }
        private void Initialize()
        {
            //Settings
            txtProg1.EditValue = 0d;
            // Boxes start at 0 before any values are read from the structure.
            txtProg2.EditValue = 0d;
            txtProglo.EditValue = 0d;
            {
                int value;
                // A configured OutStateInterval overrides the 500 ms default.
                if (FlexibleConfig.GetValue("OutStateInterval", out value))
                    OutStateTimer.Interval = value;
                else
                    OutStateTimer.Interval = 500;
            }
            // Handlers are attached here, but the timers are started only by Land_VisibleChanged.
            OutStateTimer.Tick += OutStateTimer_Tick;
            DoseStat.Interval = 300;
            DoseStat.Tick += DoseStat_Tick;
            //Connect
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                // Fills the boxes from the structure with UpdateInProgress raised and without red
                // marking.
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                // Offline there is no device to write to or refresh from, so both buttons are
                // disabled.
                SaveButtonEnabled = false;
                RefreshButtonEnabled = false;
            }
            // Marks the control's own state as saved after the initial load;
            // ReadFromStructureOnControl may still have cleared Device.IsParamsSaved.
            IsParamsSaved = true;
        }

        #endregion

        #region Communication by tables

        /// <summary>
        /// Reading values in table and refresh fields
        /// </summary>
        /// <param name="Update">should refresh records in table</param>
        /// <param name="MakeRed">should mark fields with diffrences</param>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            // Set to true if ReadSingle reports that any box changed; in that case the device is
            // flagged unsaved.
            bool changed = false;
            if (Update)
                UpdateInProgress = true;
            {
                changed |= ReadSingle(MakeRed, parameters.Params.prog_lo, txtProglo);
                changed |= ReadSingle(MakeRed, parameters.Params.prog_1, txtProg1);
                changed |= ReadSingle(MakeRed, parameters.Params.prog_2, txtProg2);
            }
            if (changed) Device.IsParamsSaved = false;
            // Cleared whether or not Update raised it, so a caller's own UpdateInProgress is also
            // reset here.
            UpdateInProgress = false;
        }
        /// <summary>
        /// Read values from fields and save to structure
        /// </summary>
        /// <returns>true = save succesful, false = save fail</returns>
        protected override bool ParamsToStructure()
        {
            // Assignments run in order, so if the second box fails to parse, prog_lo has already
            // been overwritten before false is returned.
            bool ok = false;
            try
            {
                parameters.Params.prog_lo = Single.Parse(txtProglo.Text);
                parameters.Params.prog_1 = Single.Parse(txtProg1.Text);
                parameters.Params.prog_2 = Single.Parse(txtProg2.Text);
                ok = true;
            }
            catch (Exception e)
            {
                // A parse failure is logged and reported to the caller as false, not rethrown.
                Logger.Log(e);
                ok = false;
            }

            return ok;
        }
        /// <summary>
        /// Clears background in each field marked red
        /// </summary>
        protected override void ClearRedFields()
        {
            // Only TextEdit controls placed directly inside gLandrynki are reset to white; nested
            // controls are not visited.
            foreach (Control control in gLandrynki.Controls)
            {
                if (control is TextEdit)
                {
                    if (control.BackColor != System.Drawing.Color.White)
                        control.BackColor = System.Drawing.Color.White;

                }
            }
        }

        #endregion

        #region Timer ticks and other events

        /// <summary>
        /// State index 0 is the first state of each indicator, the unlit shape.
        /// </summary>
        private void ClearLand()
        {
            stateIndicatorComponent1.StateIndex = 0;
            stateIndicatorComponent2.StateIndex = 0;
            stateIndicatorComponent3.StateIndex = 0;
        }
        /// <summary>
        /// Acts only on a user change while online and outside programmatic updates: the text is
        /// parsed into the structure and then sent with SaveToRam. A parse failure reverts the box;
        /// a send failure reverts the box and re-parses so the structure matches the reverted text.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            if ((sender as TextEdit).IsModified && !UpdateInProgress && ConnectionMode != ConnectionModes.OFFLINE)
            {
                if (!ParamsToStructure())
                {
                    // Raised so that restoring the old value is not taken as a new user edit.
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    return;
                }
                //data valid. refresh red background
                if (SaveToRam())
                {
                    (sender as TextEdit).BackColor = Utilities.RedField;
                    // A successful send leaves the field red, until ClearRedFields resets it, and
                    // marks the device unsaved.
                    Device.IsParamsSaved = false;
                }
                else
                {
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    // Brings the structure back in line with the reverted text after the send
                    // failed.
                    ParamsToStructure();
                    return;
                }
            }
        }
        /// <summary>
        /// Polling runs only while the control is visible and online; hiding it stops both timers.
        /// </summary>
        private void Land_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (ConnectionMode != ConnectionModes.OFFLINE)
                {
                    OutStateTimer.Start();
                    DoseStat.Start();
                }
            }
            else
            {
                DoseStat.Stop();
                OutStateTimer.Stop();
            }
        }
        /// <summary>
        /// While dosing is active, all three lights are switched off. Otherwise the outputs reply
        /// must have at least 8 tab-separated fields; field 5 is parsed as a bitmask in which bits
        /// 0 to 5 drive outputs 1 to 6, so a mask of 5 (binary 101) sets Valve1 and Valve3.
        /// </summary>
        private void OutStateTimer_Tick(object sender, EventArgs e)
        {
            if (dosStat == MWMHDoseStatus.DOSE_DOSE)
            {
                ClearLand();
                return;
            }
            bool Valve1 = false; bool Valve2 = false; bool Valve3 = false;
            bool Valve4 = false; bool Valve5 = false; bool Valve6 = false;
            bool Green = false; bool Yellow = false; bool Red = false;
            int OutputMaskInt;
            string outputStatus;
            // If the request fails or field 5 is not an integer, every Valve stays false and all
            // lights go off below; a reply that is too short returns early and leaves the lights
            // unchanged.
            if (Communication.GetInputsOutputs(out outputStatus))
            {
                string[] resultArray = outputStatus.Split(new char[] { '\t' });
                if (resultArray.Length < 8) return;
                if (int.TryParse(resultArray[5], out OutputMaskInt))
                {
                    int mask = OutputMaskInt;
                    if ((mask & 1) == 1)
                        Valve1 = true;
                    if ((mask & 2) == 2)
                        Valve2 = true;
                    if ((mask & 4) == 4)
                        Valve3 = true;
                    if ((mask & 8) == 8)
                        Valve4 = true;
                    if ((mask & 16) == 16)
                        Valve5 = true;
                    if ((mask & 32) == 32)
                        Valve6 = true;
                }
            }
            // Each output's code picks its colour: 2 or 3 gives green, 4 or 5 yellow, 6 or 7 red,
            // and any other code no light. For example, wyjscie_0 = 4 with bit 0 set lights
            // yellow. Several outputs may light the same colour.
            switch (parameters.Params.wyjscie_0)
            {
                case 2:
                case 3:
                    if (Valve1) Green = true;
                    break;
                case 4:
                case 5:
                    if (Valve1) Yellow = true;
                    break;
                case 6:
                case 7:
                    if (Valve1) Red = true;
                    break;
            }
            switch (parameters.Params.wyjscie_1)
            {
                case 2:
                case 3:
                    if (Valve2) Green = true;
                    break;
                case 4:
                case 5:
                    if (Valve2) Yellow = true;
                    break;
                case 6:
                case 7:
                    if (Valve2) Red = true;
                    break;
            }
            switch (parameters.Params.wyjscie_2)
            {
                case 2:
                case 3:
                    if (Valve3) Green = true;
                    break;
                case 4:
                case 5:
                    if (Valve3) Yellow = true;
                    break;
                case 6:
                case 7:
                    if (Valve3) Red = true;
                    break;
            }
            switch (parameters.Params.wyjscie_3)
            {
                case 2:
                case 3:
                    if (Valve4) Green = true;
                    break;
                case 4:
                case 5:
                    if (Valve4) Yellow = true;
                    break;
                case 6:
                case 7:
                    if (Valve4) Red = true;
                    break;
            }
            switch (parameters.Params.wyjscie_4)
            {
                case 2:
                case 3:
                    if (Valve5) Green = true;
                    break;
                case 4:
                case 5:
                    if (Valve5) Yellow = true;
                    break;
                case 6:
                case 7:
                    if (Valve5) Red = true;
                    break;
            }
            switch (parameters.Params.wyjscie_5)
            {
                case 2:
                case 3:
                    if (Valve6) Green = true;
                    break;
                case 4:
                case 5:
                    if (Valve6) Yellow = true;
                    break;
                case 6:
                case 7:
                    if (Valve6) Red = true;
                    break;
            }
            // State index 1 selects the second, lit shape defined for each indicator in
            // InitializeComponent.
            if (Green)
            {
                this.stateIndicatorComponent1.StateIndex = 1;
            }
            else
            {
                this.stateIndicatorComponent1.StateIndex = 0;
            }
            if (Yellow)
            {
                this.stateIndicatorComponent2.StateIndex = 1;
            }
            else
            {
                this.stateIndicatorComponent2.StateIndex = 0;
            }
            if (Red)
            {
                this.stateIndicatorComponent3.StateIndex = 1;
            }
            else
            {
                this.stateIndicatorComponent3.StateIndex = 0;
            }
        }

        /// <summary>
        /// The status reply must have at least 5 tab-separated fields, and field 2 holds the
        /// numeric dosing code. A failed request, a short reply, a non-integer field, code 3 or an
        /// unknown code all leave dosStat unchanged.
        /// </summary>
        private void DoseStat_Tick(object sender, EventArgs e)
        {
            string outputDose;
            if (Communication.GetDosingStatus(out outputDose))
            {
                int statusDose;
                string[] resultArray = outputDose.Split(new char[] { '\t' });
                if (resultArray.Length < 5) return;
                if (int.TryParse(resultArray[2], out statusDose))
                {
                    switch (statusDose)
                    {
                        case 0:
                            this.dosStat = MWMHDoseStatus.DOSE_STOP;
                            break;
                        case 1:
                            this.dosStat = MWMHDoseStatus.DOSE_TAROING;
                            break;
                        case 2:
                            this.dosStat = MWMHDoseStatus.DOSE_DOSE;
                            break;
                        case 3:
                            // Code 3 keeps the previous status.
                            break;
                        case 4:
                            this.dosStat = MWMHDoseStatus.DOSE_BREAK;
                            break;
                        case 5:
                            this.dosStat = MWMHDoseStatus.DOSE_END;
                            break;
                        case -1:
                            this.dosStat = MWMHDoseStatus.DOSE_TAROING_ERROR;
                            break;
                        case -2:
                            this.dosStat = MWMHDoseStatus.DOSE_START_ERROR;
                            break;
                        case -3:
                            this.dosStat = MWMHDoseStatus.DOSE_ERROR;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base class release the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            this.gLandrynki = new DevExpress.XtraEditors.GroupControl();
            this.lUnit3 = new System.Windows.Forms.Label();
            this.lUnit2 = new System.Windows.Forms.Label();
            this.lUnit1 = new System.Windows.Forms.Label();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorGauge2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorGauge3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.lProg2 = new System.Windows.Forms.Label();
            this.lProg1 = new System.Windows.Forms.Label();
            this.txtProg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtProg1 = new DevExpress.XtraEditors.TextEdit();
            this.txtProglo = new DevExpress.XtraEditors.TextEdit();
            this.lProgLo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gLandrynki)).BeginInit();
            this.gLandrynki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProglo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gLandrynki
            // 
            this.gLandrynki.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gLandrynki.Appearance.Options.UseFont = true;
            this.gLandrynki.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gLandrynki.AppearanceCaption.Options.UseFont = true;
            this.gLandrynki.Controls.Add(this.lUnit3);
            this.gLandrynki.Controls.Add(this.lUnit2);
            this.gLandrynki.Controls.Add(this.lUnit1);
            this.gLandrynki.Controls.Add(this.gaugeControl1);
            this.gLandrynki.Controls.Add(this.lProg2);
            this.gLandrynki.Controls.Add(this.lProg1);
            this.gLandrynki.Controls.Add(this.txtProg2);
            this.gLandrynki.Controls.Add(this.txtProg1);
            this.gLandrynki.Controls.Add(this.txtProglo);
            this.gLandrynki.Controls.Add(this.lProgLo);
            this.gLandrynki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gLandrynki.Location = new System.Drawing.Point(0, 0);
            this.gLandrynki.Name = "gLandrynki";
            this.gLandrynki.Size = new System.Drawing.Size(670, 354);
            this.gLandrynki.TabIndex = 2;
            // 
            // lUnit3
            // 
            this.lUnit3.AutoSize = true;
            this.lUnit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit3.Location = new System.Drawing.Point(293, 141);
            this.lUnit3.Name = "lUnit3";
            this.lUnit3.Size = new System.Drawing.Size(0, 16);
            this.lUnit3.TabIndex = 193;
            // 
            // lUnit2
            // 
            this.lUnit2.AutoSize = true;
            this.lUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit2.Location = new System.Drawing.Point(293, 96);
            this.lUnit2.Name = "lUnit2";
            this.lUnit2.Size = new System.Drawing.Size(0, 16);
            this.lUnit2.TabIndex = 192;
            // 
            // lUnit1
            // 
            this.lUnit1.AutoSize = true;
            this.lUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit1.Location = new System.Drawing.Point(293, 49);
            this.lUnit1.Name = "lUnit1";
            this.lUnit1.Size = new System.Drawing.Size(0, 16);
            this.lUnit1.TabIndex = 191;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1,
            this.stateIndicatorGauge2,
            this.stateIndicatorGauge3});
            this.gaugeControl1.Location = new System.Drawing.Point(371, 65);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(211, 67);
            this.gaugeControl1.TabIndex = 187;
            // 
            // stateIndicatorGauge1
            // 
            this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(1, 1, 70, 65);
            this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent1});
            this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
            this.stateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent1.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent1.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent1.StateIndex = 0;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState3.Name = "State3";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState3});
            // 
            // stateIndicatorGauge2
            // 
            this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(56, 1, 72, 65);
            this.stateIndicatorGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent2});
            this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
            this.stateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent2.Name = "Gauge0_Indicator1";
            this.stateIndicatorComponent2.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent2.StateIndex = 0;
            indicatorState2.Name = "State1";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState4.Name = "State3";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState2,
            indicatorState4});
            // 
            // stateIndicatorGauge3
            // 
            this.stateIndicatorGauge3.Bounds = new System.Drawing.Rectangle(111, 1, 78, 65);
            this.stateIndicatorGauge3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent3});
            this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
            this.stateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent3.Name = "Gauge1_Indicator1";
            this.stateIndicatorComponent3.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent3.StateIndex = 0;
            indicatorState5.Name = "State1";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState7.Name = "State2";
            indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            this.stateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState7});
            // 
            // lProg2
            // 
            this.lProg2.AutoSize = true;
            this.lProg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProg2.Location = new System.Drawing.Point(31, 141);
            this.lProg2.Name = "lProg2";
            this.lProg2.Size = new System.Drawing.Size(47, 16);
            this.lProg2.TabIndex = 186;
            this.lProg2.Text = "Próg 2";
            // 
            // lProg1
            // 
            this.lProg1.AutoSize = true;
            this.lProg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProg1.Location = new System.Drawing.Point(31, 96);
            this.lProg1.Name = "lProg1";
            this.lProg1.Size = new System.Drawing.Size(47, 16);
            this.lProg1.TabIndex = 185;
            this.lProg1.Text = "Próg 1";
            // 
            // txtProg2
            // 
            this.txtProg2.EditValue = "0";
            this.txtProg2.Location = new System.Drawing.Point(195, 135);
            this.txtProg2.Name = "txtProg2";
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg2.Properties.Appearance.Options.UseFont = true;
            this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg2.Properties.ValidateOnEnterKey = true;
            this.txtProg2.Size = new System.Drawing.Size(92, 26);
            this.txtProg2.TabIndex = 184;
            this.txtProg2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProg1
            // 
            this.txtProg1.EditValue = "0";
            this.txtProg1.Location = new System.Drawing.Point(195, 90);
            this.txtProg1.Name = "txtProg1";
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProg1.Properties.Appearance.Options.UseFont = true;
            this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProg1.Properties.ValidateOnEnterKey = true;
            this.txtProg1.Size = new System.Drawing.Size(92, 26);
            this.txtProg1.TabIndex = 183;
            this.txtProg1.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtProglo
            // 
            this.txtProglo.EditValue = "0";
            this.txtProglo.Location = new System.Drawing.Point(195, 43);
            this.txtProglo.Name = "txtProglo";
            this.txtProglo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtProglo.Properties.Appearance.Options.UseFont = true;
            this.txtProglo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProglo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProglo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtProglo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProglo.Properties.ValidateOnEnterKey = true;
            this.txtProglo.Size = new System.Drawing.Size(92, 26);
            this.txtProglo.TabIndex = 182;
            this.txtProglo.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // lProgLo
            // 
            this.lProgLo.AutoSize = true;
            this.lProgLo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProgLo.Location = new System.Drawing.Point(31, 49);
            this.lProgLo.Name = "lProgLo";
            this.lProgLo.Size = new System.Drawing.Size(51, 16);
            this.lProgLo.TabIndex = 154;
            this.lProgLo.Text = "Próg lo";
            // 
            // MWMHLandrynki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gLandrynki);
            this.Name = "MWMHLandrynki";
            this.Size = new System.Drawing.Size(670, 405);
            this.VisibleChanged += new System.EventHandler(this.Land_VisibleChanged);
            this.Controls.SetChildIndex(this.gLandrynki, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gLandrynki)).EndInit();
            this.gLandrynki.ResumeLayout(false);
            this.gLandrynki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProglo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
