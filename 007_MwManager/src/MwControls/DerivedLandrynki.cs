/*
 * Shows the three values prog_lo, prog_1 and prog_2 from the device parameter structure in numeric
 * editors. Edits flow back into the structure and are sent to the device RAM, and the values can
 * be saved to or loaded from the "LAND" section of an INI file. While the control is visible and
 * online, two timers poll the device: one decodes the dosing status into a shared field, and the
 * other reads the output bits and lights three lamps. The lamp timer checks that shared dosing
 * status, so lamps are cleared rather than updated while dosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.Device;
using MwManager.GUI.Controls.AppControls;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.GUI.Controls.AppControls;
using System.Globalization;

namespace MwManager.MwControls
{
  public class DerivedLandrynki : BaseParamControl
  {
    /// <summary>
    /// Last status decoded by DoseStat_Tick and read by OutStateTimer_Tick; it keeps its previous
    /// value whenever a poll fails or returns an unknown code.
    /// </summary>
    private DoseStatus dosStat;
    /// <summary>
    /// Polls inputs/outputs for the lamps; its interval comes from config or defaults to 500 ms in
    /// Initialize.
    /// </summary>
    System.Windows.Forms.Timer OutStateTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Polls the dosing status every 300 ms.
    /// </summary>
    System.Windows.Forms.Timer DoseStat = new System.Windows.Forms.Timer();
    public MwManager.GUI.Controls.MW01Alibi Alibi;
            /// <summary>
            /// ParamsToStructure writes into parameters.Params, and SaveToRamOverride sends that
            /// same Params to the device.
            /// </summary>
            protected MW01DeviceParameters parameters;
            private IContainer components;
            private DevExpress.XtraEditors.GroupControl gLandrynki;
            private System.Windows.Forms.Label lProgLo;
            private System.Windows.Forms.Label lProg2;
            private System.Windows.Forms.Label lProg1;
            private DevExpress.XtraEditors.TextEdit txtProg2;
            private DevExpress.XtraEditors.TextEdit txtProg1;
            public DevExpress.XtraEditors.TextEdit txtProglo;
            private System.Windows.Forms.Label lUnit1;
            private System.Windows.Forms.Label lUnit3;
            private System.Windows.Forms.Label lUnit2;
            private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
            private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
            private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent1;
            private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge2;
            private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent2;
            private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge3;
            private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent3;


            /// <summary>
            /// InitializeComponent must run before Initialize, because Initialize sets and reads
            /// the editors it creates.
            /// </summary>
            public DerivedLandrynki(IDevice device, BaseMwCommunication communication, ref MW01DeviceParameters Parameters, ConnectionModes mode, ref MwManager.GUI.Controls.MW01Alibi Alibi)
        : base(device, communication, mode)
    {
        parameters = Parameters;
        this.Alibi = Alibi;
      InitializeComponent();
      Initialize();
      // The jednostka_kalibracyjna value, cast to int, is used as an index into
      // ListCollection.lJednostkaKalibracyjna to get the symbol.
      this.UnitCalibChanged(ListCollection.lJednostkaKalibracyjna[(int)parameters.Params.jednostka_kalibracyjna]);
      SetFonts();
    }

    public override void ChangeLanguage()
    {
      base.ChangeLanguage();
      this.gLandrynki.Text = LangMng.GetValue("LandItem");
      this.lProgLo.Text = LangMng.GetValue("lProgLo");
      this.lProg1.Text = LangMng.GetValue("lProg1");
      this.lProg2.Text = LangMng.GetValue("lProg2");
    }

    /// <summary>
    /// Only direct TextEdit and Label children of the group get the font; the gauge control and any
    /// nested controls are left as designed.
    /// </summary>
    public void SetFonts()
    {
      gLandrynki.AppearanceCaption.Font = Configuration.MediumFont;
      foreach(Control c in gLandrynki.Controls)
      {
          if (c is TextEdit)
          {
              c.Font = Configuration.MediumFont;
          }
          if (c is Label)
          {
              c.Font = Configuration.MediumFont;
          }
      }
    }

    /// <summary>
    /// All three unit labels get the same bracketed symbol, e.g. "kg" becomes "[kg]".
    /// </summary>
    public void UnitCalibChanged(String NewUnitSymbol)
        {
            lUnit1.Text = "[" + NewUnitSymbol + "]";
            lUnit2.Text = "[" + NewUnitSymbol + "]";
            lUnit3.Text = "[" + NewUnitSymbol + "]";
        }

    /// <summary>
    /// Sends the whole Params, so editor values must already be copied in by ParamsToStructure.
    /// </summary>
    protected override bool SaveToRamOverride()
    {
        return Communication.SaveParams(parameters.Params);
    }

    /// <summary>
    /// Each editor is parsed with the current culture and written invariant, e.g. "1,5" under a
    /// comma culture is stored as "1.5". The first parse failure returns false, and keys written
    /// before it stay in the file.
    /// </summary>
    public override bool SaveParamsToFile(MwManager.Utils.IniFile file)
    {
      try
      {
        file.IniWriteValue("LAND", "001", float.Parse(this.txtProglo.Text).ToString((IFormatProvider) CultureInfo.InvariantCulture));
        file.IniWriteValue("LAND", "002", float.Parse(this.txtProg1.Text).ToString((IFormatProvider) CultureInfo.InvariantCulture));
        file.IniWriteValue("LAND", "003", float.Parse(this.txtProg2.Text).ToString((IFormatProvider) CultureInfo.InvariantCulture));
      }
      catch
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Keys are read only when the DOWAZANIE bit is set in groups. UpdateInProgress keeps
    /// txt_Validated from reacting to these programmatic edits, and the finally block clears it
    /// even when an exception sets the result to false.
    /// </summary>
    public bool ReadParamsFromFile(MwManager.Utils.IniFile file, SavingParamGroups groups, float readedVersion)
    {
      this.UpdateInProgress = true;
      bool flag1 = true;
      bool flag2 = false;
      try
      {
        if ((groups & SavingParamGroups.DOWAZANIE) == SavingParamGroups.DOWAZANIE)
        {
          flag2 |= this.ReadSingleParamsFromFile(file, "LAND", "001", this.txtProglo);
          flag2 |= this.ReadSingleParamsFromFile(file, "LAND", "002", this.txtProg1);
          flag2 |= this.ReadSingleParamsFromFile(file, "LAND", "003", this.txtProg2);
        }
        // flag2 is true if any read returned true. Online, the new editor values are copied to the
        // structure and the device is marked unsaved; offline, only the editors change.
        if (flag2 && this.ConnectionMode != ConnectionModes.OFFLINE)
        {
          this.ParamsToStructure();
          this.Device.IsParamsSaved = false;
        }
      }
      catch
      {
        flag1 = false;
      }
      finally
      {
        this.UpdateInProgress = false;
      }
      return flag1;
    }

    /// <summary>
    /// Land_VisibleChanged restarts both timers when the control is shown again online.
    /// </summary>
    public void CommunicationStop()
    {
      this.DoseStat.Stop();
      this.OutStateTimer.Stop();
    }

    private void Initialize()
    {
      this.txtProg1.EditValue = (object)0.0;
      this.txtProg2.EditValue = (object)0.0;
      this.txtProglo.EditValue = (object)0.0;
      int result;
      // A value found under OutStateInterval overrides the 500 ms default.
      if (FlexibleConfig.GetValue("OutStateInterval", out result))
        this.OutStateTimer.Interval = result;
      else
        this.OutStateTimer.Interval = 500;
      this.OutStateTimer.Tick += new EventHandler(this.OutStateTimer_Tick);
      this.DoseStat.Interval = 300;
      this.DoseStat.Tick += new EventHandler(this.DoseStat_Tick);
      // Online, the editors are filled from the structure. Offline there is no device, so the save
      // and refresh buttons are disabled.
      if (this.ConnectionMode != ConnectionModes.OFFLINE)
        this.ReadFromStructureOnControl(true, false);
      else
      {
        this.SaveButtonEnabled = false;
        this.RefreshButtonEnabled = false;
      }
      // The control starts out saved because its values were just loaded.
      this.IsParamsSaved = true;
    }

    protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
    {
      bool flag = false;
      if (Update)
        this.UpdateInProgress = true;
      // The non-short-circuit | makes all three ReadSingle calls run even after one returns true;
      // any true result marks the device unsaved.
      if (flag | this.ReadSingle(MakeRed, this.parameters.Params.prog_lo, this.txtProglo) | this.ReadSingle(MakeRed, this.parameters.Params.prog_1, this.txtProg1) | this.ReadSingle(MakeRed, this.parameters.Params.prog_2, this.txtProg2))
        this.Device.IsParamsSaved = false;
      // This is reset even when Update was false, so any flag a caller set earlier is cleared too.
      this.UpdateInProgress = false;
    }

    /// <summary>
    /// Parsing uses the current culture. If a later field fails, earlier fields are already
    /// assigned, so the structure can be partly updated when false is returned.
    /// </summary>
    protected override bool ParamsToStructure()
    {
      bool flag = false;
      try
      {
        this.parameters.Params.prog_lo = float.Parse(this.txtProglo.Text);
        this.parameters.Params.prog_1 = float.Parse(this.txtProg1.Text);
        this.parameters.Params.prog_2 = float.Parse(this.txtProg2.Text);
        flag = true;
      }
      catch (Exception ex)
      {
        Logger.Log(ex);
        flag = false;
      }
      return flag;
    }

    /// <summary>
    /// Undoes the RedField background that txt_Validated puts on edited fields.
    /// </summary>
    protected override void ClearRedFields()
    {
      foreach (Control c in gLandrynki.Controls)
      {
        if ((c is TextEdit) && c.BackColor != Color.White)
        {
          c.BackColor = Color.White;
        }
      }
    }

    private void ClearLand()
    {
            this.stateIndicatorComponent1.StateIndex = 0;
            this.stateIndicatorComponent2.StateIndex = 0;
            this.stateIndicatorComponent3.StateIndex = 0;
    }

    private void txt_Validated(object sender, EventArgs e)
    {
      // Skips unmodified editors, programmatic updates, and offline mode.
      if (!(sender as TextEdit).IsModified || this.UpdateInProgress || this.ConnectionMode == ConnectionModes.OFFLINE)
        return;
      if (!this.ParamsToStructure())
      {
        // UpdateInProgress is set around the revert so that restoring OldEditValue does not
        // trigger this handler again.
        this.UpdateInProgress = true;
        (sender as TextEdit).EditValue = (object) (sender as TextEdit).OldEditValue;
        this.UpdateInProgress = false;
      }
      else if (this.SaveToRam())
      {
        (sender as Control).BackColor = Utilities.RedField;
        // The red background marks a value sent to RAM but not yet saved on the device.
        this.Device.IsParamsSaved = false;
      }
      else
      {
        this.UpdateInProgress = true;
        (sender as TextEdit).EditValue = (object) (sender as TextEdit).OldEditValue;
        this.UpdateInProgress = false;
        // After a failed send, the editor is restored and the structure is re-read so it matches
        // the restored value.
        this.ParamsToStructure();
      }
    }

    private void Land_VisibleChanged(object sender, EventArgs e)
    {
      if (this.Visible)
      {
        if (this.ConnectionMode == ConnectionModes.OFFLINE)
          return;
        // Polling runs only while the control is visible and online.
        this.OutStateTimer.Start();
        this.DoseStat.Start();
      }
      else
      {
        this.DoseStat.Stop();
        this.OutStateTimer.Stop();
      }
    }

    private void OutStateTimer_Tick(object sender, EventArgs e)
    {
      if (this.dosStat == DoseStatus.DOSE_DOSE)
      {
        // While dosing, all three lamps are forced off instead of being read.
        this.ClearLand();
      }
      else
      {
        bool flag1 = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        bool flag5 = false;
        bool flag6 = false;
        string Value;
        if (this.Communication.GetInputsOutputs(out Value))
        {
          string[] strArray = Value.Split(new char[1] { '\t' });
          // Fewer than 8 fields returns early and leaves the lamps as they were. If the read or
          // the parse fails, every bit stays false and all lamps go off.
          if (strArray.Length < 8)
            return;
          int result;
          // Field 5 is a bitmask: bit 0 is output 0, bit 1 is output 1, bit 2 is output 2.
          if (int.TryParse(strArray[5], out result))
          {
            int num = result;
            if ((num & 1) == 1)
              flag1 = true;
            if ((num & 2) == 2)
              flag2 = true;
            if ((num & 4) == 4)
              flag3 = true;
          }
        }
        // Each output's configured code picks a lamp: 2 or 3 lights lamp 1, 4 or 5 lamp 2, 6 or 7
        // lamp 3; other codes light none. Example: a bitmask of 5 with wyjscie_0=4 and wyjscie_2=6
        // lights lamps 2 and 3.
        switch (this.parameters.Params.wyjscie_0)
        {
          case 2:
          case 3:
            if (flag1)
            {
              flag4 = true;
              break;
            }
            break;
          case 4:
          case 5:
            if (flag1)
            {
              flag5 = true;
              break;
            }
            break;
          case 6:
          case 7:
            if (flag1)
            {
              flag6 = true;
              break;
            }
            break;
        }
        switch (this.parameters.Params.wyjscie_1)
        {
          case 2:
          case 3:
            if (flag2)
            {
              flag4 = true;
              break;
            }
            break;
          case 4:
          case 5:
            if (flag2)
            {
              flag5 = true;
              break;
            }
            break;
          case 6:
          case 7:
            if (flag2)
            {
              flag6 = true;
              break;
            }
            break;
        }
        switch (this.parameters.Params.wyjscie_2)
        {
          case 2:
          case 3:
            if (flag3)
            {
              flag4 = true;
              break;
            }
            break;
          case 4:
          case 5:
            if (flag3)
            {
              flag5 = true;
              break;
            }
            break;
          case 6:
          case 7:
            if (flag3)
            {
              flag6 = true;
              break;
            }
            break;
        }
                
                // StateIndex 1 is the second state added in InitializeComponent, and 0 is the
                // first.
                if (flag4)
                {
                    this.stateIndicatorComponent1.StateIndex = 1;
                }
                else
                {
                    this.stateIndicatorComponent1.StateIndex = 0;
                }

                if (flag5)
                {
                    this.stateIndicatorComponent2.StateIndex = 1;
                }
                else
                {
                    this.stateIndicatorComponent2.StateIndex = 0;
                }

                if (flag6)
                {
                    this.stateIndicatorComponent3.StateIndex = 1;
                }
                else
                {
                    this.stateIndicatorComponent3.StateIndex = 0;
                }
      }
    }

    private void DoseStat_Tick(object sender, EventArgs e)
    {
      string Value;
      if (!this.Communication.GetDosingStatus(out Value))
        return;
      string[] strArray = Value.Split(new char[1] { '\t' });
      // At least 5 tab-separated fields are required, and field 2 holds the status code.
      if (strArray.Length < 5)
        return;
      int result;
      if (!int.TryParse(strArray[2], out result))
        return;
      // Codes -2, 0, 1, 2 and 3 map to the statuses below; any other code leaves dosStat
      // unchanged.
      switch (result)
      {
        case -2:
          this.dosStat = DoseStatus.DOSE_ERROR;
          break;
        case 0:
          this.dosStat = DoseStatus.DOSE_STOP;
          break;
        case 1:
          this.dosStat = DoseStatus.DOSE_DOSE;
          break;
        case 2:
          this.dosStat = DoseStatus.DOSE_BREAK;
          break;
        case 3:
          this.dosStat = DoseStatus.DOSE_END;
          break;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes designer components, then the base control.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the three numeric-mask editors share txt_Validated, each of the three
    /// gauges holds one indicator with two states, and VisibleChanged starts or stops polling.
    /// </summary>
    private void InitializeComponent()
    {
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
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
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            // 
            // sbRefresh
            // 
            this.sbRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRefresh.Appearance.Options.UseFont = true;
            // 
            // sbZapisz
            // 
            this.sbZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapisz.Appearance.Options.UseFont = true;
            this.sbZapisz.Location = new System.Drawing.Point(523, 2);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Location = new System.Drawing.Point(378, 2);
            // 
            // gLandrynki
            // 
            this.gLandrynki.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gLandrynki.Appearance.Options.UseFont = true;
            this.gLandrynki.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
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
            this.lUnit3.Location = new System.Drawing.Point(293, 142);
            this.lUnit3.Name = "lUnit3";
            this.lUnit3.Size = new System.Drawing.Size(0, 16);
            this.lUnit3.TabIndex = 193;
            // 
            // lUnit2
            // 
            this.lUnit2.AutoSize = true;
            this.lUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit2.Location = new System.Drawing.Point(293, 97);
            this.lUnit2.Name = "lUnit2";
            this.lUnit2.Size = new System.Drawing.Size(0, 16);
            this.lUnit2.TabIndex = 192;
            // 
            // lUnit1
            // 
            this.lUnit1.AutoSize = true;
            this.lUnit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUnit1.Location = new System.Drawing.Point(293, 50);
            this.lUnit1.Name = "lUnit1";
            this.lUnit1.Size = new System.Drawing.Size(0, 16);
            this.lUnit1.TabIndex = 191;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1,
            this.stateIndicatorGauge2,
            this.stateIndicatorGauge3});
            this.gaugeControl1.Location = new System.Drawing.Point(371, 65);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(166, 67);
            this.gaugeControl1.TabIndex = 187;
            // 
            // stateIndicatorGauge1
            // 
            this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(1, 1, 54, 65);
            this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent1});
            this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
            // 
            // stateIndicatorComponent1
            // 
            this.stateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent1.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent1.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent1.StateIndex = 0;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State3";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            this.stateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2});
            // 
            // stateIndicatorGauge2
            // 
            this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(55, 1, 54, 65);
            this.stateIndicatorGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent2});
            this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
            // 
            // stateIndicatorComponent2
            // 
            this.stateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent2.Name = "Gauge0_Indicator1";
            this.stateIndicatorComponent2.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent2.StateIndex = 0;
            indicatorState3.Name = "State1";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState4.Name = "State3";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState3,
            indicatorState4});
            // 
            // stateIndicatorGauge3
            // 
            this.stateIndicatorGauge3.Bounds = new System.Drawing.Rectangle(109, 1, 54, 65);
            this.stateIndicatorGauge3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent3});
            this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
            // 
            // stateIndicatorComponent3
            // 
            this.stateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.stateIndicatorComponent3.Name = "Gauge1_Indicator1";
            this.stateIndicatorComponent3.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent3.StateIndex = 0;
            indicatorState5.Name = "State1";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState6.Name = "State2";
            indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            this.stateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6});
            // 
            // lProg2
            // 
            this.lProg2.AutoSize = true;
            this.lProg2.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lProg2.Location = new System.Drawing.Point(31, 139);
            this.lProg2.Name = "lProg2";
            this.lProg2.Size = new System.Drawing.Size(49, 17);
            this.lProg2.TabIndex = 186;
            this.lProg2.Text = "Próg 2";
            // 
            // lProg1
            // 
            this.lProg1.AutoSize = true;
            this.lProg1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lProg1.Location = new System.Drawing.Point(31, 94);
            this.lProg1.Name = "lProg1";
            this.lProg1.Size = new System.Drawing.Size(49, 17);
            this.lProg1.TabIndex = 185;
            this.lProg1.Text = "Próg 1";
            // 
            // txtProg2
            // 
            this.txtProg2.EditValue = "0";
            this.txtProg2.Location = new System.Drawing.Point(195, 135);
            this.txtProg2.Name = "txtProg2";
            this.txtProg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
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
            this.txtProg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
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
            this.txtProglo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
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
            this.lProgLo.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lProgLo.Location = new System.Drawing.Point(31, 47);
            this.lProgLo.Name = "lProgLo";
            this.lProgLo.Size = new System.Drawing.Size(51, 17);
            this.lProgLo.TabIndex = 154;
            this.lProgLo.Text = "Próg lo";
            // 
            // DerivedLandrynki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gLandrynki);
            this.Name = "DerivedLandrynki";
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
  }
}
