/*
 * Provides the user-parameter panel for a PUE5v2 device: four lookup editors show per-channel
 * values and a shared Beep value held in parameters.Params, and actChIdx chooses which of the four
 * ChnParams entries the panel edits. ReadFromStructureOnControl copies the structure onto the
 * editors. LookUpEditValueChanging writes a user edit back into the structure, pushes it to the
 * device through SaveToRam and marks the editor red on success. Files are saved and loaded with
 * numbered keys in a USER section, and files whose version is below device.FileVersion are read
 * with an older fixed-key layout. In touch mode (Configuration.DOTYK), paint handlers restyle
 * controls, swap two editors for check boxes and route clicks to an external touch interface
 * through static fields and events.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using MwManager.Utils;
using MwManager.Manage;
using MwManager.Forms;
using MwManager.MwControls;
using DevExpress.XtraEditors;
using MwManager.GUI.Controls.MwControls;
using System.Drawing;
using System.Globalization;
using MwManager.Parameters;
using MwManager.Device;
using MwManager.GUI.Controls.AppControls;
using MwManager.Properties;


namespace MwManager.GUI.Controls.MwControls
{
    public class PUE5v2UserParam : BaseParamControl
    {
        /// <summary>
        /// Parameter set received through the constructors; every read, edit and file load in this
        /// control goes through its Params member.
        /// </summary>
        protected PUE5v2DeviceParameters parameters;
        /// <summary>
        /// Static handle to the editor last clicked in touch mode; LookUpEdit_Click sets it and
        /// passes it as the sender of WyswietlDotykInterface, so one value is shared by every
        /// instance of this control.
        /// </summary>
        public static LookUpEdit test;
        /// <summary>
        /// Static caption of the label beside the clicked editor, set by LookUpEdit_Click just
        /// before WyswietlDotykInterface is raised.
        /// </summary>
        public static string windowName = string.Empty;
        /// <summary>
        /// Zero-based index into ChnParams of the channel being shown; the constructors and
        /// ChangeChannel convert a one-based channel number into it and clamp zero or negative
        /// input to 0.
        /// </summary>
        private int actChIdx;
        private MwManager.Device.IDevice device { get { return Device; } }

        /// <summary>
        /// Static event raised by LookUpEdit_Click in touch mode, with the clicked editor as sender
        /// and null arguments; its subscribers are shared across all instances.
        /// </summary>
        public static event PaintEventHandler WyswietlDotykInterface;
        /// <summary>
        /// Item list for the two yes/no editors. Index 0 is No and index 1 is Yes, which matches
        /// the byte stored in autozerowanie and Beep. ChangeLanguage replaces it with translated
        /// text.
        /// </summary>
        private string[] boolTab = { "No", "Yes" };
        /// <summary>
        /// Index within gParamUzyt.Controls of the editor waiting for a value from the touch
        /// interface, or -1 when none is waiting; LookUpEdit_Click sets it and LookUpEdit_Refresh
        /// consumes and resets it.
        /// </summary>
        private int wybraneOkno = -1;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gParamUzyt;
        private DevExpress.XtraEditors.LabelControl lbJednostkaBiezaca;
        private DevExpress.XtraEditors.LabelControl lAutozerowanie;
        private DevExpress.XtraEditors.LabelControl lFMedianowy;
        private DevExpress.XtraEditors.LabelControl lFSredKrocz;
        private DevExpress.XtraEditors.LabelControl lBeep;
        private DevExpress.XtraEditors.SimpleButton sbChangeUnit;
        private DevExpress.XtraEditors.LabelControl label1;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbAutozerowanie;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbFiltrSredniejK;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbFiltrMedianowy;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbBeep;
        private MwManager.MwControls.CustomConfigurationLookUpEdit cmbUnit;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton sbWyznaczWspKalPunkt;
        private DevExpress.XtraEditors.LabelControl lMasaStartowaUżytkownika;
        private DevExpress.XtraEditors.SimpleButton sbStartMasUser;
        private DevExpress.XtraEditors.LabelControl lWyznKalUser;

        /// <summary>
        /// Starts on channel index 0. InitializeComponent must run before Initialize, because
        /// Initialize fills the editors that InitializeComponent creates.
        /// </summary>
        public PUE5v2UserParam(MwManager.Device.IDevice device, BaseMwCommunication communication,
            ref PUE5v2DeviceParameters parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            this.actChIdx = 0;
            this.parameters = parameters;
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Same as the first constructor but starts on a one-based channel: actChannel 3 gives
        /// actChIdx 2, and 0 or less gives 0.
        /// </summary>
        public PUE5v2UserParam(MwManager.Device.IDevice device, BaseMwCommunication communication,
            ref PUE5v2DeviceParameters parameters, ConnectionModes mode, int actChannel) :
            base(device, communication, mode)
        {
            if (actChannel > 0)
            {
                this.actChIdx = actChannel - 1;
            }
            else
            {
                this.actChIdx = 0;
            }
            this.parameters = parameters;
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Switches to another one-based channel and reloads the editors from that channel's entry
        /// with Update true, so UpdateInProgress is set during the reload and
        /// LookUpEditValueChanging does not send the loaded values back to the device.
        /// </summary>
        public override void ChangeChannel(int channel)
        {
            if (channel > 0)
            {
                this.actChIdx = channel - 1;
            }
            else
            {
                this.actChIdx = 0;
            }
            ReadFromStructureOnControl(true, false);
        }

        /// <summary>
        /// Retranslates captions and rebuilds each editor's item list. UpdateInProgress is held
        /// true for the whole method, so replacing DataSource and EditValue does not make
        /// LookUpEditValueChanging send values to the device.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            this.UpdateInProgress = true;
            gParamUzyt.Text = LangMng.GetValue("gParamUzyt");
            lbJednostkaBiezaca.Text = LangMng.GetValue("lbJednostkaBiezaca");
            lAutozerowanie.Text = LangMng.GetValue("chAutoZerowanie");
            lBeep.Text = LangMng.GetValue("chBeep");
            lFMedianowy.Text = LangMng.GetValue("chFiltrMedianowy");
            lFSredKrocz.Text = LangMng.GetValue("chZakresFiltruSredniejKroczacej");
            sbChangeUnit.Text = LangMng.GetValue("Change");
            boolTab = new string[]{LangMng.GetValue("No"),LangMng.GetValue("Yes")};
            // For each editor the current ItemIndex is captured first, then the new list is bound
            // and the item at the same index is reselected, so the selection survives the language
            // change; Yes at index 1 becomes the translated Yes at index 1.
            int idx;
            idx = cmbAutozerowanie.ItemIndex;
            cmbAutozerowanie.Properties.DataSource = boolTab;
            cmbAutozerowanie.Properties.ForceInitialize();
            cmbAutozerowanie.EditValue = (cmbAutozerowanie.Properties.DataSource as string[])[idx];
            idx = cmbBeep.ItemIndex;
            cmbBeep.Properties.DataSource = boolTab;
            cmbBeep.Properties.ForceInitialize();
            cmbBeep.EditValue = (cmbBeep.Properties.DataSource as string[])[idx];
            idx = cmbFiltrMedianowy.ItemIndex;
            // Index 0 is the translated Brak entry and indices 1 to 5 are 0.5 to 2.5, formatted
            // with the current culture.
            cmbFiltrMedianowy.Properties.DataSource = new string[]{LangMng.GetValue("Brak"), 0.5.ToString(), 1.0.ToString(), 1.5.ToString(), 2.0.ToString(), 2.5.ToString()};
            cmbFiltrMedianowy.Properties.ForceInitialize();
            cmbFiltrMedianowy.EditValue = (cmbFiltrMedianowy.Properties.DataSource as string[])[idx];
            idx = cmbFiltrSredniejK.ItemIndex;
            cmbFiltrSredniejK.Properties.DataSource = new string[]{LangMng.GetValue("Brak"), LangMng.GetValue("VeryFast"), LangMng.GetValue("Fast"), LangMng.GetValue("Middle"), LangMng.GetValue("Slow")};
            cmbFiltrSredniejK.Properties.ForceInitialize();
            cmbFiltrSredniejK.EditValue = (cmbFiltrSredniejK.Properties.DataSource as string[])[idx]; 
            lWyznKalUser.Text = LangMng.GetValue("btnWyznaczWspKal").Replace(@"\n", "\n");
            lMasaStartowaUżytkownika.Text = LangMng.GetValue("btnWyznaczMaseStart").Replace(@"\n", "\n");
            this.UpdateInProgress = false;
        }

        /// <summary>
        /// Writes, for each of the four channels, autozerowanie, filtr_medianowy and
        /// zakres_filtru_sredniej_kroczacej, then Beep, under USER with three-digit keys counting
        /// from 001. Channel 0 uses 001 to 003, channel 3 uses 010 to 012 and Beep is 013. Returns
        /// false if any write throws.
        /// </summary>
        public override bool SaveParamsToFile(MwManager.Utils.IniFile file)
        {
            try
            {
                int iniIndexCnt = 1;
                for (int i = 0; i < 4; i++)
                {
                    file.IniWriteValue("USER", (iniIndexCnt++).ToString("D3"), parameters.Params.ChnParams[i].autozerowanie.ToString());
                    file.IniWriteValue("USER", (iniIndexCnt++).ToString("D3"), parameters.Params.ChnParams[i].filtr_medianowy.ToString());
                    file.IniWriteValue("USER", (iniIndexCnt++).ToString("D3"), parameters.Params.ChnParams[i].zakres_filtru_sredniej_kroczacej.ToString());
                }
                file.IniWriteValue("USER", (iniIndexCnt++).ToString("D3"), parameters.Params.Beep.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the current channel's values and Beep in the editors and flags the device as
        /// unsaved if any ReadSingle reports a change. It then decides whether the two calibration
        /// buttons and their labels are visible.
        /// </summary>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            if (Update)
            {
                this.UpdateInProgress = true;
            }
            bool change = false;
            int count = 0;
            // The bitwise or does not short-circuit, so every ReadSingle call runs even after an
            // earlier one has reported a change.
            change |= base.ReadSingle(MakeRed, (int)parameters.Params.ChnParams[this.actChIdx].autozerowanie, cmbAutozerowanie);
            change |= base.ReadSingle(MakeRed, (int)parameters.Params.Beep, cmbBeep);
            change |= base.ReadSingle(MakeRed, (int)parameters.Params.ChnParams[this.actChIdx].filtr_medianowy, cmbFiltrMedianowy);
            change |= base.ReadSingle(MakeRed, (int)parameters.Params.ChnParams[this.actChIdx].zakres_filtru_sredniej_kroczacej, cmbFiltrSredniejK);

            if (change)
            {
                device.IsParamsSaved = false;
            } 
            // Counts the set bits among the low four bits of this channel's adc_used; bit i is
            // tested with 2 to the power i, so adc_used 0b0101 gives count 2.
            for (int i = 0; i < 4; i++)
            {
                if (Convert.ToBoolean(Convert.ToByte(Math.Pow(2, i)) & parameters.Params.ChnParams[this.actChIdx].adc_used))
                {
                    count++;
                }
            }
            // The calibration controls show only when legalizowana is zero, SoftVersion parsed
            // with the invariant culture is at least 2.2, and exactly one of the four ADC bits is
            // set; every other case hides them.
            if (Convert.ToBoolean(parameters.Params.legalizowana) || Convert.ToDouble(device.SoftVersion, CultureInfo.InvariantCulture) < 2.2)
            {
                sbWyznaczWspKalPunkt.Visible = false;
                sbStartMasUser.Visible = false;
                lMasaStartowaUżytkownika.Visible = false;
                lWyznKalUser.Visible = false;
            }
            else if (count == 1)
            {
                sbWyznaczWspKalPunkt.Visible = true;
                sbStartMasUser.Visible = true;
                lMasaStartowaUżytkownika.Visible = true;
                lWyznKalUser.Visible = true;
            }
            else
            {
                sbWyznaczWspKalPunkt.Visible = false;
                sbStartMasUser.Visible = false;
                lMasaStartowaUżytkownika.Visible = false;
                lWyznKalUser.Visible = false;
            }
            // Keeps the touch-mode check boxes in step with the yes/no editors that were just
            // loaded.
            checkEditAll_Refresh();
            // UpdateInProgress is cleared here whatever value Update had.
            this.UpdateInProgress = false; 
        }

        /// <summary>
        /// Copies each editor's ItemIndex into the current channel's entry and into Beep, so item
        /// indices map one to one onto the stored bytes. An ItemIndex outside 0 to 255, such as -1,
        /// makes Convert.ToByte throw.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            parameters.Params.ChnParams[this.actChIdx].autozerowanie = Convert.ToByte(cmbAutozerowanie.ItemIndex);
            parameters.Params.ChnParams[this.actChIdx].filtr_medianowy = Convert.ToByte(cmbFiltrMedianowy.ItemIndex);
            parameters.Params.ChnParams[this.actChIdx].zakres_filtru_sredniej_kroczacej = Convert.ToByte(cmbFiltrSredniejK.ItemIndex);
            parameters.Params.Beep = Convert.ToByte(cmbBeep.ItemIndex);
            return true;
        }

        /// <summary>
        /// Resets to white the background of every LookUpEdit directly inside gParamUzyt, removing
        /// the red marking that LookUpEditValueChanging applies after a successful send.
        /// </summary>
        protected override void ClearRedFields()
        {
            foreach (Control item in gParamUzyt.Controls)
            {
                if (item is LookUpEdit)
                {
                    if (item.BackColor != Color.White) item.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Sends the whole Params structure, not just the edited field, through
        /// Communication.SaveParams and returns the result of that call.
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            return Communication.SaveParams(parameters.Params);
        }

        //------------------------------------------------------------------------------
        // ReadParamsFromFile
        //------------------------------------------------------------------------------
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {

            // When readedVersion is at least device.FileVersion, this reads the layout that
            // SaveParamsToFile writes; otherwise it hands over to ReadParamsFromFileOld.
            // UpdateInProgress stays true throughout, so filling the editors does not send each
            // value to the device, and the finally block clears it even when a read throws.
            this.UpdateInProgress = true;
            bool ok = true;
            bool paramChanged = false;

            // A hidden scratch editor lets values for channels other than the one shown be
            // resolved against the same item lists without changing the visible editors.
            LookUpEdit tempLookUpEdit = new LookUpEdit();
            tempLookUpEdit.Properties.DataSource = cmbAutozerowanie.Properties.DataSource;
            tempLookUpEdit.Properties.ForceInitialize();
            try
            {
                if (readedVersion >= device.FileVersion)
                {
                    if ((groups & SavingParamGroups.USER) == SavingParamGroups.USER)
                    {
                        int iniIndexCnt = 1;
                        for (int i = 0; i < 4; i++)
                        {
                            // Only the channel whose index equals parameters.Params.actChIdx is
                            // read through the visible editors and feeds paramChanged. The other
                            // channels go through tempLookUpEdit and are written to the structure
                            // without affecting paramChanged.
                            if (this.parameters.Params.actChIdx == i)
                            {
                                paramChanged |= ReadSingleParamsFromFile(file, "USER", (iniIndexCnt++).ToString("D3"), cmbAutozerowanie);
                                parameters.Params.ChnParams[i].autozerowanie = (byte)cmbAutozerowanie.ItemIndex;
                                paramChanged |= ReadSingleParamsFromFile(file, "USER", (iniIndexCnt++).ToString("D3"), cmbFiltrMedianowy);
                                parameters.Params.ChnParams[i].filtr_medianowy = (byte)cmbFiltrMedianowy.ItemIndex;
                                paramChanged |= ReadSingleParamsFromFile(file, "USER", (iniIndexCnt++).ToString("D3"), cmbFiltrSredniejK);
                                parameters.Params.ChnParams[i].zakres_filtru_sredniej_kroczacej = (byte)cmbFiltrSredniejK.ItemIndex;
                            }
                            else
                            {
                                // The scratch editor is rebound before each key, so each value is
                                // read against the list of the matching visible editor, such as
                                // the five-item list for zakres_filtru_sredniej_kroczacej.
                                tempLookUpEdit.Properties.DataSource = cmbAutozerowanie.Properties.DataSource;
                                tempLookUpEdit.Properties.ForceInitialize();
                                ReadSingleParamsFromFile(file, "USER", (iniIndexCnt++).ToString("D3"), tempLookUpEdit);
                                parameters.Params.ChnParams[i].autozerowanie = (byte)tempLookUpEdit.ItemIndex;
                                tempLookUpEdit.Properties.DataSource = cmbFiltrMedianowy.Properties.DataSource;
                                tempLookUpEdit.Properties.ForceInitialize();
                                ReadSingleParamsFromFile(file, "USER", (iniIndexCnt++).ToString("D3"), tempLookUpEdit);
                                parameters.Params.ChnParams[i].filtr_medianowy = (byte)tempLookUpEdit.ItemIndex;
                                tempLookUpEdit.Properties.DataSource = cmbFiltrSredniejK.Properties.DataSource;
                                tempLookUpEdit.Properties.ForceInitialize();
                                ReadSingleParamsFromFile(file, "USER", (iniIndexCnt++).ToString("D3"), tempLookUpEdit);
                                parameters.Params.ChnParams[i].zakres_filtru_sredniej_kroczacej = (byte)tempLookUpEdit.ItemIndex;
                            }
                        }
                        // Beep uses the counter as the loop left it, 13, without incrementing it,
                        // which matches the last key SaveParamsToFile writes.
                        paramChanged |= ReadSingleParamsFromFile(file, "USER", (iniIndexCnt).ToString("D3"), cmbBeep);
                        parameters.Params.Beep = (byte)cmbBeep.ItemIndex;
                    }
                    // A changed value marks the device as holding unsaved parameters only in
                    // ONLINE mode.
                    if (paramChanged && this.mode == ConnectionModes.ONLINE)
                    {
                        device.IsParamsSaved = false;
                    }
                }
                else
                {
                    // Returns at once: the old reader does its own UpdateInProgress handling and
                    // check-box refresh, and this method's finally block still runs.
                    return ReadParamsFromFileOld(file, groups, readedVersion);
                }
            }
            catch
            {
                ok = false;
            }
            finally
            {
                this.UpdateInProgress = false;
            }
            // Runs after the finally block, so the check boxes follow the editors even when a read
            // threw.
            checkEditAll_Refresh();
            return ok;
        }

        /// <summary>
        /// Reads the older layout, with fixed keys 002 to 005 under USER, in the order
        /// autozerowanie, Beep, medianowy, srednia. It loads the visible editors only.
        /// </summary>
        public bool ReadParamsFromFileOld(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            this.UpdateInProgress = true;
            bool result = true;
            bool paramChanged = false;
            try
            {
                if ((groups & SavingParamGroups.USER) == SavingParamGroups.USER)
                {
                    paramChanged |= ReadSingleParamsFromFile(file, "USER", "002", cmbAutozerowanie);
                    paramChanged |= ReadSingleParamsFromFile(file, "USER", "003", cmbBeep);
                    paramChanged |= ReadSingleParamsFromFile(file, "USER", "004", cmbFiltrMedianowy);
                    paramChanged |= ReadSingleParamsFromFile(file, "USER", "005", cmbFiltrSredniejK);
                }
                // The editors' indices reach the structure through ParamsToStructure, for the
                // current channel, only when a value changed in ONLINE mode; otherwise the
                // structure keeps its earlier values.
                if (paramChanged && this.mode == ConnectionModes.ONLINE)
                {
                    this.ParamsToStructure();
                    device.IsParamsSaved = false;
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                this.UpdateInProgress = false;
            }
            checkEditAll_Refresh();
            return result;
        }

        /// <summary>
        /// Binds item lists to the four editors. It then either loads the editors from the
        /// structure or, in OFFLINE mode, disables the refresh, save and unit buttons and selects
        /// the first item of each list. Finally it subscribes to two static events, and Dispose
        /// removes the same handlers.
        /// </summary>
        private void Initialize()
        {
            cmbAutozerowanie.Properties.DataSource = boolTab;
            cmbAutozerowanie.Properties.ForceInitialize();
            cmbBeep.Properties.DataSource = boolTab;
            cmbBeep.Properties.ForceInitialize();
            // This list gives the same texts at the same indices as the one ChangeLanguage builds,
            // so a stored index selects the same entry either way.
            cmbFiltrMedianowy.Properties.DataSource = new string[]{LangMng.GetValue("Brak"), 0.5.ToString(),1.ToString(), 1.5.ToString(), 2.ToString(), 2.5.ToString()};
            cmbFiltrMedianowy.Properties.ForceInitialize();
            cmbFiltrSredniejK.Properties.DataSource = new string[]{LangMng.GetValue("Brak"), LangMng.GetValue("VeryFast"), LangMng.GetValue("Fast"), LangMng.GetValue("Middle"), LangMng.GetValue("Slow")};
            cmbFiltrSredniejK.Properties.ForceInitialize();
            if (mode != ConnectionModes.OFFLINE)
            {
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                this.RefreshButtonEnabled = false;
                this.SaveButtonEnabled = false;
                sbChangeUnit.Enabled = false;
                LoadOfflineDefaults();
            }

            // Marks this panel as saved after the initial load, whichever branch ran.
            this.IsParamsSaved = true;
            checkEditAll_Refresh();


            // WeightDisp.refreshParam is routed to sbRefreshChannel_Click, and
            // FormNew.refreshWindowInterface delivers the value chosen in the touch interface to
            // LookUpEdit_Refresh.
            WeightDisp.refreshParam += new EventHandler(sbRefreshChannel_Click);
            FormNew.refreshWindowInterface += new EventHandler(LookUpEdit_Refresh);
        }

        /// <summary>
        /// Selects the first entry of each list for OFFLINE mode, where no device values have been
        /// read.
        /// </summary>
        private void LoadOfflineDefaults()
        {
            cmbAutozerowanie.ItemIndex = 0;
            cmbBeep.ItemIndex = 0;
            cmbFiltrMedianowy.ItemIndex = 0;
            cmbFiltrSredniejK.ItemIndex = 0;
        }


        #region masa start i wyznaczanie wspoczynnika
        /// <summary>
        /// Asks for confirmation and runs WyznaczMaseStartowaUser on the device. The call counts as
        /// successful only when it returns true and its message equals the translated
        /// ProcesWyznaczaniaMasyStartowej text; then Params is reread, the MULTIADC and COMBO4IN1
        /// groups are refreshed and the parameters are marked unsaved. Any other message is shown
        /// to the user and false is returned.
        /// </summary>
        private bool WyznaczMaseStart()
        {
            if (MessBoxDlg.Show (LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string resultMess = string.Empty;
                if (Communication.WyznaczMaseStartowaUser(ref resultMess))
                {
                    if (resultMess == LangMng.GetValue("ProcesWyznaczaniaMasyStartowej"))
                    {
                        Communication.ReadParams(parameters.Params);
                        // UpdateInProgress is raised only around the refreshes, so editors updated
                        // by them do not trigger LookUpEditValueChanging.
                        this.UpdateInProgress = true;
                        device.RefreshParams(ParamGroup.MULTIADC, true, true);
                        device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                        device.IsParamsSaved = false;
                        this.UpdateInProgress = false;

                        return true;
                    }
                    else
                    {
                        MessBoxDlg.Show(resultMess, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else return false;
        }

        /// <summary>
        /// Handler for sbStartMasUser with the same steps as WyznaczMaseStart, except that the
        /// module's message is shown whether or not it matched the success text.
        /// </summary>
        private void sbWyznaczMaseStart_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string resultMess = string.Empty;
                if (Communication.WyznaczMaseStartowaUser(ref resultMess))
                {
                    if (resultMess == LangMng.GetValue("ProcesWyznaczaniaMasyStartowej"))
                    {

                        Communication.ReadParams(parameters.Params);
                        this.UpdateInProgress = true;
                        device.RefreshParams(ParamGroup.MULTIADC, true, true);
                        device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                        device.IsParamsSaved = false;
                        this.UpdateInProgress = false;
                    }
                    MessBoxDlg.Show(resultMess, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Information);


                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }




        /// <summary>
        /// Runs the start-mass step, reads the calibration weight text from the device, then walks
        /// the four ADC bits of the current channel's adc_used. For each set bit it asks the user
        /// to place the weight and calls WyznaczWspKalUser. A cancelled dialog, a success or a
        /// failure ends the loop, while a multiVesselDetect result moves on to the next set bit;
        /// with adc_used 0b0110 the first prompt is for ADC (2).
        /// </summary>
        void sbWyznaczWspKalPunkt_Click(object sender, EventArgs e)
        {
            string resultMess = string.Empty;
            int actualChannel = this.actChIdx;
            int adcUsed = parameters.Params.ChnParams[this.actChIdx].adc_used;
            int adcUsedTemp = 0x01;
            // WyznaczMaseStart shows its own confirmation and messages, and its result does not
            // gate the steps below.
            WyznaczMaseStart();
            bool weightRead = Communication.OdczytajOdwaznikKalibracyjny(ref resultMess);
            // The cast requires the device to be a PUE5v2_Device; any other IDevice type throws
            // InvalidCastException here.
            MwManager.Device.PUE5v2_Device dev = (MwManager.Device.PUE5v2_Device)device;
            if (weightRead)
            {
                for (int i = 0; i < 4; i++)
                {
                    // adcUsedTemp holds 2 to the power i and is doubled before every continue,
                    // which keeps it in step with i.
                    if ((adcUsedTemp & adcUsed) == 0)
                    {
                        adcUsedTemp *= 2;
                        continue;
                    }
                    else
                    {
                        PutMassFrm putMassFm = new PutMassFrm();
                        putMassFm.Title = LangMng.GetValue("WyznWspCalib");
                        putMassFm.UpperText = "(" + (i + 1) + ") " + LangMng.GetValue("PolozOdwaznik");
                        putMassFm.MiddleText = resultMess;

                        if (putMassFm.ShowDialog() != DialogResult.OK) break;

                        string calibMess = string.Empty;
                        bool success = false;
                        bool multiVesselDetect = false;
                        // In MultiAdcMode the argument carries the zero-based ADC index after a
                        // tab, for example "1\t2" for the third ADC; otherwise only "1" is sent.
                        if (dev.MultiAdcMode)
                        {
                            success = Communication.WyznaczWspKalUser(ref calibMess, ref multiVesselDetect, "1\t" + i.ToString());
                        }
                        else
                        {
                            success = Communication.WyznaczWspKalUser(ref calibMess, ref multiVesselDetect, "1");
                        }

                        // When the device reports multiVesselDetect, the result for this ADC is
                        // skipped and the next set bit is tried.
                        if (multiVesselDetect)
                        {
                            adcUsedTemp *= 2;
                            continue;
                        }
                        if (success)
                        {
                            // Params are reread only when the message equals the translated
                            // ProcesWyznaczaniaWK text, but the message is shown in every success
                            // case.
                            if (calibMess == LangMng.GetValue("ProcesWyznaczaniaWK"))
                            {
                                Communication.ReadParams(parameters.Params);
                                this.UpdateInProgress = true;
                                device.RefreshParams(ParamGroup.MULTIADC, true, true);
                                device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                                device.IsParamsSaved = false;
                                this.UpdateInProgress = false;
                            }
                            MessBoxDlg.Show(calibMess, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK);
                            break;
                        }
                        else
                        {
                            MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }

                }
            }
            else
            {
                MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Restores actChIdx to the value saved on entry.
            this.actChIdx = actualChannel;
        }

        #endregion

        /// <summary>
        /// Asks the device, through Communication, to change its unit; nothing on this panel is
        /// updated afterwards.
        /// </summary>
        private void sbChangeUnit_Click(object sender, EventArgs e)
        {
            Communication.ChangeUnit();
        }

        /// <summary>
        /// Handles an edit before the editor accepts it, and does nothing during programmatic
        /// updates or in OFFLINE mode. It first copies all editors into the structure, then
        /// overwrites the edited field with the index of e.NewValue in that editor's list, because
        /// ItemIndex still holds the old selection while the change is pending.
        /// </summary>
        private void LookUpEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!(this.UpdateInProgress || this.mode == ConnectionModes.OFFLINE))
            {
                this.ParamsToStructure();
                switch ((sender as LookUpEdit).Name)
                {
                    case "cmbAutozerowanie":
                        // Array.IndexOf returns -1 when NewValue is not in the list, and
                        // Convert.ToByte throws on -1.
                        parameters.Params.ChnParams[this.actChIdx].autozerowanie = Convert.ToByte(Array.IndexOf<object>(cmbAutozerowanie.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbFiltrMedianowy":
                        parameters.Params.ChnParams[this.actChIdx].filtr_medianowy = Convert.ToByte(Array.IndexOf<object>(cmbFiltrMedianowy.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbFiltrSredniejK":
                        parameters.Params.ChnParams[this.actChIdx].zakres_filtru_sredniej_kroczacej = Convert.ToByte(Array.IndexOf<object>(cmbFiltrSredniejK.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbBeep":
                        parameters.Params.Beep = Convert.ToByte(Array.IndexOf<object>(cmbBeep.Properties.DataSource as string[], e.NewValue));
                        break;
                    // cmbUnit is also wired to this handler but falls to default, so for it only
                    // the ParamsToStructure copy and the send apply.
                    default:
                        break;
                }
                // After a successful send the editor keeps Utilities.RedField until ClearRedFields
                // runs. After a failed send the structure is rebuilt from the unchanged editors
                // and e.Cancel rejects the new value, so the editors and the structure still
                // agree.
                if (this.SaveToRam())
                {
                    (sender as LookUpEdit).BackColor = Utilities.RedField;
                    device.IsParamsSaved = false;
                }
                else
                {
                    this.ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        #region ZachowanieOkna

        /// <summary>
        /// Like the other paint handlers, this reapplies fonts, sizes and positions on every paint
        /// according to Configuration.DOTYK. Desktop mode uses the Caramel skin, the medium font
        /// and fixed points; the touch layout of this row comes from setBeep.
        /// </summary>
        private void cmbBeep_Paint(object sender, PaintEventArgs e)
        {
            if (!Configuration.DOTYK)
            {
                cmbBeep.LookAndFeel.SetSkinStyle("Caramel");
                cmbBeep.Font = Configuration.MediumFont;
                cmbBeep.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
                cmbBeep.Size = new Size(106, 24);
                lBeep.Font = Configuration.MediumFont;
                lBeep.Location = new Point(31, 93);
            }
        }

        private void cmbFiltrMedianowy_Paint(object sender, PaintEventArgs e)
        {
            // In touch mode the drop-down and its button are hidden, so the list never opens and
            // the value is picked through the touch interface. The label is centred on the
            // enlarged editor: with Top 129, Height 40 and a font height of 20, Top becomes 129 +
            // 5 + 20 - 10 = 144, and label1 sits just right of the editor.
            if (Configuration.DOTYK)
            {
                cmbFiltrMedianowy.Font = Configuration.BigFont;
                cmbFiltrMedianowy.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                cmbFiltrMedianowy.Properties.AutoHeight = false;
                cmbFiltrMedianowy.Size = new Size(120, 40);
                cmbFiltrMedianowy.Properties.Buttons[0].Visible = false;
                cmbFiltrMedianowy.IsTouch = true;
                lFMedianowy.Font = Configuration.BigFont;
                lFMedianowy.Top = cmbFiltrMedianowy.Top + 5 + cmbFiltrMedianowy.Height / 2 - lFMedianowy.Font.Height / 2;
                label1.Top = lFMedianowy.Top + 5;
                label1.Left = cmbFiltrMedianowy.Left + cmbFiltrMedianowy.Width;
            }
            else
            {
                cmbFiltrMedianowy.LookAndFeel.SetSkinStyle("Caramel");
                cmbFiltrMedianowy.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                cmbFiltrMedianowy.Font = Configuration.MediumFont;
                cmbFiltrMedianowy.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
                cmbFiltrMedianowy.Size = new Size(106, 24);
                lFMedianowy.Font = Configuration.MediumFont;
                lFMedianowy.Location = new Point(31, 140);
                label1.Location = new Point(351, 140);
                cmbFiltrMedianowy.Properties.Buttons[0].Visible = true;
                cmbFiltrMedianowy.IsTouch = false;
            }
        }

        private void cmbFiltrSredniejK_Paint(object sender, PaintEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                // The touch layout also centres lbJednostkaBiezaca on sbChangeUnit with the same
                // formula.
                cmbFiltrSredniejK.Font = Configuration.BigFont;
                cmbFiltrSredniejK.Properties.AutoHeight = false;
                cmbFiltrSredniejK.Size = new Size(120, 40);
                cmbFiltrSredniejK.Properties.Buttons[0].Visible = false;
                cmbFiltrSredniejK.IsTouch = true;
                cmbFiltrSredniejK.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                lFSredKrocz.Font = Configuration.BigFont;
                lbJednostkaBiezaca.Font = Configuration.BigFont;
                lFSredKrocz.Top = cmbFiltrSredniejK.Top + 5 + cmbFiltrSredniejK.Height / 2  -  lFSredKrocz.Font.Height / 2 ;
                lbJednostkaBiezaca.Top = sbChangeUnit.Top + 5 + sbChangeUnit.Height / 2 - lbJednostkaBiezaca.Font.Height / 2 ;
            }
            else
            {
                cmbFiltrSredniejK.LookAndFeel.SetSkinStyle("Caramel");
                cmbFiltrSredniejK.Font = Configuration.MediumFont;
                cmbFiltrSredniejK.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
                cmbFiltrSredniejK.Size = new Size(106, 24);
                cmbFiltrSredniejK.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                lFSredKrocz.Font = Configuration.MediumFont;
                lFSredKrocz.Location = new Point(31, 186);
                lbJednostkaBiezaca.Font = Configuration.MediumFont;
                lbJednostkaBiezaca.Location = new Point(31, 231);
                cmbFiltrSredniejK.Properties.Buttons[0].Visible = true;
                cmbFiltrSredniejK.IsTouch = false;
            }
        }

        /// <summary>
        /// Applies the autozerowanie row layout and the group skin on every paint. In touch mode
        /// each CustomConfigurationLookUpEdit in the group is wired to LookUpEdit_Click on Click
        /// and buttonClickEvent, and removing the handler before adding it keeps at most one
        /// subscription despite repeated paints.
        /// </summary>
        private void gParamUzyt_Paint(object sender, PaintEventArgs e)
        {
            setAutozer();
            if (Configuration.DOTYK)
            {
                gParamUzyt.AppearanceCaption.Font = Configuration.BoldBigFont;
                gParamUzyt.LookAndFeel.SetSkinStyle("MySkin_Caramel2");

                for (int i = 0; i < gParamUzyt.Controls.Count; i++)
                {
                    if (gParamUzyt.Controls[i] is CustomConfigurationLookUpEdit)
                    {
                        CustomConfigurationLookUpEdit lookUpEdit = gParamUzyt.Controls[i] as CustomConfigurationLookUpEdit;
                        lookUpEdit.Click -= new EventHandler(LookUpEdit_Click);
                        lookUpEdit.buttonClickEvent -= new EventHandler(LookUpEdit_Click);
                        lookUpEdit.Click += new EventHandler(LookUpEdit_Click);
                        lookUpEdit.buttonClickEvent += new EventHandler(LookUpEdit_Click);
                    }
                }

                lMasaStartowaUżytkownika.Font = Configuration.BigFont;
                lWyznKalUser.Font = Configuration.BigFont;
                label1.Font = Configuration.BigFont;
                lAutozerowanie.Font = Configuration.BigFont;
            }
            else if (!Configuration.DOTYK)
            {
                gParamUzyt.LookAndFeel.SetSkinStyle("Caramel");
                gParamUzyt.AppearanceCaption.Font = Configuration.MediumFont;
                lMasaStartowaUżytkownika.Font = Configuration.MediumFont;
                lWyznKalUser.Font = Configuration.MediumFont;
                label1.Font = Configuration.MediumFont;
                lAutozerowanie.Font = Configuration.MediumFont;
            }
        }

        /// <summary>
        /// Finds sender's index in gParamUzyt.Controls: i ends at that index with found true, or at
        /// Controls.Count with found false. j is always 0.
        /// </summary>
        private void find_click(object sender, out int i, out int j, out bool found)
        {
            i = 0;
            j = 0;
            found = false;

            for (i = 0; i < gParamUzyt.Controls.Count; i++)
                if (sender == gParamUzyt.Controls[i])
                {
                    found = true;
                    break;
                }
                else
                    found = false;
        }

        /// <summary>
        /// In touch mode remembers which editor was clicked and closes its popup so the desktop
        /// list does not appear. It then puts the caption of that editor's label into windowName
        /// and raises WyswietlDotykInterface; the chosen value comes back later through
        /// LookUpEdit_Refresh.
        /// </summary>
        private void LookUpEdit_Click(object sender, EventArgs e)
        {
            if (Configuration.DOTYK)
            {
                int i;
                int j;
                bool found;

                find_click(sender, out i, out j, out found);

                if (found)
                {
                    wybraneOkno = i;

                    if (sender is LookUpEdit)
                    {
                        test = sender as LookUpEdit;
                        test.ClosePopup();
                        test.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;

                        // Editors other than these four leave windowName unchanged.
                        if (test.Name == "cmbAutozerowanie")
                        {
                            windowName = lAutozerowanie.Text;
                        }
                        else if (test.Name == "cmbBeep")
                        {
                            windowName = lBeep.Text;
                        }
                        else if (test.Name == "cmbFiltrMedianowy")
                        {
                            windowName = lFMedianowy.Text;
                        }
                        else if (test.Name == "cmbFiltrSredniejK")
                        {
                            windowName = lFSredKrocz.Text;
                        }

                        if (WyswietlDotykInterface != null)
                        {
                            WyswietlDotykInterface(test, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receives the touch interface's result as sender. Its ToString text becomes the EditValue
        /// of the remembered editor, unless the text is Exit, which leaves the value unchanged, and
        /// the pending index is cleared in both cases. Because the event is static, only instances
        /// with a pending editor act on it.
        /// </summary>
        private void LookUpEdit_Refresh(object sender, EventArgs e)
        {
            if (wybraneOkno >= 0)
            {
                if (gParamUzyt.Controls[wybraneOkno] is LookUpEdit)
                {
                    LookUpEdit le = gParamUzyt.Controls[wybraneOkno] as LookUpEdit;

                    if (sender.ToString() != "Exit")
                    {
                        le.EditValue = sender.ToString();
                    }
                }

                wybraneOkno = -1;
            }
        }

        /// <summary>
        /// Mirrors the touch check box onto cmbAutozerowanie: checked selects index 1 and unchecked
        /// selects index 0, while the indeterminate state does nothing. checkEditAll_Refresh
        /// performs the reverse copy.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.CheckState == CheckState.Checked)
            {
                cmbAutozerowanie.ItemIndex = 1;
                cmbAutozerowanie.Update();
            }
            else if (checkEdit1.CheckState == CheckState.Unchecked)
            {
                cmbAutozerowanie.LookAndFeel.SetSkinStyle("Caramel");
                cmbAutozerowanie.ItemIndex = 0;
                cmbAutozerowanie.Update();
            }
        }

        /// <summary>
        /// Outside touch mode the yes/no editors are shown and both check boxes hidden; in touch
        /// mode setAutozer and setBeep do the opposite.
        /// </summary>
        private void checkEdit_Paint(object sender, PaintEventArgs e)
        {
            if (!Configuration.DOTYK)
            {
                cmbAutozerowanie.Visible = true;
                cmbBeep.Visible = true;
                checkEdit1.Visible = false;
                checkEdit2.Visible = false;
            }
        }

        /// <summary>
        /// Sets each check box from its editor's ItemIndex; any other index, such as -1, leaves the
        /// box as it was.
        /// </summary>
        private void checkEditAll_Refresh()
        {
            if (cmbAutozerowanie.ItemIndex == 1)
            {
                checkEdit1.CheckState = CheckState.Checked;
            }
            else if (cmbAutozerowanie.ItemIndex == 0)
            {
                checkEdit1.CheckState = CheckState.Unchecked;
            }

            if (cmbBeep.ItemIndex == 1)
            {
                checkEdit2.CheckState = CheckState.Checked;
            }        
            else if (cmbBeep.ItemIndex == 0)
            {
                checkEdit2.CheckState = CheckState.Unchecked;
            }
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.CheckState == CheckState.Checked)
            {
                cmbBeep.ItemIndex = 1;
                cmbBeep.Update();
            }
            else if (checkEdit2.CheckState == CheckState.Unchecked)
            {
                cmbBeep.ItemIndex = 0;
                cmbBeep.Update();
            }
        }

        /// <summary>
        /// Opens the touch interface for cmbFiltrSredniejK as if that editor had been clicked.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            LookUpEdit_Click(cmbFiltrSredniejK, null);
        }

        /// <summary>
        /// Opens the touch interface for cmbFiltrMedianowy as if that editor had been clicked.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            LookUpEdit_Click(cmbFiltrMedianowy, null);
        }

        #endregion

        #region
        /// <summary>
        /// Last DOTYK value for which pUserParam_Enter applied the check-box layout. Starting at
        /// false means the first entry in touch mode applies it.
        /// </summary>
        bool newState = false;

        /// <summary>
        /// In touch mode hides cmbAutozerowanie and places checkEdit1 at its left edge, centred
        /// vertically on it; otherwise restores the editor's desktop look and the fixed label
        /// position.
        /// </summary>
        private void setAutozer()
        {
            if (Configuration.DOTYK)
            {
                lAutozerowanie.Font = Configuration.BigFont;
                lAutozerowanie.Top = cmbAutozerowanie.Top + cmbAutozerowanie.Height / 2 - lAutozerowanie.Font.Height / 2;
                cmbAutozerowanie.Visible = false;
                checkEdit1.Visible = true;
                checkEdit1.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                checkEdit1.Top = cmbAutozerowanie.Top + cmbAutozerowanie.Height / 2 - checkEdit1.Height / 2;
                checkEdit1.Left = cmbAutozerowanie.Left;
            }
            else if (!Configuration.DOTYK)
            {
                cmbAutozerowanie.LookAndFeel.SetSkinStyle("Caramel");
                cmbAutozerowanie.Font = Configuration.MediumFont;
                cmbAutozerowanie.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
                cmbAutozerowanie.Size = new Size(106, 24);
                lAutozerowanie.Font = Configuration.MediumFont;
                lAutozerowanie.Location = new Point(31, 49);
            }
        }

        /// <summary>
        /// Touch-only layout for the Beep row, centred 10 pixels below the middle of the editor.
        /// Desktop styling of this row comes from cmbBeep_Paint and checkEdit_Paint.
        /// </summary>
        private void setBeep()
        {
            lBeep.Font = Configuration.BigFont;
            lBeep.Top = cmbBeep.Top + 10 + cmbBeep.Height / 2 - lBeep.Font.Height / 2;
            cmbBeep.Visible = false;
            checkEdit2.Visible = true;
            checkEdit2.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
            checkEdit2.Top = cmbBeep.Top + 10 + cmbBeep.Height / 2 - checkEdit2.Height / 2;
            checkEdit2.Left = cmbBeep.Left;
        }

        private void pUserParam_Set()
        {
            setAutozer();
            setBeep();
        }

        /// <summary>
        /// Entry point for showing the panel. It reapplies the check-box layout only when DOTYK
        /// differs from the state applied last, calls setSize, and recomputes calibration-button
        /// visibility with the same rule as ReadFromStructureOnControl.
        /// </summary>
        public void pUserParam_Enter()
        {
            if (Configuration.DOTYK != newState)
            {
                pUserParam_Set();
                newState = Configuration.DOTYK;
            }

            this.setSize();

            int count = 0;
            for (int i = 0; i < 4; i++)
            {
                if (Convert.ToBoolean(Convert.ToByte(Math.Pow(2, i)) & parameters.Params.ChnParams[this.actChIdx].adc_used))
                {
                    count++;
                }
            }
            if (Convert.ToBoolean(parameters.Params.legalizowana) || Convert.ToDouble(device.SoftVersion, CultureInfo.InvariantCulture) < 2.2)
            {
                sbWyznaczWspKalPunkt.Visible = false;
                sbStartMasUser.Visible = false;
                lMasaStartowaUżytkownika.Visible = false;
                lWyznKalUser.Visible = false;
            }

            else if (count == 1)
            {
                sbWyznaczWspKalPunkt.Visible = true;
                sbStartMasUser.Visible = true;
                lMasaStartowaUżytkownika.Visible = true;
                lWyznKalUser.Visible = true;
            }
            else
            {
                sbWyznaczWspKalPunkt.Visible = false;
                sbStartMasUser.Visible = false;
                lMasaStartowaUżytkownika.Visible = false;
                lWyznKalUser.Visible = false;
            }
        }
        #endregion
        #region ComponentDesign
        protected override void Dispose(bool disposing)
        {
            // The static events would otherwise keep calling a disposed panel.
            WeightDisp.refreshParam -= new EventHandler(sbRefreshChannel_Click);
            FormNew.refreshWindowInterface -= new EventHandler(LookUpEdit_Refresh);
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls and wires their handlers: the four visible editors and cmbUnit share
        /// LookUpEditValueChanging, and both check boxes share checkEdit_Paint. gParamUzyt holds
        /// every child, so the order of Controls.Add fixes the indices that find_click returns and
        /// wybraneOkno stores.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PUE5v2UserParam));
            this.gParamUzyt = new DevExpress.XtraEditors.GroupControl();
            this.lWyznKalUser = new DevExpress.XtraEditors.LabelControl();
            this.lMasaStartowaUżytkownika = new DevExpress.XtraEditors.LabelControl();
            this.sbStartMasUser = new DevExpress.XtraEditors.SimpleButton();
            this.sbWyznaczWspKalPunkt = new DevExpress.XtraEditors.SimpleButton();
            this.cmbAutozerowanie = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbBeep = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbFiltrMedianowy = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbFiltrSredniejK = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.cmbUnit = new MwManager.MwControls.CustomConfigurationLookUpEdit();
            this.sbChangeUnit = new DevExpress.XtraEditors.SimpleButton();
            this.lAutozerowanie = new DevExpress.XtraEditors.LabelControl();
            this.lBeep = new DevExpress.XtraEditors.LabelControl();
            this.lFMedianowy = new DevExpress.XtraEditors.LabelControl();
            this.lFSredKrocz = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lbJednostkaBiezaca = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gParamUzyt)).BeginInit();
            this.gParamUzyt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutozerowanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMedianowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSredniejK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gParamUzyt
            // 
            this.gParamUzyt.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gParamUzyt.Appearance.Options.UseFont = true;
            this.gParamUzyt.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gParamUzyt.AppearanceCaption.Options.UseFont = true;
            this.gParamUzyt.Controls.Add(this.lWyznKalUser);
            this.gParamUzyt.Controls.Add(this.lMasaStartowaUżytkownika);
            this.gParamUzyt.Controls.Add(this.sbStartMasUser);
            this.gParamUzyt.Controls.Add(this.sbWyznaczWspKalPunkt);
            this.gParamUzyt.Controls.Add(this.cmbAutozerowanie);
            this.gParamUzyt.Controls.Add(this.cmbBeep);
            this.gParamUzyt.Controls.Add(this.cmbFiltrMedianowy);
            this.gParamUzyt.Controls.Add(this.cmbFiltrSredniejK);
            this.gParamUzyt.Controls.Add(this.cmbUnit);
            this.gParamUzyt.Controls.Add(this.sbChangeUnit);
            this.gParamUzyt.Controls.Add(this.lAutozerowanie);
            this.gParamUzyt.Controls.Add(this.lBeep);
            this.gParamUzyt.Controls.Add(this.lFMedianowy);
            this.gParamUzyt.Controls.Add(this.lFSredKrocz);
            this.gParamUzyt.Controls.Add(this.label1);
            this.gParamUzyt.Controls.Add(this.lbJednostkaBiezaca);
            this.gParamUzyt.Controls.Add(this.checkEdit1);
            this.gParamUzyt.Controls.Add(this.checkEdit2);
            this.gParamUzyt.Dock = DockStyle.Fill;
            this.gParamUzyt.Location = new System.Drawing.Point(0, 0);
            this.gParamUzyt.Name = "gParamUzyt";
            this.gParamUzyt.Size = new System.Drawing.Size(670, 456);
            this.gParamUzyt.TabIndex = 2;
            this.gParamUzyt.Text = "Parametry użytkownika";
            this.gParamUzyt.Paint += new System.Windows.Forms.PaintEventHandler(this.gParamUzyt_Paint);
            // 
            // lWyznKalUser
            // 
            this.lWyznKalUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lWyznKalUser.Location = new System.Drawing.Point(31, 340);
            this.lWyznKalUser.Name = "lWyznKalUser";
            this.lWyznKalUser.Size = new System.Drawing.Size(197, 17);
            this.lWyznKalUser.TabIndex = 186;
            this.lWyznKalUser.Text = "Wyznacz współczynnik kalibracji";
            // 
            // lMasaStartowaUżytkownika
            // 
            this.lMasaStartowaUżytkownika.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lMasaStartowaUżytkownika.Location = new System.Drawing.Point(31, 281);
            this.lMasaStartowaUżytkownika.Name = "lMasaStartowaUżytkownika";
            this.lMasaStartowaUżytkownika.Size = new System.Drawing.Size(149, 17);
            this.lMasaStartowaUżytkownika.TabIndex = 185;
            this.lMasaStartowaUżytkownika.Text = "Wyznacz mase startowa";
            // 
            // sbStartMasUser
            // 
            this.sbStartMasUser.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbStartMasUser.Appearance.Options.UseFont = true;
            this.sbStartMasUser.Image = global::MwManager.Properties.Resources.masaStartowa;
            this.sbStartMasUser.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbStartMasUser.Location = new System.Drawing.Point(253, 256);
            this.sbStartMasUser.Name = "sbStartMasUser";
            this.sbStartMasUser.Size = new System.Drawing.Size(92, 58);
            this.sbStartMasUser.TabIndex = 184;
            this.sbStartMasUser.Click += new System.EventHandler(this.sbWyznaczMaseStart_Click);
            // 
            // sbWyznaczWspKalPunkt
            // 
            this.sbWyznaczWspKalPunkt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbWyznaczWspKalPunkt.Appearance.Options.UseFont = true;
            this.sbWyznaczWspKalPunkt.Image = ((System.Drawing.Image)(resources.GetObject("sbWyznaczWspKalPunkt.Image")));
            this.sbWyznaczWspKalPunkt.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbWyznaczWspKalPunkt.Location = new System.Drawing.Point(253, 322);
            this.sbWyznaczWspKalPunkt.Name = "sbWyznaczWspKalPunkt";
            this.sbWyznaczWspKalPunkt.Size = new System.Drawing.Size(92, 58);
            this.sbWyznaczWspKalPunkt.TabIndex = 183;
            this.sbWyznaczWspKalPunkt.Click += new System.EventHandler(this.sbWyznaczWspKalPunkt_Click);
            // 
            // cmbAutozerowanie
            // 
            this.cmbAutozerowanie.IsTouch = false;
            this.cmbAutozerowanie.Location = new System.Drawing.Point(239, 45);
            this.cmbAutozerowanie.Name = "cmbAutozerowanie";
            this.cmbAutozerowanie.Properties.AllowFocused = false;
            this.cmbAutozerowanie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.Appearance.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbAutozerowanie.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbAutozerowanie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbAutozerowanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutozerowanie.Properties.DropDownRows = 2;
            this.cmbAutozerowanie.Properties.NullText = "";
            this.cmbAutozerowanie.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbAutozerowanie.Properties.PopupWidth = 100;
            this.cmbAutozerowanie.Properties.ShowFooter = false;
            this.cmbAutozerowanie.Properties.ShowHeader = false;
            this.cmbAutozerowanie.Properties.ShowLines = false;
            this.cmbAutozerowanie.Size = new System.Drawing.Size(106, 26);
            this.cmbAutozerowanie.TabIndex = 175;
            this.cmbAutozerowanie.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // cmbBeep
            // 
            this.cmbBeep.IsTouch = false;
            this.cmbBeep.Location = new System.Drawing.Point(239, 86);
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
            this.cmbBeep.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbBeep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBeep.Properties.DropDownRows = 2;
            this.cmbBeep.Properties.NullText = "";
            this.cmbBeep.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbBeep.Properties.PopupWidth = 100;
            this.cmbBeep.Properties.ShowFooter = false;
            this.cmbBeep.Properties.ShowHeader = false;
            this.cmbBeep.Properties.ShowLines = false;
            this.cmbBeep.Size = new System.Drawing.Size(106, 26);
            this.cmbBeep.TabIndex = 176;
            this.cmbBeep.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            this.cmbBeep.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbBeep_Paint);
            // 
            // cmbFiltrMedianowy
            // 
            this.cmbFiltrMedianowy.IsTouch = false;
            this.cmbFiltrMedianowy.Location = new System.Drawing.Point(239, 129);
            this.cmbFiltrMedianowy.Name = "cmbFiltrMedianowy";
            this.cmbFiltrMedianowy.Properties.AllowFocused = false;
            this.cmbFiltrMedianowy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrMedianowy.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbFiltrMedianowy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbFiltrMedianowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrMedianowy.Properties.DropDownRows = 6;
            this.cmbFiltrMedianowy.Properties.NullText = "";
            this.cmbFiltrMedianowy.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrMedianowy.Properties.PopupWidth = 100;
            this.cmbFiltrMedianowy.Properties.ShowFooter = false;
            this.cmbFiltrMedianowy.Properties.ShowHeader = false;
            this.cmbFiltrMedianowy.Properties.ShowLines = false;
            this.cmbFiltrMedianowy.Size = new System.Drawing.Size(106, 26);
            this.cmbFiltrMedianowy.TabIndex = 177;
            this.cmbFiltrMedianowy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            this.cmbFiltrMedianowy.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbFiltrMedianowy_Paint);
            // 
            // cmbFiltrSredniejK
            // 
            this.cmbFiltrSredniejK.IsTouch = false;
            this.cmbFiltrSredniejK.Location = new System.Drawing.Point(239, 169);
            this.cmbFiltrSredniejK.Name = "cmbFiltrSredniejK";
            this.cmbFiltrSredniejK.Properties.AllowFocused = false;
            this.cmbFiltrSredniejK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbFiltrSredniejK.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbFiltrSredniejK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbFiltrSredniejK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrSredniejK.Properties.DropDownRows = 5;
            this.cmbFiltrSredniejK.Properties.NullText = "";
            this.cmbFiltrSredniejK.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbFiltrSredniejK.Properties.PopupWidth = 100;
            this.cmbFiltrSredniejK.Properties.ShowFooter = false;
            this.cmbFiltrSredniejK.Properties.ShowHeader = false;
            this.cmbFiltrSredniejK.Properties.ShowLines = false;
            this.cmbFiltrSredniejK.Size = new System.Drawing.Size(106, 26);
            this.cmbFiltrSredniejK.TabIndex = 178;
            this.cmbFiltrSredniejK.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            this.cmbFiltrSredniejK.Paint += new System.Windows.Forms.PaintEventHandler(this.cmbFiltrSredniejK_Paint);
            // 
            // cmbUnit
            // 
            this.cmbUnit.IsTouch = false;
            this.cmbUnit.Location = new System.Drawing.Point(554, 41);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.AllowFocused = false;
            this.cmbUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbUnit.Properties.Appearance.Options.UseFont = true;
            this.cmbUnit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbUnit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbUnit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbUnit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cmbUnit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbUnit.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbUnit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.cmbUnit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cmbUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.DropDownRows = 5;
            this.cmbUnit.Properties.NullText = "";
            this.cmbUnit.Properties.PopupFormMinSize = new System.Drawing.Size(10, 10);
            this.cmbUnit.Properties.PopupWidth = 100;
            this.cmbUnit.Properties.ShowFooter = false;
            this.cmbUnit.Properties.ShowHeader = false;
            this.cmbUnit.Properties.ShowLines = false;
            this.cmbUnit.Size = new System.Drawing.Size(106, 26);
            this.cmbUnit.TabIndex = 179;
            this.cmbUnit.Visible = false;
            this.cmbUnit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditValueChanging);
            // 
            // sbChangeUnit
            // 
            this.sbChangeUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbChangeUnit.Appearance.Options.UseFont = true;
            this.sbChangeUnit.Image = global::MwManager.Properties.Resources.arrow_rotate_clockwise;
            this.sbChangeUnit.Location = new System.Drawing.Point(239, 215);
            this.sbChangeUnit.Name = "sbChangeUnit";
            this.sbChangeUnit.Size = new System.Drawing.Size(106, 30);
            this.sbChangeUnit.TabIndex = 2;
            this.sbChangeUnit.Text = "Zmień";
            this.sbChangeUnit.Click += new System.EventHandler(this.sbChangeUnit_Click);
            // 
            // lAutozerowanie
            // 
            this.lAutozerowanie.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lAutozerowanie.Location = new System.Drawing.Point(31, 50);
            this.lAutozerowanie.Name = "lAutozerowanie";
            this.lAutozerowanie.Size = new System.Drawing.Size(89, 17);
            this.lAutozerowanie.TabIndex = 154;
            this.lAutozerowanie.Text = "Autozerowanie";
            // 
            // lBeep
            // 
            this.lBeep.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lBeep.Location = new System.Drawing.Point(31, 90);
            this.lBeep.Name = "lBeep";
            this.lBeep.Size = new System.Drawing.Size(30, 17);
            this.lBeep.TabIndex = 156;
            this.lBeep.Text = "Beep";
            // 
            // lFMedianowy
            // 
            this.lFMedianowy.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFMedianowy.Location = new System.Drawing.Point(31, 133);
            this.lFMedianowy.Name = "lFMedianowy";
            this.lFMedianowy.Size = new System.Drawing.Size(93, 17);
            this.lFMedianowy.TabIndex = 159;
            this.lFMedianowy.Text = "Fitr medianowy";
            // 
            // lFSredKrocz
            // 
            this.lFSredKrocz.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lFSredKrocz.Location = new System.Drawing.Point(31, 173);
            this.lFSredKrocz.Name = "lFSredKrocz";
            this.lFSredKrocz.Size = new System.Drawing.Size(134, 17);
            this.lFSredKrocz.TabIndex = 158;
            this.lFSredKrocz.Text = "Filtr średniej kroczącej";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.label1.Location = new System.Drawing.Point(351, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 17);
            this.label1.TabIndex = 166;
            this.label1.Text = "[s]";
            // 
            // lbJednostkaBiezaca
            // 
            this.lbJednostkaBiezaca.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lbJednostkaBiezaca.Location = new System.Drawing.Point(31, 222);
            this.lbJednostkaBiezaca.Name = "lbJednostkaBiezaca";
            this.lbJednostkaBiezaca.Size = new System.Drawing.Size(110, 17);
            this.lbJednostkaBiezaca.TabIndex = 152;
            this.lbJednostkaBiezaca.Text = "Jednostka Bieżąca";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(401, 44);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.LookAndFeel.SkinName = "MySkin_Caramel1";
            this.checkEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit1.Size = new System.Drawing.Size(58, 56);
            this.checkEdit1.TabIndex = 180;
            this.checkEdit1.Visible = false;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit1.Paint += new System.Windows.Forms.PaintEventHandler(this.checkEdit_Paint);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(465, 44);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Properties.LookAndFeel.SkinName = "MySkin_Caramel1";
            this.checkEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit2.Size = new System.Drawing.Size(83, 56);
            this.checkEdit2.TabIndex = 181;
            this.checkEdit2.Visible = false;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            this.checkEdit2.Paint += new System.Windows.Forms.PaintEventHandler(this.checkEdit_Paint);
            // 
            // PUE5v2UserParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gParamUzyt);
            this.Name = "PUE5v2UserParam";
            this.Size = new System.Drawing.Size(670, 507);
            this.Controls.SetChildIndex(this.gParamUzyt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gParamUzyt)).EndInit();
            this.gParamUzyt.ResumeLayout(false);
            this.gParamUzyt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutozerowanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMedianowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSredniejK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    #endregion
    }
}
