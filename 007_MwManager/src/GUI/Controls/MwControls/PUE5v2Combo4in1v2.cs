/*
 * Shows and edits four weighing-platform blocks of a PUE5v2 device, each bound to one channel's
 * starting masses and calibration factor. Initialize builds the four KlocekWaga blocks into the
 * static klocki array, wires their events, then either loads values from the shared parameters
 * structure (online) or disables refresh and save (offline). RefreshKlocki lays out and shows only
 * the channels whose adc_used bitmask is non-zero. Edits flow from txt_Validated through
 * ParamsToStructure into the structure and then SaveToRam to the device. The UpdateInProgress flag
 * is raised while the code itself changes editor values, so the change handlers skip saving.
 */
#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MwManager.Device;
using MwManager.GUI.Controls.AppControls;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.Weight;
using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MwManager.GUI.Controls.MwControls
{
    public class PUE5v2Combo4in1v2 : BaseParamControl
    {
        #region Fields

        /// <summary>
        /// Shared with every block: Initialize hands this same object to each KlocekWaga, and all
        /// reads and writes go through its Params.ChnParams array.
        /// </summary>
        protected PUE5v2DeviceParameters parameters;
        private int actChIdx = 0;
        /// <summary>
        /// Static, so every instance of this control shares the same four slots, and each new
        /// instance's Initialize replaces them.
        /// </summary>
        public static KlocekWaga[] klocki = new KlocekWaga[4];
        private bool comboState = false;
        private bool newState = false;
        /// <summary>
        /// Last measurement received per platform id 1 to 4, set by MassChanged. Static like
        /// klocki.
        /// </summary>
        public static Measurement mass1, mass2, mass3, mass4;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gCombo4in1;
        private System.Windows.Forms.Panel paLine3;
        private System.Windows.Forms.Panel paLine2;
        private System.Windows.Forms.Panel paLine1;
        private System.Windows.Forms.Panel paLine4;

        private string[] boolTab = new string[] { "No", "Yes" };

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Stores the parameters before the designer controls are built, because Initialize reads
        /// them while creating and filling the blocks.
        /// </summary>
        public PUE5v2Combo4in1v2(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters parameters, ConnectionModes mode)
                : base(device, communication, mode)
        {
            this.parameters = parameters;
            InitializeComponent();
            newState = Configuration.DOTYK;
            Initialize();
        }

        public PUE5v2Combo4in1v2(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters parameters, ConnectionModes mode, int actChannel)
                : base(device, communication, mode)
        {
            // Converts a 1-based channel number to a 0-based index, so 3 becomes 2, while 0 or any
            // negative value falls back to 0.
            if (actChannel > 0)
                actChIdx = actChannel - 1;
            else
                actChIdx = 0;
            this.parameters = parameters;
            InitializeComponent();
            newState = Configuration.DOTYK;
            Initialize();
        }

        #endregion Constructors

        #region Methods

        public override void ChangeChannel(int channel)
        {
            if (channel > 0)
                actChIdx = channel - 1;
            else
                actChIdx = 0;

            // Reloads every block from the structure with Update set, so the flag is up while the
            // fields are filled.
            ReadFromStructureOnControl(true, false);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            gCombo4in1.Text = LangMng.GetValue("Platformy");

            // Raised while each block changes its texts, so validation handlers that check the
            // flag do not treat the new captions as user edits.
            UpdateInProgress = true;
            foreach (KlocekWaga klocek in klocki)
                if (klocek != null) klocek.ChangeLanguage();
            UpdateInProgress = false;
        }

        public override bool SaveParamsToFile(IniFile file)
        {
            // Writes nothing to the file and always reports success.
            return true;
        }

        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            if (Update)
                UpdateInProgress = true;

            bool paramsChanged = false;

            // Lays the blocks out first, so visibility follows the current adc_used values before
            // the fields are filled.
            RefreshKlocki();

            for (int i = 0; i < klocki.Length; i++)
            {
                KlocekWaga klocek = klocki[i];
                if (klocek != null)
                {
                    // Each block's PlatformId is one more than its slot, so PlatformId - 1 selects
                    // that block's channel entry. The ReadSingle results are OR-ed together, so a
                    // change reported by any one field marks the device parameters as unsaved.
                    paramsChanged |= ReadSingle(MakeRed, parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[0], klocek.txtMasaStartowa1);
                    paramsChanged |= ReadSingle(MakeRed, parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[1], klocek.txtMasaStartowa2);
                    paramsChanged |= ReadSingle(MakeRed, parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[2], klocek.txtMasaStartowa3);
                    paramsChanged |= ReadSingle(MakeRed, parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[3], klocek.txtMasaStartowa4);
                    paramsChanged |= ReadSingle(MakeRed, parameters.Params.ChnParams[klocek.PlatformId - 1].wsp_kalibracji, klocek.txtWspKalibr);
                }
            }
            if (paramsChanged)
                Device.IsParamsSaved = false;

            // Cleared even when Update was false, so a call made inside an outer update also drops
            // the flag.
            UpdateInProgress = false;
        }

        /// <summary>
        /// Works in two passes: the first checks that every field of every block parses, and the
        /// second writes them. A single bad field therefore leaves the structure untouched and
        /// returns false.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            for (int i = 0; i < klocki.Length; i++)
            {
                KlocekWaga k = klocki[i];
                int m;
                float f;
                // The parsed values m and f are thrown away here. They are parsed again in the
                // second loop.
                if (k != null && (!int.TryParse(k.txtMasaStartowa1.Text, out m) || !int.TryParse(k.txtMasaStartowa2.Text, out m)
                    || !int.TryParse(k.txtMasaStartowa3.Text, out m) || !int.TryParse(k.txtMasaStartowa4.Text, out m)
                    || !float.TryParse(k.txtWspKalibr.Text, out f)))
                    return false;
            }

            for (int i = 0; i < klocki.Length; i++)
            {
                KlocekWaga klocek = klocki[i];
                if (klocek != null)
                {
                    // int.Parse and float.Parse use the current culture. Every field has already
                    // been checked above, so nothing is written unless all of them parse.
                    parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[0] = int.Parse(klocek.txtMasaStartowa1.Text);
                    parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[1] = int.Parse(klocek.txtMasaStartowa2.Text);
                    parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[2] = int.Parse(klocek.txtMasaStartowa3.Text);
                    parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[3] = int.Parse(klocek.txtMasaStartowa4.Text);
                    parameters.Params.ChnParams[klocek.PlatformId - 1].wsp_kalibracji = float.Parse(klocek.txtWspKalibr.Text);
                }
            }

            // Text that does not parse returns false above, before anything is written.
            return true;
        }

        protected override void ClearRedFields()
        {
            // Resets any LookUpEdit whose background was changed, for example to the red marker
            // set after a save.
            foreach (Control c in gCombo4in1.Controls)
            {
                if (c is LookUpEdit && c.BackColor != Color.White)
                    c.BackColor = Color.White;
            }

            // The text fields are only reset in factory mode. That is also the only mode in which
            // setTextEnable leaves them editable.
            if (PUE5v2_Device.ActiveFactory)
            {
                for (int i = 0; i < klocki.Length; i++)
                {
                    klocki[i].txtWspKalibr.BackColor = Color.White;
                    klocki[i].txtMasaStartowa1.BackColor = Color.White;
                    klocki[i].txtMasaStartowa2.BackColor = Color.White;
                    klocki[i].txtMasaStartowa3.BackColor = Color.White;
                    klocki[i].txtMasaStartowa4.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Zapisuje paramerty posterunku do pamięci
        /// </summary>
        /// <returns>true jeżeli sukces</returns>
        protected override bool SaveToRamOverride()
        {
            // Sends the whole parameter block through the communication object and returns
            // whatever it reports.
            return Communication.SaveParams(parameters.Params);
        }

        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // Because changed starts false and is never set, the try block writes nothing. The
            // method clears UpdateInProgress and returns true.
            UpdateInProgress = true;
            bool bSuccessfull = true;
            bool changed = false;

            try
            {
                if (changed && this.ConnectionMode == ConnectionModes.ONLINE)
                {
                    ParamsToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch { bSuccessfull = false; }
            finally { UpdateInProgress = false; }

            return bSuccessfull;
        }

        private void Initialize()
        {
            // Each block gets PlatformId i + 1 and NrKolejny i, which keeps slot, platform and
            // channel index aligned for the indexing in RefreshKlocki and
            // ReadFromStructureOnControl.
            for (int i = 0; i < 4; i++)                                         //Utworzenie klocków z możliwymi platformami
            {
                KlocekWaga newKlocek = new KlocekWaga();
                newKlocek.parameters = this.parameters;  
                newKlocek.PlatformId = i + 1;
                newKlocek.NrKolejny = i;
                // A direct cast, so the device passed to the constructor has to be a PUE5v2_Device
                // or this line throws.
                newKlocek.Weight = (PUE5v2_Device)this.Device;

                klocki[i] = newKlocek;
                // Blocks start hidden. RefreshKlocki shows only those whose channel has at least
                // one ADC bit set.
                newKlocek.Visible = false;
                newKlocek.FieldValidated += txt_Validated;
                gCombo4in1.Controls.Add(newKlocek);
            }

            // Must run after all four blocks exist, because it walks every slot of klocki.
            setEvent();     
            if (ConnectionMode != ConnectionModes.OFFLINE)
                ReadFromStructureOnControl(true, false);
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                // Has an empty body, so offline the blocks keep whatever they show by default.
                LoadOfflineDefaults();
            }

            // The freshly loaded state counts as saved, so only later edits mark it changed.
            IsParamsSaved = true;
            // Records the factory-mode state that was in force when the control was built.
            comboState = PUE5v2_Device.ActiveFactory;
            setSkin();

            klocki[0].EnterKlocek();
            klocki[1].EnterKlocek();
            klocki[2].EnterKlocek();
            klocki[3].EnterKlocek();
            
        }

        private void LoadOfflineDefaults()
        {
        }

        private void sbChangeUnit_Click(object sender, EventArgs e)
        {
            Communication.ChangeUnit();
        }

        /// <summary>
        /// Online and outside a programmatic update, a lookup change is written to the structure
        /// and sent to the device at once. If the send fails, the structure is rebuilt from the
        /// editors and the change is cancelled. If it succeeds, the editor turns red and the device
        /// is marked unsaved.
        /// </summary>
        private void LookUpEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!UpdateInProgress)
            {
                if (ConnectionMode != ConnectionModes.OFFLINE)
                {
                    ParamsToStructure();

                    string txtName = (sender as LookUpEdit).Name;
                    if (!SaveToRam())
                    {
                        ParamsToStructure();
                        
                        e.Cancel = true;
                    }
                    else
                    {
                        (sender as LookUpEdit).BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                    }
                }

            }
        }

        public void Clear(Zalvolia.Controls.WghtCtrl wc)
        {
            // Replaces the display with a zero measurement in kilograms carrying the MasterReset
            // flag, detaches it from any platform with id 0, and matches this control's
            // background.
            wc.Meas = new Zalvolia.Measurment.MassMeas((byte)1, 0f, 0f, 0f, new Zalvolia.Measurment.MassUnit(1000f, "kg", "Kilogram")
                , new Zalvolia.Measurment.MassUnit(1000f, "kg", "Kilogram"), Zalvolia.Measurment.MeasFlags.MasterReset);
            wc.PlatformId = 0;
            wc.BackColor = this.BackColor;
        }

        public void MassChanged(Measurement mass, byte PlatformId, bool notStandard)
        {
            // Every block receives every measurement together with its platform id. Storage in
            // mass1 to mass4 happens only for ids 1 to 4, and other ids are only forwarded.
            for (int i = 0; i < klocki.Length; i++)
                if (klocki[i] != null)
                    klocki[i].MassChanged(mass, PlatformId, notStandard);

            if (PlatformId == 1)
                mass1 = mass;
            if (PlatformId == 2)
                mass2 = mass;
            if (PlatformId == 3)
                mass3 = mass;
            if (PlatformId == 4)
                mass4 = mass;
            
        }

        public void gCombo4in1_Resize(object sender, EventArgs e)
        {
            // Re-layout on resize: block heights are derived from this control's height.
            RefreshKlocki();          
        }

        private void RefreshKlocki()
        {
            // Blocks are stacked from 22 px down, each one starting where the previous visible
            // block ended.
            int top = 22;

            for (int i = 0; i < klocki.Length; i++)
            {
                KlocekWaga klocek = klocki[i];
                Panel paten = null;
                if (klocek != null)
                {
                    // Slot i owns separator panel paLine(i+1), which sits directly under its
                    // block.
                    switch (i)
                    {
                        case 0:
                            {
                                paten = paLine1;
                                break;
                            }
                        case 1:
                            {
                                paten = paLine2;
                                break;
                            }
                        case 2:
                            {
                                paten = paLine3;
                                break;
                            }
                        case 3:
                            {
                                paten = paLine4;
                                break;
                            }

                    }
                    paten.Width = this.Width;
                    paten.Left = 0;

                    klocek.Width = this.Width;
                    // Four equal rows after removing 22 + 51 px, with 2 px left for each
                    // separator. For a height of 465: (465 - 73) / 4 - 2 = 98 - 2 = 96 px, using
                    // integer division.
                    klocek.Height = (this.Height - 22-51) / 4-2;

                    // A channel with no ADC bits set is hidden together with its separator, and
                    // the blocks below move up.
                    if (parameters.Params.ChnParams[i].adc_used == 0)
                    {
                        klocek.NrPrzetw = 0;
                        klocek.CzyJedenPrzetw = false;

                        klocek.Visible = false;
                        paten.Visible = false;
                    }
                    else
                    {
                        // An exact single bit (1, 2, 4, 8) marks a single-converter channel and
                        // gives its converter index 0 to 3. Any mix of bits, such as 5, sets
                        // CzyJedenPrzetw false with converter 0.
                        switch (parameters.Params.ChnParams[i].adc_used)
                        {
                            case 1:
                                {
                                    klocek.CzyJedenPrzetw = true;
                                    klocek.NrPrzetw = 0;
                                    break;
                                }
                            case 2:
                                {
                                    klocek.CzyJedenPrzetw = true;
                                    klocek.NrPrzetw = 1;
                                    break;
                                }
                            case 4:
                                {
                                    klocek.CzyJedenPrzetw = true;
                                    klocek.NrPrzetw = 2;
                                    break;
                                }
                            case 8:
                                {
                                    klocek.CzyJedenPrzetw = true;
                                    klocek.NrPrzetw = 3;
                                    break;
                                }
                            default:
                                {
                                    klocek.CzyJedenPrzetw = false;
                                    klocek.NrPrzetw = 0;
                                    break;
                                }
                        }
                        string adcs = "";
                        // Builds the label from bits 0 to 3. For example, adc_used = 5 gives "ADC
                        // 1, ADC 3".
                        for (int j = 0; j < 4; j++)
                            if ((parameters.Params.ChnParams[i].adc_used & (byte)Math.Pow(2, j)) != 0)
                            {
                                if (adcs.Length > 0) adcs += ", ";
                                adcs += "ADC " + (j + 1);

                            }

                        klocek.lADCs.Text = adcs;


                        klocek.Visible = true;
                        klocek.Top = top;
                        top += klocek.Height;
                        // The separator goes right under the block. A hidden block adds nothing to
                        // top.
                        paten.Top = klocek.Top + klocek.Height;
                        
                        paten.Visible = true;
                    }
                }
            }
        }

        private void txt_Validated(object sender, EventArgs e)
        {
            // Only edits the user actually made are processed. Validation without a modification
            // does nothing.
            if ((sender as TextEdit).IsModified)
            {
                if (!UpdateInProgress)
                {
                    if (ConnectionMode != ConnectionModes.OFFLINE)
                    {
                        // Unparsable text restores the previous value under the update flag, so
                        // the restore itself does not re-enter this handler's save path.
                        if (!ParamsToStructure())
                        {
                            UpdateInProgress = true;

                            (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;

                            UpdateInProgress = false;

                            return;
                        }

                        // After a successful send the field is marked red and unsaved, and the
                        // FABRIC and MULTIADC groups are reloaded from the device.
                        if (SaveToRam())
                        {
                            (sender as TextEdit).BackColor = Utilities.RedField;
                            Device.IsParamsSaved = false;
                            Device.RefreshParams(MwManager.Utils.ParamGroup.FABRIC, true, true);
                            Device.RefreshParams(MwManager.Utils.ParamGroup.MULTIADC, true, true);
                        }
                        else
                        {
                            UpdateInProgress = true;

                            (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;

                            UpdateInProgress = false;
                            // After the failed send has restored the old text, this writes the
                            // restored values back into the structure, so structure and editors
                            // agree again.
                            ParamsToStructure();
                        }
                    }
                }
            }
        }

        private void setTextEnable()
        {

            foreach (Control ctls in gCombo4in1.Controls)
            {         
                if (ctls is KlocekWaga)
                {
                    foreach (PanelControl item in (ctls as KlocekWaga).Controls)
                    {
                        foreach (Control t in item.Controls)
                        {
                            if (t is TextEdit)
                            {
                                TextEdit pan = t as TextEdit;

                                // Outside factory mode every text field is read-only but drawn in
                                // black. In factory mode all fields except txtDzialki are enabled.
                                if (!PUE5v2_Device.ActiveFactory)
                                {
                                    pan.Enabled = false;
                                    pan.Properties.AppearanceDisabled.ForeColor = Color.Black;
                                    pan.Properties.AppearanceDisabled.Options.UseForeColor = true;
                                }
                                else
                                {
                                    if (pan.Name != "txtDzialki")
                                    pan.Enabled = true;
                                }
              
                            }
                        }
                    }
                }
            }
        }

        public void gCombo4in1_VisibleChanged(object sender, EventArgs e)
        {
            // Becoming visible re-applies the layout and the editability, because adc_used or
            // factory mode may have changed while the control was hidden.
            RefreshKlocki();
            setTextEnable();

            
            }

        private void gCombo4in1_Set()
        {
            // The touch setting chooses both the caption font and the skin of the group box.
            if (Configuration.DOTYK)
            { 
                gCombo4in1.AppearanceCaption.Font = Configuration.BoldBigFont;
                gCombo4in1.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
            }
            if (!Configuration.DOTYK)
            {
                gCombo4in1.AppearanceCaption.Font = Configuration.MediumFont;
                gCombo4in1.LookAndFeel.SetSkinStyle("Caramel");
            }
        }

        /// <summary>
        /// Called when the panel is entered: it repeats the styling, layout and per-block entry
        /// steps from Initialize, records the current touch setting and shows the control.
        /// </summary>
        public void pCombo4in1V2_Enter()
        {
            setSkin();
            RefreshKlocki();
            klocki[0].EnterKlocek();
            klocki[1].EnterKlocek();
            klocki[2].EnterKlocek();
            klocki[3].EnterKlocek();
            newState = Configuration.DOTYK;
            Visible = true;

            setTextEnable();
        }

        public void setEvent()
        {
            // Each TextEdit found inside a block's PanelControl children is hooked to that same
            // block's TextEdit_Click. Every call adds another subscription.
            foreach (KlocekWaga klocek in klocki)
                foreach (Control p in klocek.Controls )
                {
                    if (p is PanelControl)
                    {
                        foreach (Control t in p.Controls)
                        {
                            if (t is TextEdit)
                            {
                                (t as TextEdit).Click += klocek.TextEdit_Click;
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Restyles every panel of every block for touch or standard mode, then lines up each
        /// panel's text fields 5 px right of its widest label and finishes with setSize.
        /// </summary>
        private void setSkin()
        {
            gCombo4in1.SuspendLayout();
            this.gCombo4in1_Set();

            foreach (KlocekWaga kloc in klocki)
                foreach (Control ctls in kloc.Controls)
                {
                    if (ctls is PanelControl)
                    {
                        PanelControl pan = ctls as PanelControl;
                        pan.LookAndFeel.UseDefaultLookAndFeel = false;
                        pan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

                        if (Configuration.DOTYK)
                        {
                            #region Lookandfeel

                            pan.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                            // Changes the shared skin element for borderless panels of this
                            // look-and-feel, not just this panel: 1 px black border and a
                            // translucent silver background.
                            DevExpress.Skins.SkinElement skin = DevExpress.Skins.CommonSkins.GetSkin(pan.LookAndFeel)[DevExpress.Skins.CommonSkins.SkinGroupPanelNoBorder];
                            skin.Border.Thin.All = 1;
                            skin.Border.SetBorderColor(Color.Black);
                            skin.Color.BackColor = Color.FromArgb(50, Color.Silver);

                            #endregion Lookandfeel
                            // Finds the rightmost label edge. For example, labels ending at 80 and
                            // 120 put every text field at Left = 125.
                            int max = 0;
                            foreach (Control c in ctls.Controls)
                                if (c is LabelControl)
                                    if (c.Right > max)
                                        max = c.Right;

                            foreach (Control t in ctls.Controls)
                            {
                                if (t is TextEdit)
                                {
                                    t.Left = max + 5;
                                }
                            }


                            foreach (Control t in ctls.Controls)
                            {
                                if (t is LabelControl)
                                {
                                    (t as LabelControl).LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                                }
                                if (t is Zalvolia.Controls.WghtCtrl)
                                    (t as Zalvolia.Controls.WghtCtrl).BackColor = Color.Red;
                            }

                            pan.ResumeLayout();

                        }
                        else if (!Configuration.DOTYK)
                        {

                            pan.SuspendLayout();
                            #region Skin&Style
                            pan.LookAndFeel.SetSkinStyle("Caramel");
                            pan.LookAndFeel.UseDefaultLookAndFeel = false;
                            pan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;

                            foreach (Control c in ctls.Controls)
                            {
                                if (c is LabelControl)
                                {
                                    (c as LabelControl).LookAndFeel.SetSkinStyle("Caramel");
                                }
                                if (c is Zalvolia.Controls.WghtCtrl)
                                    c.BackColor = Color.FromKnownColor(KnownColor.Control);
                            }

                            #endregion Skin&Style
                            int max = 0;

                            foreach (Control c in ctls.Controls)
                                if (c is LabelControl)
                                    if (c.Right > max)
                                        max = c.Right;

                            foreach (Control t in ctls.Controls)
                            {
                                if (t is TextEdit)
                                {
                                    t.Left = max + 5;
                                }
                            }

                            // Only in standard mode are the buttons fixed at 70 by 36 px.
                            foreach (Control cl in ctls.Controls)
                            {
                                if (cl is SimpleButton)
                                {
                                    cl.Size = new Size(70, 36);
                                }
                            }

                            pan.ResumeLayout();
                        }

                    }
                }

            gCombo4in1.ResumeLayout();
            setSize();
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base class
        /// release the rest.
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
        /// Designer layout: a group box filling the control and four 2 px grey separator panels.
        /// Their positions here are overwritten by RefreshKlocki, which Resize and VisibleChanged
        /// trigger.
        /// </summary>
        private void InitializeComponent()
        {
            this.gCombo4in1 = new DevExpress.XtraEditors.GroupControl();
            this.paLine4 = new System.Windows.Forms.Panel();
            this.paLine3 = new System.Windows.Forms.Panel();
            this.paLine2 = new System.Windows.Forms.Panel();
            this.paLine1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gCombo4in1)).BeginInit();
            this.gCombo4in1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gCombo4in1
            // 
            this.gCombo4in1.Appearance.BackColor = System.Drawing.Color.White;
            this.gCombo4in1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gCombo4in1.Appearance.Options.UseBackColor = true;
            this.gCombo4in1.Appearance.Options.UseFont = true;
            this.gCombo4in1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gCombo4in1.AppearanceCaption.Options.UseFont = true;
            this.gCombo4in1.Controls.Add(this.paLine4);
            this.gCombo4in1.Controls.Add(this.paLine3);
            this.gCombo4in1.Controls.Add(this.paLine2);
            this.gCombo4in1.Controls.Add(this.paLine1);
            this.gCombo4in1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCombo4in1.Location = new System.Drawing.Point(0, 0);
            this.gCombo4in1.Name = "gCombo4in1";
            this.gCombo4in1.Size = new System.Drawing.Size(670, 414);
            this.gCombo4in1.TabIndex = 2;
            this.gCombo4in1.Text = "4";
            this.gCombo4in1.VisibleChanged += new System.EventHandler(this.gCombo4in1_VisibleChanged);
            this.gCombo4in1.Resize += new System.EventHandler(this.gCombo4in1_Resize);
            // 
            // paLine4
            // 
            this.paLine4.BackColor = System.Drawing.Color.Gray;
            this.paLine4.Location = new System.Drawing.Point(1, 280);
            this.paLine4.Name = "paLine4";
            this.paLine4.Size = new System.Drawing.Size(669, 2);
            this.paLine4.TabIndex = 205;
            // 
            // paLine3
            // 
            this.paLine3.BackColor = System.Drawing.Color.Gray;
            this.paLine3.Location = new System.Drawing.Point(1, 248);
            this.paLine3.Name = "paLine3";
            this.paLine3.Size = new System.Drawing.Size(669, 2);
            this.paLine3.TabIndex = 203;
            // 
            // paLine2
            // 
            this.paLine2.BackColor = System.Drawing.Color.Gray;
            this.paLine2.Location = new System.Drawing.Point(1, 206);
            this.paLine2.Name = "paLine2";
            this.paLine2.Size = new System.Drawing.Size(669, 2);
            this.paLine2.TabIndex = 204;
            // 
            // paLine1
            // 
            this.paLine1.BackColor = System.Drawing.Color.Gray;
            this.paLine1.Location = new System.Drawing.Point(0, 48);
            this.paLine1.Name = "paLine1";
            this.paLine1.Size = new System.Drawing.Size(669, 2);
            this.paLine1.TabIndex = 203;
            // 
            // PUE5v2Combo4in1v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gCombo4in1);
            this.DoubleBuffered = true;
            this.Name = "PUE5v2Combo4in1v2";
            this.Size = new System.Drawing.Size(670, 465);
            this.Controls.SetChildIndex(this.gCombo4in1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gCombo4in1)).EndInit();
            this.gCombo4in1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Methods
    }
}
