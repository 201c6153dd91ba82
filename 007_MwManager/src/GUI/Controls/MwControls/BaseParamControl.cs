/*
 * Provides the base WinForms control for device parameter panels: a bottom-docked panel of four
 * buttons (refresh, read from file, save to file, save to device memory) plus the device,
 * communication channel and connection mode that derived panels work with. Derived panels override
 * the virtual hooks to move values between device structures and editors, and call the ReadSingle
 * and ReadSingleParamsFromFile helpers, which write a value into an editor only when it differs
 * and then colour it. The save handler writes FRAM, restores it into RAM and may send boot or
 * reinit packages, while refresh restores from FRAM and rereads all parameters. Static doRefresh,
 * refreshConvertersState and ZmianaRozmiaru are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MwManager.Forms;
using MwManager.Manage;
using MwManager.Device;
using MwManager.Utils;

using MwManager.Device;
using MwManager.MwControls;

using MwManager.Interface;


namespace MwManager.GUI.Controls.MwControls
{
    public class BaseParamControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Channel that sbZapisz_Click uses to send packages through Communication.Interface; only
        /// the protected constructor assigns it.
        /// </summary>
        protected BaseMwCommunication Communication;
        /// <summary>
        /// Shared result of sbRefreshChannel_Click: false when the user declines to lose unsaved
        /// changes, true when parameters were already saved or the reread succeeded; left unchanged
        /// when the user accepts but reading fails.
        /// </summary>
        public static bool doRefresh = true;
        /// <summary>
        /// In the ReadSingleParamsFromFile helpers, OFFLINE paints a changed editor white instead
        /// of the red field colour.
        /// </summary>
        protected ConnectionModes ConnectionMode;

        protected bool UpdateInProgress = false;
        /// <summary>
        /// Target of every button handler for RAM, FRAM and file operations; only the protected
        /// constructor assigns it.
        /// </summary>
        protected IDevice Device = null;

        // Another name under which the panels use ConnectionMode.
        protected ConnectionModes mode { get { return ConnectionMode; } }

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        public DevExpress.XtraEditors.SimpleButton sbRead;
        public DevExpress.XtraEditors.SimpleButton sbRefresh;
        public DevExpress.XtraEditors.SimpleButton sbZapisz;
        public DevExpress.XtraEditors.SimpleButton sbSaveToFile;

        /// <summary>
        /// Static helper that shows the given serial or MAC text in a DevExpress message box.
        /// </summary>
        static public void ShowKomunikatZNumeremSeryjnym0(string nr_seryjny)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Mac Address/Serial = {0} !!!", nr_seryjny), "---!!!---");
            }

        /// <summary>
        /// Static event, so one subscription hears every instance; sbZapisz_Click raises it with
        /// null event args after a boot or reinit package is sent.
        /// </summary>
        static public event System.EventHandler ZmianaRozmiaru;

        /// <summary>
        /// Builds only the button panel; device, channel and mode keep their default values.
        /// </summary>
        private BaseParamControl()
        {
            this.InitializeComponent();
        }
    
        /// <summary>
        /// InitializeComponent runs first so the buttons exist before the fields are set and before
        /// derived constructors use them.
        /// </summary>
        protected BaseParamControl(IDevice device, BaseMwCommunication communication, ConnectionModes mode)
            {
                this.InitializeComponent();
                
                Communication = communication;
                Device = device;
                ConnectionMode = mode;
            }

        /// <summary>
        /// Write-only switch for the Save and Read buttons, with two policies: when
        /// PUE5v2FactoryParams.adcActiveCheck is true, saved=false enables Save and disables Read;
        /// otherwise both buttons follow the value. In both cases true clears the red markings.
        /// </summary>
        public bool IsParamsSaved
        {
            set
                {
                    if(PUE5v2FactoryParams.adcActiveCheck)
                        {
                            this.sbZapisz.Enabled = !value;
                            this.sbRead.Enabled = value;
                            if(value) ClearRedFields();
                        }
                    else
                        {
                            this.sbZapisz.Enabled = value;
                            this.sbRead.Enabled = value;
                            if(value) ClearRedFields();
                        }

                }
        }

        protected bool SaveButtonEnabled
        {
            set { this.sbZapisz.Enabled = value; }
        }

        protected bool RefreshButtonEnabled
        {
            set { this.sbRefresh.Enabled = value; }
        }

        protected bool SaveToFileButtonEnabled
        {
            set { this.sbSaveToFile.Enabled = value; }
        }

        protected bool ReadFromFileButtonEnabled
        {
            set { this.sbRead.Enabled = value; }
        }

        /// <summary>
        /// The only member here that both reads and writes the button panel's visibility.
        /// </summary>
        public bool ButtonPanelVisible
        {
            get { return this.panelButtons.Visible; }
            set { this.panelButtons.Visible = value; }
        }
        
        public bool bReadVisible
        {
            set { this.sbRead.Visible = value; }
        }

        /// <summary>
        /// Captions come from LangMng; the literal backslash-n in the text of the two file buttons
        /// becomes a real line break, giving two-line captions. Overrides should call this to keep
        /// the button captions translated.
        /// </summary>
        public virtual void ChangeLanguage()
        {
            this.sbZapisz.Text = LangMng.GetValue("sbZapisz");
            this.sbRefresh.Text = LangMng.GetValue("sbRefresh");
            this.sbSaveToFile.Text = LangMng.GetValue("SaveToFile").Replace(@"\n", "\n");
            this.sbRead.Text = LangMng.GetValue("ReadFromFile").Replace(@"\n", "\n");
        }

        #region ParametryThread
        /// <summary>
        /// Default writes nothing and reports false; panels that save their own keys override it.
        /// </summary>
        public virtual bool SaveParamsToFile(IniFile file)
        {
            return false;
        }
        #endregion
    
        /// <summary>
        /// Hook behind RefreshParams; both flags are passed through unchanged, and the default does
        /// nothing.
        /// </summary>
        protected virtual void ReadFromStructureOnControl(bool update, bool makeRed)
        {
        }

        /// <summary>
        /// Default reports false; derived panels return true when editor values were copied into
        /// the device structure.
        /// </summary>
        protected virtual bool ParamsToStructure()
        {
            return false;
        }

        /// <summary>
        /// Called by the IsParamsSaved setter when parameters become saved; the default does
        /// nothing.
        /// </summary>
        protected virtual void ClearRedFields()
        {
        }

        /// <summary>
        /// SaveToRam shows its failure dialog whenever this returns false, which is what the
        /// default returns.
        /// </summary>
        protected virtual bool SaveToRamOverride()
        {
            return false;
        }

        public virtual void ChangeChannel(int channel)
        {}

        #region Metody Wspomagające Zapis/Odczyt parametrów
        /// <summary>
        /// Applies the file value only when the key is non-empty, parses as an int, is
        /// non-negative, is below the length of the string[] data source and differs from the
        /// current ItemIndex. Example: "2" with five items and index 0 sets index 2 and returns
        /// true; "5" with five items returns false.
        /// </summary>
        protected bool ReadSingleParamsFromFile(IniFile file, string section, string key, DevExpress.XtraEditors.LookUpEdit editor)
            {//Odczyt pojedynczego parametru, porównanie do pamięci RAM, ustawew kontrolki
                //Zakładamy, że w pliku INI wszystkie wartości zapisane są z kropką!!
                string read_string = file.IniReadValue(section, key);
                int read_int;
                // Nested ifs: any failed check falls through to false, so false means the editor
                // was left untouched.
                if (read_string != String.Empty)
                    if (Int32.TryParse(read_string, out read_int))
                        if (read_int >=0)
                            if((editor.Properties.DataSource as string[]).Length > read_int)
                                if (read_int != editor.ItemIndex)
                                    {
                                        editor.ItemIndex = read_int;
                                        // Offline the changed value is shown white; connected it
                                        // is painted red so the operator sees it differs from the
                                        // device value.
                                        editor.BackColor = (ConnectionMode == ConnectionModes.OFFLINE) ? System.Drawing.Color.White : Utilities.RedField;
                                        return true;
                                    }
                return false;
            }

        /// <summary>
        /// The only output is the result: true when the file holds a non-negative integer different
        /// from the given number.
        /// </summary>
        protected bool ReadSingleParamsFromFile(IniFile file, string section, string key, int editor)
            {//Odczyt pojedynczego parametru, porównanie do pamięci RAM, ustawew kontrolki

                string read_string = file.IniReadValue(section, key);
                int read_int;
                if (read_string != String.Empty)
                    if (Int32.TryParse(read_string, out read_int))
                        if (read_int >= 0)
                            if (read_int != editor)
                            {
                                editor = read_int;
                                return true;
                            }
                return false;
            }

        /// <summary>
        /// The file value is parsed with invariant culture, so a dot is the decimal separator,
        /// while the editor text is parsed with the current culture. Example: file "1.5" against an
        /// editor showing 2 sets EditValue to 1.5 and returns true.
        /// </summary>
        protected bool ReadSingleParamsFromFile(IniFile file, string section, string key, DevExpress.XtraEditors.TextEdit editor)
            {//Odczyt pojedynczego parametru, porównanie do pamięci RAM, ustawew kontrolki

                string read_string = file.IniReadValue(section, key);
                float read_int;
                if (read_string != String.Empty)
                    if (float.TryParse(read_string, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out read_int))
                        if (float.Parse(editor.Text) != read_int)
                            {
                                editor.EditValue = read_int;
                                editor.BackColor = (ConnectionMode == ConnectionModes.OFFLINE) ? System.Drawing.Color.White : Utilities.RedField;
                                return true;
                            }
                return false;
            }
        
        /// <summary>
        /// Treats the stored integer as a bit set and weight as the bit to test. Example: value 6
        /// with weight 4 gives 6&amp;4=4, so checked; with weight 1 it gives 0, so unchecked. The
        /// box changes only when the tested bit disagrees with its state.
        /// </summary>
        protected bool ReadSingleParamsFromFile(IniFile file, string section, string key, DevExpress.XtraEditors.CheckEdit chedit, int weight)
            {//Odczyt pojedynczego parametru, porównanie do pamięci RAM, ustawew kontrolki

                string read_string = file.IniReadValue(section, key);
                int read_int;
                if (read_string != String.Empty)
                    if (Int32.TryParse(read_string, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out read_int))
                        if (chedit.Checked != ( (read_int & weight) > 0 ))
                            {
                                chedit.Checked = ((read_int & weight) > 0);
                                chedit.BackColor = (ConnectionMode == ConnectionModes.OFFLINE) ? System.Drawing.Color.White : Utilities.RedField;
                                return true;
                            }
                return false;
            }

        /// <summary>
        /// Same bit test as the CheckEdit overload, applied to a toggle button.
        /// </summary>
        protected bool ReadSingleParamsFromFile(IniFile file, string section, string key, DevExpress.XtraEditors.CheckButton chedit, int weight)
        {//Odczyt pojedynczego parametru, porównanie do pamięci RAM, ustawew kontrolki

            string read_string = file.IniReadValue(section, key);
            int read_int;
            if (read_string != String.Empty)
                if (Int32.TryParse(read_string, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out read_int))
                    if (chedit.Checked != ((read_int & weight) > 0))
                    {
                        chedit.Checked = ((read_int & weight) > 0);
                        chedit.BackColor = (ConnectionMode == ConnectionModes.OFFLINE) ? System.Drawing.Color.White : Utilities.RedField;
                        return true;
                    }
            return false;
        }

        /// <summary>
        /// Any non-zero integer means checked: "0" gives false and "3" gives true. Unlike the other
        /// overloads, the text goes through Convert.ToInt32, which throws on non-numeric text
        /// instead of returning false.
        /// </summary>
        protected bool ReadSingleParamsFromFile(IniFile file, string section, string key, System.Windows.Forms.CheckBox editor)
            {//Odczyt pojedynczego parametru, porównanie do pamięci RAM, ustawew kontrolki

                string read_string = file.IniReadValue(section, key);
                // The && short-circuit keeps an empty string away from Convert.ToInt32.
                bool read_bool = read_string != String.Empty && Convert.ToBoolean(Convert.ToInt32(read_string));
                if (read_string != String.Empty)
                    if (editor.Checked != read_bool)
                        {
                            editor.Checked = read_bool;
                            editor.BackColor = (ConnectionMode == ConnectionModes.OFFLINE) ? System.Drawing.Color.White : Utilities.RedField;
                            return true;
                        }
                return false;
            }
        #endregion

        /// <summary>
        /// Asks the device to reread all parameters; true means success.
        /// </summary>
        protected bool RefreshParamsOnClick()
        {
            return Device.RefreshParamsAll();
        }

        /// <summary>
        /// Public entry for refreshing editors from the device structure; all work is done in the
        /// derived hook.
        /// </summary>
        public void RefreshParams(bool Update, bool MakeRed)
        {
            ReadFromStructureOnControl(Update, MakeRed);
        }

        #region ReadSingle
        /// <summary>
        /// The result means "changed and marked red": a change with makeRed false returns false, as
        /// do equal values, a null data source and an out-of-range index.
        /// </summary>
        protected bool ReadSingle(bool makeRed, int value, DevExpress.XtraEditors.LookUpEdit editor)
            {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
                if (editor.ItemIndex != value)
                    {
                        if (editor.Properties.DataSource == null)
                            return false;
                        // Range is taken from IList.Count, but the value itself is read from the
                        // source cast to string[].
                        int max_range = (editor.Properties.DataSource as System.Collections.IList).Count;
                        if (value >= max_range || value < 0)
                            return false;

                        // Sets EditValue to the item's text instead of setting ItemIndex.
                        editor.EditValue = (editor.Properties.DataSource as string[])[value];
                        if(makeRed)
                            {
                                editor.BackColor = Utilities.RedField;
                                return true;
                            }
                    }
                return false;
            }

        /// <summary>
        /// Same bit test as the file overloads: the box is set to whether value &amp; weight is
        /// non-zero, and true is returned only when it changed and makeRed is set.
        /// </summary>
        protected bool ReadSingle(bool makeRed, int value, int weight, DevExpress.XtraEditors.CheckEdit control)
            {
                bool read = (value & weight) > 0;
                if (control.Checked != read)
                    {
                        control.Checked = read;
                        if(makeRed)
                            {
                                control.BackColor = Utilities.RedField;
                                return true;
                            }
                    }
                return false;
            }

        protected bool ReadSingle(bool makeRed, int value, int weight, DevExpress.XtraEditors.CheckButton control)
        {
            bool read = (value & weight) > 0;
            if (control.Checked != read)
            {
                control.Checked = read;
                if (makeRed)
                {
                    control.BackColor = Utilities.RedField;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The unchecked cast turns values above int.MaxValue negative, so the range check rejects
        /// them. Example: 0xFFFFFFFF becomes -1 and returns false.
        /// </summary>
        protected bool ReadSingle(bool makeRed, uint value, DevExpress.XtraEditors.LookUpEdit editor)
            {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
                return ReadSingle(makeRed, unchecked((int)value), editor);
            }

        /// <summary>
        /// A null EditValue returns false without touching the editor. A float or double EditValue
        /// is compared directly, with the float value widened for the double case. Any other
        /// EditValue is compared by parsing the text.
        /// </summary>
        protected bool ReadSingle(bool makeRed, float value, DevExpress.XtraEditors.TextEdit editor)
            {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
                if (editor.EditValue == null)
                    return false;

                if(editor.EditValue is float)
                {
                    if ((float)editor.EditValue != value)
                    {
                        editor.EditValue = value;
                        if (makeRed)
                        {
                            editor.BackColor = Utilities.RedField;
                            return true;
                        }
                    }
                }
                else if(editor.EditValue is double)
                {
                    if ((double)editor.EditValue != value)
                    {
                        editor.EditValue = value;
                        if (makeRed)
                        {
                            editor.BackColor = Utilities.RedField;
                            return true;
                        }
                    }
                }
                else
                {
                    // Replaces dots with commas before parsing with the current culture.
                    if (float.Parse(editor.Text.Replace('.', ',')) != value)
                    {
                        editor.EditValue = value;
                        if (makeRed)
                        {
                            editor.BackColor = Utilities.RedField;
                            return true;
                        }
                    }
                }
                return false;
            }

        /// <summary>
        /// The text is parsed as a float and rounded by Convert.ToInt32, which rounds halves to
        /// even. Example: 2.5 becomes 2, so value 2 counts as unchanged, while 3.5 becomes 4.
        /// </summary>
        protected bool ReadSingle(bool makeRed, int value, DevExpress.XtraEditors.TextEdit editor)
            {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
                if (Convert.ToInt32(float.Parse(editor.Text)) != value)
                {
                    editor.EditValue = value;
                    if (makeRed)
                    {
                        editor.BackColor = Utilities.RedField;
                        return true;
                    }
                }

                return false;
            }

        /// <summary>
        /// Compares the displayed text with the value as an ordinal string comparison, so
        /// formatting differences count as changes.
        /// </summary>
        protected bool ReadSingle(bool makeRed, string value, DevExpress.XtraEditors.TextEdit editor)
        {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
            if (editor.Text != value)
            {
                editor.EditValue = value;
                if (makeRed)
                {
                    editor.BackColor = Utilities.RedField;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Parses the displayed text with the current culture before comparing it with the value.
        /// </summary>
        protected bool ReadSingle(bool makeRed, double value, DevExpress.XtraEditors.TextEdit editor)
        {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
            if (double.Parse(editor.Text) != value)
            {
                editor.EditValue = value;
                if (makeRed)
                {
                    editor.BackColor = Utilities.RedField;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same result rule as the other overloads: true only when the state changed and makeRed is
        /// set.
        /// </summary>
        protected bool ReadSingle(bool makeRed, bool value, System.Windows.Forms.CheckBox editor)
            {//Odczytuje pojedynczy parametr z urządzenia i porównuje go do pamięci RAM
                if(editor.Checked != value)
                    {
                        editor.Checked = value;
                        if(makeRed)
                            {
                                editor.BackColor = Utilities.RedField;
                                return true;
                            }
                    }

                return false;
            }
        #endregion

        /// <summary>
        /// On success, marks the device as saved and shows the OK dialog; on failure, shows the
        /// error dialog. The result gates the rest of sbZapisz_Click.
        /// </summary>
        protected bool SaveToFram()
        {
            if (Device.SaveParamsToFram())
            {
                Device.IsParamsSaved = true;
                MessBoxDlg.Show(LangMng.GetValue("SaveOK"), LangMng.GetValue("Message"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return true;
            }
            MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// No success dialog is shown, only the failure one.
        /// </summary>
        protected bool SaveToRam()
        {
            if (SaveToRamOverride())
            {
                return true;
            }
            MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Copies the parameters kept in FRAM back into RAM; used by both refresh handlers.
        /// </summary>
        public bool ReadParamsFromFram()
        {
            return Device.RestoreParamsFromFramToRam();
        }

        /// <summary>
        /// Static callback shared by all instances; sbZapisz_Click invokes it with sender
        /// "operator" after a successful FRAM save. IsEvnt and RstEvnt test and clear it.
        /// </summary>
        public static EventHandler refreshConvertersState = null;

        /// <summary>
        /// Virtual so panels can replace the device-wide file save with their own.
        /// </summary>
        protected virtual void sbSaveToFile_Click(object sender, System.EventArgs e)
        {
           Device.SaveParamsToFile();
        }

        protected void sbRead_Click(object sender, System.EventArgs e)
        {
            Device.ReadParamsFromFile();
        }

        public void Read_Hide()
        {
            this.sbRead.Visible = false;
        }

        /// <summary>
        /// Runs only after the user confirms. On a successful FRAM save it restores RAM from FRAM,
        /// notifies the converters callback and adjusts the MW01 restart flag by device type. The
        /// boot and reinit steps after that block run even when the FRAM save failed, because they
        /// depend only on the static flags.
        /// </summary>
        protected virtual void sbZapisz_Click(object sender, System.EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("SaveOverride"), LangMng.GetValue("Message"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {//Tylko RAM i FRAM zapisywany
                    if (SaveToFram())//Zapis FRAM
                        {
                            Device.RestoreParamsFromFramToRam();
                            
                            if(refreshConvertersState != null)
                                refreshConvertersState("operator", null);

                            // For MW04, and for MW01 below firmware 4.0, the shared MW01 restart
                            // flag is cleared so no boot request is sent below.
                            if (Device.DevType == DeviceType.MW04)
                              MW01_Device.restart = false;
                            if (Device.DevType == DeviceType.MW01)
                            {
                                if(Device.fSoftVersion < 4.0)
                                    MW01_Device.restart = false;
                                // MW01 restores from FRAM a second time and rereads all parameters
                                // so the editors show what the device now holds.
                                Device.RestoreParamsFromFramToRam();
                                Device.RefreshParamsAll();
                            
                            }
                       }
                    // ActiveFactory is cleared before the boot request is sent; the restart flag
                    // itself is not cleared here. Exceptions are logged and swallowed so the
                    // following steps still run.
                    if(PUE5v2_Device.restart)
                    {
                        try
                        {
                            //Wysłać po wszystkim
                            PUE5v2_Device.ActiveFactory = false;
                            PUE5v2Package req = new PUE5v2Package("100", "0", true, "BOOT_REQ", 300, 1);
                            Communication.Interface.Send(req);
                            if (ZmianaRozmiaru != null)
                                ZmianaRozmiaru(this, null);
                        }
                        catch (Exception ez)
                        {
                            Logger.Log(ez.ToString());
                        }
                    }
                    // Tested separately, so when both restart flags are set, two boot requests are
                    // sent.
                    if (MW01_Device.restart)
                    {
                        try
                        {
                            //Wysłać po wszystkim
                            PUE5v2Package req = new PUE5v2Package("100", "0", true, "BOOT_REQ", 300, 1);
                            Communication.Interface.Send(req);
                            if (ZmianaRozmiaru != null)
                                ZmianaRozmiaru(this, null);
                        }
                        catch (Exception ez)
                        {
                            Logger.Log(ez.ToString());
                        }
                    }

                    // The flag is cleared only after Send returns; if Send throws, the flag stays
                    // set and the next save sends the package again.
                    if (MW01_Device.reinitcom)
                        {
                            try
                                {
                                    PUE5v2Package req = new PUE5v2Package("0", "51", true, "", 200, 3);
                                    Communication.Interface.Send(req);
                                    MW01_Device.reinitcom=false;
                                    if (ZmianaRozmiaru != null)
                                        ZmianaRozmiaru(this, null);
                                }
                            catch (Exception ex)
                                {
                                    Logger.Log(ex.ToString());
                                }
                        }
                }
        }

        /// <summary>
        /// Asks for confirmation only when the device has unsaved changes. The &amp;&amp; means all
        /// parameters are reread only after the FRAM restore succeeds, and either failure shows
        /// ReadFailed.
        /// </summary>
        protected void sbRefresh_Click(object sender, EventArgs e)
        {
            
            if (Device.IsParamsSaved == false)
            {
                if (MessBoxDlg.Show(LangMng.GetValue("ParamsLoosePossible"), LangMng.GetValue("Attention"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }

            if (ReadParamsFromFram() && RefreshParamsOnClick())
            {
                Device.IsParamsSaved = true;
                MessBoxDlg.Show(LangMng.GetValue("ReadOK"), LangMng.GetValue("Message"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
                MessBoxDlg.Show(LangMng.GetValue("ReadFailed"), LangMng.GetValue("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Silent variant for channel changes: no result dialogs, and the outcome is reported
        /// through doRefresh. When parameters are already saved, nothing is read.
        /// </summary>
        protected void sbRefreshChannel_Click(object sender, EventArgs e)
            {
                if (Device.IsParamsSaved == false)
                {
                    if (MessBoxDlg.Show(LangMng.GetValue("ParamsLoosePossible"), LangMng.GetValue("Attention"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    { doRefresh = false; return; }
                    if (ReadParamsFromFram())
                    {
                        if (RefreshParamsOnClick())
                        {
                            Device.IsParamsSaved = true;
                            doRefresh = true;
                        }
                    }
                }
                else
                    doRefresh = true;
            }
        

        /// <summary>
        /// Touch mode uses a 61 px panel with 57 px buttons, otherwise 51 and 47, matching the
        /// designer sizes. Both keep the same 4 px margin between panel and button height.
        /// </summary>
        public void setSize()
            {
                if (GUI.Controls.AppControls.Configuration.DOTYK == true)
                {
                    this.panelButtons.Height = 61;
                    foreach (System.Windows.Forms.Control k in panelButtons.Controls)
                    {
                        k.Height = 57;
                    }
                }
                else
                {
                    this.panelButtons.Height = 51;
                    foreach (System.Windows.Forms.Control k in panelButtons.Controls)
                    {
                        k.Height = 47;
                    }
                }
            }

        /// <summary>
        /// Reports whether the shared converters callback is currently set.
        /// </summary>
        public bool IsEvnt()
            {
                if(refreshConvertersState == null)
                    return false;
                return true;
            }

        /// <summary>
        /// Clears the callback for every instance, since the field is static.
        /// </summary>
        public void RstEvnt()
            {
                refreshConvertersState = null;
            }

        /// <summary>
        /// Standard designer disposal, followed by the base UserControl cleanup.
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
        /// Docks the button panel at the bottom with Refresh and Read on the left and Save-to-file
        /// and Save on the right; docking overrides the Location values. Each button's Click is
        /// wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbRead = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveToFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.sbZapisz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.sbRead);
            this.panelButtons.Controls.Add(this.sbSaveToFile);
            this.panelButtons.Controls.Add(this.sbRefresh);
            this.panelButtons.Controls.Add(this.sbZapisz);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 312);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(789, 51);
            this.panelButtons.TabIndex = 2;
            // 
            // sbRead
            // 
            this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRead.Appearance.Options.UseFont = true;
            this.sbRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbRead.Image = MwManager.Properties.Resources.Open_24x24;
            this.sbRead.Location = new System.Drawing.Point(147, 2);
            this.sbRead.Name = "sbRead";
            this.sbRead.Size = new System.Drawing.Size(145, 47);
            this.sbRead.TabIndex = 3;
            this.sbRead.Text = "Wczytaj";
            this.sbRead.Click += new System.EventHandler(this.sbRead_Click);
            // 
            // sbSaveToFile
            // 
            this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbSaveToFile.Appearance.Options.UseFont = true;
            this.sbSaveToFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbSaveToFile.Image = MwManager.Properties.Resources.SaveToFile_24x24;
            this.sbSaveToFile.Location = new System.Drawing.Point(497, 2);
            this.sbSaveToFile.Name = "sbSaveToFile";
            this.sbSaveToFile.Size = new System.Drawing.Size(145, 47);
            this.sbSaveToFile.TabIndex = 2;
            this.sbSaveToFile.Text = "Zapisz";
            this.sbSaveToFile.Click += new System.EventHandler(this.sbSaveToFile_Click);
            // 
            // sbRefresh
            // 
            this.sbRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbRefresh.Appearance.Options.UseFont = true;
            this.sbRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbRefresh.Image = MwManager.Properties.Resources.Refresh_24x24;
            this.sbRefresh.Location = new System.Drawing.Point(2, 2);
            this.sbRefresh.Name = "sbRefresh";
            this.sbRefresh.Size = new System.Drawing.Size(145, 47);
            this.sbRefresh.TabIndex = 1;
            this.sbRefresh.Text = "Odśwież";
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // sbZapisz
            // 
            this.sbZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sbZapisz.Appearance.Options.UseFont = true;
            this.sbZapisz.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbZapisz.Image = MwManager.Properties.Resources.Save_24x24;
            this.sbZapisz.Location = new System.Drawing.Point(642, 2);
            this.sbZapisz.Name = "sbZapisz";
            this.sbZapisz.Size = new System.Drawing.Size(145, 47);
            this.sbZapisz.TabIndex = 0;
            this.sbZapisz.Text = "Zapisz";
            this.sbZapisz.Click += new System.EventHandler(this.sbZapisz_Click);
            // 
            // BaseParamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelButtons);
            this.Name = "BaseParamControl";
            this.Size = new System.Drawing.Size(789, 363);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
