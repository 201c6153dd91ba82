/*
 * Moves a weighing module's factory and linearity settings between an INI file, the editors of
 * this panel, the in-memory parameter structure and the device, and drives the measurement of
 * linearity deviations. File reads fill the editors while UpdateInProgress is set. When anything
 * changed and the panel is not offline, the editors are then copied into the structure and the
 * device parameters are marked unsaved. A deviation is measured by asking the user to load a
 * threshold mass and taking threshold minus net from the module. If no stable reading is available
 * at once, StartWatchingMass stores the target editors and MassChanged completes the measurement
 * on a later stable reading. Permission changes show, hide or disable groups of pages and
 * controls, and the two handlers at the end ask the module to compute a calibration factor or a
 * start mass and then reload the parameters.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MwManager.Weight;
using MwManager.Utils;
using MwManager.Manage;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Point = System.Drawing.Point;
using MwManager.Forms;
using System.Globalization;
using System.Timers;
using DevExpress.XtraEditors.Controls;

namespace MwManager.MwControls
{
    public partial class MWMHFactoryParams : MwManager.GUI.Controls.MwControls.BaseParamControl
    {
        /// <summary>
        /// Zapis ustawien liniowosci do pliku
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public bool SaveLinToFile(IniFile file)
        {
            // Writes the six thresholds to keys 001–006 and the six deviations to keys 007–012 of
            // section LINEAR, the same mapping ReadLinFormFile reads back. Each text is parsed
            // with the current culture and written with the invariant culture, so "12,5" shown
            // under a comma-decimal culture is stored as "12.5".
            try
            {
                file.IniWriteValue("LINEAR", "001", float.Parse(txtProg1.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "002", float.Parse(txtProg2.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "003", float.Parse(txtProg3.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "004", float.Parse(txtProg4.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "005", float.Parse(txtProg5.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "006", float.Parse(txtProg6.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "007", float.Parse(txtOdchylka1.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "008", float.Parse(txtOdchylka2.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "009", float.Parse(txtOdchylka3.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "010", float.Parse(txtOdchylka4.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "011", float.Parse(txtOdchylka5.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "012", float.Parse(txtOdchylka6.Text).ToString(CultureInfo.InvariantCulture));
            }
            catch
            {
                // Any field that does not parse, such as an empty or non-numeric text, ends the
                // method here with false; this method does not undo keys already written for
                // earlier fields.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Odczyt parametrow wagi z pliku
        /// </summary>
        /// <param name="file"></param>
        /// <param name="groups"></param>
        /// <param name="readedVersion"></param>
        /// <returns></returns>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // The flag is held for the whole read and cleared in the finally block, so it is reset
            // even when a read throws.
            UpdateInProgress = true;
            bool retVal = true;
            bool paramsChanged = false;

            try
            {
                // Each flag in groups selects one block of FACTORY keys. The key numbers are not
                // contiguous per group (009 sits in the legalisation group), so each key must stay
                // paired with its control to match files already saved.
                if ((groups & SavingParamGroups.FABRIC_KALIBRACYJNE) == SavingParamGroups.FABRIC_KALIBRACYJNE)
                {
                    // |= is used rather than ||, so every read in a block runs even after an
                    // earlier one has already returned true.
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "001", cmbDzialkaWagi);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "002", cmbDzialka2Wagi);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "003", cmbDzialka3Wagi);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "007", cmbJednostkaKalibracyjna);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "012", txtZakresWagi);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "013", txtProgZakresu2);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "014", txtProgZakresu3);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "016", txtMasaOdwaznikaKalibracyjnego);
                }
                if ((groups & SavingParamGroups.FABRIC_LEGALIZOWANA) == SavingParamGroups.FABRIC_LEGALIZOWANA)
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "009", cmbLegalizowana);
                }
                if (((groups & SavingParamGroups.FABRIC_WAŻENIA_PRZETWORNIKA) == SavingParamGroups.FABRIC_WAŻENIA_PRZETWORNIKA))
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "004", cmbZakresAutozera);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "005", cmbZakresStabilnosci);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "006", cmbCzasStabilnosci);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "008", cmbRan);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "018", cmbPredkoscPrzetwornika);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "019", txtWspTempZera);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "020", txtWspTempCzulosci);
                }
                if (((groups & SavingParamGroups.FABRIC_GCOR) == SavingParamGroups.FABRIC_GCOR))
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "010", txtGcor);
                }

                if (((groups & SavingParamGroups.FABRIC_WSP_KALIB) == SavingParamGroups.FABRIC_WSP_KALIB))
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "011", txtWspKalibracji);
                }
                if (((groups & SavingParamGroups.FABRIC_MASA_STARTOWA) == SavingParamGroups.FABRIC_MASA_STARTOWA))
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "015", txtMasaStartowa);
                }
                if (((groups & SavingParamGroups.FABRIC_PARABOLA) == SavingParamGroups.FABRIC_PARABOLA))
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "021", cmbTypParaboli);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "022", txtWspA0Paraboli);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "023", txtWspB0Paraboli);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "024", txtMnoznikParaboli);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "025", txtZakresParaboli);
                }

                if (((groups & SavingParamGroups.FABRIC_FILTR_STATYCZNY) == SavingParamGroups.FABRIC_FILTR_STATYCZNY))
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "026", txtFiltrMinRozmiar);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "027", txtZakresDolnyFiltru);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "028", txtOpoznienieZapFiltru);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "029", txtProgRozpinaniaFiltru);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "030", txtFiltrSygnaluDoObserwacji);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "031", txtFWykladniczyAlfaMin);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "032", txtFWykladniczyAlfaMax);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "033", cmbWypelnianieSrednia);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "034", txtFDolnyProgZapinania);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "035", txtFGornyProgZapinania);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "036", txtFDolnyMnoznikWypelniania);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "037", txtFGornyMnoznikWypelniania);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "038", txtFDolnySredRozmiar);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "039", txtFGornySredRozmiar);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "040", txtFDolnyMaxRozmiar);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "041", txtFGornyMaxRozmiar);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "042", txtFDolnyMnoznikWykladniczego);
                    paramsChanged |= ReadSingleParamsFromFile(file, "FACTORY", "043", txtFGornyMnoznikWykladniczego);
                }

                // The structure is synchronised once, after all selected groups are read, and only
                // when some read returned true; in OFFLINE mode the editors are updated but the
                // structure and the unsaved flag are left alone.
                if (paramsChanged)
                {
                    //Synchronizacja sstruktury
                    if (ConnectionMode != ConnectionModes.OFFLINE)
                    {
                        ParamsToStructure();
                        Device.IsParamsSaved = false;
                    }
                }
            }
            catch
            {
                // An exception from any read or from ParamsToStructure makes the result false;
                // editors filled before the failure keep their new values.
                retVal = false;
            }
            finally
            {
                UpdateInProgress = false;
            }
            return retVal;
        }

        /// <summary>
        /// Odczyt ustawien liniowosci z pliku
        /// </summary>
        /// <param name="file"></param>
        /// <param name="groups"></param>
        /// <param name="readedVersion"></param>
        /// <returns></returns>
        public bool ReadLinFormFile(MwManager.Utils.IniFile file, MwManager.Utils.SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool retVal = true;
            bool paramsChanged = false;

            try
            {
                // Only the FABRIC_LINIOWOSC flag is checked here; with it clear nothing is read
                // and the method returns true.
                if ((groups & SavingParamGroups.FABRIC_LINIOWOSC) == SavingParamGroups.FABRIC_LINIOWOSC)
                {
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "001", txtProg1);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "002", txtProg2);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "003", txtProg3);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "004", txtProg4);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "005", txtProg5);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "006", txtProg6);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "007", txtOdchylka1);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "008", txtOdchylka2);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "009", txtOdchylka3);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "010", txtOdchylka4);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "011", txtOdchylka5);
                    paramsChanged |= ReadSingleParamsFromFile(file, "LINEAR", "012", txtOdchylka6);
                }

                // Same rule as for factory parameters: copy into the structure through
                // LinToStructure and mark unsaved only when a value changed and the panel is not
                // offline.
                if (paramsChanged)
                {
                    //Synchronizacja sstruktury
                    if (ConnectionMode != ConnectionModes.OFFLINE)
                    {
                        LinToStructure();
                        Device.IsParamsSaved = false;
                    }
                }
            }
            catch
            {
                retVal = false;
            }
            finally
            {
                UpdateInProgress = false;
            }
            return retVal;
        }

        /// <summary>
        /// Zmiana masy
        /// </summary>
        /// <param name="meas"></param>
        /// <param name="PlatformId"></param>
        /// <param name="notStandard"></param>
        public void MassChanged(Measurement meas, byte PlatformId, bool notStandard)
        {
            // Readings flagged notStandard are ignored entirely, including the division display
            // below.
            if (notStandard)
                return;

            txtDzialki.Text = meas.dzialki;
            //Wyznaczanie liniowosci z masy
            if (LinWaitingForStable && meas.IsStable)
            {
                double netto = 0;
                double prog = 0;
                netto = Convert.ToDouble(meas.netto);
                prog = double.Parse(txtProg.Text);
                // Cleared before the editor is touched, so a reading that arrives during
                // validation does not start the calculation again.
                LinWaitingForStable = false;
                txtOdchylka.EditValue = Convert.ToSingle(prog - netto);
                // Marking the editor modified and calling the validation handler directly sends
                // the value through the same path as a manual edit.
                txtOdchylka.IsModified = true;
                txtLin_Validated(txtOdchylka, EventArgs.Empty);
                // Must stay last: it sets txtProg and txtOdchylka to null, and both are used
                // above.
                StopWatchingMass();
            }
        }

   
        /// <summary>
        /// Odswiezenie parametrow liniowosci
        /// </summary>
        /// <param name="update"></param>
        /// <param name="MakeRed"></param>
        public void RefreshLinParams(bool update, bool MakeRed)
        {
            // Passes both flags straight to ReadLin, which reloads the twelve linearity editors
            // from parameters.Linearity.
            ReadLin(update, MakeRed);
        }

        /// <summary>
        /// Zmiana dzialki temperaturowej
        /// </summary>
        /// <param name="tempDiv"></param>
        public void TempDivChanged(string tempDiv)
        {
            txtDzialkiTemp.Text = tempDiv;
        }

        /// <summary>
        /// Zmiana poziomu uzytkownika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PermLevelChanged(object sender, EventArgs e)
        {
            // A hidden panel is left as it is. Only ADVANCED and GOD unlock it, and other levels
            // lock it.
            if (Visible)
            {
                if (Device.PermLevel == UserPerm.ADVANCED)
                {
                    LockUnlockParams(true);
                }
                else if (Device.PermLevel == UserPerm.GOD)
                {
                    LockUnlockParams(true);
                }
                else
                {
                    LockUnlockParams(false);
                }
            }
        }

        /// <summary>
        /// Applies one state to four lists. Pages, controls and labels in tab_pages_perm,
        /// tab_controls_perm and tab_label_perm are shown or hidden, while those in
        /// tab_controls_perm_enabled are only enabled or disabled.
        /// </summary>
        private void LockUnlockParams(bool unlocked)
        {
            foreach (XtraTabPage p in tab_pages_perm)
            {
                p.PageVisible = unlocked;
            }
            foreach (Control c in tab_controls_perm)
            {
                c.Visible = unlocked;
            }
            foreach (Label lbl in tab_label_perm)
            {
                lbl.Visible = unlocked;
            }
            foreach (Control c in tab_controls_perm_enabled)
            {
                c.Enabled = unlocked;
            }
        }

        /// <summary>
        /// Rozpoczecie nasluchiwania masy dla liniowosci
        /// </summary>
        /// <param name="Prog"></param>
        /// <param name="Odchylka"></param>
        private void StartWatchingMass(TextEdit Prog, TextEdit Odchylka)
        {
            // The two editors are kept in fields because MassChanged, called later with a new
            // measurement, reads the threshold from txtProg and writes the result into
            // txtOdchylka.
            txtProg = Prog;
            txtOdchylka = Odchylka;
            LinWaitingForStable = true;
            LinStartTime = DateTime.Now;
            // Disabling every linearity editor and button stops the user from starting a second
            // measurement or changing a threshold while one is pending.
            EnableLinearity(false);
            // LinStartTime and LinTimer are set here and reset together in StopWatchingMass.
            LinTimer.Start();
        }

        /// <summary>
        /// Zaprzestanie nasluchiwania masy dla liniowosci
        /// </summary>
        private void StopWatchingMass()
        {
            // With both editors null and LinWaitingForStable false, a later MassChanged call
            // updates only the division display.
            txtProg = null;
            txtOdchylka = null;
            LinWaitingForStable = false;
            LinStartTime = DateTime.MinValue;
            EnableLinearity(true);
            LinTimer.Stop();
        }

        #region Linearity

        /// <summary>
        /// Odczyt wartosci liniowosci ze struktury do formatki
        /// </summary>
        /// <param name="update"></param>
        /// <param name="makeRed"></param>
        private void ReadLin(bool update, bool makeRed)
        {
            // Each ReadSingle call returns a flag, and if any of the twelve is true the device
            // parameters are marked unsaved.
            bool invalidate = false;
            // The flag is raised only when update is true, but it is cleared at the end in every
            // case.
            if (update)
                UpdateInProgress = true;
            invalidate |= ReadSingle(makeRed, parameters.Linearity.prog_1, txtProg1);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.prog_2, txtProg2);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.prog_3, txtProg3);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.prog_4, txtProg4);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.prog_5, txtProg5);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.prog_6, txtProg6);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.odchylka_1, txtOdchylka1);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.odchylka_2, txtOdchylka2);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.odchylka_3, txtOdchylka3);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.odchylka_4, txtOdchylka4);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.odchylka_5, txtOdchylka5);
            invalidate |= ReadSingle(makeRed, parameters.Linearity.odchylka_6, txtOdchylka6);
            if (invalidate)
                Device.IsParamsSaved = false;
            UpdateInProgress = false;
        }

        /// <summary>
        /// Zapis wartosci liniowosci z formatki do struktury
        /// Nie sprawdza poprawnosci wprowadzonych wartosci
        /// Nalezy wykorzystac dodatkowa metode walidacji
        /// </summary>
        /// <returns></returns>
        private bool LinToStructure()
        {
            // Fields are assigned one by one, so a parse failure on txtOdchylka3 leaves prog_1 to
            // prog_6, odchylka_1 and odchylka_2 already overwritten. The exception is logged and
            // false is returned. Texts are parsed with the current culture.
            bool OK = false;
            try
            {
                parameters.Linearity.prog_1 = float.Parse(txtProg1.Text);
                parameters.Linearity.prog_2 = float.Parse(txtProg2.Text);
                parameters.Linearity.prog_3 = float.Parse(txtProg3.Text);
                parameters.Linearity.prog_4 = float.Parse(txtProg4.Text);
                parameters.Linearity.prog_5 = float.Parse(txtProg5.Text);
                parameters.Linearity.prog_6 = float.Parse(txtProg6.Text);
                parameters.Linearity.odchylka_1 = float.Parse(txtOdchylka1.Text);
                parameters.Linearity.odchylka_2 = float.Parse(txtOdchylka2.Text);
                parameters.Linearity.odchylka_3 = float.Parse(txtOdchylka3.Text);
                parameters.Linearity.odchylka_4 = float.Parse(txtOdchylka4.Text);
                parameters.Linearity.odchylka_5 = float.Parse(txtOdchylka5.Text);
                parameters.Linearity.odchylka_6 = float.Parse(txtOdchylka6.Text);
                OK = true;
            }
            catch (Exception ex)
            {
                OK = false;
                Logger.Log(ex.ToString());
            }
            return OK;
        }

        /// <summary>
        /// Zapis wartosci liniowosci ze struktury do modulu
        /// </summary>
        /// <returns></returns>
        private bool SaveLin()
        {
            bool ModuleSaveOK = false;
            bool outOfBounds = false;
            // The module call reports two results: whether the write succeeded, and through
            // outOfBounds whether a value was out of range.
            ModuleSaveOK = Communication.SaveLinearity(parameters.Linearity, out outOfBounds);
            // Three outcomes: success with outOfBounds shows the range error and returns false; a
            // failed write shows the save error and returns false whatever outOfBounds holds; only
            // success without outOfBounds returns true.
            if (ModuleSaveOK && outOfBounds)
            {
                MessBoxDlg.Show(LangMng.GetValue("OutofRange"), LangMng.GetValue("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (!ModuleSaveOK)
            {
                MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Odczyt liniowosci z modulu
        /// </summary>
        /// <returns></returns>
        private bool ReadLinFromDevice()
        {
            // One retry: the result of the second read is returned as it is.
            if (Communication.ReadLinearity(parameters.Linearity))
            {
                return true;
            }
            else
            {
                return Communication.ReadLinearity(parameters.Linearity);
            }
        }

        /// <summary>
        /// Włączenie/wyłączenie możliwości edytowania opcji związanych z liniowością
        /// na podstawie stanu pola
        /// </summary>
        /// <param name="_Enable"></param>
        private void EnableLinearity(bool _Enable)
        {
            // The twelve editors, the six measurement buttons (through EnableWyznLinButtons) and
            // the twelve clear buttons are switched together.
            txtProg1.Enabled = _Enable;
            txtProg2.Enabled = _Enable;
            txtProg3.Enabled = _Enable;
            txtProg4.Enabled = _Enable;
            txtProg5.Enabled = _Enable;
            txtProg6.Enabled = _Enable;
            txtOdchylka1.Enabled = _Enable;
            txtOdchylka2.Enabled = _Enable;
            txtOdchylka3.Enabled = _Enable;
            txtOdchylka4.Enabled = _Enable;
            txtOdchylka5.Enabled = _Enable;
            txtOdchylka6.Enabled = _Enable;
            EnableWyznLinButtons(_Enable);
            sbClear1.Enabled = _Enable;
            sbClear2.Enabled = _Enable;
            sbClear3.Enabled = _Enable;
            sbClear4.Enabled = _Enable;
            sbClear5.Enabled = _Enable;
            sbClear6.Enabled = _Enable;
            sbClear7.Enabled = _Enable;
            sbClear8.Enabled = _Enable;
            sbClear9.Enabled = _Enable;
            sbClear10.Enabled = _Enable;
            sbClear11.Enabled = _Enable;
            sbClear12.Enabled = _Enable;
        }

        private void EnableWyznLinButtons(bool _Enable)
        {
            btnLine1.Enabled = _Enable;
            btnLine2.Enabled = _Enable;
            btnLine3.Enabled = _Enable;
            btnLine4.Enabled = _Enable;
            btnLine5.Enabled = _Enable;
            btnLine6.Enabled = _Enable;
        }

        /// <summary>
        /// Pobranie masy wskazania proga i odchylki i zapisanie do formularza
        /// </summary>
        /// <param name="prog"></param>
        /// <param name="odchylka"></param>
        /// <param name="nr"></param>
        private void GetLinDeviation(TextEdit prog, TextEdit odchylka, string nr)
        {
            // A threshold that does not parse, or that equals the calibration weight mass exactly,
            // is refused before any dialog is shown.
            float progValue;
            if (!float.TryParse(prog.Text, out progValue) || progValue == parameters.Params.masa_odwaznika_kal)
            {
                MessBoxDlg.Show(LangMng.GetValue("MasaProguRoznaOdOdwaznika"), LangMng.GetValue("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The dialog tells the user which mass to load: a field holding 5 with linUnit "kg"
            // shows "5 kg".
            MwManager.GUI.PutMassFrm putForm = new MwManager.GUI.PutMassFrm();
            putForm.Title = LangMng.GetValue("LinProg") + " " + nr;
            putForm.UpperText = LangMng.GetValue("PolozOdwaznik");
            putForm.MiddleText = prog.Text + " " + linUnit;
            if (putForm.ShowDialog() == DialogResult.OK)
            {
                string data;
                string error;
                // A failed immediate reading is not reported as an error; the measurement falls
                // back to waiting for a stable reading through MassChanged.
                if (!Communication.GetMass(out data, out error, false))
                {
                    StartWatchingMass(prog, odchylka);
                }
                else
                {
                    // The module reply is tab-separated and is used only when it has exactly nine
                    // fields, with field 6 holding the status and field 3 the net mass.
                    string[] operators = data.Split('\t');

                    if (operators.Length == 9)
                    {
                        // A non-numeric status field makes Convert.ToInt32 throw here.
                        int status = Convert.ToInt32(operators[6]);
                        if (Communication.CzyStabilne(status))
                        {
                            double netto = 0;
                            double odchyl = 0;
                            // Net mass is parsed with the invariant culture and stays 0 if parsing
                            // fails, while the threshold below uses the current culture. A
                            // threshold of 20 with net "19.97" gives a deviation of 0.03.
                            double.TryParse(operators[3], System.Globalization.NumberStyles.Float,
                                System.Globalization.CultureInfo.InvariantCulture, out netto);
                            odchyl = double.Parse(prog.Text);
                            odchylka.EditValue = Convert.ToSingle(odchyl - netto);
                            odchylka.IsModified = true;
                            txtLin_Validated(odchylka, EventArgs.Empty);
                        }
                        else
                        {
                            // An unstable reply and a reply without nine fields both hand over to
                            // the waiting path.
                            StartWatchingMass(prog, odchylka);
                        }
                    }
                    else
                    {
                        StartWatchingMass(prog, odchylka);
                    }
                }
            }
            // Reached whether the user confirmed or cancelled the dialog.
            putForm.Dispose();
        }

        /// <summary>
        /// Zmiana jednostki liniowosci
        /// </summary>
        /// <param name="unit"></param>
        void LinUnitChanged(string unit)
        {
            // linUnit is kept for the mass text shown in GetLinDeviation's dialog.
            linUnit = unit;
            
            // Every label on the second tab page except lblProg and lblOdchylka is treated as a
            // unit label, so with unit "g" each one becomes "[g]"; any label later added to that
            // page is relabelled too.
            foreach (Control c in xtraTab.TabPages[1].Controls)
            {
                if (c is Label && c.Name != "lblProg" & c.Name != "lblOdchylka")
                {
                    c.Text = "[" + unit + "]";
                }
            }
        }

        void ChangeUnitCalib(string Unit)
        {
            // The four unit labels of the calibration fields get the same bracketed form, for
            // example "[kg]".
            lblU1.Text = "[" + Unit + "]";
            lblU2.Text = "[" + Unit + "]";
            lblU3.Text = "[" + Unit + "]";
            lblU4.Text = "[" + Unit + "]";
        }

        /// <summary>
        /// Sprawdzenie czy podano prawidlowy proga pod wyznaczanie liniowosci
        /// </summary>
        /// <returns></returns>
        bool CheckLinConditions()
        {
            try
            {
                // Compares structure values, not editor texts, using exact float equality; any
                // threshold equal to the calibration weight mass blocks the operation.
                if (parameters.Linearity.prog_1 == parameters.Params.masa_odwaznika_kal ||
                parameters.Linearity.prog_2 == parameters.Params.masa_odwaznika_kal ||
                parameters.Linearity.prog_3 == parameters.Params.masa_odwaznika_kal ||
                parameters.Linearity.prog_4 == parameters.Params.masa_odwaznika_kal ||
                parameters.Linearity.prog_5 == parameters.Params.masa_odwaznika_kal ||
                parameters.Linearity.prog_6 == parameters.Params.masa_odwaznika_kal)
                {
                    MessBoxDlg.Show(LangMng.GetValue("MasaProguRoznaOdOdwaznika"), LangMng.GetValue("Error"),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A first threshold of 0 is accepted only when the user answers Yes; because of
                // &&, the question is asked only when the value is 0.
                if (double.Parse(txtProg1.Text) == 0 && MessBoxDlg.Show(LangMng.GetValue("LinWontWork") + "\n" + LangMng.GetValue("LinWontWorkContinue"), LangMng.GetValue("Attention"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                // A parse failure on txtProg1 ends up here and returns false without a message.
                return false;
            }
        }

        private void butLine1_Click(object sender, EventArgs e)
        {
            // Each of the six handlers passes its own threshold and deviation pair and the number
            // shown in the dialog title.
            GetLinDeviation(txtProg1, txtOdchylka1, "1");
        }

        private void btnLine2_Click(object sender, EventArgs e)
        {
            GetLinDeviation(txtProg2, txtOdchylka2, "2");
        }

        private void btnLine3_Click(object sender, EventArgs e)
        {
            GetLinDeviation(txtProg3, txtOdchylka3, "3");
        }

        private void btnLine4_Click(object sender, EventArgs e)
        {
            GetLinDeviation(txtProg4, txtOdchylka4, "4");
        }

        private void btnLine5_Click(object sender, EventArgs e)
        {
            GetLinDeviation(txtProg5, txtOdchylka5, "5");
        }

        private void btnLine6_Click(object sender, EventArgs e)
        {
            GetLinDeviation(txtProg6, txtOdchylka6, "6");
        }

        #endregion

        #region Other


        private void btnWyznaczWspKal_Click(object sender, EventArgs e)
        {
            string outMass = string.Empty;
            // The module's calibration weight mass is read first and shown in the dialog so the
            // user knows what to load; if this read fails, only the error is shown.
            if (Communication.OdczytajOdwaznikKalibracyjny(ref outMass))
            {
                MwManager.GUI.PutMassFrm form = new MwManager.GUI.PutMassFrm() { Title = LangMng.GetValue("WyznWspCalib"), UpperText = LangMng.GetValue("PolozOdwaznik"), MiddleText = outMass };
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string retVal = string.Empty;
                    // The module computes the factor itself; the parameters are then read back
                    // from the module so the editor shows the value the module holds.
                    if (Communication.WyznaczWspKal(ref retVal))
                    {
                        Communication.ReadParams(parameters.Params);
                        UpdateInProgress = true;
                        // The editor update is made while UpdateInProgress is set, the field gets
                        // the Utilities.RedField background, and IsParamsSaved is cleared.
                        txtWspKalibracji.EditValue = parameters.Params.wsp_kalibracji;
                        txtWspKalibracji.BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                        UpdateInProgress = false;
                        MessBoxDlg.Show(retVal, LangMng.GetValue("OdpowiedzModulu"),
                                    MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnWyznaczMaseStart_Click(object sender, EventArgs e)
        {
            {
                // The module is asked to determine the start mass only after the user confirms
                // with OK.
                if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    string retVal = string.Empty;
                    if (Communication.WyznaczMaseStartowa(ref retVal))
                    {
                        MessBoxDlg.Show(retVal, LangMng.GetValue("OdpowiedzModulu"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Same pattern as the calibration factor: the parameters are read back,
                        // the new start mass is shown as text with the red background, and
                        // IsParamsSaved is cleared.
                        Communication.ReadParams(parameters.Params);
                        UpdateInProgress = true;
                        txtMasaStartowa.EditValue = parameters.Params.masa_startowa.ToString();
                        txtMasaStartowa.BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                        UpdateInProgress = false;
                    }
                    else
                    {
                        MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion
    }
}
