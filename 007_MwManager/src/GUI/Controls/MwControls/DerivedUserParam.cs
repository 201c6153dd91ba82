/*
 * Builds a DevExpress panel for a device's user parameters. It has four lookup editors, and the
 * selected index of each is the byte value of one field in parameters.Params.
 * ReadFromStructureOnControl copies the structure into the editors, ParamsToStructure copies the
 * editors back, and the INI methods use section "USER" with keys "002" to "005". When the panel is
 * not offline, every change the user makes is written into the structure and sent to the device at
 * once through SaveToRam. The inherited UpdateInProgress flag is raised around programmatic edits
 * so that the value-changing handler ignores them. Two buttons run device-side procedures through
 * the communication object and then re-read the parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraCharts;
using MwManager.Properties;
using MwManager.Manage;

using MwManager.Device;
using MwManager.GUI.Controls.AppControls;
using MwManager.Utils;
using MwManager.Forms;
using MwManager.Parameters;
using DevExpress.XtraEditors;

namespace MwManager.GUI.Controls.MwControls
{
    /// <summary>
    /// Inherits Device, Communication, ConnectionMode, UpdateInProgress, SaveToRam and the refresh
    /// and save button flags it uses, and overrides the hooks for reading, writing and clearing the
    /// red marks.
    /// </summary>
    public class DerivedUserParam : BaseParamControl
    {
        private GroupControl gParamUzyt;
        protected MW01DeviceParameters parameters;
        /// <summary>
        /// Read-through wrappers over the inherited Device and Communication properties, so these
        /// names always return the base's current objects.
        /// </summary>
        private IDevice device { get { return Device; } }
        private BaseMwCommunication communication { get { return Communication; } }
        DevExpress.XtraEditors.SimpleButton sbChangeUnit;
        private Label label1;
        DevExpress.XtraEditors.LookUpEdit cmbAutozerowanie;
        DevExpress.XtraEditors.LookUpEdit cmbFiltrSredniejK;
        DevExpress.XtraEditors.LookUpEdit cmbFiltrMedianowy;
        DevExpress.XtraEditors.LookUpEdit cmbBeep;
        private Label lFMedianowy;
        private Label lFSredKrocz;
        private Label lBeep;
        private Label lAutozerowanie;
        /// <summary>
        /// Shared DataSource of cmbAutozerowanie and cmbBeep; the position is the stored byte, so
        /// "No" gives 0 and "Yes" gives 1. ChangeLanguage replaces it with translated strings in
        /// the same order.
        /// </summary>
        private string[] boolTab = new String[] { "No", "Yes" };
        private Label lbJednostkaBiezaca;
        public DevExpress.XtraEditors.SimpleButton btnWyznaczMaseStartUser;
        public DevExpress.XtraEditors.SimpleButton btnWyznaczWspKalUser;
        public Label lblWyznaczMStart;
        public Label lblWyznWspKal;
        

        /// <summary>
        /// Order matters: parameters must be set before Initialize, which reads it when online, and
        /// InitializeComponent must create the editors before Initialize fills them.
        /// </summary>
        public DerivedUserParam(IDevice device, BaseMwCommunication communication, ref MW01DeviceParameters parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            this.parameters = parameters;
            InitializeComponent();
            Initialize();
            SetFonts();
        }

        /// <summary>
        /// Walks only the direct children of gParamUzyt; lookup editors and labels get MediumFont,
        /// while buttons keep the fonts set in InitializeComponent.
        /// </summary>
        public void SetFonts()
        {
            this.gParamUzyt.AppearanceCaption.Font = AppControls.Configuration.MediumFont;

            for (int i = 0; i < this.gParamUzyt.Controls.Count; i++)
            {
                if (this.gParamUzyt.Controls[i] is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit temp = this.gParamUzyt.Controls[i] as DevExpress.XtraEditors.LookUpEdit;
                    temp.Font = AppControls.Configuration.MediumFont;
                    temp.Properties.Appearance.Font = AppControls.Configuration.MediumFont;
                    temp.Properties.AppearanceDropDown.Font = AppControls.Configuration.MediumFont;
                    temp.Properties.AppearanceDropDown.Font = AppControls.Configuration.MediumFont;
                    temp.Properties.AppearanceDropDownHeader.Font = AppControls.Configuration.MediumFont;
                    temp.Properties.AppearanceFocused.Font = AppControls.Configuration.MediumFont;
                    temp.Properties.AppearanceReadOnly.Font = AppControls.Configuration.MediumFont;
                }
                if (this.gParamUzyt.Controls[i] is Label)
                {
                    this.gParamUzyt.Controls[i].Font = AppControls.Configuration.MediumFont;
                }
            }
        }

        /// <summary>
        /// Rebuilds every translated text and list while keeping each editor's selected position,
        /// so a language switch never changes a stored value.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            UpdateInProgress = true;

            this.gParamUzyt.Text = LangMng.GetValue("gParamUzyt");

            this.lbJednostkaBiezaca.Text = LangMng.GetValue("lbJednostkaBiezaca");
            this.lAutozerowanie.Text = LangMng.GetValue("chAutoZerowanie");
            this.lBeep.Text = LangMng.GetValue("chBeep");
            this.lFMedianowy.Text = LangMng.GetValue("chFiltrMedianowy");
            this.lFSredKrocz.Text = LangMng.GetValue("chZakresFiltruSredniejKroczacej");

            this.sbChangeUnit.Text = LangMng.GetValue("Change");


            boolTab = new string[] { LangMng.GetValue("No"), LangMng.GetValue("Yes") };

            // For each editor, ItemIndex is read before the DataSource is swapped. EditValue is
            // then set to the string at that same index in the new array. Example:
            // cmbFiltrSredniejK at index 2 ends up showing the translation of key "Fast".
            int selected = 0;

            selected = this.cmbAutozerowanie.ItemIndex;
            this.cmbAutozerowanie.Properties.DataSource = this.boolTab;
            // ForceInitialize makes the editor load the new source before EditValue is matched
            // against it.
            this.cmbAutozerowanie.Properties.ForceInitialize();
            this.cmbAutozerowanie.EditValue = (this.cmbAutozerowanie.Properties.DataSource as string[])[selected];

            selected = this.cmbBeep.ItemIndex;
            this.cmbBeep.Properties.DataSource = this.boolTab;
            this.cmbBeep.Properties.ForceInitialize();
            this.cmbBeep.EditValue = (this.cmbBeep.Properties.DataSource as string[])[selected];

            selected = this.cmbFiltrMedianowy.ItemIndex;
            // The numeric entries are formatted in the current culture, so 0.5 may appear as
            // "0,5". Only the index is stored, so the text form has no effect on the device value.
            this.cmbFiltrMedianowy.Properties.DataSource = new String[] { LangMng.GetValue("Brak"), (0.5).ToString(), (1).ToString(), (1.5).ToString(), (2).ToString(), (2.5).ToString() };
            this.cmbFiltrMedianowy.Properties.ForceInitialize();
            this.cmbFiltrMedianowy.EditValue = (this.cmbFiltrMedianowy.Properties.DataSource as string[])[selected];

            selected = this.cmbFiltrSredniejK.ItemIndex;
            this.cmbFiltrSredniejK.Properties.DataSource = new String[] { LangMng.GetValue("Brak"), LangMng.GetValue("VeryFast"), LangMng.GetValue("Fast"), LangMng.GetValue("Middle"), LangMng.GetValue("Slow") };
            this.cmbFiltrSredniejK.Properties.ForceInitialize();
            this.cmbFiltrSredniejK.EditValue = (this.cmbFiltrSredniejK.Properties.DataSource as string[])[selected];

            // The translations hold a literal backslash-n, which is turned into a real line break
            // so the label spans several lines.
            this.lblWyznWspKal.Text = LangMng.GetValue("btnWyznaczWspKal").Replace(@"\n", "\n");
            this.lblWyznaczMStart.Text = LangMng.GetValue("btnWyznaczMaseStart").Replace(@"\n", "\n");

            UpdateInProgress = false;
        }

        /// <summary>
        /// Stores each editor's index as text. The keys come from formatting 2 to 5 with "000",
        /// which gives "002" to "005", and ReadParamsFromFile reads the same keys back. Any
        /// exception makes the method return false.
        /// </summary>
        public override bool SaveParamsToFile(IniFile file)
        {
            try
            {
                file.IniWriteValue("USER", (2).ToString("000"), cmbAutozerowanie.ItemIndex.ToString());
                file.IniWriteValue("USER", (3).ToString("000"), cmbBeep.ItemIndex.ToString());
                file.IniWriteValue("USER", (4).ToString("000"), cmbFiltrMedianowy.ItemIndex.ToString());
                file.IniWriteValue("USER", (5).ToString("000"), cmbFiltrSredniejK.ItemIndex.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the four structure fields into the editors. When Update is true, UpdateInProgress
        /// is raised so the changes are not sent back to the device. The flag is cleared at the end
        /// in every case.
        /// </summary>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            bool change = false;

            if (Update)
            {
                UpdateInProgress = true;
            }

            // Single | rather than || makes every ReadSingle call run, so all four editors are
            // refreshed even after one reports true. If any of them returns true, the device is
            // marked as unsaved.
            if (change |
                ReadSingle(MakeRed, (int)parameters.Params.Autozerowanie, cmbAutozerowanie) |
                ReadSingle(MakeRed, (int)parameters.Params.Beep, cmbBeep) |
                ReadSingle(MakeRed, (int)parameters.Params.Filtr_medianowy, cmbFiltrMedianowy) |
                ReadSingle(MakeRed, (int)parameters.Params.Zakres_filtru_sredniej_kroczacej, cmbFiltrSredniejK))
            {
                device.IsParamsSaved = false;
            }
            UpdateInProgress = false;
        }

        /// <summary>
        /// Copies all four selected indexes into the structure and always returns true. An index of
        /// -1, meaning no selection, makes Convert.ToByte throw OverflowException.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            parameters.Params.Autozerowanie = Convert.ToByte(cmbAutozerowanie.ItemIndex);
            parameters.Params.Filtr_medianowy = Convert.ToByte(cmbFiltrMedianowy.ItemIndex);
            parameters.Params.Zakres_filtru_sredniej_kroczacej = Convert.ToByte(cmbFiltrSredniejK.ItemIndex);
            parameters.Params.Beep = Convert.ToByte(cmbBeep.ItemIndex);
            return true;
        }

        /// <summary>
        /// Undoes the RedField mark set by LookUpEditValueChanging by returning each lookup editor
        /// in the group to white. Other controls are left as they are.
        /// </summary>
        protected override void ClearRedFields()
        {
            foreach (Control control in gParamUzyt.Controls)
            {
                if (control is DevExpress.XtraEditors.LookUpEdit)
                    if (control.BackColor != Color.White)
                        control.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Hook for the inherited save path. It sends the whole Params block, not just the field
        /// that changed, and returns what the communication layer reports.
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            return communication.SaveParams(parameters.Params);
        }

        /// <summary>
        /// Loads the editors from an INI file while UpdateInProgress stops each change from
        /// reaching the device on its own. When online, the values are then copied into the
        /// structure in one step. Exceptions give false, and the finally block always clears the
        /// flag.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;

            bool result = true;
            bool isOK = false;

            try
            {
                // Runs only when the USER bit is set in groups. isOK becomes true if any single
                // key read succeeds, and only then is the structure updated and the device marked
                // as unsaved.
                if ((groups & SavingParamGroups.USER) == SavingParamGroups.USER)
                {
                    isOK |= ReadSingleParamsFromFile(file, "USER", (2).ToString("000"), cmbAutozerowanie);
                    isOK |= ReadSingleParamsFromFile(file, "USER", (3).ToString("000"), cmbBeep);
                    isOK |= ReadSingleParamsFromFile(file, "USER", (4).ToString("000"), cmbFiltrMedianowy);
                    isOK |= ReadSingleParamsFromFile(file, "USER", (5).ToString("000"), cmbFiltrSredniejK);
                }

                if (isOK && ConnectionMode == ConnectionModes.ONLINE)
                {
                    ParamsToStructure();
                    device.IsParamsSaved = false;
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
        /// Fills the four lists, then sets up either the online or the offline state. It then
        /// registers this instance on the shared refresh event and finally reports the parameters
        /// as saved.
        /// </summary>
        private void Initialize()
        {
            this.cmbAutozerowanie.Properties.DataSource = this.boolTab;
            this.cmbAutozerowanie.Properties.ForceInitialize();
            this.cmbBeep.Properties.DataSource = this.boolTab;
            this.cmbBeep.Properties.ForceInitialize();
            this.cmbFiltrMedianowy.Properties.DataSource = new String[] { LangMng.GetValue("Brak"), (0.5).ToString(), (1).ToString(), (1.5).ToString(), (2).ToString(), (2.5).ToString() };
            this.cmbFiltrMedianowy.Properties.ForceInitialize();
            this.cmbFiltrSredniejK.Properties.DataSource = new String[] { LangMng.GetValue("Brak"), LangMng.GetValue("VeryFast"), LangMng.GetValue("Fast"), LangMng.GetValue("Middle"), LangMng.GetValue("Slow") };
            this.cmbFiltrSredniejK.Properties.ForceInitialize();

            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                // With Update true, loading the device values does not fire the push to the device
                // in LookUpEditValueChanging.
                ReadFromStructureOnControl(true, false);
                
                 // Both conditions must hold. For example, fSoftVersion 4 with HardVer 0 hides the
                 // two procedure buttons and their labels, while fSoftVersion 4 with HardVer 1
                 // leaves them visible.
                 if ((device.fSoftVersion <= 4) && (device.HardVer == 0))
                {
                    lblWyznaczMStart.Visible = false;
                    btnWyznaczMaseStartUser.Visible = false;
                    lblWyznWspKal.Visible = false;
                    btnWyznaczWspKalUser.Visible = false;
                }
                
            }
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                sbChangeUnit.Enabled = false;
                LoadOfflineDefaults();
            }

            // The event is static and shared by every BaseParamControl. Clearing it first drops
            // any handlers added earlier, so only this instance's handler remains.
            BaseParamControl.refreshConvertersState = null;
            BaseParamControl.refreshConvertersState += new EventHandler(refreshConvertersAll);

            IsParamsSaved = true;
        }

        /// <summary>
        /// Selects the first entry of each list, which is "No" or the translation of key "Brak".
        /// While offline, the change handler does not send anything, so this touches only the
        /// editors.
        /// </summary>
        private void LoadOfflineDefaults()
        {
            this.cmbAutozerowanie.ItemIndex = 0;
            this.cmbBeep.ItemIndex = 0;
            this.cmbFiltrMedianowy.ItemIndex = 0;
            this.cmbFiltrSredniejK.ItemIndex = 0;
        }

        /// <summary>
        /// Leaves the unit change entirely to the communication object and updates nothing on this
        /// panel.
        /// </summary>
        private void sbChangeUnit_Click(object sender, EventArgs e)
        {
            communication.ChangeUnit();
        }

        /// <summary>
        /// Runs before the new value is committed, while every editor's ItemIndex still holds the
        /// old selection. ParamsToStructure first copies those old indexes, and then only the
        /// changed field is overwritten with the position of e.NewValue in that editor's list.
        /// Example: choosing the "1" entry of cmbFiltrMedianowy sets Filtr_medianowy to 2.
        /// </summary>
        private void LookUpEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!UpdateInProgress)
                if (ConnectionMode != ConnectionModes.OFFLINE)
                {
                    ParamsToStructure();
                    // The cases match the Name strings set in InitializeComponent, so renaming an
                    // editor there would break the mapping.
                    switch ((sender as DevExpress.XtraEditors.LookUpEdit).Name)
                    {
                        case "cmbAutozerowanie":
                            parameters.Params.Autozerowanie = Convert.ToByte(Array.IndexOf((this.cmbAutozerowanie.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbFiltrMedianowy":
                            parameters.Params.Filtr_medianowy = Convert.ToByte(Array.IndexOf((this.cmbFiltrMedianowy.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbFiltrSredniejK":
                            parameters.Params.Zakres_filtru_sredniej_kroczacej = Convert.ToByte(Array.IndexOf((this.cmbFiltrSredniejK.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbBeep":
                            parameters.Params.Beep = Convert.ToByte(Array.IndexOf((this.cmbBeep.Properties.DataSource as string[]), e.NewValue));
                            break;
                    }

                    // On success the editor is painted red and the device is marked as unsaved. On
                    // failure the structure is rebuilt from the editors, which still show the old
                    // values, and e.Cancel keeps the old selection.
                    if (SaveToRam())
                    {
                        (sender as DevExpress.XtraEditors.LookUpEdit).BackColor = Utilities.RedField;
                        device.IsParamsSaved = false;
                    }
                    else
                    {
                        ParamsToStructure();
                        e.Cancel = true;
                    }
                }
        }

        public void refreshConvertersAll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the user confirms, the device runs the procedure and fills result with its reply
        /// text. On success the reply is shown and Params is re-read from the device into the
        /// shared object. The editors are not refreshed here.
        /// </summary>
        private void btnWyznaczMaseStartUser_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string result = string.Empty;
                if (communication.WyznaczMaseStartowaUser(ref result) == true)
                {
                    MessBoxDlg.Show(result, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    communication.ReadParams(parameters.Params);
                    UpdateInProgress = true;
                    device.IsParamsSaved = false;
                    UpdateInProgress = false;
                }
                else
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works like the start-mass button but returns true only when the reply equals the
        /// translation of key "ProcesWyznaczaniaMasyStartowej". Any other reply is shown to the
        /// user and gives false, as do a cancel and a failed call.
        /// </summary>
        private bool WyznaczMaseStartUser()
        {
                if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string result = string.Empty;
                if (communication.WyznaczMaseStartowaUser(ref result) == true)
                {
                    if (result == LangMng.GetValue("ProcesWyznaczaniaMasyStartowej"))
                    {
                        communication.ReadParams(parameters.Params);
                        UpdateInProgress = true;
                        device.IsParamsSaved = false;
                        UpdateInProgress = false;
                        return true;
                    }
                    else
                    {
                        MessBoxDlg.Show(result, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the start-mass step first, and the steps below run whatever it returns.
        /// OdczytajOdwaznikKalibracyjny supplies the text shown in the middle of PutMassFrm. Only
        /// after that dialog returns OK does the device compute the coefficient, after which Params
        /// is re-read.
        /// </summary>
        private void btnWyznaczWspKalUser_Click(object sender, EventArgs e)
        {

            string textToTooltip = string.Empty;
            WyznaczMaseStartUser();
            
            if (communication.OdczytajOdwaznikKalibracyjny(ref textToTooltip) == true)
            {
                PutMassFrm frm = new PutMassFrm();
                frm.Title = LangMng.GetValue("WyznWspCalib");
                frm.UpperText = LangMng.GetValue("PolozOdwaznik");
                frm.MiddleText = textToTooltip;

                if (frm.ShowDialog() == DialogResult.OK)
                { 
                    string result = string.Empty;

                    if (communication.WyznaczWspKalUser(ref result) == true)
                    {
                        communication.ReadParams(parameters.Params);
                        UpdateInProgress = true;
                        device.IsParamsSaved = false;
                        UpdateInProgress = false;
                        MessBoxDlg.Show(result, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK);
                    }
                    else
                        MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);   
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wyczyść wszelkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, if one exists, before the base class
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates the controls and connects each lookup editor's EditValueChanging to
        /// LookUpEditValueChanging and each button to its Click handler. cmbBeep and lBeep start
        /// hidden, yet cmbBeep is still loaded, saved and sent like the other editors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DerivedUserParam));
            this.gParamUzyt = new DevExpress.XtraEditors.GroupControl();
            this.lblWyznWspKal = new System.Windows.Forms.Label();
            this.lblWyznaczMStart = new System.Windows.Forms.Label();
            this.btnWyznaczWspKalUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnWyznaczMaseStartUser = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrSredniejK = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFiltrMedianowy = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBeep = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAutozerowanie = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.sbChangeUnit = new DevExpress.XtraEditors.SimpleButton();
            this.lFMedianowy = new System.Windows.Forms.Label();
            this.lFSredKrocz = new System.Windows.Forms.Label();
            this.lBeep = new System.Windows.Forms.Label();
            this.lAutozerowanie = new System.Windows.Forms.Label();
            this.lbJednostkaBiezaca = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gParamUzyt)).BeginInit();
            this.gParamUzyt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSredniejK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMedianowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutozerowanie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gParamUzyt
            // 
            this.gParamUzyt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gParamUzyt.Appearance.Options.UseFont = true;
            this.gParamUzyt.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gParamUzyt.AppearanceCaption.Options.UseFont = true;
            this.gParamUzyt.Controls.Add(this.lblWyznWspKal);
            this.gParamUzyt.Controls.Add(this.lblWyznaczMStart);
            this.gParamUzyt.Controls.Add(this.btnWyznaczWspKalUser);
            this.gParamUzyt.Controls.Add(this.btnWyznaczMaseStartUser);
            this.gParamUzyt.Controls.Add(this.cmbFiltrSredniejK);
            this.gParamUzyt.Controls.Add(this.cmbFiltrMedianowy);
            this.gParamUzyt.Controls.Add(this.cmbBeep);
            this.gParamUzyt.Controls.Add(this.cmbAutozerowanie);
            this.gParamUzyt.Controls.Add(this.label1);
            this.gParamUzyt.Controls.Add(this.sbChangeUnit);
            this.gParamUzyt.Controls.Add(this.lFMedianowy);
            this.gParamUzyt.Controls.Add(this.lFSredKrocz);
            this.gParamUzyt.Controls.Add(this.lBeep);
            this.gParamUzyt.Controls.Add(this.lAutozerowanie);
            this.gParamUzyt.Controls.Add(this.lbJednostkaBiezaca);
            this.gParamUzyt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gParamUzyt.Location = new System.Drawing.Point(0, 0);
            this.gParamUzyt.Name = "gParamUzyt";
            this.gParamUzyt.Size = new System.Drawing.Size(670, 419);
            this.gParamUzyt.TabIndex = 2;
            this.gParamUzyt.Text = "Parametry użytkownika";
            // 
            // lblWyznWspKal
            // 
            this.lblWyznWspKal.AutoSize = true;
            this.lblWyznWspKal.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblWyznWspKal.Location = new System.Drawing.Point(31, 348);
            this.lblWyznWspKal.Name = "lblWyznWspKal";
            this.lblWyznWspKal.Size = new System.Drawing.Size(205, 17);
            this.lblWyznWspKal.TabIndex = 187;
            this.lblWyznWspKal.Text = "Wyznacz współczynnik kalibracji";
            // 
            // lblWyznaczMStart
            // 
            this.lblWyznaczMStart.AutoSize = true;
            this.lblWyznaczMStart.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblWyznaczMStart.Location = new System.Drawing.Point(31, 276);
            this.lblWyznaczMStart.Name = "lblWyznaczMStart";
            this.lblWyznaczMStart.Size = new System.Drawing.Size(157, 17);
            this.lblWyznaczMStart.TabIndex = 186;
            this.lblWyznaczMStart.Text = "Wyznacz masę startową";
            // 
            // btnWyznaczWspKalUser
            // 
            this.btnWyznaczWspKalUser.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczWspKalUser.Appearance.Options.UseFont = true;
            this.btnWyznaczWspKalUser.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczWspKalUser.Image")));
            this.btnWyznaczWspKalUser.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnWyznaczWspKalUser.Location = new System.Drawing.Point(253, 338);
            this.btnWyznaczWspKalUser.Name = "btnWyznaczWspKalUser";
            this.btnWyznaczWspKalUser.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczWspKalUser.TabIndex = 183;
            this.btnWyznaczWspKalUser.Click += new System.EventHandler(this.btnWyznaczWspKalUser_Click);
            // 
            // btnWyznaczMaseStartUser
            // 
            this.btnWyznaczMaseStartUser.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWyznaczMaseStartUser.Appearance.Options.UseFont = true;
            this.btnWyznaczMaseStartUser.Image = ((System.Drawing.Image)(resources.GetObject("btnWyznaczMaseStartUser.Image")));
            this.btnWyznaczMaseStartUser.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnWyznaczMaseStartUser.Location = new System.Drawing.Point(253, 267);
            this.btnWyznaczMaseStartUser.Name = "btnWyznaczMaseStartUser";
            this.btnWyznaczMaseStartUser.Size = new System.Drawing.Size(92, 56);
            this.btnWyznaczMaseStartUser.TabIndex = 182;
            this.btnWyznaczMaseStartUser.Click += new System.EventHandler(this.btnWyznaczMaseStartUser_Click);
            // 
            // cmbFiltrSredniejK
            // 
            this.cmbFiltrSredniejK.Location = new System.Drawing.Point(239, 125);
            this.cmbFiltrSredniejK.Name = "cmbFiltrSredniejK";
            this.cmbFiltrSredniejK.Properties.AllowFocused = false;
            this.cmbFiltrSredniejK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.cmbFiltrSredniejK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbFiltrSredniejK.Properties.DropDownRows = 5;
            this.cmbFiltrSredniejK.Properties.NullText = "";
            this.cmbFiltrSredniejK.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrSredniejK.Properties.PopupWidth = 100;
            this.cmbFiltrSredniejK.Properties.ShowFooter = false;
            this.cmbFiltrSredniejK.Properties.ShowHeader = false;
            this.cmbFiltrSredniejK.Properties.ShowLines = false;
            this.cmbFiltrSredniejK.Size = new System.Drawing.Size(106, 26);
            this.cmbFiltrSredniejK.TabIndex = 178;
            this.cmbFiltrSredniejK.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(LookUpEditValueChanging);
            // 
            // cmbFiltrMedianowy
            // 
            this.cmbFiltrMedianowy.Location = new System.Drawing.Point(239, 83);
            this.cmbFiltrMedianowy.Name = "cmbFiltrMedianowy";
            this.cmbFiltrMedianowy.Properties.AllowFocused = false;
            this.cmbFiltrMedianowy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.cmbFiltrMedianowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbFiltrMedianowy.Properties.DropDownRows = 6;
            this.cmbFiltrMedianowy.Properties.NullText = "";
            this.cmbFiltrMedianowy.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrMedianowy.Properties.PopupWidth = 100;
            this.cmbFiltrMedianowy.Properties.ShowFooter = false;
            this.cmbFiltrMedianowy.Properties.ShowHeader = false;
            this.cmbFiltrMedianowy.Properties.ShowLines = false;
            this.cmbFiltrMedianowy.Size = new System.Drawing.Size(106, 26);
            this.cmbFiltrMedianowy.TabIndex = 177;
            this.cmbFiltrMedianowy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(LookUpEditValueChanging);
            // 
            // cmbBeep
            // 
            this.cmbBeep.Location = new System.Drawing.Point(517, 46);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Properties.AllowFocused = false;
            this.cmbBeep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBeep.Properties.Appearance.Options.UseFont = true;
            this.cmbBeep.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBeep.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBeep.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBeep.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbBeep.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBeep.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbBeep.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbBeep.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbBeep.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.cmbBeep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbBeep.Properties.DropDownRows = 2;
            this.cmbBeep.Properties.NullText = "";
            this.cmbBeep.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbBeep.Properties.PopupWidth = 100;
            this.cmbBeep.Properties.ShowFooter = false;
            this.cmbBeep.Properties.ShowHeader = false;
            this.cmbBeep.Properties.ShowLines = false;
            this.cmbBeep.Size = new System.Drawing.Size(106, 26);
            this.cmbBeep.TabIndex = 176;
            this.cmbBeep.Visible = false;
            this.cmbBeep.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(LookUpEditValueChanging);
            // 
            // cmbAutozerowanie
            // 
            this.cmbAutozerowanie.Location = new System.Drawing.Point(239, 45);
            this.cmbAutozerowanie.Name = "cmbAutozerowanie";
            this.cmbAutozerowanie.Properties.AllowFocused = false;
            this.cmbAutozerowanie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.Appearance.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.cmbAutozerowanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbAutozerowanie.Properties.DropDownRows = 2;
            this.cmbAutozerowanie.Properties.NullText = "";
            this.cmbAutozerowanie.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbAutozerowanie.Properties.PopupWidth = 100;
            this.cmbAutozerowanie.Properties.ShowFooter = false;
            this.cmbAutozerowanie.Properties.ShowHeader = false;
            this.cmbAutozerowanie.Properties.ShowLines = false;
            this.cmbAutozerowanie.Size = new System.Drawing.Size(106, 26);
            this.cmbAutozerowanie.TabIndex = 175;
            this.cmbAutozerowanie.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(LookUpEditValueChanging);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label1.Location = new System.Drawing.Point(351, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 17);
            this.label1.TabIndex = 166;
            this.label1.Text = "[s]";
            // 
            // sbChangeUnit
            // 
            this.sbChangeUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbChangeUnit.Appearance.Options.UseFont = true;
            this.sbChangeUnit.Image = global::MwManager.Properties.Resources.arrow_rotate_clockwise;
            this.sbChangeUnit.Location = new System.Drawing.Point(239, 167);
            this.sbChangeUnit.Name = "sbChangeUnit";
            this.sbChangeUnit.Size = new System.Drawing.Size(106, 30);
            this.sbChangeUnit.TabIndex = 2;
            this.sbChangeUnit.Text = "Zmień";
            this.sbChangeUnit.Click += new System.EventHandler(this.sbChangeUnit_Click);
            // 
            // lFMedianowy
            // 
            this.lFMedianowy.AutoSize = true;
            this.lFMedianowy.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFMedianowy.Location = new System.Drawing.Point(31, 87);
            this.lFMedianowy.Name = "lFMedianowy";
            this.lFMedianowy.Size = new System.Drawing.Size(101, 17);
            this.lFMedianowy.TabIndex = 159;
            this.lFMedianowy.Text = "Fitr medianowy";
            // 
            // lFSredKrocz
            // 
            this.lFSredKrocz.AutoSize = true;
            this.lFSredKrocz.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFSredKrocz.Location = new System.Drawing.Point(31, 129);
            this.lFSredKrocz.Name = "lFSredKrocz";
            this.lFSredKrocz.Size = new System.Drawing.Size(142, 17);
            this.lFSredKrocz.TabIndex = 158;
            this.lFSredKrocz.Text = "Filtr średniej kroczącej";
            // 
            // lBeep
            // 
            this.lBeep.AutoSize = true;
            this.lBeep.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lBeep.Location = new System.Drawing.Point(469, 51);
            this.lBeep.Name = "lBeep";
            this.lBeep.Size = new System.Drawing.Size(38, 17);
            this.lBeep.TabIndex = 156;
            this.lBeep.Text = "Beep";
            this.lBeep.Visible = false;
            // 
            // lAutozerowanie
            // 
            this.lAutozerowanie.AutoSize = true;
            this.lAutozerowanie.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lAutozerowanie.Location = new System.Drawing.Point(31, 49);
            this.lAutozerowanie.Name = "lAutozerowanie";
            this.lAutozerowanie.Size = new System.Drawing.Size(97, 17);
            this.lAutozerowanie.TabIndex = 154;
            this.lAutozerowanie.Text = "Autozerowanie";
            // 
            // lbJednostkaBiezaca
            // 
            this.lbJednostkaBiezaca.AutoSize = true;
            this.lbJednostkaBiezaca.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbJednostkaBiezaca.Location = new System.Drawing.Point(31, 174);
            this.lbJednostkaBiezaca.Name = "lbJednostkaBiezaca";
            this.lbJednostkaBiezaca.Size = new System.Drawing.Size(118, 17);
            this.lbJednostkaBiezaca.TabIndex = 152;
            this.lbJednostkaBiezaca.Text = "Jednostka Bieżąca";
            // 
            // DerivedUserParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gParamUzyt);
            this.Name = "DerivedUserParam";
            this.Size = new System.Drawing.Size(670, 470);
            this.Controls.SetChildIndex(this.gParamUzyt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gParamUzyt)).EndInit();
            this.gParamUzyt.ResumeLayout(false);
            this.gParamUzyt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSredniejK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMedianowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutozerowanie.Properties)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

    }
}
