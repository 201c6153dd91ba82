/*
 * Shows four weighing platforms of a PUE5v2 device in one group box, each with a weight display, a
 * zero button, a tare button and a hidden grey row of four ADC labels. Readings reach the displays
 * through the public MassChanged1 to MassChanged4 methods. Each method accepts only readings whose
 * PlatformId matches its display. When that platform's Weight property has been set, it writes the
 * reading to the display and the ADC labels; otherwise it blanks the display. The Paint handlers
 * colour each display from its weight's Style. The buttons cast Device to PUE5v2_Device and call
 * Zero or Tare with platform number 1 to 4. Resize spreads the ADC labels in quarters and
 * stretches the grey strips. Of the parameter overrides, only SaveToRamOverride talks to the
 * device.
 */
#region using

using System;
using System.Windows.Forms;
using MwManager.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MwManager.Device;
using MwManager.Parameters;
using Zalvolia.Controls.Weights;
using Zalvolia.Measurment;
using MwManager.Weight;
using Zalvolia.Controls;

#endregion

namespace MwManager.GUI.Controls.MwControls
{
    /// <summary>
    /// Cela vaha se čtyřmi plošinami
    /// </summary>
    public partial class PUE5v2Combo4in1 : BaseParamControl
    {
        #region Property
        /// <summary>
        /// Hodnota váhy
        /// </summary>
        public IWeight Weight1
        {
            // Write-only, so the value is read only inside this class, by MassChanged1 and
            // wghtCtrl1_Paint; leaving it null makes MassChanged1 blank display 1 instead of
            // showing readings.
            set
            {
                weight1 = value;
            }
        }

        /// <summary>
        /// Hodnota váhy
        /// </summary>
        public IWeight Weight2
        {
            // Read by MassChanged2 and wghtCtrl2_Paint; null blanks display 2.
            set
            {
                weight2 = value;
            }
        }

        /// <summary>
        /// Hodnota váhy
        /// </summary>
        public IWeight Weight3
        {
            // Read by MassChanged3 and wghtCtrl3_Paint; null blanks display 3.
            set
            {
                weight3 = value;
            }
        }

        /// <summary>
        /// Hodnota váhy
        /// </summary>
        public IWeight Weight4
        {
            // Read by MassChanged4 and wghtCtrl4_Paint; null blanks display 4.
            set
            {
                weight4 = value;
            }
        }
        #endregion

        #region Variable
        /// <summary>
        /// Pole, ktere obsahuje hodnoty Ano a Ne pro pouziti v LookUpEditu
        /// </summary>
        private string[] boolTab = new string[] { "No", "Yes" };
        // deklarované parametry
        protected PUE5v2DeviceParameters parameters;
        /// <summary>
        /// Zero-based channel index derived from a one-based channel number: channel 3 gives 2,
        /// while 0 or any negative number gives 0.
        /// </summary>
        private int actChIdx = 0;
        /// <summary>
        /// Shorthand for the base class ConnectionMode, compared against ONLINE and OFFLINE below.
        /// </summary>
        private ConnectionModes Mode { get { return ConnectionMode; } }
        private IWeight weight1;
        private IWeight weight2;
        private IWeight weight3;
        private IWeight weight4;
        /// <summary>
        /// Keeps the last reading accepted by MassChanged1, stored even when that reading was
        /// offline; the next three fields do the same for platforms 2 to 4.
        /// </summary>
        Measurement LastMeasurement1 = null;
        Measurement LastMeasurement2 = null;
        Measurement LastMeasurement3 = null;
        Measurement LastMeasurement4 = null;

        #endregion

        /// <summary>
        /// Konstruktor s parametry
        /// </summary>
        /// <param name="device"> Zarizeni s nimz je omezena komunikace</param>
        /// <param name="communication">Komunikace</param>
        /// <param name="parameters">Parametry zarizeni</param>
        /// <param name="mode">Mod online/offline</param>
        public PUE5v2Combo4in1(MwManager.Device.IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            // The field is set before Initialize runs, and SaveToRamOverride later sends
            // parameters.Params from it.
            this.parameters = parameters;
            // Controls must exist before Initialize, because the online path reads into the
            // control and the offline path changes button states.
            InitializeComponent();
            Initialize();
        }

        public PUE5v2Combo4in1(MwManager.Device.IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters parameters, ConnectionModes mode, int actChannel)
            : base(device, communication, mode)
        {
            // Same one-based to zero-based mapping as ChangeChannel: actChannel 4 gives index 3,
            // and 0 gives 0.
            actChIdx = (actChannel > 0 ? actChannel - 1 : 0);
            this.parameters = parameters;
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Změní zobrazený kanál
        /// </summary>
        /// channel Kanál pro který se ma zobrazit
        public override void ChangeChannel(int channel)
        {
            // Stores the new index, then re-runs ReadFromStructureOnControl with Update set to
            // true.
            actChIdx = (channel > 0 ? channel - 1 : 0);
            ReadFromStructureOnControl(true, false);
        }

        /// <summary>
        /// Zmena jazyka pozadavek od maincontrolleru
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            UpdateInProgress = true;
            UpdateInProgress = false;
        }

        /// <summary>
        /// Ulozi hodnoty tohoto controlu do souboru
        /// </summary>
        /// <param name="file">Soubor do ktereho se ukladaji parametry</param>
        /// <returns>Vraci, zda se povedlo ulozit data</returns>
        public override bool SaveParamsToFile(IniFile file)
        {
            // Reports success without writing anything to the file.
            return true;
        }

        #region Update control metody

        /// <summary>
        /// Aktualizuje nektera pole tak aby odpovidala vstupnim hodnotam
        /// </summary>
        /// <param name="Update">Je treba updatovat od devlce</param>
        /// <param name="MakeRed">oznacit zmenene</param>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            // While UpdateInProgress is true, LookUpEditValueChanging does nothing, so
            // programmatic refreshes are not sent back to the device; the flag always ends false
            // here, whatever Update is.
            if (Update)
            {
                UpdateInProgress = true;
            }

            UpdateInProgress = false;
        }

        /// <summary>
        /// Ulozi parametry z controlu do struktury
        /// </summary>
        /// <returns>True - uspech</returns>
        protected override bool ParamsToStructure()
        {
            // Copies nothing and always reports success, so LookUpEditValueChanging always goes on
            // to call SaveToRam.
            return true;
        }

        /// <summary>
        /// Vrati zaregistrovane pole do puvodni barvy
        /// </summary>
        protected override void ClearRedFields()
        {
            // Only LookUpEdit children that sit directly in the group box are reset to white; the
            // weight displays, buttons and labels are skipped by the type check.
            foreach (Control control in gCombo4in1.Controls)
            {
                if (control is LookUpEdit)
                {
                    if (control.BackColor != System.Drawing.Color.White)
                    {
                        control.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Ulozi data do RAM
        /// </summary>
        /// <returns>True - uspech</returns>
        protected override bool SaveToRamOverride()
        {
            {
                // Sends the whole parameters.Params block through Communication; its result is
                // what SaveToRam callers such as LookUpEditValueChanging act on.
                return Communication.SaveParams(parameters.Params);
            }
        }

        /// <summary>
        /// Nacte parametry zarizeni ze souboru
        /// </summary>
        /// <param name="file">Otevreny plik ini</param>
        /// <returns></returns>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // The flag is raised so value-change handlers fired during loading do not save each
            // change to the device; the finally block lowers it even when an exception occurs.
            UpdateInProgress = true;
            bool ret = true;

            bool all = false;

            try
            {
                if (all)
                {
                    if (Mode == ConnectionModes.ONLINE)
                    {
                        ParamsToStructure();
                        Device.IsParamsSaved = false;
                    }
                }
            }
            catch
            {
                // Any exception is turned into a false return instead of reaching the caller.
                ret = false;
            }
            finally
            {
                UpdateInProgress = false;
            }
            return ret;
        }

        /// <summary>
        /// Inicilazace controlu
        /// </summary>
        private void Initialize()
        {
            // Any mode other than OFFLINE reads from the structure; offline disables the refresh
            // and save buttons instead.
            if (Mode != ConnectionModes.OFFLINE)
            {
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                LoadOfflineDefaults();
            }

            // Marks the parameters as saved so a freshly opened control does not count as having
            // unsaved changes.
            IsParamsSaved = true;
        }

        /// <summary>
        /// Nastavi standardni hodnoty pro offline, omezene zarizeni (jiz nepouzivano)
        /// </summary>
        private void LoadOfflineDefaults()
        {
            
        }

        private void sbChangeUnit_Click(object sender, EventArgs e)
        {
            Communication.ChangeUnit();
                
        }

        private void LookUpEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Skipped during programmatic updates and in offline mode, so only user edits on a
            // connected device are sent.
            if (!this.UpdateInProgress && Mode != ConnectionModes.OFFLINE)
            {
                ParamsToStructure();
                string name = (sender as LookUpEdit).Name;
                // On success the editor is painted red and the device is marked unsaved; on
                // failure ParamsToStructure runs again and the change is cancelled, so the editor
                // keeps its old value.
                if (SaveToRam())
                {
                    (sender as LookUpEdit).BackColor = MwManager.Utils.Utilities.RedField;
                    Device.IsParamsSaved = false;
                }
                else
                {
                    ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        #region Dekonstruktor
        /// <summary>
        /// Spravne ukonceni daneho objektu
        /// </summary>
        /// <param name="disposing">Objekt je jiz ukoncovan?</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; base.Dispose handles the
            // control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void wghtCtrl1_Paint(object sender, PaintEventArgs e)
        {
            if (weight1 != null)
            {
                // Only Neutral and Reddish change the background; any other Style leaves the
                // current colour as it is.
                switch (weight1.Style)
                {
                    case BackStyle.Neutral:
                        wghtCtrl1.BackColor = this.BackColor;
                        break;
                    case BackStyle.Reddish:
                        wghtCtrl1.BackColor = Utilities.RedField;
                        break;
                }
            }
        }

        private void wghtCtrl2_Paint(object sender, PaintEventArgs e)
        {
            if (weight2 != null)
            {
                switch (weight2.Style)
                {
                    case BackStyle.Neutral:
                        wghtCtrl2.BackColor = this.BackColor;
                        break;
                    case BackStyle.Reddish:
                        wghtCtrl2.BackColor = Utilities.RedField;
                        break;
                }
            }
        }

        private void wghtCtrl3_Paint(object sender, PaintEventArgs e)
        {
            if (weight3 != null)
            {
                switch (weight3.Style)
                {
                    case BackStyle.Neutral:
                        wghtCtrl3.BackColor = this.BackColor;
                        break;
                    case BackStyle.Reddish:
                        wghtCtrl3.BackColor = Utilities.RedField;
                        break;
                }
            }
        }

        private void wghtCtrl4_Paint(object sender, PaintEventArgs e)
        {
            if (weight4 != null)
            {
                switch (weight4.Style)
                {
                    case BackStyle.Neutral:
                        wghtCtrl4.BackColor = this.BackColor;
                        break;
                    case BackStyle.Reddish:
                        wghtCtrl4.BackColor = Utilities.RedField;
                        break;
                }
            }
        }

        /// <summary>
        /// Accepts any WghtCtrl and leaves it with PlatformId 0. A display cleared outside the
        /// MassChanged handlers therefore ignores every later reading until its PlatformId is set
        /// again.
        /// </summary>
        public void Clear(WghtCtrl wc)
        {
            // A zero reading in kilograms, with the same unit passed twice, stands for "no value".
            // The MassChanged handlers use the same reading for offline data.
            wc.Meas = new MassMeas(1, 0, 0, 0, new MassUnit(1000f, "kg", "Kilogram"), new MassUnit(1000f, "kg", "Kilogram"));
            wc.PlatformId = 0;
            wc.BackColor = this.BackColor;
        }

        public void MassChanged1(Measurement mass, byte PlatformId, bool notStandard)
        {
            // Each wghtCtrl is given PlatformId 1 to 4 in the designer, so each handler accepts
            // only readings for its own platform. Clear resets PlatformId to 0, so the handlers set
            // it back right after clearing.
            if (wghtCtrl1.PlatformId != PlatformId)
            {
                return;
            }

            if (weight1 == null)
            {
                this.Clear(wghtCtrl1);
                wghtCtrl1.PlatformId = PlatformId;
                return;
            }

            // Online readings are converted with ToMassMeas; an offline reading shows as zero
            // kilograms instead of its own values.
            if (!mass.Offline)
            {
                MassMeas mm = mass.ToMassMeas();
                wghtCtrl1.Meas = mm;
            }
            else if (mass.Offline)
            {
                wghtCtrl1.Meas = new MassMeas(1, 0, 0, 0, new MassUnit(1000f, "kg", "Kilogram"), new MassUnit(1000f, "kg", "Kilogram"));
            }

            // The reading is stored and the ADC labels are updated even when it was offline.
            LastMeasurement1 = (Measurement)mass;
            // The labels are hidden in the designer, so these texts change without being visible
            // until something shows them.
            lblP1Adc1.Text = "ADC 1: " + mass.MassADC1.ToString();
            lblP1Adc2.Text = "ADC 2: " + mass.MassADC2.ToString();
            lblP1Adc3.Text = "ADC 3: " + mass.MassADC3.ToString();
            lblP1Adc4.Text = "ADC 4: " + mass.MassADC4.ToString();
        }

        public void MassChanged2(Measurement mass, byte PlatformId, bool notStandard)
        {
            if (wghtCtrl2.PlatformId != PlatformId)
            {
                return;
            }

            if (weight2 == null)
            {
                this.Clear(wghtCtrl2);
                wghtCtrl2.PlatformId = PlatformId;
                return;
            }

            // Same flow as MassChanged1: online readings are converted, offline readings show zero
            // kilograms.
            if (!mass.Offline)
            {
                MassMeas mm = mass.ToMassMeas();
                wghtCtrl2.Meas = mm;
            }
            else if (mass.Offline)
            {
                wghtCtrl2.Meas = new MassMeas(1, 0, 0, 0, new MassUnit(1000f, "kg", "Kilogram"), new MassUnit(1000f, "kg", "Kilogram"));
            }

            LastMeasurement2 = (Measurement)mass;
            lblP2Adc1.Text = "ADC 1: " + mass.MassADC1.ToString();
            lblP2Adc2.Text = "ADC 2: " + mass.MassADC2.ToString();
            lblP2Adc3.Text = "ADC 3: " + mass.MassADC3.ToString();
            lblP2Adc4.Text = "ADC 4: " + mass.MassADC4.ToString();
        }

        public void MassChanged3(Measurement mass, byte PlatformId, bool notStandard)
        {
            if (wghtCtrl3.PlatformId != PlatformId)
            {
                return;
            }

            if (weight3 == null)
            {
                this.Clear(wghtCtrl3);
                wghtCtrl3.PlatformId = PlatformId;
                return;
            }

            // Same flow as MassChanged1, applied to display 3 and the P3 labels.
            if (!mass.Offline)
            {
                MassMeas mm = mass.ToMassMeas();
                wghtCtrl3.Meas = mm;
            }
            else if (mass.Offline)
            {
                wghtCtrl3.Meas = new MassMeas(1, 0, 0, 0, new MassUnit(1000f, "kg", "Kilogram"), new MassUnit(1000f, "kg", "Kilogram"));
            }

            LastMeasurement3 = (Measurement)mass;
            lblP3Adc1.Text = "ADC 1: " + mass.MassADC1.ToString();
            lblP3Adc2.Text = "ADC 2: " + mass.MassADC2.ToString();
            lblP3Adc3.Text = "ADC 3: " + mass.MassADC3.ToString();
            lblP3Adc4.Text = "ADC 4: " + mass.MassADC4.ToString();
        }

        public void MassChanged4(Measurement mass, byte PlatformId, bool notStandard)
        {
            if (wghtCtrl4.PlatformId != PlatformId)
            {
                return;
            }

            if (weight4 == null)
            {
                this.Clear(wghtCtrl4);
                wghtCtrl4.PlatformId = PlatformId;
                return;
            }

            // Same flow as MassChanged1; this handler also re-assigns PlatformId, which already
            // matched at the top of the method.
            if (!mass.Offline)
            {
                MassMeas mm = mass.ToMassMeas();
                wghtCtrl4.Meas = mm;
            }
            else if (mass.Offline)
            {
                wghtCtrl4.Meas = new MassMeas(1, 0, 0, 0, new MassUnit(1000f, "kg", "Kilogram"), new MassUnit(1000f, "kg", "Kilogram"));
            }

            LastMeasurement4 = (Measurement)mass;
            wghtCtrl4.PlatformId = PlatformId;
            lblP4Adc1.Text = "ADC 1: " + mass.MassADC1.ToString();
            lblP4Adc2.Text = "ADC 2: " + mass.MassADC2.ToString();
            lblP4Adc3.Text = "ADC 3: " + mass.MassADC3.ToString();
            lblP4Adc4.Text = "ADC 4: " + mass.MassADC4.ToString();
        }

        /// <summary>
        /// The zero buttons map to platforms as sbZero to 1, simpleButton1 to 2, simpleButton3 to 3
        /// and simpleButton5 to 4. If Device is not a PUE5v2_Device, the cast throws
        /// InvalidCastException.
        /// </summary>
        private void sbZero_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Zero(1);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Zero(2);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Zero(3);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Zero(4);
        }

        /// <summary>
        /// The tare buttons map to platforms as sbTare to 1, simpleButton2 to 2, simpleButton4 to 3
        /// and simpleButton6 to 4, with the same cast as the zero buttons.
        /// </summary>
        private void sbTare_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Tare(1);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Tare(2);
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Tare(3);
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            ((PUE5v2_Device)Device).Tare(4);
        }

        private void gCombo4in1_Resize(object sender, EventArgs e)
        {
            // Uses the width of the user control, which matches the group box because the group
            // box is docked to Fill. At a width of 670, integer division gives left edges of 0,
            // 167, 335 and 502.
            this.lblP1Adc1.Left = 0;
            this.lblP1Adc2.Left = this.Width / 4;
            this.lblP1Adc3.Left = 2 * this.Width / 4;
            this.lblP1Adc4.Left = 3 * this.Width / 4;
            this.lblP2Adc1.Left = 0;
            this.lblP2Adc2.Left = this.Width / 4;
            this.lblP2Adc3.Left = 2 * this.Width / 4;
            this.lblP2Adc4.Left = 3 * this.Width / 4;
            this.lblP3Adc1.Left = 0;
            this.lblP3Adc2.Left = this.Width / 4;
            this.lblP3Adc3.Left = 2 * this.Width / 4;
            this.lblP3Adc4.Left = 3 * this.Width / 4;
            this.lblP4Adc1.Left = 0;
            this.lblP4Adc2.Left = this.Width / 4;
            this.lblP4Adc3.Left = 2 * this.Width / 4;
            this.lblP4Adc4.Left = 3 * this.Width / 4;

            // Only the width is changed; each strip keeps its Left of 5 or 8 from the designer, so
            // it extends that far past the right edge.
            this.panel4.Width = this.Width;
            this.panel5.Width = this.Width;
            this.panel6.Width = this.Width;
            this.panel7.Width = this.Width;
        }
    }
}
