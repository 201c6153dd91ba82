/*
 * A parameter-editing panel: it fills lookup combos from shared lists, shows the values held in
 * parameters.Params, copies edited values back into that structure, sends them to the device and
 * writes them to an INI file. Initialize must run first, since it binds the lists that every
 * ItemIndex read and write below depends on. Values go from parameters.Params to the editors in
 * ReadFromStructureOnControl, from the editors back to parameters.Params in ParamsToStructure, and
 * to the device in SaveToRamOverride. UpdateInProgress is shared state, raised while code rather
 * than the user sets editor values. Offline, device-bound buttons are disabled and each combo
 * selects its first entry.
 */
using System;
using System.Windows.Forms;
using MwManager.Parameters;
using MwManager.Manage;
using MwManager.Utils;
using MwManager.GUI.Controls.MwControls;

namespace MwManager.MwControls
{
    /// <summary>
    /// Kontrolka do edycji parametrów fabrycznych MWM-H
    /// </summary>
    public partial class MWMHFactoryParams : BaseParamControl
    {
        #region Control Initialize

        /// <summary>
        /// Order matters here: lists are bound before any value is selected, numeric editors get a
        /// value before the structure is read, and permission arrays are built before
        /// LockUnlockParams runs. IsParamsSaved is set only at the end, so the loading done above
        /// does not leave the control counting its own values as unsaved edits.
        /// </summary>
        private void Initialize()
        {
            // ForceInitialize makes the lookup build its items now, so later ItemIndex assignments
            // in ReadFromStructureOnControl or LoadOfflineDefault find the list already in place.
            cmbZakresAutozera.Properties.DataSource = ListCollection.lZakresAutozera;
            cmbZakresAutozera.Properties.ForceInitialize();

            cmbZakresStabilnosci.Properties.DataSource = ListCollection.lZakresStabilnosci;
            cmbZakresStabilnosci.Properties.ForceInitialize();

            cmbCzasStabilnosci.Properties.DataSource = ListCollection.lCzasStabilnosci;
            cmbCzasStabilnosci.Properties.ForceInitialize();

            cmbJednostkaKalibracyjna.Properties.DataSource = ListCollection.lJednostkaKalibracyjna;
            cmbJednostkaKalibracyjna.Properties.ForceInitialize();

            // The three division combos use three separate lists. ParamsToStructure stores each
            // selected position as a byte, so an entry's position in its list is the value the
            // device receives.
            cmbDzialkaWagi.Properties.DataSource = ListCollection.lDzialkaWagi;
            cmbDzialkaWagi.Properties.ForceInitialize();

            cmbDzialka2Wagi.Properties.DataSource = ListCollection.lDzialkaWagi2;
            cmbDzialka2Wagi.Properties.ForceInitialize();

            cmbDzialka3Wagi.Properties.DataSource = ListCollection.lDzialkaWagi3;
            cmbDzialka3Wagi.Properties.ForceInitialize();

            cmbPredkoscPrzetwornika.Properties.DataSource = ListCollection.lPredkoscPrzetwornikaMWMH;
            // DropDownRows equals the array length, so the whole converter-speed list shows
            // without scrolling.
            cmbPredkoscPrzetwornika.Properties.DropDownRows = ListCollection.lPredkoscPrzetwornikaMWMH.Length;
            cmbPredkoscPrzetwornika.Properties.ForceInitialize();

            cmbRan.Properties.DataSource = ListCollection.lRan;
            cmbRan.Properties.ForceInitialize();

            // As ChangeLanguage rebuilds it, BoolTab holds No at index 0 and Yes at index 1, and
            // that index is the byte stored in legalizowana.
            cmbLegalizowana.Properties.DataSource = BoolTab;
            cmbLegalizowana.Properties.ForceInitialize();

            // The order of these two entries is the stored typ_paraboli value: index 0 is without
            // hysteresis, 1 is with it. ChangeLanguage rebuilds the list in the same order, and
            // must keep doing so.
            cmbTypParaboli.Properties.DataSource = new string[]
                {
                    LangMng.GetValue("ParabolaSingleWithoutHysteresis"),
                    LangMng.GetValue("ParabolaSingleWithHysteresis")
                };
            cmbTypParaboli.Properties.ForceInitialize();

            cmbWypelnianieSrednia.Properties.DataSource = BoolTab;
            cmbWypelnianieSrednia.Properties.ForceInitialize();

            // inicjalizacja pól tekstowych
            txtProg1.EditValue = (double)0;
            txtProg2.EditValue = (double)0;
            txtProg3.EditValue = (double)0;
            txtProg4.EditValue = (double)0;
            txtProg5.EditValue = (double)0;
            txtProg6.EditValue = (double)0;
            txtOdchylka1.EditValue = (double)0;
            txtOdchylka2.EditValue = (double)0;
            txtOdchylka3.EditValue = (double)0;
            txtOdchylka4.EditValue = (double)0;
            txtOdchylka5.EditValue = (double)0;
            txtOdchylka6.EditValue = (double)0;
            txtZakresWagi.EditValue = (double)0;
            txtProgZakresu2.EditValue = (double)0;
            txtProgZakresu3.EditValue = (double)0;
            txtMasaOdwaznikaKalibracyjnego.EditValue = (double)0;
            txtGcor.EditValue = (double)0;
            txtWspTempZera.EditValue = (double)0;
            txtWspTempCzulosci.EditValue = (double)0;
            txtWspA0Paraboli.EditValue = (double)0;
            txtWspB0Paraboli.EditValue = (double)0;
            txtMnoznikParaboli.EditValue = (double)0;
            txtZakresParaboli.EditValue = (double)0;
            txtFiltrMinRozmiar.EditValue = (double)0;
            txtZakresDolnyFiltru.EditValue = (double)0;
            txtOpoznienieZapFiltru.EditValue = (double)0;
            txtProgRozpinaniaFiltru.EditValue = (double)0;
            txtFiltrSygnaluDoObserwacji.EditValue = (double)0;
            txtFWykladniczyAlfaMin.EditValue = (double)0;
            txtFWykladniczyAlfaMax.EditValue = (double)0;
            txtFDolnyProgZapinania.EditValue = (double)0;
            txtFDolnyMnoznikWypelniania.EditValue = (double)0;
            txtFDolnySredRozmiar.EditValue = (double)0;
            txtFDolnyMaxRozmiar.EditValue = (double)0;
            txtFDolnyMnoznikWykladniczego.EditValue = (double)0;
            txtFGornyProgZapinania.EditValue = (double)0;
            txtFGornyMnoznikWypelniania.EditValue = (double)0;
            txtFGornySredRozmiar.EditValue = (double)0;
            txtFGornyMaxRozmiar.EditValue = (double)0;
            txtFGornyMnoznikWykladniczego.EditValue = (double)0;

            // Any mode other than OFFLINE loads values. update=true keeps UpdateInProgress raised
            // while the editors are filled, and makeRed=false leaves no marks. ReadLinFromDevice
            // runs before ReadLin, the same pair and order LockFabric uses.
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                // wczytujemy parametry z konfiguratora
                ReadFromStructureOnControl(true, false);

                // wczytujemy linearyzacje
                ReadLinFromDevice();
                ReadLin(true, false);
            }
            else
            {
                // w offline'ie nie mamy dostępu do licznika
                RefreshButtonEnabled = false;
                SaveButtonEnabled = false;
                btnWyznaczMaseStart.Enabled = false;
                btnWyznaczWspKal.Enabled = false;
                sbDomyslne.Enabled = false;
                LoadOfflineDefault();
            }
			
            // From here on, permission changes on the device call PermLevelChanged for this
            // control.
            Device.PermLevelChanged += new EventHandler(PermLevelChanged);
            // Pages are picked by position, 1, 2, 4, 5 and 6, leaving 0 and 3 out. Reordering
            // pages in the designer changes which pages this array gates.
            tab_pages_perm = new DevExpress.XtraTab.XtraTabPage[] { xtraTab.TabPages[1], xtraTab.TabPages[2], xtraTab.TabPages[4],xtraTab.TabPages[5], xtraTab.TabPages[6] };
            // The remaining arrays pass editors, buttons and labels to LockUnlockParams, in three
            // separate groups.
            tab_controls_perm_enabled = new Control[]{txtZakresWagi, txtProgZakresu2, txtProgZakresu3, 
                cmbLegalizowana, cmbDzialkaWagi,cmbDzialka2Wagi, cmbDzialka3Wagi, 
                cmbJednostkaKalibracyjna,txtWspKalibracji, txtMasaStartowa, txtGcor};
            tab_controls_perm = new Control[]{sbDomyslne, 
                btnWyznaczWspTemp, txtWspTempZera, txtWspTempCzulosci};
            tab_label_perm = new Label[]{lblWyznaczWspTemp, lbWspTempZera, lbWspTempCzulosci};
            // Locked until PermLevelChanged unlocks them for ADVANCED or GOD.
            LockUnlockParams(false);

            // The loading above set editor values, so the control is marked as saved only after
            // all of it has finished.
            IsParamsSaved = true;
        }
		
        /// <summary>
        /// Selecting index 0 everywhere means that, offline, ParamsToStructure and SaveParamsToFile
        /// store 0 for every combo field until the user picks something else.
        /// </summary>
        private void LoadOfflineDefault()
        {
            cmbZakresAutozera.ItemIndex = 0;
            cmbZakresStabilnosci.ItemIndex = 0;
            cmbCzasStabilnosci.ItemIndex = 0;
            cmbJednostkaKalibracyjna.ItemIndex = 0;
            cmbDzialkaWagi.ItemIndex = 0;
            cmbDzialka2Wagi.ItemIndex = 0;
            cmbDzialka3Wagi.ItemIndex = 0;
            cmbPredkoscPrzetwornika.ItemIndex = 0;
            cmbRan.ItemIndex = 0;
            cmbLegalizowana.ItemIndex = 0;
            cmbTypParaboli.ItemIndex = 0;
            cmbWypelnianieSrednia.ItemIndex = 0;
        }

        /// <summary>
        /// Unlocking enables linearization and, only in ONLINE mode, rereads it from the device. In
        /// OFFLINE mode the linearization buttons are disabled whatever Lock is, even right after
        /// EnableLinearity(true). A mode that is neither ONLINE nor OFFLINE gets only the
        /// EnableLinearity call.
        /// </summary>
        public void LockFabric(bool Lock)
        {
            EnableLinearity(!Lock);
            if (!Lock && ConnectionMode == ConnectionModes.ONLINE)
            {
                ReadLinFromDevice();
                ReadLin(true, false);
            }
            if (ConnectionMode == ConnectionModes.OFFLINE)
            {
                EnableWyznLinButtons(false);
            }
        }

        /// <summary>
        /// Only the factory number editor is toggled. Its value is still parsed and stored by
        /// ParamsToStructure even while it is disabled.
        /// </summary>
        public void LockFabricNr(bool Lock)
        {
            txtNumerFabryczny.Enabled = !Lock;
        }		
        #endregion

        /// <summary>
        /// Returns the displayed text, not the index, so the result follows both the current
        /// selection and the list's contents.
        /// </summary>
        public string CalibSymbol
        {
            get { return cmbJednostkaKalibracyjna.Text; }
        }

        /// <summary>
        /// Does not read the editors: it sends whatever parameters.Params holds at that moment and
        /// returns the result of Communication.SaveParams.
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            return Communication.SaveParams(parameters.Params);
        }

        /// <summary>
        /// Resets the red marks on every page, editors inside groups and panels included.
        /// </summary>
        protected override void ClearRedFields()
        {
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTab.TabPages)
                ClearRed(page);
        }

        /// <summary>
        /// Any TextEdit gets a white background and is not searched further; every other control is
        /// searched recursively, so editors inside group controls and panels are reached.
        /// DevExpress lookups derive from TextEdit, so the combos are reset as well.
        /// </summary>
        private void ClearRed(Control parent)
        {
            foreach (Control item in parent.Controls)
            {
                if (item is DevExpress.XtraEditors.TextEdit)
                    item.BackColor = System.Drawing.Color.White;
                else
                    ClearRed(item);
            }
        }

        /// <summary>
        /// Translates every caption and then rebuilds the Yes/No and parabola lists in the new
        /// language, keeping their selections.
        /// </summary>
        public override void ChangeLanguage()
        {
            // The base captions are set first; the lines below then set the captions this panel
            // owns.
            base.ChangeLanguage();

            ceCzyscProgi.Text = LangMng.GetValue("CzyscZProgami");
            gParametryFabyczne.Text = LangMng.GetValue("FactorySet");
            sbDomyslne.Text = LangMng.GetValue("sbDomyslne");
            lLicznikKalibracji.Text = LangMng.GetValue("lLicznikKalibracji");
            lPredkoscPrzetwornika.Text = LangMng.GetValue("lPredkoscPrzetwornika");
            lbGcor.Text = LangMng.GetValue("gcor");
            lbWspolczynnikKalibracji.Text = LangMng.GetValue("WspKal");
            lZakresWagi.Text = LangMng.GetValue("ZakresWagi");
            lProgZakresu2.Text = LangMng.GetValue("Prog2");
            lProgZakresu3.Text = LangMng.GetValue("Prog3");
            lMasaStartowa.Text = LangMng.GetValue("MasaStartowa");
            lMasaOdwaznikaKalibracyjnego.Text = LangMng.GetValue("OdwKalib");
            lNumerFabryczny.Text = LangMng.GetValue("NumFab");
            lbDzialkaWagi.Text = LangMng.GetValue("DzIW");
            lbDzialka2Wagi.Text = LangMng.GetValue("DzIIW");
            lbDzialka3Wagi.Text = LangMng.GetValue("DzIIIW");
            lbZakresAutozera.Text = LangMng.GetValue("ZakresAtiozera");
            lbZakresStabilnosci.Text = LangMng.GetValue("ZakresStabil");
            lbCzasStabilnosci.Text = LangMng.GetValue("CzasStabil");
            lbJednostkaKalibracyjna.Text = LangMng.GetValue("JednKalib");
            lblDzialki.Text = LangMng.GetValue("lbDzialki");
            lbRan.Text = LangMng.GetValue("Ran");
            cbGetDzialki.Text = LangMng.GetValue("cbGetDzialki");
            // Translations store line breaks as a literal backslash followed by n; Replace turns
            // them into real newlines for two-line labels.
            lblWyznWspKal.Text = LangMng.GetValue("btnWyznaczWspKal").Replace("\\n", "\n");
            lblWyznaczMStart.Text = LangMng.GetValue("btnWyznaczMaseStart").Replace("\\n", "\n");
            lbLegalizowana.Text = LangMng.GetValue("Legalizowana");
            lblProg.Text = LangMng.GetValue("lblProg");
            lblOdchylka.Text = LangMng.GetValue("lblOdchylka");
            sbKorekcjaLiniowosci.Text = LangMng.GetValue("sbKorekcjaLiniowosci");

            xtraTabPageKalib.Text = LangMng.GetValue("ParamKalib");
            xtraTabPageLiniowosc.Text = LangMng.GetValue("LinearSet");
            xtraTabPageWazenia.Text = LangMng.GetValue("ParamWazenia");
            xtraTabPageFabric.Text = LangMng.GetValue("ParamFabric");
            xtraTabPagePrzetwornik.Text = LangMng.GetValue("ParamPrzetwornik");
            xtraTabPageParabola.Text = LangMng.GetValue("ParamParabola");
            xtraTabPageFiltrWazStatyczne.Text = LangMng.GetValue("ParamFiltrStatyczny");

            // Captions only this panel has: temperature, parabola and static filter.
            foreach (Control c in new Control[] { lblWyznaczWspTemp, lbWspTempZera, lbWspTempCzulosci, cbGetDzialkiTemp,
                lblDzialkiTemp, lblWyznaczWspParaboli, lbTypParaboli, lbWspA0Paraboli, lbWspB0Paraboli, lbMnoznikParaboli,
                lbZakresParaboli, gcFiltrStrefaGorna, gcFiltrStrefaDolna, lbFiltrMinRozmiar, lbZakresDolnyFiltru,
                lbOpoznienieZapFiltru, lbProgRozpinaniaFiltru, lbFiltrSygnaluDoObserwacji, lbFWykladniczyAlfaMin,
                lbFWykladniczyAlfaMax, lbWypelnianieSrednia, lbFiltrProgZapinania, lbFiltrMnoznikWypelniania,
                lbFiltrSredRozmiar, lbFiltrMaxRozmiar, lbFiltrMnoznikWykladniczego })
                c.Text = LangMng.GetValue(c.Name).Replace("\\n", "\n");

            // BoolTab is replaced, not edited, so both combos that share it get the new array
            // through SetList.
            BoolTab = new string[] { LangMng.GetValue("No"), LangMng.GetValue("Yes") };
            // The flag keeps the re-selection from being sent as a user edit.
            UpdateInProgress = true;
            SetList(cmbLegalizowana, BoolTab);
            SetList(cmbWypelnianieSrednia, BoolTab);
            SetList(cmbTypParaboli, new string[] { LangMng.GetValue("ParabolaSingleWithoutHysteresis"), LangMng.GetValue("ParabolaSingleWithHysteresis") });
            UpdateInProgress = false;
        }

        /// <summary>
        /// Keeps the selection by position across a list swap. Example: cmbLegalizowana at index 1
        /// (Yes) is rebound to the new BoolTab and set to list[1], the translated Yes. The new list
        /// needs at least index+1 entries, and with ItemIndex at -1 (nothing selected) list[-1]
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void SetList(DevExpress.XtraEditors.LookUpEdit combo, string[] list)
        {
            int index = combo.ItemIndex;
            combo.Properties.DataSource = list;
            combo.Properties.ForceInitialize();
            combo.EditValue = list[index];
        }

        /// <summary>
        /// Only stops mass watching; nothing else is torn down here.
        /// </summary>
        public void CommunicationStop()
        {
            StopWatchingMass();
        }

        #region Read/Save Params

        /// <summary>
        /// Read params from structure on control form ( parameters.ReadParams() )
        /// </summary>
        protected override void ReadFromStructureOnControl(bool update, bool makeRed)
        {
            // The |= operator does not short-circuit, so every ReadSingle runs. A true result from
            // any one of them marks the device's parameters as unsaved. Combo fields are cast to
            // int to serve as list positions, and numeric fields are passed as they are.
            bool save = false;

            // The flag is raised only when update is true, but it is cleared unconditionally at
            // the end, so a caller passing false that had already raised it loses it.
            if (update) UpdateInProgress = true;

            save |= ReadSingle(makeRed, (int)parameters.Params.dzialka_wagi, cmbDzialkaWagi);
            save |= ReadSingle(makeRed, (int)parameters.Params.dzialka2_wagi, cmbDzialka2Wagi);
            save |= ReadSingle(makeRed, (int)parameters.Params.dzialka3_wagi, cmbDzialka3Wagi);
            save |= ReadSingle(makeRed, (int)parameters.Params.zakres_autozera, cmbZakresAutozera);
            save |= ReadSingle(makeRed, (int)parameters.Params.zakres_stabilnosci, cmbZakresStabilnosci);
            save |= ReadSingle(makeRed, (int)parameters.Params.czas_stabilnosci, cmbCzasStabilnosci);
            save |= ReadSingle(makeRed, (int)parameters.Params.jednostka_kalibracyjna, cmbJednostkaKalibracyjna);
            save |= ReadSingle(makeRed, (int)parameters.Params.ran, cmbRan);
            save |= ReadSingle(makeRed, (int)parameters.Params.legalizowana, cmbLegalizowana);
            save |= ReadSingle(makeRed, (int)parameters.Params.predkosc_przetwornika, cmbPredkoscPrzetwornika);
            save |= ReadSingle(makeRed, parameters.Params.gcor, txtGcor);
            save |= ReadSingle(makeRed, parameters.Params.wsp_kalibracji, txtWspKalibracji);
            save |= ReadSingle(makeRed, parameters.Params.zakres_wagi, txtZakresWagi);
            save |= ReadSingle(makeRed, parameters.Params.prog_zakresu2, txtProgZakresu2);
            save |= ReadSingle(makeRed, parameters.Params.prog_zakresu3, txtProgZakresu3);
            save |= ReadSingle(makeRed, parameters.Params.masa_startowa, txtMasaStartowa);
            save |= ReadSingle(makeRed, parameters.Params.masa_odwaznika_kal, txtMasaOdwaznikaKalibracyjnego);
            // nr_fabryczny is written back by ParamsToStructure. licznik_zapisow, shown on the
            // next line, is not written back there or to the file, so in this control it is
            // display-only.
            save |= ReadSingle(makeRed, parameters.Params.nr_fabryczny, txtNumerFabryczny);
            save |= ReadSingle(makeRed, parameters.Params.licznik_zapisow, txtLicznikKalibracji);
            save |= ReadSingle(makeRed, parameters.Params.wsp_temp_zera, txtWspTempZera);
            save |= ReadSingle(makeRed, parameters.Params.wsp_temp_czulosc, txtWspTempCzulosci);
            save |= ReadSingle(makeRed, (int)parameters.Params.typ_paraboli, cmbTypParaboli);
            save |= ReadSingle(makeRed, parameters.Params.wsp_a0_paraboli, txtWspA0Paraboli);
            save |= ReadSingle(makeRed, parameters.Params.wsp_b0_paraboli, txtWspB0Paraboli);
            save |= ReadSingle(makeRed, parameters.Params.mnoznik_paraboli, txtMnoznikParaboli);
            save |= ReadSingle(makeRed, parameters.Params.zakres_paraboli, txtZakresParaboli);
            save |= ReadSingle(makeRed, parameters.Params.filtr_def_min_rozmiar, txtFiltrMinRozmiar);
            save |= ReadSingle(makeRed, parameters.Params.filtr_def_gorny_sred_rozmiar, txtFGornySredRozmiar);
            save |= ReadSingle(makeRed, parameters.Params.filtr_def_gorny_max_rozmiar, txtFGornyMaxRozmiar);
            save |= ReadSingle(makeRed, parameters.Params.filtr_def_dolny_sred_rozmiar, txtFDolnySredRozmiar);
            save |= ReadSingle(makeRed, parameters.Params.filtr_def_dolny_max_rozmiar, txtFDolnyMaxRozmiar);
            save |= ReadSingle(makeRed, parameters.Params.zakres_dolny_filtru, txtZakresDolnyFiltru);
            // Pairs here do not follow names: badanie_nachylenia is edited through
            // txtOpoznienieZapFiltru, and dlugosc_sredniej_nachylenia, below, through
            // txtFiltrSygnaluDoObserwacji. Keep these pairs matched in ParamsToStructure and the
            // file keys.
            save |= ReadSingle(makeRed, parameters.Params.badanie_nachylenia, txtOpoznienieZapFiltru);
            save |= ReadSingle(makeRed, parameters.Params.prog_gorny_zapinania_filtru, txtFGornyProgZapinania);
            save |= ReadSingle(makeRed, parameters.Params.prog_dolny_zapinania_filtru, txtFDolnyProgZapinania);
            save |= ReadSingle(makeRed, parameters.Params.prog_rozpinania_filtru, txtProgRozpinaniaFiltru);
            save |= ReadSingle(makeRed, parameters.Params.mnoznik_wypelniania_filtru_gorny, txtFGornyMnoznikWypelniania);
            save |= ReadSingle(makeRed, parameters.Params.mnoznik_wypelniania_filtru_dolny, txtFDolnyMnoznikWypelniania);
            save |= ReadSingle(makeRed, parameters.Params.alfa_min, txtFWykladniczyAlfaMin);
            save |= ReadSingle(makeRed, parameters.Params.alfa_max, txtFWykladniczyAlfaMax);
            save |= ReadSingle(makeRed, parameters.Params.mnoznik_wykladniczego_dolny, txtFDolnyMnoznikWykladniczego);
            save |= ReadSingle(makeRed, parameters.Params.mnoznik_wykladniczego_gorny, txtFGornyMnoznikWykladniczego);
            save |= ReadSingle(makeRed, (int)parameters.Params.wypelnianie_fil_wart_usred, cmbWypelnianieSrednia);
            save |= ReadSingle(makeRed, (int)parameters.Params.dlugosc_sredniej_nachylenia, txtFiltrSygnaluDoObserwacji);

            // Device.IsParamsSaved is only ever cleared here, never set back to true.
            if (save)
                Device.IsParamsSaved = false;

            UpdateInProgress = false;
        }

        /// <summary>
        /// Read params from controls and write them in structure ( parameters.SaveParams() )
        /// </summary>
        /// <returns>Status</returns>
        protected override bool ParamsToStructure()
        {
            // All conversions share one try block. The first failure skips the rest, leaves the
            // fields already assigned in place, logs the exception and returns false. The text
            // fields are parsed with the current culture, so "9,81" is 9.81 under a culture with a
            // comma decimal separator.
            bool ret = false;

            try
            {
                #region Params

                // ItemIndex is -1 when nothing is selected, and Convert.ToByte(-1) throws
                // OverflowException, which makes the whole method return false.
                parameters.Params.dzialka_wagi = Convert.ToByte(cmbDzialkaWagi.ItemIndex);
                parameters.Params.dzialka2_wagi = Convert.ToByte(cmbDzialka2Wagi.ItemIndex);
                parameters.Params.dzialka3_wagi = Convert.ToByte(cmbDzialka3Wagi.ItemIndex);
                parameters.Params.zakres_autozera = Convert.ToByte(cmbZakresAutozera.ItemIndex);
                parameters.Params.zakres_stabilnosci = Convert.ToByte(cmbZakresStabilnosci.ItemIndex);
                parameters.Params.czas_stabilnosci = Convert.ToByte(cmbCzasStabilnosci.ItemIndex);
                parameters.Params.jednostka_kalibracyjna = Convert.ToByte(cmbJednostkaKalibracyjna.ItemIndex);
                parameters.Params.ran = Convert.ToByte(cmbRan.ItemIndex);
                parameters.Params.legalizowana = Convert.ToByte(cmbLegalizowana.ItemIndex);
                parameters.Params.gcor = float.Parse(txtGcor.Text);
                parameters.Params.wsp_kalibracji = float.Parse(txtWspKalibracji.Text);
                parameters.Params.zakres_wagi = float.Parse(txtZakresWagi.Text);
                parameters.Params.prog_zakresu2 = float.Parse(txtProgZakresu2.Text);
                parameters.Params.prog_zakresu3 = float.Parse(txtProgZakresu3.Text);
                // int.Parse rejects a decimal point or comma, so a starting mass such as "12.5"
                // fails the whole conversion. The same holds for the factory number and every
                // other field parsed as int.
                parameters.Params.masa_startowa = int.Parse(txtMasaStartowa.Text);
                parameters.Params.masa_odwaznika_kal = float.Parse(txtMasaOdwaznikaKalibracyjnego.Text);
                parameters.Params.nr_fabryczny = int.Parse(txtNumerFabryczny.Text);
                // Set here rather than among the other combos, but it still stores a list
                // position, the same as the rest.
                parameters.Params.predkosc_przetwornika = Convert.ToByte(cmbPredkoscPrzetwornika.ItemIndex);
                parameters.Params.wsp_temp_zera = double.Parse(txtWspTempZera.Text);
                parameters.Params.wsp_temp_czulosc = double.Parse(txtWspTempCzulosci.Text);
                parameters.Params.typ_paraboli = Convert.ToByte(cmbTypParaboli.ItemIndex);
                parameters.Params.wsp_a0_paraboli = float.Parse(txtWspA0Paraboli.Text);
                parameters.Params.wsp_b0_paraboli = float.Parse(txtWspB0Paraboli.Text);
                parameters.Params.mnoznik_paraboli = float.Parse(txtMnoznikParaboli.Text);
                parameters.Params.zakres_paraboli = int.Parse(txtZakresParaboli.Text);
                parameters.Params.filtr_def_min_rozmiar = int.Parse(txtFiltrMinRozmiar.Text);
                parameters.Params.filtr_def_gorny_sred_rozmiar = int.Parse(txtFGornySredRozmiar.Text);
                parameters.Params.filtr_def_gorny_max_rozmiar = int.Parse(txtFGornyMaxRozmiar.Text);
                parameters.Params.filtr_def_dolny_sred_rozmiar = int.Parse(txtFDolnySredRozmiar.Text);
                parameters.Params.filtr_def_dolny_max_rozmiar = int.Parse(txtFDolnyMaxRozmiar.Text);
                parameters.Params.zakres_dolny_filtru = int.Parse(txtZakresDolnyFiltru.Text);
                parameters.Params.badanie_nachylenia = int.Parse(txtOpoznienieZapFiltru.Text);
                parameters.Params.prog_gorny_zapinania_filtru = float.Parse(txtFGornyProgZapinania.Text);
                parameters.Params.prog_dolny_zapinania_filtru = float.Parse(txtFDolnyProgZapinania.Text);
                parameters.Params.prog_rozpinania_filtru = float.Parse(txtProgRozpinaniaFiltru.Text);
                parameters.Params.mnoznik_wypelniania_filtru_gorny = float.Parse(txtFGornyMnoznikWypelniania.Text);
                parameters.Params.mnoznik_wypelniania_filtru_dolny = float.Parse(txtFDolnyMnoznikWypelniania.Text);
                parameters.Params.alfa_min = float.Parse(txtFWykladniczyAlfaMin.Text);
                parameters.Params.alfa_max = float.Parse(txtFWykladniczyAlfaMax.Text);
                parameters.Params.mnoznik_wykladniczego_dolny = float.Parse(txtFDolnyMnoznikWykladniczego.Text);
                parameters.Params.mnoznik_wykladniczego_gorny = float.Parse(txtFGornyMnoznikWykladniczego.Text);
                parameters.Params.wypelnianie_fil_wart_usred = Convert.ToByte(cmbWypelnianieSrednia.ItemIndex);
                // byte.Parse only accepts 0 to 255; for example, "256" throws OverflowException
                // and the method returns false.
                parameters.Params.dlugosc_sredniej_nachylenia = byte.Parse(txtFiltrSygnaluDoObserwacji.Text);

                #endregion

                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                Logger.Log(ex.ToString());
            }

            return ret;
        }
        #endregion

        #region Save / Load parameters to .mwp2 file
        /// <summary>
        /// Each value goes under FACTORY with a fixed key from 001 to 043. The key number alone
        /// identifies the field, so any reader must use the same numbering. Combos are written as
        /// list positions, and decimal fields are parsed with the current culture and written in
        /// invariant culture, so "0,5" becomes "0.5". Integer fields are copied as raw text without
        /// parsing.
        /// </summary>
        public override bool SaveParamsToFile(IniFile file)
        {
            try
            {
                // Zapis do pliku ini
                file.IniWriteValue("FACTORY", "001", cmbDzialkaWagi.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "002", cmbDzialka2Wagi.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "003", cmbDzialka3Wagi.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "004", cmbZakresAutozera.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "005", cmbZakresStabilnosci.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "006", cmbCzasStabilnosci.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "007", cmbJednostkaKalibracyjna.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "008", cmbRan.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "009", cmbLegalizowana.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "010", float.Parse(txtGcor.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "011", float.Parse(txtWspKalibracji.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "012", float.Parse(txtZakresWagi.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "013", float.Parse(txtProgZakresu2.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "014", float.Parse(txtProgZakresu3.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                // The starting mass and the factory number, at 017, are written as raw text,
                // unlike most numeric fields here.
                file.IniWriteValue("FACTORY", "015", txtMasaStartowa.Text);
                file.IniWriteValue("FACTORY", "016", float.Parse(txtMasaOdwaznikaKalibracyjnego.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "017", txtNumerFabryczny.Text);
                file.IniWriteValue("FACTORY", "018", cmbPredkoscPrzetwornika.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "019", double.Parse(txtWspTempZera.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "020", double.Parse(txtWspTempCzulosci.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "021", cmbTypParaboli.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "022", float.Parse(txtWspA0Paraboli.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "023", float.Parse(txtWspB0Paraboli.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "024", float.Parse(txtMnoznikParaboli.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                // The parabola range and all filter sizes are written as raw text.
                file.IniWriteValue("FACTORY", "025", txtZakresParaboli.Text);
                file.IniWriteValue("FACTORY", "026", txtFiltrMinRozmiar.Text);
                file.IniWriteValue("FACTORY", "027", txtZakresDolnyFiltru.Text);
                file.IniWriteValue("FACTORY", "028", txtOpoznienieZapFiltru.Text);
                file.IniWriteValue("FACTORY", "029", float.Parse(txtProgRozpinaniaFiltru.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Key 030 holds the text of txtFiltrSygnaluDoObserwacji, the editor paired with
                // dlugosc_sredniej_nachylenia.
                file.IniWriteValue("FACTORY", "030", txtFiltrSygnaluDoObserwacji.Text);
                file.IniWriteValue("FACTORY", "031", float.Parse(txtFWykladniczyAlfaMin.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "032", float.Parse(txtFWykladniczyAlfaMax.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "033", cmbWypelnianieSrednia.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "034", float.Parse(txtFDolnyProgZapinania.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "035", float.Parse(txtFGornyProgZapinania.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "036", float.Parse(txtFDolnyMnoznikWypelniania.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "037", float.Parse(txtFGornyMnoznikWypelniania.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "038", txtFDolnySredRozmiar.Text);
                file.IniWriteValue("FACTORY", "039", txtFGornySredRozmiar.Text);
                file.IniWriteValue("FACTORY", "040", txtFDolnyMaxRozmiar.Text);
                file.IniWriteValue("FACTORY", "041", txtFGornyMaxRozmiar.Text);
                file.IniWriteValue("FACTORY", "042", float.Parse(txtFDolnyMnoznikWykladniczego.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "043", float.Parse(txtFGornyMnoznikWykladniczego.Text).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            catch
            {
                // Any parse failure ends writing, without logging. The IniWriteValue calls already
                // made are not undone by this method.
                return false;
            }

            // Reached only when all 43 keys were written without an exception.
            return true;
        }
        #endregion
    }
}
