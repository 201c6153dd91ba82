/*
 * A WinForms control that edits the Dynamic section of a shared MW01DeviceParameters object on
 * five tab pages and keeps that section, the device and an INI file in step.
 * ReadFromStructureOnControl copies structure values into the editors, and ParamsToStructure
 * copies every editor back. Each user edit goes through txt_Validated or EditValueChanging, which
 * rebuild the structure and send it to the device, marking the field red on success and undoing
 * the edit on failure. The UpdateInProgress flag is raised whenever code sets editor values, so
 * those handlers ignore programmatic changes. In OFFLINE mode nothing is sent, and defaults are
 * shown instead.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using MwManager.Device;
using MwManager.Utils;
using MwManager.Forms;
using MwManager.Manage;
using MwManager.Parameters;


namespace MwManager.GUI.Controls.MwControls
{
    public partial class DerivedDynamicParams : BaseParamControl
    {
        /// <summary>
        /// Last calibration dialog opened by sbKalibracja_Click, kept so CommunicationStop can
        /// stop, close and dispose it.
        /// </summary>
        private CalibrationFrm kalibracja;
        /// <summary>
        /// Last dynamic-mass window opened by ShowCalibMass, kept for the same shutdown path in
        /// CommunicationStop.
        /// </summary>
        private DynamicMassDisplay dynamicMassDisplay;
        /// <summary>
        /// Set by CommunicationStop; ShowCalibMass reads it to skip StopDynamicWeighting once the
        /// link is gone.
        /// </summary>
        private bool communicationLost;
        /// <summary>
        /// Shared structure supplied by the caller; this control reads and writes only its Dynamic
        /// section, apart from Params in ShowCalibMass and the calibration dialog.
        /// </summary>
        protected MW01DeviceParameters parameters;

        /// <summary>
        /// Raised after a calibration dialog closes with OK, carrying the stats it filled.
        /// </summary>
        public event EventHandler<NewCalibrationStatsEventArgs> NewCalibrationChartData;


        /// <summary>
        /// Initial item lists for three lookups. The selected position, not the text, is what
        /// reaches the structure, so the order of entries must match the device values.
        /// </summary>
        private string[] AutozeroTryb = new string[] { "Względna", "Bezwzględna" };
        /// <summary>
        /// Position 0 is stored as 1 and position 1 as 2 (see ParamsToStructure and ReadSpecial).
        /// </summary>
        private string[] TrybOddaniaMasy = new string[] { "Masa na zapytanie", "Automatyczna odpowiedź" };
        private string[] FunkcjaWe2 = new string[] { "Start pracy automatycznej", "Tarowanie" };
	

        /// <summary>
        /// parameters is assigned before Initialize because Initialize may read it into the
        /// editors, and InitializeComponent must run first so the editors exist.
        /// </summary>
        public DerivedDynamicParams(IDevice device, BaseMwCommunication communication, MW01DeviceParameters parameters, ConnectionModes mode)
            : base(device, communication, mode)
        {
            this.parameters = parameters;
            
            InitializeComponent();

            Initialize();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            gParamDynamiczne.Text = LangMng.GetValue("gParamWazendynamicznych");

            xtraTabPagePomiar.Text = LangMng.GetValue("TabPomiar");
            xtraTabPageKalibr.Text = LangMng.GetValue("TabKalibr");
            xtraTabPageFiltry.Text = LangMng.GetValue("TabFiltry");
            xtraTabPageAutozero.Text = LangMng.GetValue("TabAutozero");
            xtraTabPageInne.Text = LangMng.GetValue("TabInne");

            lCzas_zloki.Text = LangMng.GetValue("CzasZwloki");
            lCzas_pomiaru.Text = LangMng.GetValue("CzasPomiaru");
            lKorekta_dynamiczna.Text = LangMng.GetValue("KorektaDynamiczna");
            lBezwladnosc_sensora_czas.Text = LangMng.GetValue("Bezwladnosc");
            lTryb_oddania_masy.Text = LangMng.GetValue("TrybOddaniaMasy");
            lWspolczynnik_czasu_zwloki.Text = LangMng.GetValue("WspCzasuZwoki");
            lWspolczynnik_czasu_pomiaru.Text = LangMng.GetValue("WSpCzasuPomiaru");
            lWymag_czesc_przebiegu.Text = LangMng.GetValue("WCzasPrzebiegu");
            lDop_zwiekszenie_odchylenia.Text = LangMng.GetValue("ZwiekszenieOdchylenia");
            lDop_odchylka_kalibr.Text = LangMng.GetValue("DopOchylka");
            lWyswietlajMaseDyn.Text = LangMng.GetValue("lWyswietlajDynamiczna");

            lFiltr_typ.Text = LangMng.GetValue("FiltrTyp");
            lFiltr_parameter.Text = LangMng.GetValue("FiltrParametr");
            lFiltr_probkowanie.Text = LangMng.GetValue("ProbkowanieDynamiczne");

            lAUTOZERO_dyn_Zakres.Text = LangMng.GetValue("AutozeroZakres");
            lAUTOZERO_dyn_liczba.Text = LangMng.GetValue("AutozeroLiczba");
            lAUTOZERO_dyn_tryb.Text = LangMng.GetValue("AutozeroTryb");

            lFunkcja_WE2.Text = LangMng.GetValue("FunkcjaWe2");

            sbDomyslne.Text = LangMng.GetValue("sbDomyslne");
            sbKalibracja.Text = LangMng.GetValue("sbKalibrDynam");

            // Raised so that any EditValueChanging fired while the lists are swapped is ignored
            // instead of being sent to the device.
            UpdateInProgress = true;

            // Selection is by position, so saving the index and restoring it after the new
            // translated list is bound keeps the same option selected.
            int index = cmbAUTOZERO_dyn_tryb.ItemIndex;
            cmbAUTOZERO_dyn_tryb.Properties.DataSource = new string[] {LangMng.GetValue("Relative"), LangMng.GetValue("Absolute")};
            cmbAUTOZERO_dyn_tryb.Properties.ForceInitialize();
            cmbAUTOZERO_dyn_tryb.ItemIndex = index;

            index = cmbTryb_oddania_masy.ItemIndex;
            cmbTryb_oddania_masy.Properties.DataSource = new string[] { LangMng.GetValue("MassOnRequest"), LangMng.GetValue("MassAuto") };
            cmbTryb_oddania_masy.Properties.ForceInitialize();
            cmbTryb_oddania_masy.ItemIndex = index;

            index = cmbFunkcja_WE2.ItemIndex;
            cmbFunkcja_WE2.Properties.DataSource = new string[] { LangMng.GetValue("StartAuto"), LangMng.GetValue("Tarowanie") };
            cmbFunkcja_WE2.Properties.ForceInitialize();
            cmbFunkcja_WE2.ItemIndex = index;

            UpdateInProgress = false;
        }

        /// <summary>
        /// Writes 17 keys, "001" to "017", into the DYNAMIC section; ReadParamsFromFile must use
        /// the same key-to-editor pairs. Lookups are stored as their item index, and spin editors
        /// as their displayed text.
        /// </summary>
        public override bool SaveParamsToFile(MwManager.Utils.IniFile file)
        {
            try
            {
                file.IniWriteValue("DYNAMIC", "001", cmbFiltr_parameter.ItemIndex.ToString());
                file.IniWriteValue("DYNAMIC", "002", cmbFiltr_probkowanie.ItemIndex.ToString());
                file.IniWriteValue("DYNAMIC", "003", txtAUTOZERO_dyn_zakres.Text.ToString());
                file.IniWriteValue("DYNAMIC", "004", txtAUTOZERO_dyn_liczba.Text.ToString());
                file.IniWriteValue("DYNAMIC", "005", txtDop_odchylka_kalibr.Text.ToString());
                file.IniWriteValue("DYNAMIC", "006", txtCzas_zloki.Text.ToString());
                file.IniWriteValue("DYNAMIC", "007", txtCzas_pomiaru.Text.ToString());
                file.IniWriteValue("DYNAMIC", "008", txtKorekta_dynamiczna.Text.ToString());
                // The four float fields are parsed in the current culture and written invariantly,
                // so "0,5" under a comma culture is stored as "0.5".
                file.IniWriteValue("DYNAMIC", "009", float.Parse(txtWspolczynnik_czasu_zwloki.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DYNAMIC", "010", float.Parse(txtWspolczynnik_czasu_pomiaru.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DYNAMIC", "011", float.Parse(txtWymag_czesc_przebiegu.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DYNAMIC", "012", float.Parse(txtDop_zwiekszenie_odchylenia.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("DYNAMIC", "013", cmbFiltr_typ.ItemIndex.ToString());
                file.IniWriteValue("DYNAMIC", "014", cmbAUTOZERO_dyn_tryb.ItemIndex.ToString());
                file.IniWriteValue("DYNAMIC", "015", txtBezwladnosc_sensora_czas.Text.ToString());
                file.IniWriteValue("DYNAMIC", "016", cmbTryb_oddania_masy.ItemIndex.ToString());
                file.IniWriteValue("DYNAMIC", "017", cmbFunkcja_WE2.ItemIndex.ToString());
            }
            catch
            { return false; }
 
            return true;
        }

        /// <summary>
        /// update raises UpdateInProgress for the duration, but the flag is cleared at the end in
        /// both cases.
        /// </summary>
        protected override void ReadFromStructureOnControl(bool update, bool makeRed)
        {
            bool result = false;

            if (update)   UpdateInProgress = true;

            // Filter type is read before filter parameter because a type change swaps the
            // parameter list and resets its selection; the later parameter read then restores the
            // right entry.
            result |= ReadSingle(makeRed, parameters.Dynamic.Filtr_typ, cmbFiltr_typ);
            result |= ReadSingle(makeRed, parameters.Dynamic.Filtr_parameter, cmbFiltr_parameter);
            result |= ReadSingle(makeRed, parameters.Dynamic.Filtr_probkowanie, cmbFiltr_probkowanie);
            // Integer fields are cast to float to go through the same ReadSingle overload as the
            // text editors.
            result |= ReadSingle(makeRed, (float)parameters.Dynamic.AUTOZERO_dyn_Zakres_w_dzialkach, txtAUTOZERO_dyn_zakres);
            result |= ReadSingle(makeRed, (float)parameters.Dynamic.AUTOZERO_dyn_Liczba_probek, txtAUTOZERO_dyn_liczba);
            result |= ReadSingle(makeRed, (float)parameters.Dynamic.Dop_odchylka_kalibr_w_dzialkach, txtDop_odchylka_kalibr);
            result |= ReadSingle(makeRed, (float)parameters.Dynamic.Czas_zwloki, txtCzas_zloki);
            result |= ReadSingle(makeRed, (float)parameters.Dynamic.Czas_pomiaru, txtCzas_pomiaru);
            result |= ReadSingle(makeRed, parameters.Dynamic.Korekta_dynamiczna, txtKorekta_dynamiczna);
            result |= ReadSingle(makeRed, parameters.Dynamic.Wspolczynnik_czasu_zwloki, txtWspolczynnik_czasu_zwloki);
            result |= ReadSingle(makeRed, parameters.Dynamic.Wspolczynnik_czasu_pomiaru, txtWspolczynnik_czasu_pomiaru);
            result |= ReadSingle(makeRed, parameters.Dynamic.Wymag_czesc_przebiegu_masy, txtWymag_czesc_przebiegu);
            result |= ReadSingle(makeRed, parameters.Dynamic.Dop_zwiekszenie_odchylenia, txtDop_zwiekszenie_odchylenia);
            result |= ReadSingle(makeRed, parameters.Dynamic.AUTOZERO_dyn_tryb, cmbAUTOZERO_dyn_tryb);
            result |= ReadSingle(makeRed, (float)parameters.Dynamic.Bezwladnosc_sensora_czas, txtBezwladnosc_sensora_czas);
            // Uses ReadSpecial because this structure value is 1-based while the lookup index is
            // 0-based.
            result |= ReadSpecial(makeRed, (int)parameters.Dynamic.Tryb_oddania_masy_dynamicznej, cmbTryb_oddania_masy);
            result |= ReadSingle(makeRed, parameters.Dynamic.Funkcja_WE2, cmbFunkcja_WE2);

            // If any read reports true, the device is flagged as having parameters not yet saved.
            if (result)
            {
                Device.IsParamsSaved = false;
            }

            UpdateInProgress = false;
        }

        /// <summary>
        /// Overwrites every Dynamic field from the editors, not just the one edited. Each lookup
        /// must have a selection, because Convert.ToUInt32 throws OverflowException on the -1 index
        /// of an empty one. Text fields are parsed in the current culture.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            parameters.Dynamic.Filtr_typ = Convert.ToUInt32(cmbFiltr_typ.ItemIndex);
            parameters.Dynamic.Filtr_parameter = Convert.ToUInt32(cmbFiltr_parameter.ItemIndex);
            parameters.Dynamic.Filtr_probkowanie = Convert.ToUInt32(cmbFiltr_probkowanie.ItemIndex);
            parameters.Dynamic.AUTOZERO_dyn_Zakres_w_dzialkach = Convert.ToUInt32(txtAUTOZERO_dyn_zakres.Text);
            parameters.Dynamic.AUTOZERO_dyn_Liczba_probek = Convert.ToUInt32(txtAUTOZERO_dyn_liczba.Text);
            parameters.Dynamic.Dop_odchylka_kalibr_w_dzialkach = Convert.ToUInt32(txtDop_odchylka_kalibr.Text);
            parameters.Dynamic.Czas_zwloki = Convert.ToUInt32(txtCzas_zloki.Text);
            parameters.Dynamic.Czas_pomiaru = Convert.ToUInt32(txtCzas_pomiaru.Text);
            parameters.Dynamic.Korekta_dynamiczna = Convert.ToInt32(txtKorekta_dynamiczna.Text);
            parameters.Dynamic.Wspolczynnik_czasu_zwloki = Convert.ToSingle(txtWspolczynnik_czasu_zwloki.Text);
            parameters.Dynamic.Wspolczynnik_czasu_pomiaru = Convert.ToSingle(txtWspolczynnik_czasu_pomiaru.Text);
            parameters.Dynamic.Wymag_czesc_przebiegu_masy = Convert.ToSingle(txtWymag_czesc_przebiegu.Text);
            parameters.Dynamic.Dop_zwiekszenie_odchylenia = Convert.ToSingle(txtDop_zwiekszenie_odchylenia.Text);
            parameters.Dynamic.AUTOZERO_dyn_tryb = Convert.ToUInt32(cmbAUTOZERO_dyn_tryb.ItemIndex);
            parameters.Dynamic.Bezwladnosc_sensora_czas = Convert.ToUInt32(txtBezwladnosc_sensora_czas.Text);
            // Stored 1-based: index 0 becomes 1 and index 1 becomes 2.
            parameters.Dynamic.Tryb_oddania_masy_dynamicznej = Convert.ToUInt32(cmbTryb_oddania_masy.ItemIndex + 1);
            parameters.Dynamic.Funkcja_WE2 = Convert.ToUInt32(cmbFunkcja_WE2.ItemIndex);

            // Returns true on every path that does not throw.
            return true;
        }

        /// <summary>
        /// Only direct children of each tab page are reset. SpinEdit and LookUpEdit both derive
        /// from DevExpress TextEdit, so every editor here matches, while labels keep their colour.
        /// </summary>
        protected override void ClearRedFields()
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
			    foreach (Control control in page.Controls)
			    {
                    if (control is LookUpEdit || control is TextEdit) control.BackColor = Color.White;
				}
			}
		}

        /// <summary>
        /// Sends only the Dynamic section through Communication.SaveDynamicParams and passes its
        /// success flag on.
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            return Communication.SaveDynamicParams(parameters.Dynamic);
       }

        /// <summary>
        /// Compares a 1-based device value with the 0-based selection and selects by text from the
        /// current list. Example: value 2 with ItemIndex 0 gives 1 != 2, so EditValue becomes
        /// list[1]. value must lie between 1 and the list length, or indexing throws. Returns true
        /// only when the value changed and makeRed is set.
        /// </summary>
        protected bool ReadSpecial(bool makeRed, int value, LookUpEdit editor)
        {
            if(editor.ItemIndex + 1 != value)
            {
			    editor.EditValue = (editor.Properties.DataSource as string[])[value - 1];

                if (makeRed) 
                {
                    editor.BackColor = Utilities.RedField;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Loads the editors under UpdateInProgress, so the edit handlers do not send each field to
        /// the device one at a time.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;

            bool result = true;
            bool changes = false;

            try
            {
                if ((groups & SavingParamGroups.DYNAMICZNE) == SavingParamGroups.DYNAMICZNE)
                {
                    // The type goes first: its change handler swaps the parameter list and resets the parameter.
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "013", cmbFiltr_typ);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "001", cmbFiltr_parameter);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "002", cmbFiltr_probkowanie);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "003", txtAUTOZERO_dyn_zakres);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "004", txtAUTOZERO_dyn_liczba);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "005", txtDop_odchylka_kalibr);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "006", txtCzas_zloki);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "007", txtCzas_pomiaru);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "008", txtKorekta_dynamiczna);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "009", txtWspolczynnik_czasu_zwloki);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "010", txtWspolczynnik_czasu_pomiaru);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "011", txtWymag_czesc_przebiegu);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "012", txtDop_zwiekszenie_odchylenia);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "014", cmbAUTOZERO_dyn_tryb);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "015", txtBezwladnosc_sensora_czas);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "016", cmbTryb_oddania_masy);
                    changes |= ReadSingleParamsFromFile(file, "DYNAMIC", "017", cmbFunkcja_WE2);
                }

                // Online, the loaded values go once into the structure and the device is flagged
                // unsaved; nothing is sent to the device here. Offline, only the editors change.
                if (changes && mode != ConnectionModes.OFFLINE)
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
                // Cleared in finally so a failed read cannot leave the edit handlers disabled.
                UpdateInProgress = false;
            }

            return result;
        }

        /// <summary>
        /// Lists must be bound before any value is read, because lookups select by position within
        /// their list.
        /// </summary>
        private void Initialize()
        {
            // The parameter list starts as the one for filter type 0, and its row count is sized
            // to that list; cmbFiltr_typ_EditValueChanging swaps it later.
            cmbFiltr_parameter.Properties.DataSource = ListCollection.lFiltrParametr[0];
            cmbFiltr_parameter.Properties.DropDownRows = ListCollection.lFiltrParametr[0].Length;
            cmbFiltr_parameter.Properties.ForceInitialize();
   
            cmbFiltr_typ.Properties.DataSource = ListCollection.lFiltrTyp;
            cmbFiltr_typ.Properties.ForceInitialize();

            cmbFiltr_probkowanie.Properties.DataSource = ListCollection.lPredkoscPrzetwornikaMW01;
            cmbFiltr_probkowanie.Properties.ForceInitialize();
 
            cmbAUTOZERO_dyn_tryb.Properties.DataSource = AutozeroTryb;
            cmbAUTOZERO_dyn_tryb.Properties.ForceInitialize();

            cmbTryb_oddania_masy.Properties.DataSource = TrybOddaniaMasy;
            cmbTryb_oddania_masy.Properties.ForceInitialize();

            cmbFunkcja_WE2.Properties.DataSource = FunkcjaWe2;
            cmbFunkcja_WE2.Properties.ForceInitialize();

            // Double values give the numeric-mask editors typed values rather than the designer's
            // "0" strings.
            txtDop_zwiekszenie_odchylenia.EditValue = 0d;
            txtWymag_czesc_przebiegu.EditValue = 1d;
            txtWspolczynnik_czasu_pomiaru.EditValue = 0d;
            txtWspolczynnik_czasu_zwloki.EditValue = 0d;

            if (mode != ConnectionModes.OFFLINE)
            {
                // makeRed is false, so the first load highlights nothing.
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                LoadOfflineDefault();
            }

            // Set last so the initial population does not count as an unsaved change.
            IsParamsSaved = true;
        }

        /// <summary>
        /// Needs no UpdateInProgress guard because it runs only in OFFLINE mode, where both edit
        /// handlers skip the device. Setting the filter type first lets its change handler swap the
        /// parameter list before the parameter index is set.
        /// </summary>
        private void LoadOfflineDefault()
        {
            cmbFiltr_typ.ItemIndex = 0;
            cmbFiltr_parameter.ItemIndex = 0;
            cmbFiltr_probkowanie.ItemIndex = 0;
            cmbAUTOZERO_dyn_tryb.ItemIndex = 0;
            cmbTryb_oddania_masy.ItemIndex = 0;
            cmbFunkcja_WE2.ItemIndex = 0;

            txtAUTOZERO_dyn_zakres.EditValue = 0;
            txtAUTOZERO_dyn_liczba.EditValue = 0;
            txtDop_odchylka_kalibr.EditValue = 0;
            txtCzas_zloki.EditValue = 1;
            txtCzas_pomiaru.EditValue = 1;
            txtKorekta_dynamiczna.EditValue = 0;
            txtWspolczynnik_czasu_zwloki.EditValue = 0;
            txtWspolczynnik_czasu_pomiaru.EditValue = 0d; 
            txtWymag_czesc_przebiegu.EditValue = 1d;
            txtDop_zwiekszenie_odchylenia.EditValue = 0d;
            txtBezwladnosc_sensora_czas.EditValue = 0d;

        }

        public void LockFabric(bool lockIt)
        {
        }

        /// <summary>
        /// Each open dialog is told to stop communicating before it is closed and disposed.
        /// </summary>
        public void CommunicationStop()
        {
            communicationLost = true;

           if (kalibracja != null)
           {
               kalibracja.CommunicationStop();
               kalibracja.Close();
               kalibracja.Dispose();
           }

           if (dynamicMassDisplay != null)
           {
               dynamicMassDisplay.CommunicationStop();
               dynamicMassDisplay.Close();
               dynamicMassDisplay.Dispose();
           } 
        }

        /// <summary>
        /// Device.AskRegular is cleared while the mass window is up and set back at the end.
        /// </summary>
        private void ShowCalibMass()
        {
            Device.AskRegular = false;

            if (Communication.StartDynamicWeighting())
            {
                // The delay is derived from the structure's filter values, not from the editors,
                // with the sampling rate parsed from the text of the chosen
                // lPredkoscPrzetwornikaMW01 entry.
                int sleep = Utilities.GetSleepingTime(parameters.Dynamic.Filtr_typ, parameters.Dynamic.Filtr_parameter,
                                double.Parse(ListCollection.lPredkoscPrzetwornikaMW01[parameters.Dynamic.Filtr_probkowanie]));

                dynamicMassDisplay = new DynamicMassDisplay(Communication, ListCollection.lJednostkaKalibracyjna[parameters.Params.jednostka_kalibracyjna], sleep);
                // Modal: blocks until the window closes or CommunicationStop closes it.
                dynamicMassDisplay.ShowDialog();
            }

            // Runs whether or not StartDynamicWeighting succeeded, but is skipped once
            // communication is marked lost.
            if (!communicationLost)
            {
                Communication.StopDynamicWeighting();  
            }

            Device.AskRegular = true;
        }

        #region Event handler

        /// <summary>
        /// Acts only on user-modified text while online and not inside a programmatic update. The
        /// sender is a TextEdit or a SpinEdit, which derives from TextEdit.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            if ((sender as TextEdit).IsModified && !UpdateInProgress && mode != ConnectionModes.OFFLINE)
            {
                if (!ParamsToStructure())
                {
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    return;
                }
                if(SaveToRam())
                {
                    (sender as TextEdit).BackColor = Utilities.RedField;
                    Device.IsParamsSaved = false;
                }
                else
                {
                    // Undoing the edit under UpdateInProgress avoids sending it again.
                    // ParamsToStructure then brings the structure back in line with the restored
                    // editor.
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    ParamsToStructure();
                }
            }
        }

        /// <summary>
        /// Runs before the new type is committed. The parameter list for the new type is bound
        /// first, with the first entry selected, so the shared handler's ParamsToStructure sends a
        /// parameter that is valid for that type. Example: type 0 with parameter 2 changing to type
        /// 1 sends type 1 with parameter 0, and on failure restores list 0 with parameter 2.
        /// </summary>
        private void cmbFiltr_typ_EditValueChanging(object sender, ChangingEventArgs e)
        {
			int currentIndex = cmbFiltr_parameter.ItemIndex;
            // e.NewValue must be one of the type strings; a -1 from IndexOf would make the list
            // lookup throw.
            int valueIndex = Convert.ToInt32(Array.IndexOf(cmbFiltr_typ.Properties.DataSource as string[], e.NewValue));
            bool updateRunning = UpdateInProgress;

            UpdateInProgress = true;
            cmbFiltr_parameter.Properties.DataSource = ListCollection.lFiltrParametr[valueIndex];
            cmbFiltr_parameter.Properties.ForceInitialize();
            cmbFiltr_parameter.EditValue = (cmbFiltr_parameter.Properties.DataSource as string[])[0];
            cmbFiltr_parameter.Properties.DropDownRows = ListCollection.lFiltrParametr[valueIndex].Length;
            // Restored to its earlier value rather than false, so a change made during a file load
            // stays suppressed.
            UpdateInProgress = updateRunning;
		
			EditValueChanging(sender, e);
			
            // When the device write fails, ItemIndex still holds the old type, so the old list and
            // the saved parameter position are put back.
            if(e.Cancel)
			{
                UpdateInProgress = true;
                cmbFiltr_parameter.Properties.DataSource = ListCollection.lFiltrParametr[cmbFiltr_typ.ItemIndex];
                cmbFiltr_parameter.Properties.ForceInitialize();
                cmbFiltr_parameter.EditValue = (cmbFiltr_parameter.Properties.DataSource as string[])[currentIndex];
                cmbFiltr_parameter.Properties.DropDownRows = ListCollection.lFiltrParametr[cmbFiltr_typ.ItemIndex].Length;
                UpdateInProgress = updateRunning;
            }
        }

        /// <summary>
        /// Runs before the lookup commits, so ParamsToStructure still sees the old selection. The
        /// switch then overrides just the changed field with the index of e.NewValue. It matches on
        /// the designer Name, so renaming a lookup silently skips its update.
        /// </summary>
        private void EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!UpdateInProgress && mode != ConnectionModes.OFFLINE)
            { 
                ParamsToStructure();

	            switch((sender as LookUpEdit).Name)
	            {
                    case "cmbAUTOZERO_dyn_tryb":
                        parameters.Dynamic.AUTOZERO_dyn_tryb = Convert.ToUInt32(Array.IndexOf(cmbAUTOZERO_dyn_tryb.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbTryb_oddania_masy":
                        // The +1 matches the 1-based storage used by ParamsToStructure.
                        parameters.Dynamic.Tryb_oddania_masy_dynamicznej = Convert.ToUInt32(Array.IndexOf(cmbTryb_oddania_masy.Properties.DataSource as string[], e.NewValue))+1;
                        break;
                    case "cmbFunkcja_WE2":
                        parameters.Dynamic.Funkcja_WE2 = Convert.ToUInt32(Array.IndexOf(cmbFunkcja_WE2.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbFiltr_probkowanie":
                        parameters.Dynamic.Filtr_probkowanie = Convert.ToUInt32(Array.IndexOf(cmbFiltr_probkowanie.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbFiltr_parameter":
                        parameters.Dynamic.Filtr_parameter = Convert.ToUInt32(Array.IndexOf(cmbFiltr_parameter.Properties.DataSource as string[], e.NewValue));
                        break;
                    case "cmbFiltr_typ":
                        parameters.Dynamic.Filtr_typ = Convert.ToUInt32(Array.IndexOf(cmbFiltr_typ.Properties.DataSource as string[], e.NewValue));
                        break;
	            }

                if(SaveToRam())
                {
                    (sender as LookUpEdit).BackColor = Utilities.RedField;
                    Device.IsParamsSaved = false;
                }
                else
                {
                    // Cancel keeps the old selection, and the structure is rebuilt from the
                    // editors to drop the rejected value.
                    ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After a confirmation prompt, asks the device to restore its dynamic defaults, then reads
        /// them back into the structure. The read uses makeRed, so every field that changed turns
        /// red and the device is flagged unsaved.
        /// </summary>
        private void sbDomyslne_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("Domyslne1")+"\n"+LangMng.GetValue("Domyslne"), LangMng.GetValue("Attention"),
                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {   
                if (Communication.DefaultDynamicParams())
                {
                    MessBoxDlg.Show(LangMng.GetValue("DefaultOk"), LangMng.GetValue("Message"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Communication.ReadDynamicParams(parameters.Dynamic);
                    ReadFromStructureOnControl(true, true);
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("DefaultFail"), LangMng.GetValue("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
             }
        }

        private void sbKalibracja_Click(object sender, EventArgs e)
        {
            //Czy jest możliwa kalibracja
            if(Communication.IsDynamicCalibrationPossible())
            {
                // stats is filled by the dialog, then passed to NewCalibrationChartData listeners.
                DynamicCalibStats stats = new DynamicCalibStats();
                kalibracja = new CalibrationFrm(Device, Communication, parameters.Params, parameters.Dynamic, stats);
                if (kalibracja.ShowDialog() == DialogResult.OK)
                {
                    // On OK the device's new values are fetched, and only the three fields the
                    // calibration can change are compared with the editors.
                    Communication.ReadDynamicParams(parameters.Dynamic);
                    // Guards the EditValue assignments below so the edit handlers do not send them
                    // back to the device.
                    UpdateInProgress = true;
                    if (uint.Parse(txtCzas_zloki.Text) != parameters.Dynamic.Czas_zwloki)
                    {
                        Device.IsParamsSaved = false;
                        txtCzas_zloki.EditValue = parameters.Dynamic.Czas_zwloki;
                        txtCzas_zloki.BackColor = Utilities.RedField;
                        // The first stats entry, when present, receives the final times so the
                        // chart matches the device.
                        if (stats[0] != null)
                        {
                            stats[0].czas_zwloki = parameters.Dynamic.Czas_zwloki;
                        }
                    }
                    if (uint.Parse(txtCzas_pomiaru.Text) != parameters.Dynamic.Czas_pomiaru)
                    {
                        Device.IsParamsSaved = false;
                        txtCzas_pomiaru.EditValue = parameters.Dynamic.Czas_pomiaru;
                        txtCzas_pomiaru.BackColor = Utilities.RedField;
                        if (stats[0] != null)
                        {
                            stats[0].czas_pomiaru = parameters.Dynamic.Czas_pomiaru;
                        }
                    }
                    if (int.Parse(txtKorekta_dynamiczna.Text) != parameters.Dynamic.Korekta_dynamiczna)
                    {
                        Device.IsParamsSaved = false;
                        txtKorekta_dynamiczna.EditValue = parameters.Dynamic.Korekta_dynamiczna;
                        txtKorekta_dynamiczna.BackColor = Utilities.RedField;
                    }
                    UpdateInProgress = false;
                    NewCalibrationStatsEventArgs e2 = new NewCalibrationStatsEventArgs(stats);
                    OnNewCalibrationChartData(e2);
                }
                // Set back after the dialog closes, whatever its result.
                Device.AskRegular = true;
            }
        }

        #endregion

        private void OnNewCalibrationChartData(NewCalibrationStatsEventArgs e)
        {
            if (NewCalibrationChartData != null)
            {
                NewCalibrationChartData(this, e);
            }
        }

        /// <summary>
        /// Wired to the show-dynamic-mass button in the designer.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ShowCalibMass();
        }

        private void xtraTabControl1_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the measurement page's Paint event; it draws nothing.
        /// </summary>
        private void xtraTabPagePomiar_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
