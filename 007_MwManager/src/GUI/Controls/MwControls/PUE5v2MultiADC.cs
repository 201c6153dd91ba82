/*
 * Shows and edits the per-channel ADC settings held in a shared PUE5v2DeviceParameters object, for
 * four channels (ChnParams[0..3]), inside a DevExpress group box. Each of the four header panels
 * holds one wsp_kalibracji editor and a live dzialki readout. Sixteen KlocekADC tiles, four per
 * channel, hold wsp_korekcji and masa_startowa for each converter, and only the tiles of the
 * selected channel whose bit is set in adc_used are shown. Values go into the editors through
 * ReadFromStructureOnControl and come back through txt_Validated, which runs ParamsToStructure and
 * then SaveToRam and restores the old text on failure. Configuration.DOTYK selects one of two
 * layouts, and in that mode clicking an editor raises PaintNumericKeyboard1, while the static
 * FormNew.refreshWindowInterface callback writes the typed value back. The constructors must call
 * InitializeComponent, then Initialize (which creates the tiles), then set_gMultiAdc, because
 * later steps walk the tile array.
 */
namespace MwManager.GUI.Controls.MwControls
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Zalvolia.Controls;
    using DevExpress.XtraEditors.Repository;
    using Configuration = GUI.Controls.AppControls.Configuration;
    using Skins = DevExpress.Skins; 
    using Parameters;
    using Device;
    using DevExpress.XtraEditors.Mask;
    using System.Resources;

    /// <summary>
    /// Parameter page for a device with four channels, each of which can have up to four
    /// converters; most of its work is keeping the editors, the structure and the device RAM in
    /// step.
    /// </summary>
    public class PUE5v2MultiADC : BaseParamControl
    {
        /// <summary>
        /// Shared by reference with every tile, which Initialize hands the same object, so the
        /// tiles and this control read and write one structure.
        /// </summary>
        protected PUE5v2DeviceParameters parameters;
        
        private string[] boolTab = { "No", "Yes" };

        /// <summary>
        /// Zero-based index of the selected channel (0..3), while the constructor, ChangeChannel
        /// and WeightDisp use channel numbers starting at 1; MaintChnCtrls and set_line pick the
        /// highlighted panel from it.
        /// </summary>
        private int actChIdx;

        /// <summary>
        /// Tile i serves channel i / 4 + 1 and converter i % 4, so tiles 0-3 belong to channel 1,
        /// tiles 4-7 to channel 2 and so on; every slot stays null until Initialize runs.
        /// </summary>
        private KlocekADC[] klocki = new KlocekADC[16];

        /// <summary>
        /// Static, so one value is shared by every instance; the click handlers set it to the
        /// editor last touched in touch mode.
        /// </summary>
        public static TextEdit newText;

        /// <summary>
        /// Row index of the editor chosen in a header panel, set together with wybranyPanel by
        /// textEdit_Click; -1 means nothing is pending.
        /// </summary>
        private int wybranyTextEdit = -1;
        /// <summary>
        /// Index into gMultiAdc.Controls of the panel holding the chosen editor; textEdit_Refresh
        /// consumes it and sets it back to -1.
        /// </summary>
        private int wybranyPanel = -1;

        /// <summary>
        /// Index of the chosen editor inside a tile's panel, paired with wybranyKlocekPanel, which
        /// is the tile index.
        /// </summary>
        private int wybranyKlocekTextEdit = -1;
        private int wybranyKlocekPanel = -1;

        /// <summary>
        /// Static caption for the numeric keyboard window, copied from a label's text when an
        /// editor is clicked.
        /// </summary>
        public static string windowName = string.Empty;

        /// <summary>
        /// Tile label captions, captured during the touch-mode pass of set_gMultiAdc; they stay
        /// empty until that pass has run.
        /// </summary>
        private string newNameKorek = string.Empty;
        private string newNameMas = string.Empty;

        /// <summary>
        /// The Configuration.DOTYK value the current layout was built for; gMultiAdc_Enter rebuilds
        /// the layout when the live value differs.
        /// </summary>
        private bool newState;

        /// <summary>
        /// Static event raised with the clicked editor as sender and null arguments; it is raised
        /// only when a handler is attached.
        /// </summary>
        public static event PaintEventHandler PaintNumericKeyboard1;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gMultiAdc;
        private DevExpress.XtraEditors.SimpleButton sbCh4o4;
        private DevExpress.XtraEditors.SimpleButton sbCh3o4;
        private DevExpress.XtraEditors.SimpleButton sbCh2o4;
        private DevExpress.XtraEditors.SimpleButton sbCh1o4;
        private DevExpress.XtraEditors.PanelControl paWaga1;
        private DevExpress.XtraEditors.PanelControl paWaga4;
        private DevExpress.XtraEditors.TextEdit txtDzialki4;
        private DevExpress.XtraEditors.LabelControl lblDzialki4;
        private DevExpress.XtraEditors.PanelControl paWaga3;
        private DevExpress.XtraEditors.TextEdit txtDzialki3;
        private DevExpress.XtraEditors.LabelControl lblDzialki3;
        private DevExpress.XtraEditors.LabelControl lbWspolczynnikKalibracji3;
        private DevExpress.XtraEditors.PanelControl paWaga2;
        private DevExpress.XtraEditors.TextEdit txtDzialki1;
        private DevExpress.XtraEditors.LabelControl lbWspolczynnikKalibracji4;
        private DevExpress.XtraEditors.LabelControl lblDzialki2;
        private DevExpress.XtraEditors.LabelControl lbWspolczynnikKalibracji2;
        private DevExpress.XtraEditors.LabelControl lblDzialki1;
        private DevExpress.XtraEditors.LabelControl lbWspolczynnikKalibracji1;
        private DevExpress.XtraEditors.TextEdit txtWspKalibracji4;
        private DevExpress.XtraEditors.TextEdit txtWspKalibracji3;
        private DevExpress.XtraEditors.TextEdit txtWspKalibracji2;
        private DevExpress.XtraEditors.TextEdit txtWspKalibracji1;
        private System.Windows.Forms.Panel paLine;
        private DevExpress.XtraEditors.PanelControl paBack;
        private System.Windows.Forms.Panel paUpLine;
        private System.Windows.Forms.Panel paLeLine;
        private System.Windows.Forms.Panel paRiLine;
        private DevExpress.XtraEditors.TextEdit txtDzialki2;

        /// <summary>
        /// Selects channel 1, builds the designer controls, records the touch-mode state and then
        /// creates the tiles before running the touch-dependent layout, which walks them.
        /// </summary>
        public PUE5v2MultiADC(Device.IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters parameters, Utils.ConnectionModes mode)
            : base(device, communication, mode)
        {
            this.actChIdx = 0;

            this.parameters = parameters;

            this.InitializeComponent();
            newState = Configuration.DOTYK;
            this.Initialize();
            set_gMultiAdc();
        }

        public PUE5v2MultiADC(Device.IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters parameters, Utils.ConnectionModes mode, int actChannel)
            : base(device, communication, mode)
        {
            // actChannel starts at 1; zero or a negative value falls back to the first channel,
            // and 3 gives actChIdx 2.
            if (actChannel > 0)
            {
                this.actChIdx = actChannel - 1;
            }
            else
            {
                this.actChIdx = 0;
            }

            this.parameters = parameters;

            this.InitializeComponent();
            newState = Configuration.DOTYK;
            this.Initialize();
            set_gMultiAdc();
        }

        /// <summary>
        /// channel starts at 1, so ChangeChannel(2) selects index 1, and MaintChnCtrls then redraws
        /// buttons, panels and tiles for it.
        /// </summary>
        public override void ChangeChannel(int channel)
        {
            this.actChIdx = channel - 1;
            this.MaintChnCtrls();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // The flag is raised around the label updates so that handlers which test
            // UpdateInProgress do not treat the changes as user edits.
            UpdateInProgress = true;

            lblDzialki1.Text = MwManager.Manage.LangMng.GetValue("lbDzialki");
            lblDzialki2.Text = MwManager.Manage.LangMng.GetValue("lbDzialki");
            lblDzialki3.Text = MwManager.Manage.LangMng.GetValue("lbDzialki");
            lblDzialki4.Text = MwManager.Manage.LangMng.GetValue("lbDzialki");

            lbWspolczynnikKalibracji1.Text = MwManager.Manage.LangMng.GetValue("WspKal");
            lbWspolczynnikKalibracji2.Text = MwManager.Manage.LangMng.GetValue("WspKal");
            lbWspolczynnikKalibracji3.Text = MwManager.Manage.LangMng.GetValue("WspKal");
            lbWspolczynnikKalibracji4.Text = MwManager.Manage.LangMng.GetValue("WspKal");

            UpdateInProgress = false;

            // The tiles translate their own labels once the flag is cleared; the array must
            // already be filled, so this cannot run before Initialize.
            for (int i = 0; i < this.klocki.Length; i++)
            {
                this.klocki[i].ChangeLanguage();
            }
        }

        public override bool SaveParamsToFile(Utils.IniFile file)
        {
            return true;
        }

        protected override void ReadFromStructureOnControl(bool Update, bool makeRed)
        {
            // The flag is raised only on request, but it is cleared at the end in both cases.
            if (Update)
            {
                UpdateInProgress = true;
            }

            bool red = false;

            // Each ReadSingle result is ORed in, so one true from any editor is enough to mark the
            // device parameters as unsaved below.
            red |= ReadSingle(makeRed, this.parameters.Params.ChnParams[0].wsp_kalibracji, this.txtWspKalibracji1);
            red |= ReadSingle(makeRed, this.parameters.Params.ChnParams[1].wsp_kalibracji, this.txtWspKalibracji2);
            red |= ReadSingle(makeRed, this.parameters.Params.ChnParams[2].wsp_kalibracji, this.txtWspKalibracji3);
            red |= ReadSingle(makeRed, this.parameters.Params.ChnParams[3].wsp_kalibracji, this.txtWspKalibracji4);

            for (int i = 0; i < this.klocki.Length; i++)
            {
                KlocekADC klocek = this.klocki[i];
                // Tile fields map to ChnParams[PlatformId - 1] at slot NrPrzetw; tile 6, for
                // example, has PlatformId 2 and NrPrzetw 2 and reads ChnParams[1].wsp_korekcji[2].
                red |= ReadSingle(makeRed, this.parameters.Params.ChnParams[klocek.PlatformId - 1].wsp_korekcji[klocek.NrPrzetw], klocek.txtWspKorekcji);
                red |= ReadSingle(makeRed, this.parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[klocek.NrPrzetw], klocek.txtMasaStartowa);
            }

            if (red)
            {
                Device.IsParamsSaved = false;
            }


            UpdateInProgress = false;
        }
        
        /// <summary>
        /// Copies editor texts back into the structure. float.Parse uses the current culture; on
        /// empty or non-numeric text the copy stops part way through and false is returned.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            try
            {
                // The four calibration factors are written first, so a bad tile value later on
                // still leaves these already copied.
                this.parameters.Params.ChnParams[0].wsp_kalibracji = float.Parse(this.txtWspKalibracji1.Text);
                this.parameters.Params.ChnParams[1].wsp_kalibracji = float.Parse(this.txtWspKalibracji2.Text);
                this.parameters.Params.ChnParams[2].wsp_kalibracji = float.Parse(this.txtWspKalibracji3.Text);
                this.parameters.Params.ChnParams[3].wsp_kalibracji = float.Parse(this.txtWspKalibracji4.Text);

                for (int i = 0; i < klocki.Length; i++)
                {
                    KlocekADC klocek = klocki[i];
                    this.parameters.Params.ChnParams[klocek.PlatformId - 1].wsp_korekcji[klocek.NrPrzetw] = float.Parse(klocek.txtWspKorekcji.Text);
                    // masa_startowa is an int: the text is parsed as float and then rounded to the
                    // nearest integer with ties going to the even one, so "12.5" stores 12 and
                    // "13.5" stores 14, and values outside the int range throw OverflowException.
                    this.parameters.Params.ChnParams[klocek.PlatformId - 1].masa_startowa[klocek.NrPrzetw] = Convert.ToInt32(float.Parse(klocek.txtMasaStartowa.Text));
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets to white the background that txt_Validated and LookUpEditValueChanging turn red
        /// after a save; only direct children of each container are checked.
        /// </summary>
        protected override void ClearRedFields()
        {
            foreach (Control objCtrl in paWaga1.Controls)
            {
                if (objCtrl is TextEdit || objCtrl is LookUpEdit)
                {
                    objCtrl.BackColor = Color.White;
                }
            }

            foreach (Control objCtrl in paWaga2.Controls)
            {
                if (objCtrl is TextEdit || objCtrl is LookUpEdit)
                {
                    objCtrl.BackColor = Color.White;
                }
            }

            foreach (Control objCtrl in paWaga3.Controls)
            {
                if (objCtrl is TextEdit || objCtrl is LookUpEdit)
                {
                    objCtrl.BackColor = Color.White;
                }
            }

            foreach (Control objCtrl in paWaga4.Controls)
            {
                if (objCtrl is TextEdit || objCtrl is LookUpEdit)
                {
                    objCtrl.BackColor = Color.White;
                }
            }

            foreach (Control objCtrl in gMultiAdc.Controls)
            {
                if (objCtrl is TextEdit || objCtrl is LookUpEdit)
                {
                    objCtrl.BackColor = Color.White;
                }
            }

            // Tile editors sit inside each tile's own panel, out of reach of the loops above, so
            // the two editable fields of each tile are reset here by name.
            for (int i = 0; i < this.klocki.Length; i++)
            {
                this.klocki[i].txtMasaStartowa.BackColor = Color.White;
                this.klocki[i].txtWspKorekcji.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Sends the whole parameter block, all four channels, in one call; the result of that call
        /// is the success flag reported here.
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            return Communication.SaveParams(parameters.Params);
        }

        public bool ReadParamsFromFile(Utils.IniFile file, Utils.SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;

            bool result = true;

            bool active=false;

            try
            {
                if (active && ConnectionMode == Utils.ConnectionModes.ONLINE)
                {
                    ParamsToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                UpdateInProgress = false;
            }

            return result;
        }

        /// <summary>
        /// Creates the sixteen tiles hidden, since MaintChnCtrls decides which of them to show, and
        /// sends each tile's FieldValidated into txt_Validated so that tile edits follow the same
        /// save path.
        /// </summary>
        private void Initialize()
        {
            for (int i = 0; i < 16; i++)
            {
                KlocekADC klocek = new KlocekADC();
                klocek.parameters = this.parameters;
                // For i = 9 this gives PlatformId 3 and NrPrzetw 1.
                klocek.PlatformId = (i / 4) + 1;
                klocek.NrPrzetw = i % 4;
                klocek.NrKolejny = 0;
                this.klocki[i] = klocek;
                klocek.Visible = false;
                klocek.FieldValidated += new EventHandler(this.txt_Validated);
                // Tiles live in paBack, which is itself a child of gMultiAdc, so code that walks
                // gMultiAdc's grandchildren meets the tiles themselves but not the editors inside
                // them.
                this.paBack.Controls.Add(klocek);
            }

            // When offline, nothing is read from the structure and the refresh and save buttons
            // are disabled.
            if (ConnectionMode != Utils.ConnectionModes.OFFLINE)
            {
                this.ReadFromStructureOnControl(true, false);
            }
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                this.LoadOfflineDefaults();
            }

            // Whatever the initial read reported, the page starts as saved; set_line and setEvent
            // come after tile creation because setEvent walks the tile panels.
            IsParamsSaved = true;
            set_line();
            setEvent();
            FormNew.refreshWindowInterface += textEdit_Refresh;
            // The subscription is to a static event, so it is removed on Dispose; otherwise the
            // event would keep calling textEdit_Refresh on a disposed control.
            this.Disposed += delegate { FormNew.refreshWindowInterface -= textEdit_Refresh; };
        }

        private void LoadOfflineDefaults()
        {
        }

        #region Events generator

        private void sbChangeUnit_Click(object sender, EventArgs e)
        {
            this.Communication.ChangeUnit();
        }

        /// <summary>
        /// Runs before a lookup value is committed: the editors are copied to the structure and
        /// saved. On success the sender turns red and the device is marked unsaved; on failure the
        /// structure is copied again and the change is cancelled, so the lookup keeps its old
        /// value.
        /// </summary>
        private void LookUpEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!UpdateInProgress && ConnectionMode != Utils.ConnectionModes.OFFLINE)
            {
                ParamsToStructure();
                if (SaveToRam())
                {
                    (sender as LookUpEdit).BackColor = Utils.Utilities.RedField;
                    Device.IsParamsSaved = false;
                }
                else
                {
                    ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles both the header editors and the tile editors. Nothing happens unless the editor
        /// was modified, no programmatic update is running and the device is not offline.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            if ((sender as TextEdit).IsModified &&
               !UpdateInProgress &&
               ConnectionMode != Utils.ConnectionModes.OFFLINE)
            {
                // A parse failure puts the old text back; the flag is raised during the revert so
                // that the revert itself is not treated as a new edit.
                if (!ParamsToStructure())
                {
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    return;
                }

                // After a successful save the editor turns red until ClearRedFields runs, and the
                // FABRIC and COMBO4IN1 parameter groups are refreshed from the device.
                if (SaveToRam())
                {
                    (sender as TextEdit).BackColor = Utils.Utilities.RedField;
                    Device.IsParamsSaved = false;
                        Device.RefreshParams(Utils.ParamGroup.FABRIC, true, true);
                        Device.RefreshParams(Utils.ParamGroup.COMBO4IN1, true, true);
                }
                else
                {
                    // When the save fails the old text is restored and copied into the structure
                    // again, so the structure matches what is on screen.
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    ParamsToStructure();
                }
            }
        }

        /// <summary>
        /// Resets the given weight display to a zero reading in the kg unit, flagged Ready and
        /// Stable, sets PlatformId to 0 and gives it this control's background colour.
        /// </summary>
        public void Clear(WghtCtrl wc)
        {
            wc.Meas = new Zalvolia.Measurment.MassMeas(1, 0f, 0f, 0f,
                                                        new Zalvolia.Measurment.MassUnit(1000, "kg", "Kilogram"),
                                                        new Zalvolia.Measurment.MassUnit(1000, "kg", "Kilogram"),
                                                        Zalvolia.Measurment.MeasFlags.Ready | Zalvolia.Measurment.MeasFlags.Stable);
            wc.PlatformId = 0;
            wc.BackColor = BackColor;
        }

        /// <summary>
        /// Each of the four MassChanged handlers accepts only its own PlatformId and ignores calls
        /// for the other channels.
        /// </summary>
        public void MassChanged1(Weight.Measurement mass, byte PlatformId, bool notStandard)
        {
            
            if (PlatformId != 1)
            {
                return;
            }

            // A disabled panel means adc_used is 0 for this channel (see MaintChnCtrls); the
            // readout is blanked and the tiles are not updated.
            if (!paWaga1.Enabled)
            {
                this.txtDzialki1.Text = "";
                return;                        
            }

            this.txtDzialki1.Text = mass.dzialki;

            // The mass goes to all four tiles of the channel, hidden ones included.
            for (int k = 0; k < klocki.Length; k++)
            {
                if (klocki[k].PlatformId == PlatformId)
                    klocki[k].MassChanged(mass);
            }
        }

        public void MassChanged2(Weight.Measurement mass, byte PlatformId, bool notStandard)
        {
            if (PlatformId != 2)
            {
                return;
            }

            if (!paWaga2.Enabled)
            {
                this.txtDzialki2.Text = "";
                return;
            }

            this.txtDzialki2.Text = mass.dzialki;

            for (int k = 0; k < klocki.Length; k++)
            {
                if (klocki[k].PlatformId == PlatformId)
                    klocki[k].MassChanged(mass);
            }
        }

        public void MassChanged3(Weight.Measurement mass, byte PlatformId, bool notStandard)
        {
            if (PlatformId != 3)
            {
                return;
            }

            if (!paWaga3.Enabled)
            {
                this.txtDzialki3.Text = "";
                return;
            }
            this.txtDzialki3.Text = mass.dzialki;


            for (int k = 0; k < klocki.Length; k++)
            {
                if (klocki[k].PlatformId == PlatformId)
                    klocki[k].MassChanged(mass);
            }
        }

        public void MassChanged4(Weight.Measurement mass, byte PlatformId, bool notStandard)
        {
            if (PlatformId != 4)
            {
                return;
            }

            if (!paWaga4.Enabled)
            {
                this.txtDzialki4.Text = "";
                return;
            }
            this.txtDzialki4.Text = mass.dzialki;

            for (int k = 0; k < klocki.Length; k++)
            {
                if (klocki[k].PlatformId == PlatformId)
                    klocki[k].MassChanged(mass);
            }
        }

        /// <summary>
        /// Maps the clicked button's Name to a channel index; an unknown name keeps the previous
        /// index. The global display is told the channel number starting at 1.
        /// </summary>
        private void sbChXoX_Click(object sender, EventArgs e)
        {
            switch ((sender as SimpleButton).Name)
            {
                case "sbCh1o4":
                    this.actChIdx = 0;
                    break;
                case "sbCh2o4":
                    this.actChIdx = 1;
                    break;
                case "sbCh3o4":
                    this.actChIdx = 2;
                    break;
                case "sbCh4o4":
                    this.actChIdx = 3;
                    break;
            }                                             
            WeightDisp.Instance.ActChannel = actChIdx + 1;            
            MaintChnCtrls();
        }

        /// <summary>        
        /// Set controls values
        /// </summary>
        private void MaintChnCtrls()
        {
            // The selected channel's button shows its number between >> and <<, for example
            // ">>2<<" for index 1.
            this.sbCh1o4.Text = (this.actChIdx == 0 ? ">>1<<" : "1");
            this.sbCh2o4.Text = (this.actChIdx == 1 ? ">>2<<" : "2");
            this.sbCh3o4.Text = (this.actChIdx == 2 ? ">>3<<" : "3");
            this.sbCh4o4.Text = (this.actChIdx == 3 ? ">>4<<" : "4");

            // A channel whose adc_used is 0 gets a disabled button and panel, so it cannot be
            // selected by click.
            this.sbCh1o4.Enabled = this.parameters.Params.ChnParams[0].adc_used > 0;
            this.sbCh2o4.Enabled = this.parameters.Params.ChnParams[1].adc_used > 0;
            this.sbCh3o4.Enabled = this.parameters.Params.ChnParams[2].adc_used > 0;
            this.sbCh4o4.Enabled = this.parameters.Params.ChnParams[3].adc_used > 0;         

            paWaga1.Enabled = this.parameters.Params.ChnParams[0].adc_used > 0;
            paWaga2.Enabled = this.parameters.Params.ChnParams[1].adc_used > 0;
            paWaga3.Enabled = this.parameters.Params.ChnParams[2].adc_used > 0;
            paWaga4.Enabled = this.parameters.Params.ChnParams[3].adc_used > 0;
            // The selected panel gets a different skin name from the other three.
            paWaga1.LookAndFeel.SkinName = (this.actChIdx == 0 ? "Lilian" : "Carmel");
            paWaga2.LookAndFeel.SkinName = (this.actChIdx == 1 ? "Lilian" : "Carmel");
            paWaga3.LookAndFeel.SkinName = (this.actChIdx == 2 ? "Lilian" : "Carmel");
            paWaga4.LookAndFeel.SkinName = (this.actChIdx == 3 ? "Lilian" : "Carmel");

            // The top line sits above the selected quarter: at Width 670, index 2 gives 670 / 4 *
            // 2 = 334.
            paUpLine.Left = this.Width / 4 * this.actChIdx;

            PanelControl btn = null;

            switch (actChIdx)
            {
                case 0: btn = paWaga1; break;
                case 1: btn = paWaga2; break;
                case 2: btn = paWaga3; break;
                case 3: btn = paWaga4; break;
            }

            // The side lines frame the selected panel, each placed one pixel left of the panel's
            // left and right edges.
            paLeLine.Left = btn.Left - 1;
            paRiLine.Left = btn.Width + btn.Left - 1;
            int k = 0;
            // Every tile is hidden first and given NrKolejny -1, so tiles of other channels never
            // stay visible.
            for (int i = 0; i < klocki.Length; i++)
            {
                klocki[i].Visible = false;
                klocki[i].NrKolejny = -1;
                // A tile is shown when its converter bit is set in the channel's adc_used:
                // adc_used 5 (binary 0101) shows the tiles with NrPrzetw 0 and 2.
                if (klocki[i].PlatformId == this.actChIdx + 1 && (this.parameters.Params.ChnParams[this.actChIdx].adc_used & (byte)Math.Pow(2, klocki[i].NrPrzetw)) != 0)
                {
                    // Pojedynczy is true only when adc_used is exactly 1, 2, 4 or 8, that is when
                    // a single converter is in use.
                    switch (this.parameters.Params.ChnParams[this.actChIdx].adc_used)
                    {
                        case 1: klocki[i].Pojedynczy = true; break;
                        case 2: klocki[i].Pojedynczy = true; break;
                        case 4: klocki[i].Pojedynczy = true; break;
                        case 8: klocki[i].Pojedynczy = true; break;
                        default: klocki[i].Pojedynczy = false; break;
                    }
                    // Shown tiles are numbered 0, 1, 2... in converter order.
                    klocki[i].NrKolejny = k;
                    k++;

                    // Each column is half the width: at Width 670, PositionH 1 gives Left 167 * 2
                    // = 334; the row offset is the tile height times PositionV, plus 2.
                    klocki[i].Left = (this.Width / 4) * 2 * klocki[i].PositionH;
                    klocki[i].Top = klocki[i].Height * klocki[i].PositionV + 2;
                    klocki[i].Visible = true;
                }
            }
            // The highlighted panel's height depends on actChIdx, so the line layout is redone
            // after each channel change.
            set_line();
        }


        /// <summary>
        /// Splits the width into four columns using integer division: at Width 670 each column is
        /// 167 px wide and starts at 0, 167, 334 or 501, which leaves 2 px unused on the right.
        /// </summary>
        private void gMultiAdc_Resize(object sender, EventArgs e)
        {
            this.sbCh1o4.Width = this.Width / 4;
            this.sbCh2o4.Width = this.Width / 4;
            this.sbCh3o4.Width = this.Width / 4;
            this.sbCh4o4.Width = this.Width / 4;

            paWaga1.Width = this.Width / 4;
            paWaga2.Width = this.Width / 4;
            paWaga3.Width = this.Width / 4;
            paWaga4.Width = this.Width / 4;

            this.sbCh1o4.Left = 0;
            this.sbCh2o4.Left = this.Width / 4;
            this.sbCh3o4.Left = this.Width / 4 * 2;
            this.sbCh4o4.Left = this.Width / 4 * 3;

            paWaga1.Left = 0;
            paWaga2.Left = this.Width / 4;
            paWaga3.Left = this.Width / 4 * 2;
            paWaga4.Left = this.Width / 4 * 3;

            paLine.Width = this.Width;
            paUpLine.Width = this.Width / 4;
            paUpLine.Left = this.Width / 4 * this.actChIdx;
          
            paBack.Width = this.Width;
            // paBack fills everything below its Top, which set_line places at the separator line.
            paBack.Height = this.Height - paBack.Top;

            PanelControl panelW = null;

            switch (actChIdx)
            {
                case 0: panelW = paWaga1; break;
                case 1: panelW = paWaga2; break;
                case 2: panelW = paWaga3; break;
                case 3: panelW = paWaga4; break;
            }

            // The same framing as in MaintChnCtrls, repeated because the column widths have just
            // changed.
            paLeLine.Left = panelW.Left - 1;
            paRiLine.Left = panelW.Width + panelW.Left - 1;

            // The tiles exist only after Initialize; the layout scaling can resize the panel before.
            for (int i = 0; i < klocki.Length && klocki[i] != null; i++)
            {
                klocki[i].Width = (this.Width/4)*2;
                // Two rows of tiles share the height below the header panels less 51 px: at Height
                // 565 with panels ending at 193, each tile is (565 - 193 - 51) / 2 = 160 px high.
                klocki[i].Height = (this.Height - (paWaga1.Top + paWaga1.Height) - 51) / 2;
                klocki[i].Left = (this.Width / 4) * 2 * klocki[i].PositionH;
                klocki[i].Top = klocki[i].Height * klocki[i].PositionV + 2;
            }
        }


        /// <summary>
        /// Redraws the channel state each time the group box is shown or hidden.
        /// </summary>
        private void gMultiAdc_VisibleChanged(object sender, EventArgs e)
        {
            MaintChnCtrls();
        }

        /// <summary>
        /// The selected panel is made 3 px taller than the others so that it reaches past the
        /// separator line placed at the others' bottom edge, which makes it look like an open tab;
        /// the side lines are one pixel taller again.
        /// </summary>
        private void set_line()
        {
            if (Configuration.DOTYK)
            {
                // Touch layout: panels 160 px high, 163 when selected, with the separator at 160
                // px below the panels' top.
                paWaga1.Height = actChIdx == 0 ? 163 : 160;
                paWaga2.Height = actChIdx == 1 ? 163 : 160;
                paWaga3.Height = actChIdx == 2 ? 163 : 160;
                paWaga4.Height = actChIdx == 3 ? 163 : 160;
                paLeLine.Height = 164;
                paRiLine.Height = 164;
                paLeLine.Top = paUpLine.Top;
                paRiLine.Top = paUpLine.Top;
                paLine.Top = 160 + paWaga1.Top;
                paBack.Top = paLine.Top;
            }
            else
                if (!Configuration.DOTYK)
                {
                    // Standard layout: the same scheme at 128 px, 131 when selected, with 132 px
                    // side lines.
                    paWaga1.Height = actChIdx == 0 ? 131 : 128;
                    paWaga2.Height = actChIdx == 1 ? 131 : 128;
                    paWaga3.Height = actChIdx == 2 ? 131 : 128;
                    paWaga4.Height = actChIdx == 3 ? 131 : 128;
                    paLeLine.Height = 132;
                    paRiLine.Height = 132;
                    paLeLine.Top = paUpLine.Top;
                    paRiLine.Top = paUpLine.Top;
                    paLine.Top = 128 + paWaga1.Top;
                    paBack.Top = paLine.Top;
                }
        }
        /// <summary>
        /// Applies fonts, sizes and positions for the mode in Configuration.DOTYK; the two ifs test
        /// opposite conditions, so exactly one block runs on each call.
        /// </summary>
        private void set_gMultiAdc()
        {
            if (Configuration.DOTYK)
            {
               gMultiAdc.AppearanceCaption.Font = Configuration.BoldBigFont;
               set_line();
               // Walks each panel in the group box; header editors and labels are stacked in the
               // order they appear in the panel's Controls.
               foreach (Control con in gMultiAdc.Controls)
               {
                   if (con is PanelControl)
                   {
                       int u = -1,
                       d = -1;

                       foreach (Control cc in con.Controls)
                       {
                           if (cc is TextEdit)
                           {
                               d++;
                               TextEdit te = cc as TextEdit;
                               te.Properties.AutoHeight = false;
                               te.Height = 40;
                               te.Width = 120;
                               te.Font = Configuration.BigFont;
                               // Touch editors are 40 px high with 25 px gaps: the first sits at
                               // 28 and the second at 28 + 65 = 93.
                               te.Top = 28 + (te.Height + 25) * d;
                           }

                           if (cc is LabelControl)
                           {
                               u++;
                               LabelControl lc = cc as LabelControl;
                               lc.Font = Configuration.BigFont;
                               // Labels sit 45 px plus their own height apart, starting at 9.
                               lc.Top = 9 + (45 + lc.Height) * u;
                           }

                           // Tiles are reached here because paBack is a PanelControl; their
                           // editors sit two levels down, in each child of the tile.
                           if (cc is KlocekADC)
                           {
                               cc.Dock = DockStyle.None;
                               cc.Height = 165;
                               cc.Refresh();
                               foreach (object k in cc.Controls)
                               {
                                   foreach (Control c in ((Control)k).Controls)
                                   {
                                       int sp = 45;
                                       if (c is TextEdit)
                                       {
                                           TextEdit txt = c as TextEdit;
                                           txt.Font = Configuration.BigFont;
                                           if (txt.Name == "txtWspKorekcji")
                                           {
                                               // The height is capped at 28 before the top is
                                               // worked out from it and then set to 45, so the top
                                               // is this control's Top + 3 + 56 whatever the
                                               // starting height.
                                               if (txt.Height > 28) { txt.Height = 28; }
                                               txt.Top = this.Top + 3 + txt.Height * 2;
                                               txt.Properties.AutoHeight = false;
                                               txt.Height = sp;
                                           }
                                           else
                                               if (txt.Name == "txtMasaStartowa")
                                               {
                                                   if (txt.Height > 28) { txt.Height = 28; }
                                                   // Placed one 45 px slot below txtWspKorekcji; it is
                                                   // enabled only when the device's ActiveFactory flag
                                                   // is set.
                                                   txt.Top = this.Top + 3 + txt.Height * 2 + sp;
                                                   txt.Properties.AutoHeight = false;
                                                   txt.Height = sp;
                                                   if (!MwManager.Device.PUE5v2_Device.ActiveFactory)
                                                   {
                                                       txt.Enabled = false;
                                                       txt.Properties.AppearanceDisabled.BackColor = Color.FromArgb(255, 235, 231, 220);
                                                   }
                                                   else
                                                   {
                                                       txt.Enabled = true;
                                                   }
                                               }
                                               else
                                                   if (txt.Name == "txtDzialki")
                                                   {
                                                       txt.Properties.AutoHeight = true;
                                                       txt.Top = this.Top + 3;
                                                   }

                                                   else
                                                       if (txt.Name == "txtMasa")
                                                       {
                                                           txt.Properties.AutoHeight = true;
                                                           txt.Top = this.Top + 3 + txt.Height;
                                                       }
                                       }
                                       if (c is LabelControl)
                                       {
                                           LabelControl lblC = c as LabelControl;
                                           lblC.Font = Configuration.BigFont;
                                           if (lblC.Name == "lblAdcNr")
                                           {
                                               lblC.Font = Configuration.BigFont;
                                               lblC.Top = 5;
                                               lblC.Left = 300;
                                           }
                                           else
                                               if (lblC.Name == "lbDzialki")
                                               {
                                                   txtDzialki2.Properties.AutoHeight = true;
                                                   lblC.Top = 9;
                                               }
                                               else
                                                   if (lblC.Name == "lbMass")
                                                   {
                                                       lblC.Top = 36;
                                                   }
                                                   else
                                                       if (lblC.Name == "lbWspolczynnikKorekcji")
                                                       {
                                                           lblC.Top = 76;
                                                           // The tile label captions are stored so that
                                                           // klocekTextEdit_Click can title the keyboard window
                                                           // with them.
                                                           newNameKorek = lblC.Text;
                                                       }
                                                       else
                                                           if (lblC.Name == "lbMasaStartowa")
                                                           {
                                                               lblC.Top = 126;
                                                               newNameMas = lblC.Text;
                                                           }
                                       }
                                   }
                               }
                           }
                       }
                       d = -1;
                       u = -1;
                   }
               }

               // The resize pass runs again so that the tiles take their sizes from the new panel
               // heights.
               gMultiAdc_Resize(this, null);
               // Gives the channel 2 readout the same height as its calibration editor.
               if (txtDzialki2.Height != txtWspKalibracji2.Height)
               {
                   txtDzialki2.Properties.AutoHeight = false;
                   txtDzialki2.Height = txtWspKalibracji2.Height;
               }
            }
            if (!Configuration.DOTYK)
            {
                gMultiAdc.AppearanceCaption.Font = Configuration.MediumFont;
                set_line();
                foreach (KlocekADC k in klocki)
                {
                    // Uses the same two-row height formula as gMultiAdc_Resize.
                    k.Height = (this.Height - (paWaga1.Top + paWaga1.Height) - 51) / 2;
                    int licz = -1, licz2=-1;
                    foreach (Control cn in k.panel.Controls)
                    {
                        if (cn is TextEdit)
                        {
                            licz++;
                            TextEdit te = cn as TextEdit;
                            te.Properties.AutoHeight = true;
                            te.Font = Configuration.MediumFont;
                            // Editors are stacked from 24 with 2 px gaps, for example at 24, 24 +
                            // h + 2, and so on.
                            te.Top = 24 + (te.Height + 2) * licz;
                            
                        }
                        if (cn is LabelControl)
                        {
                            licz2++;
                            LabelControl lc = cn as LabelControl;
                            lc.Font = Configuration.MediumFont;
                            // Each label is centred vertically on the child at the same position
                            // in the tile panel's Controls, so this relies on the order of those
                            // children.
                            lc.Top = k.panel.Controls[licz2].Top + k.panel.Controls[licz2].Height / 2 - lc.Height / 2;
                            if (lc.Name == "lblAdcNr")
                            {
                                // The channel number label is pinned to the top left and gives its
                                // slot back, so the next label pairs with the index it would have
                                // used.
                                licz2--;
                                lc.Top = 0;
                                lc.Left = 5;
                            }
                        }
                    }
                    licz2 = -1;
                    licz = -1;
                }

                foreach (Control c in gMultiAdc.Controls)
                {
                    if (c is PanelControl)
                    {
                        int licz_l = -1,
                            licz_t = -1;

                        foreach (Control cp in c.Controls)
                        {
                            if (cp is TextEdit)
                            {
                                licz_t++;
                                (cp as TextEdit).Font = Configuration.MediumFont;
                                TextEdit te = cp as TextEdit;
                                te.Properties.AutoHeight = true;
                                te.Width = 80;
                                // Header editors in this mode are 80 px wide and 63 px apart,
                                // starting at 28, and labels are 63 px apart starting at 9.
                                te.Top = 28 + 63 * licz_t;
                            }
                            if (cp is LabelControl)
                            {
                                licz_l++;
                                ((cp as LabelControl)).Font = Configuration.MediumFont;
                                ((cp as LabelControl)).Top = 9 + 63 * licz_l;
                            }
                        }
                        licz_t = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Searches the group box's grandchildren for sender and returns the panel index i and the
        /// child index j; if nothing matches, found is false and i equals the number of children.
        /// </summary>
        private void find_click(object sender,out int i,out int j,out bool found)
        {
            i = 0;
            j = 0;
            found = false;
            for ( i = 0; i < gMultiAdc.Controls.Count; i++)
            {
                for (j = 0; j < gMultiAdc.Controls[i].Controls.Count; j++)
                {
                    if (sender == gMultiAdc.Controls[i].Controls[j])
                    {
                        found = true;
                        break;
                    }
                    else
                    {
                        found = false;
                    }
                }
                if (found)
                {
                    break;
                }
            }
        }
         
        /// <summary>
        /// The same search over the tile panels: i is the tile index and j the index inside that
        /// tile's panel.
        /// </summary>
        private void findKlocek_click(object sender, out int i, out int j, out bool found)
        {
            i = 0;
            j = 0;
            found = false;
            for (i = 0; i < klocki.Length; i++)
            {
                for (j = 0; j < klocki[i].panel.Controls.Count; j++)
                {
                    if (sender == klocki[i].panel.Controls[j])
                    {
                        found = true;
                        break;
                    }
                    else
                    {
                        found = false;
                    }
                }
                if (found)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Only touch mode reacts. The panel and child indices are stored so that textEdit_Refresh
        /// can find the editor again when the keyboard reports a value.
        /// </summary>
        private void textEdit_Click(object sender, EventArgs e)
        {
            if (Configuration.DOTYK)
            {
                int a, b;
                bool found;
                find_click(sender, out a, out b, out found);

                if (found)
                {
                    wybranyTextEdit = b;
                    wybranyPanel = a;

                    if (sender is TextEdit)
                    {
                        newText = (sender as TextEdit);

                        // Every calibration editor uses the first panel's label as the window
                        // title; ChangeLanguage gives all four labels the same text.
                        if (newText.Name == "txtWspKalibracji1" || newText.Name == "txtWspKalibracji2" || newText.Name == "txtWspKalibracji3" || newText.Name == "txtWspKalibracji4")
                        {
                            windowName = lbWspolczynnikKalibracji1.Text;
                        }
                    }
                    if (PaintNumericKeyboard1 != null)
                    {
                        // The editor is looked up again by the indices just found, so it is the
                        // same control that was clicked.
                        PaintNumericKeyboard1(gMultiAdc.Controls[a].Controls[b], null);
                    }
                }
            }
        }

        /// <summary>
        /// The tile version of textEdit_Click; the window title comes from the captions stored by
        /// set_gMultiAdc, and for other editor names the previous title is left unchanged.
        /// </summary>
        private void klocekTextEdit_Click(object sender, EventArgs e)
        {
            if (Configuration.DOTYK)
            {
                int a, b;
                bool found;
                findKlocek_click(sender, out a, out b, out found);

                if (found)
                {
                    wybranyKlocekTextEdit = b;
                    wybranyKlocekPanel = a;

                    if (sender is TextEdit)
                    {
                        newText = (sender as TextEdit);

                        if (newText.Name == "txtWspKorekcji")
                        {
                            windowName = newNameKorek;
                        }
                        else
                            if (newText.Name == "txtMasaStartowa")
                            {
                                windowName = newNameMas;
                            }
                    }
                    if (PaintNumericKeyboard1 != null)
                    {
                        PaintNumericKeyboard1(klocki[a].panel.Controls[b], null);
                    }
                }
            }
        }


        /// <summary>
        /// Called through the static refresh event; the sender's string form is the text typed on
        /// the keyboard, and "Exit" means the keyboard was closed without a value.
        /// </summary>
        private void textEdit_Refresh(object sender, EventArgs e)
        {
            if (wybranyPanel >= 0)
            {
                if (gMultiAdc.Controls[wybranyPanel].Controls[wybranyTextEdit] is TextEdit)
                {
                    TextEdit txt = (gMultiAdc.Controls[wybranyPanel].Controls[wybranyTextEdit] as TextEdit);

                    if (sender.ToString() != "Exit" & sender.ToString() != null)
                    {
                        // IsModified is set by hand because txt_Validated ignores editors that are
                        // not marked modified.
                        txt.EditValue = sender.ToString();
                        txt.IsModified = true;
                        txt_Validated(txt, null);
                    }
                    // The selection is cleared only after it has been used, so one keyboard result
                    // is applied once.
                    wybranyPanel = -1;
                }
            }
            if (wybranyKlocekPanel >= 0)
            {
                if (klocki[wybranyKlocekPanel].panel.Controls[wybranyKlocekTextEdit] is TextEdit)
                {
                    TextEdit txt = (klocki[wybranyKlocekPanel].panel.Controls[wybranyKlocekTextEdit] as TextEdit);

                    if (sender.ToString() != "Exit" & sender.ToString() != null)
                    {
                        txt.EditValue = sender.ToString();
                        txt.IsModified = true;
                        // Tile editors are validated through the tile's own handler rather than
                        // this control's.
                        klocki[wybranyKlocekPanel].txt_Validated(txt, null);
                    }
                    wybranyKlocekPanel = -1;
                }
            }
        }

        /// <summary>
        /// Attaches the click handlers that open the numeric keyboard; Initialize calls it once,
        /// after the tiles exist, and each call adds one more handler.
        /// </summary>
        private void setEvent()
        {
            foreach(KlocekADC klocek in klocki) 
            {
                 foreach(Control con in klocek.panel.Controls)
                 {
                     if(con is TextEdit)
                     {
                        con.Click += new EventHandler(klocekTextEdit_Click);
                     }
                 }
            }
            // Only the group box's grandchildren are visited; the tiles found under paBack are not
            // TextEdits, so their editors get handlers only from the first loop.
            foreach (Control con in gMultiAdc.Controls)
            {
                foreach (Control c in con.Controls)
                {
                    if (c is TextEdit)
                    {
                        c.Click += new EventHandler(textEdit_Click);
                    }
                }
            }
        }

        /// <summary>
        /// If the touch setting changed since the last layout, the whole layout is rebuilt before
        /// the new state is recorded; otherwise only skins and lines are refreshed. Enabled states
        /// are applied on every call because the ActiveFactory flag can change between calls.
        /// </summary>
        public void gMultiAdc_Enter()
        {
            if (Configuration.DOTYK != newState)
            {
                set_gMultiAdc();
                setSkin();
                newState = Configuration.DOTYK;
                set_Enabled();
            }
            else
            {
                setSkin();
                set_line();
                set_Enabled();
            }
        }
        /// <summary>
        /// Tile correction and start-mass editors are enabled only when ActiveFactory is set, and a
        /// disabled editor gets a fixed background colour.
        /// </summary>
        private void set_Enabled()
        {
            foreach (KlocekADC klocek in klocki)
            {
                foreach (Control con in klocek.panel.Controls)
                {
                    if (con is TextEdit)
                    {
                        TextEdit txt = con as TextEdit;

                        if (txt.Name == "txtWspKorekcji")
                        {
                            if (!MwManager.Device.PUE5v2_Device.ActiveFactory)
                            {
                                txt.Enabled = false;
                                txt.Properties.AppearanceDisabled.BackColor = Color.FromArgb(255, 235, 231, 220);
                            }
                            else
                            {
                                txt.Enabled = true;
                            }
                        }
                        else
                            if (txt.Name == "txtMasaStartowa")
                            {
                                if (!MwManager.Device.PUE5v2_Device.ActiveFactory)
                                {
                                    txt.Enabled = false;
                                    txt.Properties.AppearanceDisabled.BackColor = Color.FromArgb(255, 235, 231, 220);
                                }
                                else
                                {
                                    txt.Enabled = true;
                                }
                            }
                    }
                }
            }

            foreach (Control con in gMultiAdc.Controls)
            {
                foreach (Control cn in con.Controls)
                {
                    if (cn is TextEdit)
                    {
                        TextEdit txt = cn as TextEdit;

                        // Without ActiveFactory every header editor is disabled, readouts
                        // included; with it only the four calibration editors are enabled, and the
                        // readouts keep their designer setting.
                        if (!MwManager.Device.PUE5v2_Device.ActiveFactory)
                        {
                            txt.Enabled = false;
                            txt.Properties.AppearanceDisabled.BackColor = Color.FromArgb(255, 235, 231, 220);
                        }
                        else if
                            (txt.Name == "txtWspKalibracji1" || txt.Name == "txtWspKalibracji2" || txt.Name == "txtWspKalibracji3" || txt.Name == "txtWspKalibracji4")
                        {
                            txt.Enabled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Restyles each panel inside each tile: a custom skin with no border in touch mode, or the
        /// Caramel style with a 3D border otherwise.
        /// </summary>
        private void setSkin()
        {
            foreach (KlocekADC k in klocki)
            {
                foreach (Control c in k.Controls)
                {
                    if (c is PanelControl)
                    {
                        PanelControl plC = c as PanelControl;
                        if (Configuration.DOTYK)
                        {
                            plC.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                            plC.LookAndFeel.UseDefaultLookAndFeel = false;
                            plC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

                            // The border and colour are changed on the skin element taken from the
                            // panel's look-and-feel, not on the panel itself.
                            Skins.SkinElement e = Skins.CommonSkins.GetSkin(plC.LookAndFeel)[Skins.CommonSkins.SkinGroupPanelNoBorder];

                            e.Border.Thin.All = 1;
                            e.Border.SetBorderColor(Color.Black);


                            e.Color.BackColor = Color.FromArgb(50, Color.Silver);
                            
                            // Only plain WinForms labels are recoloured here; DevExpress label
                            // controls keep their skin colours.
                            foreach(Control col in c.Controls)
                                if (col is System.Windows.Forms.Label)
                                {
                                    col.BackColor = Color.FromArgb(255, 243, 243, 243);
                                }
                        }
                        else
                        {
                            plC.LookAndFeel.SetSkinStyle("Caramel");
                            plC.LookAndFeel.UseDefaultLookAndFeel = true;
                            plC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;

                            foreach (Control col in c.Controls)
                                if (col is System.Windows.Forms.Label)
                                {
                                    col.BackColor = Color.FromArgb(255, 243, 243, 243);
                                }
                        }
                    }
                }              
            }
            setSize();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Komponenty Windows Form Designer

        /// <summary>
        /// Wymagana metoda obejmująca wymagania projektanta. NIE MODYFIKOWAĆ
        /// za pomocą edytora kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWspKalibracji4 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKalibracji3 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKalibracji2 = new DevExpress.XtraEditors.TextEdit();
            this.txtWspKalibracji1 = new DevExpress.XtraEditors.TextEdit();
            this.gMultiAdc = new DevExpress.XtraEditors.GroupControl();
            this.paRiLine = new System.Windows.Forms.Panel();
            this.paLeLine = new System.Windows.Forms.Panel();
            this.paUpLine = new System.Windows.Forms.Panel();
            this.paWaga4 = new DevExpress.XtraEditors.PanelControl();
            this.txtDzialki4 = new DevExpress.XtraEditors.TextEdit();
            this.lblDzialki4 = new DevExpress.XtraEditors.LabelControl();
            this.lbWspolczynnikKalibracji4 = new DevExpress.XtraEditors.LabelControl();
            this.paWaga3 = new DevExpress.XtraEditors.PanelControl();
            this.txtDzialki3 = new DevExpress.XtraEditors.TextEdit();
            this.lblDzialki3 = new DevExpress.XtraEditors.LabelControl();
            this.lbWspolczynnikKalibracji3 = new DevExpress.XtraEditors.LabelControl();
            this.paWaga2 = new DevExpress.XtraEditors.PanelControl();
            this.txtDzialki2 = new DevExpress.XtraEditors.TextEdit();
            this.lblDzialki2 = new DevExpress.XtraEditors.LabelControl();
            this.lbWspolczynnikKalibracji2 = new DevExpress.XtraEditors.LabelControl();
            this.paWaga1 = new DevExpress.XtraEditors.PanelControl();
            this.txtDzialki1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDzialki1 = new DevExpress.XtraEditors.LabelControl();
            this.lbWspolczynnikKalibracji1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCh4o4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbCh3o4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbCh2o4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbCh1o4 = new DevExpress.XtraEditors.SimpleButton();
            this.paLine = new System.Windows.Forms.Panel();
            this.paBack = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMultiAdc)).BeginInit();
            this.gMultiAdc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga4)).BeginInit();
            this.paWaga4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga3)).BeginInit();
            this.paWaga3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga2)).BeginInit();
            this.paWaga2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga1)).BeginInit();
            this.paWaga1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paBack)).BeginInit();
            this.SuspendLayout();
            // 
            // txtWspKalibracji4
            // 
            this.txtWspKalibracji4.EditValue = "0";
            this.txtWspKalibracji4.Location = new System.Drawing.Point(8, 91);
            this.txtWspKalibracji4.Name = "txtWspKalibracji4";
            this.txtWspKalibracji4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKalibracji4.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibracji4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibracji4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspKalibracji4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibracji4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibracji4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspKalibracji4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibracji4.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibracji4.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibracji4.TabIndex = 206;
            this.txtWspKalibracji4.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKalibracji3
            // 
            this.txtWspKalibracji3.EditValue = "0";
            this.txtWspKalibracji3.Location = new System.Drawing.Point(8, 91);
            this.txtWspKalibracji3.Name = "txtWspKalibracji3";
            this.txtWspKalibracji3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKalibracji3.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibracji3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibracji3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspKalibracji3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibracji3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibracji3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspKalibracji3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibracji3.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibracji3.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibracji3.TabIndex = 206;
            this.txtWspKalibracji3.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKalibracji2
            // 
            this.txtWspKalibracji2.EditValue = "0";
            this.txtWspKalibracji2.Location = new System.Drawing.Point(8, 91);
            this.txtWspKalibracji2.Name = "txtWspKalibracji2";
            this.txtWspKalibracji2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKalibracji2.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibracji2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibracji2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspKalibracji2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibracji2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibracji2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspKalibracji2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibracji2.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibracji2.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibracji2.TabIndex = 206;
            this.txtWspKalibracji2.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtWspKalibracji1
            // 
            this.txtWspKalibracji1.EditValue = "0";
            this.txtWspKalibracji1.Location = new System.Drawing.Point(8, 91);
            this.txtWspKalibracji1.Name = "txtWspKalibracji1";
            this.txtWspKalibracji1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtWspKalibracji1.Properties.Appearance.Options.UseFont = true;
            this.txtWspKalibracji1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWspKalibracji1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWspKalibracji1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtWspKalibracji1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWspKalibracji1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtWspKalibracji1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWspKalibracji1.Properties.ValidateOnEnterKey = true;
            this.txtWspKalibracji1.Size = new System.Drawing.Size(92, 26);
            this.txtWspKalibracji1.TabIndex = 206;
            this.txtWspKalibracji1.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // gMultiAdc
            // 
            this.gMultiAdc.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gMultiAdc.Appearance.Options.UseFont = true;
            this.gMultiAdc.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gMultiAdc.AppearanceCaption.Options.UseFont = true;
            this.gMultiAdc.Controls.Add(this.paRiLine);
            this.gMultiAdc.Controls.Add(this.paLeLine);
            this.gMultiAdc.Controls.Add(this.paUpLine);
            this.gMultiAdc.Controls.Add(this.paWaga4);
            this.gMultiAdc.Controls.Add(this.paWaga3);
            this.gMultiAdc.Controls.Add(this.paWaga2);
            this.gMultiAdc.Controls.Add(this.paWaga1);
            this.gMultiAdc.Controls.Add(this.sbCh4o4);
            this.gMultiAdc.Controls.Add(this.sbCh3o4);
            this.gMultiAdc.Controls.Add(this.sbCh2o4);
            this.gMultiAdc.Controls.Add(this.sbCh1o4);
            this.gMultiAdc.Controls.Add(this.paLine);
            this.gMultiAdc.Controls.Add(this.paBack);
            this.gMultiAdc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMultiAdc.Location = new System.Drawing.Point(0, 0);
            this.gMultiAdc.LookAndFeel.SkinName = "Lilian";
            this.gMultiAdc.Name = "gMultiAdc";
            this.gMultiAdc.Size = new System.Drawing.Size(670, 514);
            this.gMultiAdc.TabIndex = 2;
            this.gMultiAdc.Text = "ADC";
            this.gMultiAdc.VisibleChanged += new System.EventHandler(this.gMultiAdc_VisibleChanged);
            this.gMultiAdc.Resize += new System.EventHandler(this.gMultiAdc_Resize);
            // 
            // paRiLine
            // 
            this.paRiLine.BackColor = System.Drawing.Color.Gray;
            this.paRiLine.Location = new System.Drawing.Point(168, 65);
            this.paRiLine.Name = "paRiLine";
            this.paRiLine.Size = new System.Drawing.Size(3, 129);
            this.paRiLine.TabIndex = 205;
            // 
            // paLeLine
            // 
            this.paLeLine.BackColor = System.Drawing.Color.Gray;
            this.paLeLine.Location = new System.Drawing.Point(0, 66);
            this.paLeLine.Name = "paLeLine";
            this.paLeLine.Size = new System.Drawing.Size(3, 128);
            this.paLeLine.TabIndex = 204;
            // 
            // paUpLine
            // 
            this.paUpLine.BackColor = System.Drawing.Color.Gray;
            this.paUpLine.Location = new System.Drawing.Point(0, 64);
            this.paUpLine.Name = "paUpLine";
            this.paUpLine.Size = new System.Drawing.Size(669, 3);
            this.paUpLine.TabIndex = 203;
            // 
            // paWaga4
            // 
            this.paWaga4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.paWaga4.Controls.Add(this.txtDzialki4);
            this.paWaga4.Controls.Add(this.txtWspKalibracji4);
            this.paWaga4.Controls.Add(this.lblDzialki4);
            this.paWaga4.Controls.Add(this.lbWspolczynnikKalibracji4);
            this.paWaga4.Location = new System.Drawing.Point(503, 65);
            this.paWaga4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paWaga4.Name = "paWaga4";
            this.paWaga4.Size = new System.Drawing.Size(167, 128);
            this.paWaga4.TabIndex = 201;
            // 
            // txtDzialki4
            // 
            this.txtDzialki4.EditValue = "0";
            this.txtDzialki4.Enabled = false;
            this.txtDzialki4.Location = new System.Drawing.Point(8, 28);
            this.txtDzialki4.Name = "txtDzialki4";
            this.txtDzialki4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDzialki4.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDzialki4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDzialki4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialki4.Properties.ValidateOnEnterKey = true;
            this.txtDzialki4.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki4.TabIndex = 205;
            // 
            // lblDzialki4
            // 
            this.lblDzialki4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblDzialki4.Location = new System.Drawing.Point(8, 6);
            this.lblDzialki4.Name = "lblDzialki4";
            this.lblDzialki4.Size = new System.Drawing.Size(36, 17);
            this.lblDzialki4.TabIndex = 204;
            this.lblDzialki4.Text = "Dzialki";
            // 
            // lbWspolczynnikKalibracji4
            // 
            this.lbWspolczynnikKalibracji4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKalibracji4.Location = new System.Drawing.Point(8, 63);
            this.lbWspolczynnikKalibracji4.Name = "lbWspolczynnikKalibracji4";
            this.lbWspolczynnikKalibracji4.Size = new System.Drawing.Size(139, 17);
            this.lbWspolczynnikKalibracji4.TabIndex = 203;
            this.lbWspolczynnikKalibracji4.Text = "Wspólczynnik kalibracji";
            // 
            // paWaga3
            // 
            this.paWaga3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.paWaga3.Controls.Add(this.txtDzialki3);
            this.paWaga3.Controls.Add(this.txtWspKalibracji3);
            this.paWaga3.Controls.Add(this.lblDzialki3);
            this.paWaga3.Controls.Add(this.lbWspolczynnikKalibracji3);
            this.paWaga3.Location = new System.Drawing.Point(336, 65);
            this.paWaga3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paWaga3.Name = "paWaga3";
            this.paWaga3.Size = new System.Drawing.Size(167, 128);
            this.paWaga3.TabIndex = 200;
            // 
            // txtDzialki3
            // 
            this.txtDzialki3.EditValue = "0";
            this.txtDzialki3.Enabled = false;
            this.txtDzialki3.Location = new System.Drawing.Point(8, 28);
            this.txtDzialki3.Name = "txtDzialki3";
            this.txtDzialki3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDzialki3.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDzialki3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDzialki3.Properties.Mask.EditMask = "\\d{1,}";
            this.txtDzialki3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialki3.Properties.ValidateOnEnterKey = true;
            this.txtDzialki3.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki3.TabIndex = 205;
            // 
            // lblDzialki3
            // 
            this.lblDzialki3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblDzialki3.Location = new System.Drawing.Point(8, 6);
            this.lblDzialki3.Name = "lblDzialki3";
            this.lblDzialki3.Size = new System.Drawing.Size(36, 17);
            this.lblDzialki3.TabIndex = 204;
            this.lblDzialki3.Text = "Dzialki";
            // 
            // lbWspolczynnikKalibracji3
            // 
            this.lbWspolczynnikKalibracji3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKalibracji3.Location = new System.Drawing.Point(8, 63);
            this.lbWspolczynnikKalibracji3.Name = "lbWspolczynnikKalibracji3";
            this.lbWspolczynnikKalibracji3.Size = new System.Drawing.Size(139, 17);
            this.lbWspolczynnikKalibracji3.TabIndex = 203;
            this.lbWspolczynnikKalibracji3.Text = "Wspólczynnik kalibracji";
            // 
            // paWaga2
            // 
            this.paWaga2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.paWaga2.Controls.Add(this.txtDzialki2);
            this.paWaga2.Controls.Add(this.txtWspKalibracji2);
            this.paWaga2.Controls.Add(this.lblDzialki2);
            this.paWaga2.Controls.Add(this.lbWspolczynnikKalibracji2);
            this.paWaga2.Location = new System.Drawing.Point(169, 65);
            this.paWaga2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paWaga2.Name = "paWaga2";
            this.paWaga2.Size = new System.Drawing.Size(167, 128);
            this.paWaga2.TabIndex = 199;
            // 
            // txtDzialki2
            // 
            this.txtDzialki2.EditValue = "0";
            this.txtDzialki2.Enabled = false;
            this.txtDzialki2.Location = new System.Drawing.Point(8, 28);
            this.txtDzialki2.Name = "txtDzialki2";
            this.txtDzialki2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDzialki2.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDzialki2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDzialki2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialki2.Properties.ValidateOnEnterKey = true;
            this.txtDzialki2.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki2.TabIndex = 207;
            // 
            // lblDzialki2
            // 
            this.lblDzialki2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblDzialki2.Location = new System.Drawing.Point(8, 6);
            this.lblDzialki2.Name = "lblDzialki2";
            this.lblDzialki2.Size = new System.Drawing.Size(36, 17);
            this.lblDzialki2.TabIndex = 204;
            this.lblDzialki2.Text = "Dzialki";
            // 
            // lbWspolczynnikKalibracji2
            // 
            this.lbWspolczynnikKalibracji2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKalibracji2.Location = new System.Drawing.Point(8, 63);
            this.lbWspolczynnikKalibracji2.Name = "lbWspolczynnikKalibracji2";
            this.lbWspolczynnikKalibracji2.Size = new System.Drawing.Size(139, 17);
            this.lbWspolczynnikKalibracji2.TabIndex = 203;
            this.lbWspolczynnikKalibracji2.Text = "Wspólczynnik kalibracji";
            // 
            // paWaga1
            // 
            this.paWaga1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.paWaga1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.paWaga1.Controls.Add(this.txtDzialki1);
            this.paWaga1.Controls.Add(this.txtWspKalibracji1);
            this.paWaga1.Controls.Add(this.lblDzialki1);
            this.paWaga1.Controls.Add(this.lbWspolczynnikKalibracji1);
            this.paWaga1.Location = new System.Drawing.Point(2, 65);
            this.paWaga1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paWaga1.Name = "paWaga1";
            this.paWaga1.Size = new System.Drawing.Size(167, 128);
            this.paWaga1.TabIndex = 198;
            // 
            // txtDzialki1
            // 
            this.txtDzialki1.EditValue = "0";
            this.txtDzialki1.Enabled = false;
            this.txtDzialki1.Location = new System.Drawing.Point(8, 28);
            this.txtDzialki1.Name = "txtDzialki1";
            this.txtDzialki1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtDzialki1.Properties.Appearance.Options.UseFont = true;
            this.txtDzialki1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDzialki1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDzialki1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDzialki1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDzialki1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDzialki1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDzialki1.Properties.ValidateOnEnterKey = true;
            this.txtDzialki1.Size = new System.Drawing.Size(92, 26);
            this.txtDzialki1.TabIndex = 205;
            // 
            // lblDzialki1
            // 
            this.lblDzialki1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblDzialki1.Location = new System.Drawing.Point(8, 6);
            this.lblDzialki1.Name = "lblDzialki1";
            this.lblDzialki1.Size = new System.Drawing.Size(36, 17);
            this.lblDzialki1.TabIndex = 204;
            this.lblDzialki1.Text = "Dzialki";
            // 
            // lbWspolczynnikKalibracji1
            // 
            this.lbWspolczynnikKalibracji1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbWspolczynnikKalibracji1.Location = new System.Drawing.Point(8, 63);
            this.lbWspolczynnikKalibracji1.Name = "lbWspolczynnikKalibracji1";
            this.lbWspolczynnikKalibracji1.Size = new System.Drawing.Size(139, 17);
            this.lbWspolczynnikKalibracji1.TabIndex = 203;
            this.lbWspolczynnikKalibracji1.Text = "Wspólczynnik kalibracji";
            // 
            // sbCh4o4
            // 
            this.sbCh4o4.AllowFocus = false;
            this.sbCh4o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh4o4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbCh4o4.Appearance.Options.UseFont = true;
            this.sbCh4o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbCh4o4.Location = new System.Drawing.Point(503, 25);
            this.sbCh4o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh4o4.Name = "sbCh4o4";
            this.sbCh4o4.Size = new System.Drawing.Size(165, 40);
            this.sbCh4o4.TabIndex = 197;
            this.sbCh4o4.Tag = "";
            this.sbCh4o4.Text = " 4";
            this.sbCh4o4.Click += new System.EventHandler(this.sbChXoX_Click);
            // 
            // sbCh3o4
            // 
            this.sbCh3o4.AllowFocus = false;
            this.sbCh3o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh3o4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbCh3o4.Appearance.Options.UseFont = true;
            this.sbCh3o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbCh3o4.Location = new System.Drawing.Point(336, 25);
            this.sbCh3o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh3o4.Name = "sbCh3o4";
            this.sbCh3o4.Size = new System.Drawing.Size(167, 40);
            this.sbCh3o4.TabIndex = 196;
            this.sbCh3o4.Tag = "";
            this.sbCh3o4.Text = " 3";
            this.sbCh3o4.Click += new System.EventHandler(this.sbChXoX_Click);
            // 
            // sbCh2o4
            // 
            this.sbCh2o4.AllowFocus = false;
            this.sbCh2o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh2o4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbCh2o4.Appearance.Options.UseFont = true;
            this.sbCh2o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbCh2o4.Location = new System.Drawing.Point(169, 25);
            this.sbCh2o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh2o4.Name = "sbCh2o4";
            this.sbCh2o4.Size = new System.Drawing.Size(167, 40);
            this.sbCh2o4.TabIndex = 195;
            this.sbCh2o4.Tag = "";
            this.sbCh2o4.Text = " 2";
            this.sbCh2o4.Click += new System.EventHandler(this.sbChXoX_Click);
            // 
            // sbCh1o4
            // 
            this.sbCh1o4.AllowFocus = false;
            this.sbCh1o4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCh1o4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.sbCh1o4.Appearance.Options.UseFont = true;
            this.sbCh1o4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbCh1o4.Location = new System.Drawing.Point(2, 25);
            this.sbCh1o4.Margin = new System.Windows.Forms.Padding(0);
            this.sbCh1o4.Name = "sbCh1o4";
            this.sbCh1o4.Size = new System.Drawing.Size(167, 40);
            this.sbCh1o4.TabIndex = 194;
            this.sbCh1o4.Tag = "";
            this.sbCh1o4.Text = " 1";
            this.sbCh1o4.Click += new System.EventHandler(this.sbChXoX_Click);
            // 
            // paLine
            // 
            this.paLine.BackColor = System.Drawing.Color.Gray;
            this.paLine.Location = new System.Drawing.Point(0, 193);
            this.paLine.Name = "paLine";
            this.paLine.Size = new System.Drawing.Size(669, 3);
            this.paLine.TabIndex = 202;
            // 
            // paBack
            // 
            this.paBack.Location = new System.Drawing.Point(0, 193);
            this.paBack.LookAndFeel.SkinName = "Lilian";
            this.paBack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paBack.Name = "paBack";
            this.paBack.Size = new System.Drawing.Size(670, 321);
            this.paBack.TabIndex = 203;
            // 
            // PUE5v2MultiADC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gMultiAdc);
            this.DoubleBuffered = true;
            this.Name = "PUE5v2MultiADC";
            this.Size = new System.Drawing.Size(670, 565);
            this.Controls.SetChildIndex(this.gMultiAdc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWspKalibracji1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMultiAdc)).EndInit();
            this.gMultiAdc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paWaga4)).EndInit();
            this.paWaga4.ResumeLayout(false);
            this.paWaga4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga3)).EndInit();
            this.paWaga3.ResumeLayout(false);
            this.paWaga3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga2)).EndInit();
            this.paWaga2.ResumeLayout(false);
            this.paWaga2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paWaga1)).EndInit();
            this.paWaga1.ResumeLayout(false);
            this.paWaga1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDzialki1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paBack)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
