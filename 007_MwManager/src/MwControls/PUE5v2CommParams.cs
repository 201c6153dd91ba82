/*
 * Edits a device's communication settings on three tabs: Ethernet address, mask, gateway, port and
 * timeout; a module address with RS232 and RS485 speed lists; and a Modbus mode list with register
 * offset and port. ReadFromStructureOnControl copies parameters.Params into the editors, and
 * ParamsToStructure copies the editors back. When the control is not in OFFLINE mode, te_Validated
 * and LookUpEditValueChanging copy each user edit to the structure, send it with SaveToRam, colour
 * the edited field red and show the warning boxes. The shared UpdateInProgress flag stops those
 * handlers from sending while code fills the editors. The INI file methods and the DOTYK
 * click/refresh handlers feed values through the same paths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MwManager.Device;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.GUI.Controls.MwControls;
using MwManager.GUI.Controls;
using MwManager.GUI;
using AppControls = MwManager.GUI.Controls.AppControls;

namespace MwManager.MwControls
{
    public partial class PUE5v2CommParams : BaseParamControl
    {
        /// <summary>
        /// Parametry urządzenia edytowane w kontrolce
        /// </summary>
        protected PUE5v2DeviceParameters parameters = null;

        /// <summary>
        /// Holds the last DOTYK value seen by gCaption_Enter, so that method can tell when the
        /// setting has changed since its previous call.
        /// </summary>
        private Boolean newState = false;
        /// <summary>
        /// Returns the base class Communication, so SaveToRamOverride uses the same link that was
        /// passed to the base constructor.
        /// </summary>
        private BaseMwCommunication communication { get { return Communication; } }

        /// <summary>
        /// Lokalna zmienna statyczna potrzena do wyświetlania klawiatury numerycznej w kontrolkach edycji tekstu po kliknięciu
        /// </summary>
        public static LookUpEdit test = null;

        /// <summary>
        /// Lokalna zmienna statyczna potrzena do wyświetlania klawiatury numerycznej w kontrolkach edycji tekstu po kliknięciu
        /// </summary>
        public static TextEdit CommText = null;

        /// <summary>
        /// Static, so handlers attached here are shared by every instance; textEdit_Click raises it
        /// with the clicked editor as sender and null event arguments.
        /// </summary>
        public static event PaintEventHandler PaintNumericKeyboard1;

        /// <summary>
        /// Static like PaintNumericKeyboard1; LookUpEdit_Click raises it with the clicked lookup
        /// editor as sender, after closing that editor's popup.
        /// </summary>
        public static event PaintEventHandler WyswietlDotykInterface;

        /// <summary>
        /// Builds the control for one device; Parameters is the structure the control reads from
        /// and writes into.
        /// </summary>
        public PUE5v2CommParams(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters Parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            // Must come before Initialize, because Initialize reads parameters.Params through
            // ReadFromStructureOnControl and DisplayUpdate.
            parameters = Parameters;
            // Creates the editors; Initialize needs them to exist before it can bind lists and
            // wire click handlers.
            InitializeComponent();
            // Replaces the designer's placeholder caption; ChangeLanguage leaves this tab caption
            // as it is.
            this.xtraTabPage2.Text = "RS 232/485";
            Initialize();
        }

        /// <summary>
        /// Metoda służy do wysłania informacji do urządzenia aby zapisało nastawy w RAM.
        /// </summary>
        /// <returns>Otrzymano odczyt?</returns>
        protected override Boolean SaveToRamOverride()
        {
            // Sends the whole Params structure. Callers run ParamsToStructure first, so the
            // structure already holds the edited value.
            return communication.SaveParams(parameters.Params);
        }

        /// <summary>
        /// Metoda zmienia język w kontrolce i w wszystkich jej podkontrolkach na dany (obecnie wybrany przez użytkownika).
        /// </summary>
        public override void ChangeLanguage()
        {
            // The base call runs first, then this control's own labels are filled from language
            // keys.
            base.ChangeLanguage();

            this.gCaption.Text = LangMng.GetValue("nvgCommunication");
            this.lblBrama.Text = LangMng.GetValue("GateWay");
            this.lblMaska.Text = LangMng.GetValue("Mask");
            this.lblPort.Text = LangMng.GetValue("Port");
            this.lblIP.Text = LangMng.GetValue("Address");
            this.lblTimeout.Text = LangMng.GetValue("Timeout");
            this.lblWarning.Text = LangMng.GetValue("lblWarning");
            // All three warning labels share one text, because ShowWarning shows or hides the
            // three boxes together.
            this.label2.Text = LangMng.GetValue("lblWarning");
            this.label4.Text = LangMng.GetValue("lblWarning");

            xtraTabPage1.Text = LangMng.GetValue("Ethernet");
            this.lblAddress.Text = LangMng.GetValue("lAdresModulu");
            // Both speed labels use one key plus a suffix; LookUpEdit_Click later copies these
            // label texts for the window caption.
            this.lblPredkosc232.Text = LangMng.GetValue("lblSzybkosc") + " RS232";
            this.lblPredkosc485.Text = LangMng.GetValue("lblSzybkosc") + " RS485";
            this.xtraTabPage3.Text = LangMng.GetValue("TxtDevices");
            this.lblMBOffset.Text = LangMng.GetValue("lblMBOffset");
            this.lblModbus.Text = LangMng.GetValue("lblModbus");
            UpdateInProgress = true;
            UpdateInProgress = false;
        }

        /// <summary>
        /// Metoda służy do zapisania do pliku zawartości panelu zawierającego grupę parametrów.
        /// </summary>
        /// <param name="file">Plik do którego zapisujemy</param>
        /// <returns>Zapisano poprawnie</returns>
        public override Boolean SaveParamsToFile(IniFile file)
        {
            try
            {
                // Keys 001 to 010 match, in order, the keys ReadParamsFromFile reads back, so the
                // two methods must change together.
                file.IniWriteValue("COMM", "001", teIP.Text);
                file.IniWriteValue("COMM", "002", teMask.Text);
                file.IniWriteValue("COMM", "003", teGateway.Text);
                file.IniWriteValue("COMM", "004", tePort.Text);
                file.IniWriteValue("COMM", "005", teTimeout.Text);
                file.IniWriteValue("COMM", "006", txtAddress.Text);
                // Lists are saved as their ItemIndex, a position in the bound list, not as the
                // text shown; ItemIndex is -1 when nothing is selected.
                file.IniWriteValue("COMM", "007", cmbPredkosc232.ItemIndex.ToString());
                file.IniWriteValue("COMM", "008", cmbPredkosc485.ItemIndex.ToString());
                file.IniWriteValue("COMM", "009", cmbModbus.ItemIndex.ToString());
                file.IniWriteValue("COMM", "010", txtMBOffset.Text);
            }
            catch
            {
                // Any exception ends the write at once; keys written before the failure stay in
                // the file.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metoda służy do zapisania do pliku zawartości panelu zawierającego grupę parametrów.
        /// </summary>
        /// <param name="file">Plik do którego zapisujemy</param>
        /// <returns>Zapisano poprawnie</returns>
        public bool SaveParamsToFile2(IniFile file)
        {
			// Writes nothing and returns false while gCaption is hidden.
			if (gCaption.Visible)
            {
                try
                {
                    // Uses the Connection section and named keys, a layout separate from the
                    // numbered COMM keys of SaveParamsToFile.
                    file.IniWriteValue("Connection", "IPAdress", teIP.Text);
					file.IniWriteValue("Connection", "TCPport", tePort.Text);
					file.IniWriteValue("Connection", "Speed", cmbPredkosc232.ItemIndex.ToString());
					file.IniWriteValue("Connection", "Speed2", cmbPredkosc485.ItemIndex.ToString());
					file.IniWriteValue("Connection", "RsAddress", txtAddress.Text);
					file.IniWriteValue("Connection", "MBOffset", txtMBOffset.Text);
					file.IniWriteValue("Connection", "ModbusSpeed", cmbModbus.ItemIndex.ToString());
                }
                catch
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Metoda służy do wczytania z pliku zawartości panelu zawierającego grupę parametrów.
        /// </summary>
        /// <param name="file">Plik z którego wczytujemy</param>
        /// <param name="groups">Grupa z której korzystamy</param>
        /// <param name="readedVersion">Wersja odczytana</param>
        /// <returns>Read OK?</returns>
        public Boolean ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // Set before any editor changes, so the validation and value-changing handlers do not
            // send each loaded value one at a time.
            UpdateInProgress = true;

            Boolean ret = true;
            Boolean needUpdate = false;

            try
            {
                // Only runs when the KOMUNIKACYJNE flag is included in groups; any other group
                // leaves the editors untouched.
                if ((groups & SavingParamGroups.KOMUNIKACYJNE) == SavingParamGroups.KOMUNIKACYJNE)
                {
                    // The three address keys go through ReadSingleIPFromFile, which checks that
                    // the value is a valid IP; the other keys use the base
                    // ReadSingleParamsFromFile.
                    needUpdate |= ReadSingleIPFromFile(file, "COMM", "001", teIP);
                    needUpdate |= ReadSingleIPFromFile(file, "COMM", "002", teMask);
                    needUpdate |= ReadSingleIPFromFile(file, "COMM", "003", teGateway);
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "004", tePort);
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "005", teTimeout);
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "006", txtAddress);
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "007", cmbPredkosc232);
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "008", cmbPredkosc485);
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "009", cmbModbus);
                    // The |= operator does not short-circuit, so every key is read even after an
                    // earlier one reported a change.
                    needUpdate |= ReadSingleParamsFromFile(file, "COMM", "010", txtMBOffset);
                }

                // In OFFLINE mode the editors keep the loaded values but nothing is copied to the
                // structure. In any other mode one ParamsToStructure call copies every loaded
                // value, and the device is marked as having unsaved parameters.
                if (needUpdate && (mode != ConnectionModes.OFFLINE))
                {
                    ParamsToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch { ret = false; }
            finally
            {
                // Runs even when reading throws, so the handlers do not stay blocked after a
                // failed load.
                UpdateInProgress = false;
            }

            return ret;
        }

		private Boolean ReadSingleIPFromFile(IniFile file, String section, String key, TextEdit editor)
		{
			// Returns the raw text; the empty, invalid and unchanged cases below leave the editor
			// as it is and return false.
			String value = file.IniReadValue(section, key);
        if (value != String.Empty && Utilities.CheckIP(value) && editor.Text != value)
        {
            editor.EditValue = value;
            // Offline loads stay white; in any other mode the field is coloured red, the same mark
            // as a user edit.
            editor.BackColor = (mode == ConnectionModes.OFFLINE) ? Color.White : Utilities.RedField;
            return true;
        }
        return false;
		}


        /// <summary>
        /// Ustawienie startowe kontrolki.
        /// </summary>
        private void Initialize()
        {
            // Both speed lists share ListCollection.SpeedList, so one ItemIndex value means the
            // same speed on either port.
            this.cmbPredkosc232.Properties.DataSource = ListCollection.SpeedList;
            this.cmbPredkosc232.Properties.ForceInitialize();
            this.cmbPredkosc485.Properties.DataSource = ListCollection.SpeedList;
            this.cmbPredkosc485.Properties.ForceInitialize();

           // The position in this list becomes the en_modbus_comm value through ItemIndex in
           // ParamsToStructure. For example, "Modbus RTU over TCP" is index 2.
           String[] typ={ "----", "Modbus RTU (RS485)", "Modbus RTU over TCP", "ModBus TCP"};
            this.cmbModbus.Properties.DataSource = typ;
            this.cmbModbus.Properties.ForceInitialize();            

            // When not OFFLINE, the editors are filled from the device structure without red
            // marks. In OFFLINE mode the save and refresh buttons are disabled and each list
            // starts at its first entry.
            if (mode != ConnectionModes.OFFLINE)
            {
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                SaveButtonEnabled = RefreshButtonEnabled = false;
                LoadOfflineDefaults();                
            }

            // Sets the Modbus port visibility from the structure's current Modbus mode.
            DisplayUpdate();

            // The freshly loaded view counts as saved, so the control does not start with unsaved
            // edits.
            IsParamsSaved = true;
            FormNew.refreshWindowInterface += new EventHandler(All_Refresh);
            // Removes a new delegate for the same method and target, which the language treats as
            // equal to the one added, so the handler is detached when the control is disposed.
            this.Disposed += delegate { FormNew.refreshWindowInterface -= new EventHandler(All_Refresh); };

            // Runs last, because it attaches handlers to the editors that exist on the tab pages
            // at this point.
            setEvent();
        }


        /// <summary>
        /// metoda ustawiająca wartości domyślne dla trybu offline        
        /// </summary>
        private void LoadOfflineDefaults()
        {
            // Index 0 is the first entry of each list; for cmbModbus that is "----".
            cmbPredkosc232.ItemIndex = 0;
            cmbPredkosc485.ItemIndex = 0;
            cmbModbus.ItemIndex = 0;
        }

        /// <summary>
        /// Metoda odświeża tą kontrolkę
        /// </summary>
        /// <param name="Update">Zaktualizować kontrolki?</param>
        /// <param name="MakeRed">Kolorować na czerowono pola zmienione</param>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
            // UpdateInProgress is cleared at the end in either case, so a caller that set it
            // before a false Update still has it reset here.
            if (Update)
            {
                UpdateInProgress = true;
            }

            // The single | operator does not short-circuit, so every ReadSingle call runs and
            // every editor is refreshed even after one reports a change.
            bool changed =
            ReadSingle(MakeRed, Utilities.IpMaskToString(parameters.Params.gateway_mask), teGateway) |
            ReadSingle(MakeRed, Utilities.IpMaskToString(parameters.Params.subnet_mask), teMask) |
            ReadSingle(MakeRed, Utilities.IpMaskToString(parameters.Params.ip_address), teIP) |
            ReadSingle(MakeRed, parameters.Params.eth_port, tePort) |
            ReadSingle(MakeRed, parameters.Params.eth_timeout, teTimeout) |
            ReadSingle(MakeRed, parameters.Params.adres_modulu, txtAddress) |
            ReadSingle(MakeRed, parameters.Params.predkosc_rs232, cmbPredkosc232) |
            ReadSingle(MakeRed, parameters.Params.predkosc_rs485, cmbPredkosc485) |
            ReadSingle(MakeRed, (byte)parameters.Params.modbus_comm, cmbModbus) |
            ReadSingle(MakeRed, parameters.Params.modbus_reg_offset, txtMBOffset) |
            ReadSingle(MakeRed, (float)parameters.Params.modbus_port, tePortMod);
           
            // Runs after the editors are filled, so port visibility follows the structure's Modbus
            // mode.
            DisplayUpdate();

            if (changed)
            {
                // Only marks the device as unsaved; the flag is never set back to true here.
                Device.IsParamsSaved = false;
            }

            UpdateInProgress = false;
            // Hides the three warning boxes after any reload from the structure.
            ShowWarning(false);
        }

        /// <summary>
        /// Nadpisanie  metody służącej do przepisywania kontrolek na struktury
        /// </summary>
        /// <returns>Zapisano poprawnie</returns>
        protected override Boolean ParamsToStructure()
        {
            try
            {
                String[] split = teGateway.Text.Split(new Char[] { '.' });
                parameters.Params.gateway_mask = Utilities.BytesToIp(Convert.ToByte(split[0]), Convert.ToByte(split[1]), Convert.ToByte(split[2]), Convert.ToByte(split[3]));
                split = teMask.Text.Split(new Char[] { '.' });
                parameters.Params.subnet_mask = Utilities.BytesToIp(Convert.ToByte(split[0]), Convert.ToByte(split[1]), Convert.ToByte(split[2]), Convert.ToByte(split[3]));
                split = teIP.Text.Split(new Char[] { '.' });
                parameters.Params.ip_address = Utilities.BytesToIp(Convert.ToByte(split[0]), Convert.ToByte(split[1]), Convert.ToByte(split[2]), Convert.ToByte(split[3]));
                // Fields are assigned one by one, so when a later parse fails the earlier fields
                // keep their new values.
                parameters.Params.eth_timeout = Int32.Parse(teTimeout.Text);
                parameters.Params.eth_port = Int32.Parse(tePort.Text);
                parameters.Params.adres_modulu = byte.Parse(txtAddress.Text);
                // An ItemIndex of -1, when nothing is selected, makes Convert.ToByte throw
                // OverflowException, so the method returns false.
                parameters.Params.predkosc_rs232 = Convert.ToByte(cmbPredkosc232.ItemIndex);
                parameters.Params.predkosc_rs485 = Convert.ToByte(cmbPredkosc485.ItemIndex);
                parameters.Params.modbus_comm = (en_modbus_comm)Convert.ToByte(cmbModbus.ItemIndex);
                parameters.Params.modbus_reg_offset = byte.Parse(txtMBOffset.Text);
                // DisplayUpdate runs only on this success path, so port visibility follows the
                // newly copied Modbus mode.
                parameters.Params.modbus_port = UInt32.Parse(tePortMod.Text);DisplayUpdate();

                return true;
            }
            catch
            {
            }
            // Reached after any parse failure, such as fewer than four parts, non-numeric text or
            // a part above 255. Callers then restore the editor instead of sending.
            return false;
        }

        private void DisplayUpdate()
        {
            // Reads the structure, not the list, so callers update modbus_comm first; the port
            // editor shows only for the two Ethernet Modbus modes.
            if ((byte)parameters.Params.modbus_comm == Convert.ToByte(en_modbus_comm.ETHERNET_OPEN_MODBUS)||
                (byte)parameters.Params.modbus_comm == Convert.ToByte(en_modbus_comm.ETHERNET_RTU))
            {
                lblPortMod.Visible = true;
                tePortMod.Visible = true;
            }
            else
            {
                lblPortMod.Visible = false;
                tePortMod.Visible = false;
            }

            // Every field on the third tab whose name begins with Prof is hidden on each call,
            // whatever the Modbus mode.
            lbProfIP.Visible       = false;
            txtProfIP.Visible      = false;
            lbProfMask.Visible     = false;
            txtProfMask.Visible    = false;
            lbProfGate.Visible     = false;
            txtProfGate.Visible    = false;
            lbProfName.Visible     = false;
            txtProfName.Visible    = false;
       }

        /// <summary>
        /// Metoda czyści pola czerwone na wszystkich tabach
        /// </summary>
        protected override void ClearRedFields()
        {
            // Each tab is scanned separately, and only direct children are checked; editors inside
            // group boxes are not reached.
            foreach (Control c in this.xtraTabPage1.Controls)
            {
                // DevExpress lookup and spin editors derive from TextEdit, so red lists and spin
                // fields are cleared too.
                if (c is TextEdit && (c.BackColor != Color.White) == true)
                    c.BackColor = Color.White;
            }
            foreach (Control c in this.xtraTabPage2.Controls)
            {
                if (c is TextEdit && (c.BackColor != Color.White) == true)
                    c.BackColor = Color.White;
            }
            foreach (Control c in this.xtraTabPage3.Controls)
            {
                if (c as TextEdit != null && (c.BackColor != Color.White) == true)
                    c.BackColor = Color.White;
            }
        }

        /// <summary>
        /// All three warning boxes always share one state, whichever tab is shown.
        /// </summary>
        private void ShowWarning(bool IsVisible)
        {
            groupBox1.Visible = IsVisible;
            groupBox2.Visible = IsVisible;
            groupBox3.Visible = IsVisible;
        }

        #region funkcje dla ti_Validated
        /// <summary>
        /// Also reached from a spin editor's buttonClickEvent and from textEdit_Refresh, which sets
        /// IsModified before calling so the check below passes.
        /// </summary>
        private void te_Validated(object sender, EventArgs e)
        {
            // Skips code-driven changes and OFFLINE mode; in those cases the edit stays only in
            // the editor.
            if ((sender as TextEdit).IsModified && (!UpdateInProgress && mode != ConnectionModes.OFFLINE))
            {
                if (ParamsToStructure())
                {
                    // Only after both the copy and the send succeed is the field marked red, the
                    // device marked unsaved and the warning shown.
                    if (SaveToRam())
                    {
                        (sender as TextEdit).BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                        ShowWarning(true);
                    }
                    else
                    {
                        // The guard stops this change back to OldEditValue from being handled as a
                        // new user edit.
                        UpdateInProgress = true;
                        (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                        UpdateInProgress = false;
                        // Copies the reverted editor text back, so the structure again matches
                        // what the device last accepted.
                        ParamsToStructure();
                    }
                }
                else
                {
                    // The copy failed, for example on a malformed address, so the previous text is
                    // restored without any send.
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                }
            }
        }


        /// <summary>
        /// Runs before the new value is committed, so the copy below still sees the old selection
        /// in the changing list; the new one is only in e.NewValue.
        /// </summary>
        private void LookUpEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if ((!UpdateInProgress) && (mode != ConnectionModes.OFFLINE))
            {
                ParamsToStructure();
                switch ((sender as LookUpEdit).Name)
                {
                    case "cmbPredkosc232":
                        // The new value's position in the data source becomes the speed.
                        // Array.IndexOf returns -1 when the value is not found, and Convert.ToByte
                        // then throws.
                        parameters.Params.predkosc_rs232 = Convert.ToByte(Array.IndexOf((cmbPredkosc232.Properties.DataSource as string[]), e.NewValue));
                        // Positions 0 to 2 are not accepted. For example, choosing position 1
                        // stores 3, moves the list to position 3 and cancels the chosen value.
                        if (parameters.Params.predkosc_rs232 < 3)
                        {
                            parameters.Params.predkosc_rs232 = 3;
                            cmbPredkosc232.ItemIndex = 3;
                            e.Cancel = true;
                        }
                        break;

                    case "cmbPredkosc485":
                        parameters.Params.predkosc_rs485 = Convert.ToByte(Array.IndexOf((cmbPredkosc485.Properties.DataSource as string[]), e.NewValue));
                        if (parameters.Params.predkosc_rs485 < 3)
                        {
                            parameters.Params.predkosc_rs485 = 3;
                            cmbPredkosc485.ItemIndex = 3;
                            e.Cancel = true;
                        }
                        break;

                    case "cmbModbus":
                        // Uses the position in the four-entry Modbus list, so list order must
                        // match en_modbus_comm.
                        parameters.Params.modbus_comm = (en_modbus_comm)Convert.ToByte(Array.IndexOf((cmbModbus.Properties.DataSource as string[]), e.NewValue));
                        DisplayUpdate(); 
                        break;
                }

                // Runs after every case, including a clamped speed, so the stored value is sent
                // even when the chosen one was cancelled.
                if (SaveToRam())
                {
                    (sender as LookUpEdit).BackColor = Utilities.RedField;
                    Device.IsParamsSaved = false;
                    ShowWarning(true);
                }
                else
                {
                    // The list still shows its old value, so this copy puts the old setting back
                    // into the structure before the change is cancelled.
                    ParamsToStructure();   //wygladac na przywrócenie poprzedniej wartości
                    e.Cancel = true;
                }

            }
            // During code-driven loads, only cmbModbus changes anything here: the port editor
            // follows the structure's Modbus mode.
            if ((UpdateInProgress) && (mode != ConnectionModes.OFFLINE))
            {
                string name = (sender as LookUpEdit).Name;
                
                if (name == "cmbModbus")
                {
                    // Values above 1 match list positions 2 and 3, the two TCP entries of the
                    // Modbus list.
                    if ((byte)parameters.Params.modbus_comm > 1)
                    {
                        lblPortMod.Visible = true;
                        tePortMod.Visible = true;
                    }
                    else
                    {
                        lblPortMod.Visible = false;
                        tePortMod.Visible = false;
                    }
                }
            }

        }

        #endregion

        private void gCaption_Set()
        {
            
        }



        #region Zdarzenia dla dotyku

        /// <summary>
        /// Static caption text for the entry window; the click handlers set it from the label next
        /// to the clicked editor.
        /// </summary>
        public static string windowName = "";

        /// <summary>
        /// Looks for the sender among the direct children of each tab page. When found, i is the
        /// page index and j is the control index; when not found, found is false and i equals the
        /// page count.
        /// </summary>
        private void find_click(object sender, out int i, out int j, out bool found)
        {
            i = 0;
            j = 0;
            found = false;
            for (i = 0; i < xtraTabControl1.TabPages.Count; i++)//szukanie indeksu zakladki
            {
                for (j = 0; j < xtraTabControl1.TabPages[i].Controls.Count; j++)//szukanie indeksu control'a
                {
                    if (sender == xtraTabControl1.TabPages[i].Controls[j])
                    {
                        found = true;
                        break;
                    }
                    else
                        found = false;
                }
                if (found)
                    break;
            }
        }

        /// <summary>
        /// Page and control indices of the editor waiting for a value from the entry window; a page
        /// index of -1 means none is waiting.
        /// </summary>
        private int wybranyTextEdit = -1, wybranyXtraTabPage = -1;

        private void textEdit_Click(object sender, EventArgs e)
        {
            // Does nothing unless AppControls.Configuration.DOTYK is set.
            if (AppControls.Configuration.DOTYK)
            {
                int i, j;
                bool found;
                find_click(sender, out i, out j, out found);
                if (found)
                {
                    // Indices are stored, not the control, so the refresh handlers later look the
                    // editor up again by position.
                    wybranyTextEdit = j;
                    wybranyXtraTabPage = i;
                    CommText = sender as TextEdit;
                    // Editors not named in this chain keep whatever windowName held from an
                    // earlier click.
                    if (CommText.Name.Equals("teIP"))
                        windowName = lblIP.Text;
                    else if (CommText.Name.Equals("teMask"))
                        windowName = lblMaska.Text;
                    else if (CommText.Name.Equals("teGateway"))
                        windowName = lblBrama.Text;
                    else if (CommText.Name.Equals("tePort"))
                        windowName = lblPort.Text;
                    else if (CommText.Name.Equals("teTimeout"))
                        windowName = lblTimeout.Text;
                    else if (CommText.Name.Equals("txtAddress"))
                        windowName = lblAddress.Text;
                    else if (CommText.Name.Equals("txtMBOffset"))
                        windowName = lblMBOffset.Text;

      
                    // Raised only when a handler is attached; the editor is passed as sender.
                    if (PaintNumericKeyboard1 != null)
                       PaintNumericKeyboard1.Invoke(xtraTabControl1.TabPages[i].Controls[j], null);

                }
            }
            

        }

        /// <summary>
        /// Wired to both the lookup's buttonClickEvent and its Click event by setEvent.
        /// </summary>
        private void LookUpEdit_Click(object sender, EventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                int i, j;
                bool found;
                find_click(sender, out i, out j, out found);
                if (found)
                {
                    wybranyTextEdit = j;
                    wybranyXtraTabPage = i;
                    if (sender is LookUpEdit)
                    {
                        test = sender as LookUpEdit;
                        // Closes the editor's own drop-down so that only the
                        // WyswietlDotykInterface window is shown.
                        test.ClosePopup();

                        // Indices 4 and 5 of the second tab are lblPredkosc232 and lblPredkosc485
                        // because of the designer's Controls.Add order, so reordering those calls
                        // changes the caption; cmbModbus leaves windowName as it was.
                        if (test.Name == "cmbPredkosc232")
                            windowName = xtraTabControl1.TabPages[1].Controls[4].Text;
                        if (test.Name == "cmbPredkosc485")
                            windowName = xtraTabControl1.TabPages[1].Controls[5].Text;
                      
                        if (WyswietlDotykInterface != null)
                            WyswietlDotykInterface(test, null);
                    }
                }
            }
        }

        /// <summary>
        /// Receives the entered value as sender, through All_Refresh; the text "Exit" means no
        /// value and only clears the waiting editor.
        /// </summary>
        private void textEdit_Refresh(object sender, EventArgs e)
        {
            // Acts only when the waiting control is a plain text or spin editor; a waiting lookup
            // is left for LookUpEdit_Refresh.
            if (wybranyXtraTabPage >= 0)
                if (((xtraTabControl1.TabPages[wybranyXtraTabPage]).Controls[wybranyTextEdit] is TextEdit) && !((xtraTabControl1.TabPages[wybranyXtraTabPage]).Controls[wybranyTextEdit] is LookUpEdit))
                {
                    TextEdit txt = (xtraTabControl1.TabPages[wybranyXtraTabPage]).Controls[wybranyTextEdit] as TextEdit;
                    if (sender.ToString() != "Exit" & sender.ToString() != null)
                    {
                        // The value is written, marked as modified and passed to te_Validated, so
                        // it goes through the same copy, send and revert steps as a typed edit.
                        txt.EditValue = sender.ToString();
                        txt.IsModified = true;
                        te_Validated(txt, null);
                    }
                    wybranyXtraTabPage = -1;
                }
        }

        /// <summary>
        /// Handles the case where the waiting control is a lookup editor; "Exit" again only clears
        /// the waiting index.
        /// </summary>
        private void LookUpEdit_Refresh(object sender, EventArgs e)
        {
            if (wybranyXtraTabPage >= 0)
                if (((xtraTabControl1.TabPages[wybranyXtraTabPage]).Controls[wybranyTextEdit] is LookUpEdit))
                {
                    LookUpEdit txt = (xtraTabControl1.TabPages[wybranyXtraTabPage]).Controls[wybranyTextEdit] as LookUpEdit;
                    if (sender.ToString() != "Exit" & sender.ToString() != null)
                    {
                        // Setting EditValue raises the EditValueChanging handler wired in the
                        // designer, which copies and sends the choice.
                        txt.EditValue = sender.ToString();
                    }
                    wybranyXtraTabPage = -1;
                }
        }

        /// <summary>
        /// Subscribed to FormNew.refreshWindowInterface. Both handlers are called, but whichever
        /// matches first sets the page index to -1, so only one of them changes an editor.
        /// </summary>
        private void All_Refresh(object sender, EventArgs e)
        {
            textEdit_Refresh(sender, null);
            LookUpEdit_Refresh(sender, null);
        }

        #endregion

        /// <summary>
        /// Both branches reapply the skin; only the first one updates newState to the current DOTYK
        /// value.
        /// </summary>
        public void gCaption_Enter()
        {
            if (AppControls.Configuration.DOTYK != newState)
            {
                setSkin();
                gCaption_Set();
                newState = AppControls.Configuration.DOTYK;
            }
            else
            {
                setSkin();
                gCaption_Set();
            }
        }

        /// <summary>
        /// Covers only direct children of each tab page, so editors that Initialize puts into tabs
        /// after this runs would get no handlers.
        /// </summary>
        private void setEvent()
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                foreach (Control control in page.Controls)
                {

                    // The custom lookup and spin editors are TextEdits too, so they are excluded
                    // here to get their own handlers below.
                    if (control is TextEdit && !(control is CustomConfigurationLookUpEdit) && !(control is CustomConfigurationSpinEdit))
                        (control as TextEdit).Click += new EventHandler(textEdit_Click);
                    else if (control is CustomConfigurationLookUpEdit)
                    {
                        (control as CustomConfigurationLookUpEdit).buttonClickEvent += new EventHandler(LookUpEdit_Click);
                        (control as CustomConfigurationLookUpEdit).Click += new EventHandler(LookUpEdit_Click);
                    }
                    else if (control is CustomConfigurationSpinEdit)
                    {
                        (control as CustomConfigurationSpinEdit).buttonClickEvent += new EventHandler(te_Validated);
                        (control as CustomConfigurationSpinEdit).Click += new EventHandler(textEdit_Click);
                    }
                }
            }
        }

        /// <summary>
        /// With DOTYK set it applies MySkin_Caramel2 and adjusts the tab header and pane skin
        /// elements; otherwise it uses Caramel with the configured medium font.
        /// </summary>
        private void setSkin()
        {
            if (AppControls.Configuration.DOTYK)
            {
                gCaption.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                xtraTabControl1.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                DevExpress.Skins.Skin xtraTabSkin = DevExpress.Skins.TabSkins.GetSkin(xtraTabControl1.LookAndFeel);
                DevExpress.Skins.SkinElement headerSkin = xtraTabSkin[DevExpress.Skins.TabSkins.SkinTabHeader];
                DevExpress.Skins.SkinElement paneSkin = xtraTabSkin[DevExpress.Skins.TabSkins.SkinTabPane];

                headerSkin.Image.Image = Properties.Resources.tabheader2;
                headerSkin.ContentMargins.All = 6;
                paneSkin.Border.Thin.All = 1;
                paneSkin.Border.SetBorderColor(Color.Black);
                paneSkin.Image.Image = null;
                paneSkin.Color.BackColor = Color.FromArgb(255, 243, 243, 243);
            }
            else if (!AppControls.Configuration.DOTYK)
            {
                this.gCaption.LookAndFeel.SetSkinStyle("Caramel");
                gCaption.AppearanceCaption.Font = AppControls.Configuration.MediumFont;
                xtraTabControl1.LookAndFeel.SetSkinStyle("Caramel");
                xtraTabControl1.AppearancePage.Header.Font = AppControls.Configuration.MediumFont;
                xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = true;
                xtraTabControl1.LookAndFeel.SetStyle3D();
            }
            // Runs after either skin branch, so the size is recalculated for the skin just
            // applied.
            setSize();
        }
    }
}
