/*
 * Shows a device's user-level settings (auto-zeroing, median filter, two analog filter bits,
 * filter type and filter parameter) and keeps them in step with a shared parameter structure. In
 * online mode, each combo or checkbox change writes the new value into that structure, sends it
 * with SaveToRam, paints the field red and marks the device as unsaved. If the send fails, the
 * structure is rebuilt from the controls, and a combo edit is also cancelled.
 * ReadFromStructureOnControl copies device values back onto the controls, and the INI methods save
 * and load the same six settings as item indexes under section "USER", keys 002–007.
 * UpdateInProgress is raised around programmatic changes so the change handlers do not send them
 * to the device.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MwManager.Device;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Properties;
using MwManager.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MwManager.GUI.Controls.MwControls
{
    public class MWMHUserParam : BaseParamControl
    {
        /// <summary>
        /// Shared parameter holder: ParamsToStructure and the change handlers write into its
        /// Params, and SaveToRamOverride sends that Params to the device.
        /// </summary>
        protected MWMHDeviceParameters parameters;
        /// <summary>
        /// Index 0 means No and 1 means Yes, so the combo's ItemIndex is the byte written to
        /// Autozerowanie; ChangeLanguage replaces the texts but keeps this order.
        /// </summary>
        private string[] boolTab = new[] { "No", "Yes" };
        #region GUI
        private IContainer components = null;

        private GroupControl gParamUzyt;
        private Label lbJednostkaBiezaca;
        private Label lAutozerowanie;
        private Label lFMedianowy;
        private SimpleButton sbChangeUnit;
        private Label label1;
        private LookUpEdit cmbAutozerowanie;
        private LookUpEdit cmbFiltrMedianowy;
        private LookUpEdit cmbUnit;
        private CheckBox cbFilter2;
        private CheckBox cbFilter1;
        private SimpleButton sbExtendDiv;
        private Label lbExtendDiv;
        private LookUpEdit cmbFiltrTyp;
        private LookUpEdit cmbFiltrParametr;
        private Label lbFiltrParametr;
        private Label lbFiltrTyp;
        #endregion GUI

        /// <summary>
        /// Konstruktor grupy parametrów użytkownika
        /// </summary>
        /// <param name="device">Urządzenie</param>
        /// <param name="communication">Komunikacja</param>
        /// <param name="parameters">Parametry</param>
        /// <param name="mode">Tryb połączenia</param>
        public MWMHUserParam(IDevice device, BaseMwCommunication communication,
            ref MWMHDeviceParameters parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            // Must be assigned before Initialize, which may call ReadFromStructureOnControl and
            // read parameters.Params.
            this.parameters = parameters;

            InitializeComponent();

            // Runs after InitializeComponent because it fills and toggles the designer-created
            // controls, and it relies on Device and ConnectionMode set by the base constructor.
            Initialize();
        }

        /// <summary>
        /// Metoda zmianiajca język elementów
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // Suppresses the change handlers while EditValue is reassigned below, so a language
            // switch is not sent to the device.
            UpdateInProgress = true;

            gParamUzyt.Text = LangMng.GetValue("gParamUzyt");

            lbJednostkaBiezaca.Text = LangMng.GetValue("lbJednostkaBiezaca");
            lAutozerowanie.Text = LangMng.GetValue("chAutoZerowanie");
            lFMedianowy.Text = LangMng.GetValue("chFiltrMedianowy");
            lbExtendDiv.Text = LangMng.GetValue("ExtendDiv");
            sbChangeUnit.Text = LangMng.GetValue("Change");

            boolTab = new[] { LangMng.GetValue("No"), LangMng.GetValue("Yes") };

            // ListCollection.Filtr_Typ_MWMH
            lbFiltrTyp.Text = LangMng.GetValue("FiltrTypStatyczny");
            // ListCollection.Filtr_Parametr_MWMH
            lbFiltrParametr.Text = LangMng.GetValue("FiltrParametrStatyczny");

            int index = 0;
            // The selection is remembered as an index before the data source is swapped, so the
            // same entry is selected in the translated list, e.g. "Yes" at index 1 stays at index
            // 1.
            index = cmbAutozerowanie.ItemIndex;
            cmbAutozerowanie.Properties.DataSource = boolTab;
            cmbAutozerowanie.Properties.ForceInitialize();
            cmbAutozerowanie.EditValue = (cmbAutozerowanie.Properties.DataSource as string[])[index];
            
            index = cmbFiltrMedianowy.ItemIndex;
            // Index 0 means no filter, then 0.5 to 2.5 in steps of 0.5 (label1 shows the unit
            // "[s]"); numbers are formatted in the current culture, but only the index is stored,
            // so the separator does not matter.
            cmbFiltrMedianowy.Properties.DataSource = new[] { LangMng.GetValue("Brak"), 0.5.ToString(), "1", 1.5.ToString(), "2", 2.5.ToString() };
            cmbFiltrMedianowy.Properties.ForceInitialize();
            cmbFiltrMedianowy.EditValue = (cmbFiltrMedianowy.Properties.DataSource as string[])[index];

            cbFilter1.Text = LangMng.GetValue("AnalogFilter1");
            cbFilter2.Text = LangMng.GetValue("AnalogFilter2");
            cbFilter1.Update();
            cbFilter2.Update();

            UpdateInProgress = false;
        }

        /// <summary>
        /// Metoda zapisująca parametry z kontrolek do pliku
        /// </summary>
        /// <returns></returns>
        public override bool SaveParamsToFile(IniFile file)
        {
            try
            {
                // Settings are stored as item indexes and checkboxes as "1"/"0", so files do not
                // depend on the UI language; on any exception the method returns false, and keys
                // written before the error stay in the file.
                file.IniWriteValue("USER", "002", cmbAutozerowanie.ItemIndex.ToString());
                file.IniWriteValue("USER", "003", cmbFiltrMedianowy.ItemIndex.ToString());
                file.IniWriteValue("USER", "004", (cbFilter1.Checked) ? "1" : "0");
                file.IniWriteValue("USER", "005", (cbFilter2.Checked) ? "1" : "0");
                file.IniWriteValue("USER", "006", cmbFiltrTyp.ItemIndex.ToString());
                file.IniWriteValue("USER", "007", cmbFiltrParametr.ItemIndex.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metoda odczyujące z urządzenia parametry i zapalająca odpowiednie pola jeśli parametry sie różnią
        /// </summary>
        /// <param name="Update"></param>
        /// <param name="MakeRed"></param>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            // Set when any ReadSingle call returns true; in that case the device is then marked as
            // having unsaved parameters.
            bool ch = false;

            // When Update is false the flag is not raised here, but it is still cleared at the
            // end.
            if (Update)
                UpdateInProgress = true;

            if (ReadSingle(MakeRed, parameters.Params.Autozerowanie, cmbAutozerowanie))
                ch = true;
            if (ReadSingle(MakeRed, parameters.Params.Filtr_medianowy, cmbFiltrMedianowy))
                ch = true;
            // Bit 0 of analog_filter_state drives cbFilter1 and bit 1 drives cbFilter2, e.g. state
            // 2 gives Filter1 off and Filter2 on.
            if (ReadSingle(MakeRed, ((parameters.Params.analog_filter_state & 1) > 0), cbFilter1))
                ch = true;
            if (ReadSingle(MakeRed, ((parameters.Params.analog_filter_state & 2) > 0), cbFilter2))
                ch = true;
            if (ReadSingle(MakeRed, parameters.Params.Filtr_typ, cmbFiltrTyp))
                ch = true;
            if (ReadSingle(MakeRed, parameters.Params.Filtr_parametr, cmbFiltrParametr))
                ch = true;

            if (ch)
                Device.IsParamsSaved = false;

            UpdateInProgress = false;
        }

        /// <summary>
        /// Metoda fragmentu przepisujaca params na StructMWMH
        /// </summary>
        protected override bool ParamsToStructure()
        {
            // Each combo's selected index is the device value itself, e.g. the third median entry
            // (1) becomes Filtr_medianowy = 2.
            parameters.Params.Autozerowanie = Convert.ToByte(cmbAutozerowanie.ItemIndex);
            parameters.Params.Filtr_medianowy = Convert.ToByte(cmbFiltrMedianowy.ItemIndex);
            // Packs the two checkboxes into bits 0 and 1, e.g. Filter1 on and Filter2 off gives 1,
            // both on gives 3; any other bits in the byte are kept as they are.
            parameters.Params.analog_filter_state = (byte)((parameters.Params.analog_filter_state & ~3) | Convert.ToByte(cbFilter1.Checked) | (Convert.ToByte(cbFilter2.Checked) << 1));
            parameters.Params.Filtr_typ = Convert.ToByte(cmbFiltrTyp.ItemIndex);
            parameters.Params.Filtr_parametr = Convert.ToByte(cmbFiltrParametr.ItemIndex);

            return true;
        }

        /// <summary>
        /// Metoda ustawiająca okolice pól na standardowy kolor
        /// </summary>
        protected override void ClearRedFields()
        {
            // Only direct children of the group box are checked; this undoes the red marking set
            // by the change handlers, with edits going back to white and checkboxes to the group's
            // colour.
            foreach (Control c in gParamUzyt.Controls)
            {
                if (c is LookUpEdit)
                {
                    if (c.BackColor != Color.White)
                        c.BackColor = Color.White;
                }
                else if (c is CheckBox)
                {
                    if (c.BackColor != c.Parent.BackColor)
                        c.BackColor = c.Parent.BackColor;
                }
            }
        }

        /// <summary>
        /// Wysyła do urządzenia zmienione parametry
        /// </summary>
        /// <returns></returns>
        protected override bool SaveToRamOverride()
        {
            // Sends the whole Params structure, not just the field that changed.
            return Communication.SaveParams(parameters.Params);
        }

        /// <summary>
        /// Metoda ładująca parametry użytkownika z pliku
        /// </summary>
        /// <param name="file">Plik z którego mają być wczytane parametry</param>
        /// <param name="groups">Parametry które mają być wczytane</param>
        /// <returns></returns>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool returnFlag = true;
            bool ReadFlag = false;

            try
            {
                // Flag test: true when groups contains the USER bit, e.g. groups = USER | other
                // gives (USER | groups) == groups.
                if ((SavingParamGroups.USER | groups) == groups)
                {
                    // The |= operator on bool always evaluates its right side, so every key is
                    // read; ReadFlag ends true if any single read returned true.
                    ReadFlag |= ReadSingleParamsFromFile(file, "USER", "002", cmbAutozerowanie);
                    ReadFlag |= ReadSingleParamsFromFile(file, "USER", "003", cmbFiltrMedianowy);
                    ReadFlag |= ReadSingleParamsFromFile(file, "USER", "004", cbFilter1);
                    ReadFlag |= ReadSingleParamsFromFile(file, "USER", "005", cbFilter2);
                    ReadFlag |= ReadSingleParamsFromFile(file, "USER", "006", cmbFiltrTyp);
                    ReadFlag |= ReadSingleParamsFromFile(file, "USER", "007", cmbFiltrParametr);
                }
                    
                // wyślij do urządzenia
                if (ReadFlag && ConnectionMode == ConnectionModes.ONLINE)
                {
                    ParamsToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch
            {
                returnFlag = false;
            }
            finally
            {
                // Cleared even when a read throws, so later user edits are handled again.
                UpdateInProgress = false;
            }
            return returnFlag;
        }

        #region GUI Events
        /// <summary>
        /// Inicjalizacja listy + ewentualnie stan początkowy po połączeniu
        /// </summary>
        private void Initialize()
        {
            // Same lists as in ChangeLanguage; that method later swaps in translated texts at the
            // same indexes.
            cmbAutozerowanie.Properties.DataSource = boolTab;
            cmbAutozerowanie.Properties.ForceInitialize();

            cmbFiltrMedianowy.Properties.DataSource = new[] { LangMng.GetValue("Brak"), 0.5.ToString(), "1", 1.5.ToString(), "2", 2.5.ToString() };
            cmbFiltrMedianowy.Properties.ForceInitialize();

            // ListCollection.Filtr_Typ_MWMH
            cmbFiltrTyp.Properties.DataSource = ListCollection.lFiltrTypMWMH_Statyczny;
            // The drop-down height equals the list length, so every entry shows without scrolling.
            cmbFiltrTyp.Properties.DropDownRows = ListCollection.lFiltrTypMWMH_Statyczny.Length;
            cmbFiltrTyp.Properties.ForceInitialize();

            // ListCollection.Filtr_Parametr_MWMH
            cmbFiltrParametr.Properties.DataSource = ListCollection.lFiltrParametrMWMH_Statyczny[0];
            cmbFiltrParametr.Properties.DropDownRows = ListCollection.lFiltrParametrMWMH_Statyczny[0].Length;
            cmbFiltrParametr.Properties.ForceInitialize();

            // When the device's SoftVersion parses to below 26, the filter type and parameter
            // controls are hidden, but they are still read, saved and written to the structure.
            if (Utilities.StringToInt(Device.SoftVersion) < 26)
            {
                cmbFiltrTyp.Visible = false;
                cmbFiltrParametr.Visible = false;
                lbFiltrTyp.Visible = false;
                lbFiltrParametr.Visible = false;
            }

            // Any mode other than OFFLINE fills the controls from the structure; offline, the
            // refresh, save and change-unit buttons are disabled and every field gets its first
            // entry.
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                sbChangeUnit.Enabled = false;

                LoadOfflineDefaults();
            }

            // The control's own saved flag is set because the fields now match their source;
            // Device.IsParamsSaved is handled separately.
            IsParamsSaved = true;
        }

        /// <summary>
        /// Puts every setting on its first entry (index 0) and clears both filter checkboxes; the
        /// change handlers skip OFFLINE mode, so nothing is sent.
        /// </summary>
        private void LoadOfflineDefaults()
        {
            cmbAutozerowanie.ItemIndex = 0;
            cmbFiltrMedianowy.ItemIndex = 0;
            cmbFiltrTyp.ItemIndex = 0;
            cmbFiltrParametr.ItemIndex = 0;
            cbFilter1.Checked = false;
            cbFilter2.Checked = false;
        }

        /// <summary>
        /// Event zmiany jednostki
        /// </summary>
        private void sbChangeUnit_Click(object sender, EventArgs e)
        {
            Communication.ChangeUnit();
        }

        /// <summary>
        /// Metoda uzupełnijąca listę typu parametrów filtra na podstawie wybranego typu filru
        /// </summary>
        private void cmbFiltr_typ_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // zapisanie wartości
            int tmpIndex = cmbFiltrParametr.ItemIndex;

            // Position of the newly chosen type in the type list; it selects the matching
            // parameter list.
            int index = Convert.ToInt32(Array.IndexOf((cmbFiltrTyp.Properties.DataSource as string[]), e.NewValue));
            // The caller's flag is restored afterwards, so a type change made during a read or
            // file load stays suppressed.
            bool tmpUIP = UpdateInProgress;
            UpdateInProgress = true;
            cmbFiltrParametr.Properties.DataSource = ListCollection.lFiltrParametrMWMH_Statyczny[index];
            cmbFiltrParametr.Properties.ForceInitialize();
            // The parameter is reset to the first entry of the new list while suppressed; the
            // LookUpEditValueChanging call below then sends the new type together with this
            // parameter in one structure.
            cmbFiltrParametr.EditValue = (cmbFiltrParametr.Properties.DataSource as string[])[0];
            cmbFiltrParametr.Properties.DropDownRows = ListCollection.lFiltrParametrMWMH_Statyczny[index].Length;
            UpdateInProgress = tmpUIP;

            LookUpEditValueChanging(sender, e);
            // On a failed send, the parameter list of the still-current type and the previous
            // parameter selection are put back.
            if (e.Cancel)
            {
                UpdateInProgress = true;
                cmbFiltrParametr.Properties.DataSource = ListCollection.lFiltrParametrMWMH_Statyczny[cmbFiltrTyp.ItemIndex];
                cmbFiltrParametr.Properties.ForceInitialize();
                cmbFiltrParametr.EditValue = (cmbFiltrParametr.Properties.DataSource as string[])[tmpIndex];
                cmbFiltrParametr.Properties.DropDownRows = ListCollection.lFiltrParametrMWMH_Statyczny[cmbFiltrTyp.ItemIndex].Length;
                UpdateInProgress = tmpUIP;
            }
        }

        private void LookUpEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Programmatic changes and offline edits never reach the device.
            if (!UpdateInProgress && ConnectionMode != ConnectionModes.OFFLINE)
            {
                // EditValueChanging fires before ItemIndex changes, so the structure is first
                // filled from the current controls and then only the edited field is overwritten
                // with the index of e.NewValue, e.g. choosing the 1.5 entry gives Filtr_medianowy
                // = 3.
                ParamsToStructure();

                string fieldName = (sender as LookUpEdit).Name;
                switch (fieldName)
                {
                    case "cmbAutozerowanie":
                        parameters.Params.Autozerowanie = Convert.ToByte(Array.IndexOf((cmbAutozerowanie.Properties.DataSource as string[]), e.NewValue));
                        break;
                    case "cmbFiltrMedianowy":
                        parameters.Params.Filtr_medianowy = Convert.ToByte(Array.IndexOf((cmbFiltrMedianowy.Properties.DataSource as string[]), e.NewValue));
                        break;
                    case "cmbFiltrTyp":
                        parameters.Params.Filtr_typ = Convert.ToByte(Array.IndexOf((cmbFiltrTyp.Properties.DataSource as string[]), e.NewValue));
                        break;
                    case "cmbFiltrParametr":
                        parameters.Params.Filtr_parametr = Convert.ToByte(Array.IndexOf((cmbFiltrParametr.Properties.DataSource as string[]), e.NewValue));
                        break;

                    default:
                        break;
                }
                // On failure the structure is rebuilt from the controls, which still show the old
                // value, and e.Cancel keeps that old value in the combo.
                if (!SaveToRam())
                {
                    ParamsToStructure();
                    e.Cancel = true;
                    return;
                }

                (sender as LookUpEdit).BackColor = Utilities.RedField;
                // The field stays red and the device stays unsaved until ClearRedFields or a save
                // elsewhere resets them.
                Device.IsParamsSaved = false;
            }
        }

        private void CheckBoxFilterChanged(object sender, EventArgs e)
        {
            if (!UpdateInProgress && ConnectionMode != ConnectionModes.OFFLINE)
            {
                // CheckedChanged fires after Checked has changed, so the new state is read
                // directly and only that checkbox's bit is set or cleared, e.g. unchecking Filter2
                // on state 3 gives 1.
                Byte mask;
                switch ((sender as CheckBox).Name)
                {
                    case "cbFilter1":
                        mask = 1;
                        if (cbFilter1.Checked)
                            parameters.Params.analog_filter_state |= mask;
                        else
                            parameters.Params.analog_filter_state &= (Byte)(~mask);
                        break;

                    case "cbFilter2":
                        mask = 2;
                        if (cbFilter2.Checked)
                            parameters.Params.analog_filter_state |= mask;
                        else
                            parameters.Params.analog_filter_state &= (Byte)(~mask);
                        break;

                    default:
                        break;
                }
                // On failure, ParamsToStructure rebuilds the structure from the controls; the
                // checkbox is not painted red and the device flag is left unchanged.
                if (!SaveToRam())
                {
                    ParamsToStructure();
                    return;
                }

                (sender as CheckBox).BackColor = Utilities.RedField;
                Device.IsParamsSaved = false;
            }
        }

        /// <summary>
        /// Event rozszerzenia jednostki
        /// </summary>
        private void sbExtendDiv_Click(object sender, EventArgs e)
        {
            // Delegates the action to the communication layer; the parameter structure and the
            // controls are not touched here.
            Communication.ExtendDiv();
        }
        #endregion GUI Events
        #region GUI components
        /// <summary>
        /// Disposes the designer's component container before the base class releases the control.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gParamUzyt = new DevExpress.XtraEditors.GroupControl();
            this.lbFiltrParametr = new System.Windows.Forms.Label();
            this.lbFiltrTyp = new System.Windows.Forms.Label();
            this.cmbFiltrParametr = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFiltrTyp = new DevExpress.XtraEditors.LookUpEdit();
            this.lbExtendDiv = new System.Windows.Forms.Label();
            this.sbExtendDiv = new DevExpress.XtraEditors.SimpleButton();
            this.cbFilter2 = new System.Windows.Forms.CheckBox();
            this.cbFilter1 = new System.Windows.Forms.CheckBox();
            this.cmbUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFiltrMedianowy = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAutozerowanie = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.sbChangeUnit = new DevExpress.XtraEditors.SimpleButton();
            this.lFMedianowy = new System.Windows.Forms.Label();
            this.lAutozerowanie = new System.Windows.Forms.Label();
            this.lbJednostkaBiezaca = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gParamUzyt)).BeginInit();
            this.gParamUzyt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrParametr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMedianowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutozerowanie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gParamUzyt
            // 
            this.gParamUzyt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gParamUzyt.Appearance.Options.UseFont = true;
            this.gParamUzyt.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gParamUzyt.AppearanceCaption.Options.UseFont = true;
            this.gParamUzyt.Controls.Add(this.lbFiltrParametr);
            this.gParamUzyt.Controls.Add(this.lbFiltrTyp);
            this.gParamUzyt.Controls.Add(this.cmbFiltrParametr);
            this.gParamUzyt.Controls.Add(this.cmbFiltrTyp);
            this.gParamUzyt.Controls.Add(this.lbExtendDiv);
            this.gParamUzyt.Controls.Add(this.sbExtendDiv);
            this.gParamUzyt.Controls.Add(this.cbFilter2);
            this.gParamUzyt.Controls.Add(this.cbFilter1);
            this.gParamUzyt.Controls.Add(this.cmbUnit);
            this.gParamUzyt.Controls.Add(this.cmbFiltrMedianowy);
            this.gParamUzyt.Controls.Add(this.cmbAutozerowanie);
            this.gParamUzyt.Controls.Add(this.label1);
            this.gParamUzyt.Controls.Add(this.sbChangeUnit);
            this.gParamUzyt.Controls.Add(this.lFMedianowy);
            this.gParamUzyt.Controls.Add(this.lAutozerowanie);
            this.gParamUzyt.Controls.Add(this.lbJednostkaBiezaca);
            this.gParamUzyt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gParamUzyt.Location = new System.Drawing.Point(0, 0);
            this.gParamUzyt.Name = "gParamUzyt";
            this.gParamUzyt.Size = new System.Drawing.Size(670, 545);
            this.gParamUzyt.TabIndex = 2;
            this.gParamUzyt.Text = "Parametry użytkownika";
            // 
            // lbFiltrParametr
            // 
            this.lbFiltrParametr.AutoSize = true;
            this.lbFiltrParametr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrParametr.Location = new System.Drawing.Point(31, 231);
            this.lbFiltrParametr.Name = "lbFiltrParametr";
            this.lbFiltrParametr.Size = new System.Drawing.Size(89, 16);
            this.lbFiltrParametr.TabIndex = 187;
            this.lbFiltrParametr.Text = "Parametr filtru";
            // 
            // lbFiltrTyp
            // 
            this.lbFiltrTyp.AutoSize = true;
            this.lbFiltrTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFiltrTyp.Location = new System.Drawing.Point(31, 187);
            this.lbFiltrTyp.Name = "lbFiltrTyp";
            this.lbFiltrTyp.Size = new System.Drawing.Size(29, 16);
            this.lbFiltrTyp.TabIndex = 186;
            this.lbFiltrTyp.Text = "Filtr";
            // 
            // cmbFiltrParametr
            // 
            this.cmbFiltrParametr.Location = new System.Drawing.Point(239, 227);
            this.cmbFiltrParametr.Name = "cmbFiltrParametr";
            this.cmbFiltrParametr.Properties.AllowFocused = false;
            this.cmbFiltrParametr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFiltrParametr.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrParametr.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFiltrParametr.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrParametr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbFiltrParametr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrParametr.Properties.DropDownRows = 2;
            this.cmbFiltrParametr.Properties.NullText = "";
            this.cmbFiltrParametr.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrParametr.Properties.PopupWidth = 100;
            this.cmbFiltrParametr.Properties.ShowFooter = false;
            this.cmbFiltrParametr.Properties.ShowHeader = false;
            this.cmbFiltrParametr.Properties.ShowLines = false;
            this.cmbFiltrParametr.Size = new System.Drawing.Size(106, 24);
            this.cmbFiltrParametr.TabIndex = 185;
            this.cmbFiltrParametr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // cmbFiltrTyp
            // 
            this.cmbFiltrTyp.Location = new System.Drawing.Point(239, 183);
            this.cmbFiltrTyp.Name = "cmbFiltrTyp";
            this.cmbFiltrTyp.Properties.AllowFocused = false;
            this.cmbFiltrTyp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFiltrTyp.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrTyp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFiltrTyp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrTyp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbFiltrTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrTyp.Properties.DropDownRows = 2;
            this.cmbFiltrTyp.Properties.NullText = "";
            this.cmbFiltrTyp.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrTyp.Properties.PopupWidth = 100;
            this.cmbFiltrTyp.Properties.ShowFooter = false;
            this.cmbFiltrTyp.Properties.ShowHeader = false;
            this.cmbFiltrTyp.Properties.ShowLines = false;
            this.cmbFiltrTyp.Size = new System.Drawing.Size(106, 24);
            this.cmbFiltrTyp.TabIndex = 184;
            this.cmbFiltrTyp.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbFiltr_typ_EditValueChanging);
            // 
            // lbExtendDiv
            // 
            this.lbExtendDiv.AutoSize = true;
            this.lbExtendDiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExtendDiv.Location = new System.Drawing.Point(31, 378);
            this.lbExtendDiv.Name = "lbExtendDiv";
            this.lbExtendDiv.Size = new System.Drawing.Size(125, 16);
            this.lbExtendDiv.TabIndex = 183;
            this.lbExtendDiv.Text = "Rozszerz jednostkę";
            // 
            // sbExtendDiv
            // 
            this.sbExtendDiv.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbExtendDiv.Appearance.Options.UseFont = true;
            this.sbExtendDiv.Location = new System.Drawing.Point(239, 371);
            this.sbExtendDiv.Name = "sbExtendDiv";
            this.sbExtendDiv.Size = new System.Drawing.Size(106, 30);
            this.sbExtendDiv.TabIndex = 182;
            this.sbExtendDiv.Click += new System.EventHandler(this.sbExtendDiv_Click);
            // 
            // cbFilter2
            // 
            this.cbFilter2.AutoSize = true;
            this.cbFilter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFilter2.Location = new System.Drawing.Point(239, 317);
            this.cbFilter2.Name = "cbFilter2";
            this.cbFilter2.Size = new System.Drawing.Size(63, 20);
            this.cbFilter2.TabIndex = 181;
            this.cbFilter2.Text = "Filter2";
            this.cbFilter2.UseVisualStyleBackColor = true;
            this.cbFilter2.CheckedChanged += new System.EventHandler(this.CheckBoxFilterChanged);
            // 
            // cbFilter1
            // 
            this.cbFilter1.AutoSize = true;
            this.cbFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbFilter1.Location = new System.Drawing.Point(239, 282);
            this.cbFilter1.Name = "cbFilter1";
            this.cbFilter1.Size = new System.Drawing.Size(63, 20);
            this.cbFilter1.TabIndex = 180;
            this.cbFilter1.Text = "Filter1";
            this.cbFilter1.UseVisualStyleBackColor = true;
            this.cbFilter1.CheckedChanged += new System.EventHandler(this.CheckBoxFilterChanged);
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(239, 419);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.AllowFocused = false;
            this.cmbUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbUnit.Properties.Appearance.Options.UseFont = true;
            this.cmbUnit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbUnit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.DropDownRows = 5;
            this.cmbUnit.Properties.NullText = "";
            this.cmbUnit.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbUnit.Properties.PopupWidth = 100;
            this.cmbUnit.Properties.ShowFooter = false;
            this.cmbUnit.Properties.ShowHeader = false;
            this.cmbUnit.Properties.ShowLines = false;
            this.cmbUnit.Size = new System.Drawing.Size(106, 24);
            this.cmbUnit.TabIndex = 179;
            this.cmbUnit.Visible = false;
            this.cmbUnit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // cmbFiltrMedianowy
            // 
            this.cmbFiltrMedianowy.Location = new System.Drawing.Point(239, 89);
            this.cmbFiltrMedianowy.Name = "cmbFiltrMedianowy";
            this.cmbFiltrMedianowy.Properties.AllowFocused = false;
            this.cmbFiltrMedianowy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFiltrMedianowy.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbFiltrMedianowy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbFiltrMedianowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrMedianowy.Properties.DropDownRows = 6;
            this.cmbFiltrMedianowy.Properties.NullText = "";
            this.cmbFiltrMedianowy.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrMedianowy.Properties.PopupWidth = 100;
            this.cmbFiltrMedianowy.Properties.ShowFooter = false;
            this.cmbFiltrMedianowy.Properties.ShowHeader = false;
            this.cmbFiltrMedianowy.Properties.ShowLines = false;
            this.cmbFiltrMedianowy.Size = new System.Drawing.Size(106, 24);
            this.cmbFiltrMedianowy.TabIndex = 177;
            this.cmbFiltrMedianowy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // cmbAutozerowanie
            // 
            this.cmbAutozerowanie.Location = new System.Drawing.Point(239, 45);
            this.cmbAutozerowanie.Name = "cmbAutozerowanie";
            this.cmbAutozerowanie.Properties.AllowFocused = false;
            this.cmbAutozerowanie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbAutozerowanie.Properties.Appearance.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbAutozerowanie.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbAutozerowanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutozerowanie.Properties.DropDownRows = 2;
            this.cmbAutozerowanie.Properties.NullText = "";
            this.cmbAutozerowanie.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbAutozerowanie.Properties.PopupWidth = 100;
            this.cmbAutozerowanie.Properties.ShowFooter = false;
            this.cmbAutozerowanie.Properties.ShowHeader = false;
            this.cmbAutozerowanie.Properties.ShowLines = false;
            this.cmbAutozerowanie.Size = new System.Drawing.Size(106, 24);
            this.cmbAutozerowanie.TabIndex = 175;
            this.cmbAutozerowanie.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(351, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 16);
            this.label1.TabIndex = 166;
            this.label1.Text = "[s]";
            // 
            // sbChangeUnit
            // 
            this.sbChangeUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbChangeUnit.Appearance.Options.UseFont = true;
            this.sbChangeUnit.Image = global::MwManager.Properties.Resources.arrow_rotate_clockwise;
            this.sbChangeUnit.Location = new System.Drawing.Point(239, 133);
            this.sbChangeUnit.Name = "sbChangeUnit";
            this.sbChangeUnit.Size = new System.Drawing.Size(106, 30);
            this.sbChangeUnit.TabIndex = 2;
            this.sbChangeUnit.Text = "Zmień";
            this.sbChangeUnit.Click += new System.EventHandler(this.sbChangeUnit_Click);
            // 
            // lFMedianowy
            // 
            this.lFMedianowy.AutoSize = true;
            this.lFMedianowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lFMedianowy.Location = new System.Drawing.Point(31, 93);
            this.lFMedianowy.Name = "lFMedianowy";
            this.lFMedianowy.Size = new System.Drawing.Size(98, 16);
            this.lFMedianowy.TabIndex = 159;
            this.lFMedianowy.Text = "Fitr medianowy";
            // 
            // lAutozerowanie
            // 
            this.lAutozerowanie.AutoSize = true;
            this.lAutozerowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lAutozerowanie.Location = new System.Drawing.Point(31, 49);
            this.lAutozerowanie.Name = "lAutozerowanie";
            this.lAutozerowanie.Size = new System.Drawing.Size(96, 16);
            this.lAutozerowanie.TabIndex = 154;
            this.lAutozerowanie.Text = "Autozerowanie";
            // 
            // lbJednostkaBiezaca
            // 
            this.lbJednostkaBiezaca.AutoSize = true;
            this.lbJednostkaBiezaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbJednostkaBiezaca.Location = new System.Drawing.Point(31, 133);
            this.lbJednostkaBiezaca.Name = "lbJednostkaBiezaca";
            this.lbJednostkaBiezaca.Size = new System.Drawing.Size(123, 16);
            this.lbJednostkaBiezaca.TabIndex = 152;
            this.lbJednostkaBiezaca.Text = "Jednostka Bieżąca";
            // 
            // MWMHUserParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gParamUzyt);
            this.Name = "MWMHUserParam";
            this.Size = new System.Drawing.Size(670, 596);
            this.Controls.SetChildIndex(this.gParamUzyt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gParamUzyt)).EndInit();
            this.gParamUzyt.ResumeLayout(false);
            this.gParamUzyt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrParametr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMedianowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutozerowanie.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion GUI components
    }
}
