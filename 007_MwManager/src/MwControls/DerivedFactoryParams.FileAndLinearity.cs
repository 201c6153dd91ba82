/*
 * Moves factory calibration settings, ten analog-output threshold/deviation pairs and six
 * linearity threshold/deviation pairs between the device structures (parameters.Params,
 * parameters.Linearity), the editor controls and INI files. ReadFromStructureOnControl and ReadLin
 * copy structure values into controls, while ParamsToStructure and LinToStructure parse control
 * text back into the structures. SaveParamsToFile and SaveLinToFile write control values to the
 * "FACTORY" and "LINEAR" sections, and ReadParamsFromFile and ReadLinFormFile load chosen groups
 * back and, unless offline, push them into the structures. Every bulk update raises
 * UpdateInProgress and clears Device.IsParamsSaved when any value changed. A linearity deviation
 * is measured in GetLinDeviation, and if no stable reading is available at once, StartWatchingMass
 * parks the target controls until MassChanged sees a stable measurement and StopWatchingMass
 * restores the page.
 */
#region

using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.Forms;
using MwManager.GUI;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.Utils;
using MwManager.Weight;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace MwManager.MwControls
{
    public partial class DerivedFactoryParams : BaseParamControl
    {
        /// <summary>
        /// Copies every factory field and all ten Aout prog/odchylka pairs into their controls
        /// through ReadSingle, whose bool result feeds the changed flag. The chain uses the
        /// non-short-circuit | so every ReadSingle runs; with || the controls after the first
        /// changed one would not be refreshed at all.
        /// </summary>
        protected override void ReadFromStructureOnControl(bool update, bool makeRed)
        {
            bool changed = false;
            // UpdateInProgress is raised only when update is true, but it is cleared at the end of
            // the method in either case.
            if (update)
            {
                UpdateInProgress = true;
            }

            changed |=
                ReadSingle(makeRed, parameters.Params.dzialka_wagi, cmbDzialkaWagi) |
                ReadSingle(makeRed, parameters.Params.dzialka2_wagi, cmbDzialka2Wagi) |
                ReadSingle(makeRed, parameters.Params.dzialka3_wagi, cmbDzialka3Wagi) |
                ReadSingle(makeRed, parameters.Params.zakres_autozera, cmbZakresAutozera) |
                ReadSingle(makeRed, parameters.Params.zakres_stabilnosci, cmbZakresStabilnosci) |
                ReadSingle(makeRed, parameters.Params.czas_stabilnosci, cmbCzasStabilnosci) |
                ReadSingle(makeRed, parameters.Params.jednostka_kalibracyjna, cmbJednostkaKalibracyjna) |
                ReadSingle(makeRed, parameters.Params.ran, cmbRan) |
                ReadSingle(makeRed, parameters.Params.legalizowana, cmbLegalizowana) |
                ReadSingle(makeRed, parameters.Params.predkosc_przetwornika, cmbPredkoscPrzetwornika) |
                ReadSingle(makeRed, parameters.Params.gcor, txtGcor) |
                ReadSingle(makeRed, parameters.Params.wsp_kalibracji, txtWspKalibracji) |
                ReadSingle(makeRed, parameters.Params.zakres_wagi, txtZakresWagi) |
                ReadSingle(makeRed, parameters.Params.prog_zakresu2, txtProgZakresu2) |
                ReadSingle(makeRed, parameters.Params.prog_zakresu3, txtProgZakresu3) |
                ReadSingle(makeRed, parameters.Params.masa_startowa, txtMasaStartowa) |
                ReadSingle(makeRed, parameters.Params.masa_odwaznika_kal, txtMasaOdwaznikaKalibracyjnego) |
                ReadSingle(makeRed, parameters.Params.nr_fabryczny, txtNumerFabryczny) |
                ReadSingle(makeRed, parameters.Params.licznik_zapisow, txtLicznikKalibracji) |
                ReadSingle(makeRed, parameters.Params.wsp_kal_fabryczny, txtWspKalFabr) |
                ReadSingle(makeRed, parameters.Params.masa_strt_fabryczna, txtMasStartFabr) |
                ReadSingle(makeRed, parameters.Params.Aout[0].prog, linAPrg1) |
                ReadSingle(makeRed, parameters.Params.Aout[0].odchylka, linAod1) |
                ReadSingle(makeRed, parameters.Params.Aout[1].prog, linAPrg2) |
                ReadSingle(makeRed, parameters.Params.Aout[1].odchylka, linAod2) |
                ReadSingle(makeRed, parameters.Params.Aout[2].prog, linAPrg3) |
                ReadSingle(makeRed, parameters.Params.Aout[2].odchylka, linAod3) |
                ReadSingle(makeRed, parameters.Params.Aout[3].prog, linAPrg4) |
                ReadSingle(makeRed, parameters.Params.Aout[3].odchylka, linAod4) |
                ReadSingle(makeRed, parameters.Params.Aout[4].prog, linAPrg5) |
                ReadSingle(makeRed, parameters.Params.Aout[4].odchylka, linAod5) |
                ReadSingle(makeRed, parameters.Params.Aout[5].prog, linAPrg6) |
                ReadSingle(makeRed, parameters.Params.Aout[5].odchylka, linAod6) |
                ReadSingle(makeRed, parameters.Params.Aout[6].prog, linAPrg7) |
                ReadSingle(makeRed, parameters.Params.Aout[6].odchylka, linAod7) |
                ReadSingle(makeRed, parameters.Params.Aout[7].prog, linAPrg8) |
                ReadSingle(makeRed, parameters.Params.Aout[7].odchylka, linAod8) |
                ReadSingle(makeRed, parameters.Params.Aout[8].prog, linAPrg9) |
                ReadSingle(makeRed, parameters.Params.Aout[8].odchylka, linAod9) |
                ReadSingle(makeRed, parameters.Params.Aout[9].prog, linAPrg10) |
                ReadSingle(makeRed, parameters.Params.Aout[9].odchylka, linAod10);

            // The analog-output unit is refreshed only for firmware version 4 or later on hardware
            // version 1 with a service version of at least 0.01.
            if ((Device.fSoftVersion >= 4) && (Device.HardVer == 1) && (Device.fSerVer >= 0.01f)) UpdateAOutUnit();

            // Any control that took a new value marks the device parameters as unsaved.
            if (changed) Device.IsParamsSaved = false;

            UpdateInProgress = false;
        }


        /// <summary>
        /// Parses the controls back into parameters.Params and returns true only if every
        /// conversion succeeded. Combo boxes store their ItemIndex as a byte, so item order must
        /// match the device codes, and an index of -1 or above 255 makes Convert.ToByte throw. On
        /// any exception the error is logged and false is returned, but fields assigned before the
        /// failing one keep their new values.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            bool res = false;
            try
            {
                parameters.Params.dzialka_wagi = Convert.ToByte(cmbDzialkaWagi.ItemIndex);
                parameters.Params.dzialka2_wagi = Convert.ToByte(cmbDzialka2Wagi.ItemIndex);
                parameters.Params.dzialka3_wagi = Convert.ToByte(cmbDzialka3Wagi.ItemIndex);
                parameters.Params.zakres_autozera = Convert.ToByte(cmbZakresAutozera.ItemIndex);
                parameters.Params.zakres_stabilnosci = Convert.ToByte(cmbZakresStabilnosci.ItemIndex);
                parameters.Params.czas_stabilnosci = Convert.ToByte(cmbCzasStabilnosci.ItemIndex);
                parameters.Params.jednostka_kalibracyjna = Convert.ToByte(cmbJednostkaKalibracyjna.ItemIndex);
                parameters.Params.ran = Convert.ToByte(cmbRan.ItemIndex);
                parameters.Params.legalizowana = Convert.ToByte(cmbLegalizowana.ItemIndex);
                // Text fields are parsed with the current culture, so the decimal separator must
                // match the user's locale, unlike the invariant format used in the INI file.
                parameters.Params.gcor = float.Parse(txtGcor.Text);
                parameters.Params.wsp_kalibracji = float.Parse(txtWspKalibracji.Text);
                parameters.Params.zakres_wagi = float.Parse(txtZakresWagi.Text);
                parameters.Params.prog_zakresu2 = float.Parse(txtProgZakresu2.Text);
                parameters.Params.prog_zakresu3 = float.Parse(txtProgZakresu3.Text);
                // masa_startowa, nr_fabryczny and masa_strt_fabryczna are parsed as int, so text
                // with a decimal part such as "1.5" fails the whole conversion.
                parameters.Params.masa_startowa = int.Parse(txtMasaStartowa.Text);
                parameters.Params.masa_odwaznika_kal = float.Parse(txtMasaOdwaznikaKalibracyjnego.Text);
                parameters.Params.nr_fabryczny = int.Parse(txtNumerFabryczny.Text);
                // predkosc_przetwornika is assigned only after all the earlier text fields parsed,
                // so an earlier failure leaves it at its old value.
                parameters.Params.predkosc_przetwornika = Convert.ToByte(cmbPredkoscPrzetwornika.ItemIndex);
                parameters.Params.wsp_kal_fabryczny = float.Parse(txtWspKalFabr.Text);
                parameters.Params.masa_strt_fabryczna = int.Parse(txtMasStartFabr.Text);
                parameters.Params.Aout[0].prog = float.Parse(linAPrg1.Text);
                parameters.Params.Aout[0].odchylka = float.Parse(linAod1.Text);
                parameters.Params.Aout[1].prog = float.Parse(linAPrg2.Text);
                parameters.Params.Aout[1].odchylka = float.Parse(linAod2.Text);
                parameters.Params.Aout[2].prog = float.Parse(linAPrg3.Text);
                parameters.Params.Aout[2].odchylka = float.Parse(linAod3.Text);
                parameters.Params.Aout[3].prog = float.Parse(linAPrg4.Text);
                parameters.Params.Aout[3].odchylka = float.Parse(linAod4.Text);
                parameters.Params.Aout[4].prog = float.Parse(linAPrg5.Text);
                parameters.Params.Aout[4].odchylka = float.Parse(linAod5.Text);
                parameters.Params.Aout[5].prog = float.Parse(linAPrg6.Text);
                parameters.Params.Aout[5].odchylka = float.Parse(linAod6.Text);
                parameters.Params.Aout[6].prog = float.Parse(linAPrg7.Text);
                parameters.Params.Aout[6].odchylka = float.Parse(linAod7.Text);
                parameters.Params.Aout[7].prog = float.Parse(linAPrg8.Text);
                parameters.Params.Aout[7].odchylka = float.Parse(linAod8.Text);
                parameters.Params.Aout[8].prog = float.Parse(linAPrg9.Text);
                parameters.Params.Aout[8].odchylka = float.Parse(linAod9.Text);
                parameters.Params.Aout[9].prog = float.Parse(linAPrg10.Text);
                parameters.Params.Aout[9].odchylka = float.Parse(linAod10.Text);
                res = true;
            }
            catch (Exception exc)
            {
                res = false;
                Logger.Log(exc.ToString());
            }
            return res;
        }

        /// <summary>
        /// Writes the factory controls to the "FACTORY" section under keys 001–017 and 019; the
        /// Aout pairs and the factory-default fields are not written here. Float fields are parsed
        /// with the current culture and rewritten with the invariant culture, so the file always
        /// uses '.' as decimal separator. An exception returns false, leaving any keys already
        /// written in the file.
        /// </summary>
        public override bool SaveParamsToFile(IniFile file)
        {
            try
            {
                file.IniWriteValue("FACTORY", "001", cmbDzialkaWagi.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "002", cmbDzialka2Wagi.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "003", cmbDzialka3Wagi.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "004", cmbZakresAutozera.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "005", cmbZakresStabilnosci.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "006", cmbCzasStabilnosci.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "007", cmbJednostkaKalibracyjna.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "008", cmbRan.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "009", cmbLegalizowana.ItemIndex.ToString());
                file.IniWriteValue("FACTORY", "010",
                    float.Parse(txtGcor.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "011",
                    float.Parse(txtWspKalibracji.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "012",
                    float.Parse(txtZakresWagi.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "013", float.Parse(txtProgZakresu2.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "014", float.Parse(txtProgZakresu3.Text).ToString(CultureInfo.InvariantCulture));
                // Start mass and serial number are written as the raw control text with no
                // reparsing.
                file.IniWriteValue("FACTORY", "015", txtMasaStartowa.Text);
                file.IniWriteValue("FACTORY", "016",
                    float.Parse(txtMasaOdwaznikaKalibracyjnego.Text)
                        .ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("FACTORY", "017", txtNumerFabryczny.Text);
                file.IniWriteValue("FACTORY", "019", cmbPredkoscPrzetwornika.ItemIndex.ToString());

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the six linearity thresholds to "LINEAR" keys 001–006 and the six deviations to
        /// 007–012, converting each through float so it is stored in invariant format. Key numbers
        /// must stay in step with ReadLinFormFile.
        /// </summary>
        public bool SaveLinToFile(IniFile file)
        {
            try
            {
                file.IniWriteValue("LINEAR", "001",
                    float.Parse(txtProg1.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "002",
                    float.Parse(txtProg2.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "003",
                    float.Parse(txtProg3.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "004",
                    float.Parse(txtProg4.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "005",
                    float.Parse(txtProg5.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "006",
                    float.Parse(txtProg6.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "007",
                    float.Parse(txtOdchylka1.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "008",
                    float.Parse(txtOdchylka2.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "009",
                    float.Parse(txtOdchylka3.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "010",
                    float.Parse(txtOdchylka4.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "011",
                    float.Parse(txtOdchylka5.Text).ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("LINEAR", "012",
                    float.Parse(txtOdchylka6.Text).ToString(CultureInfo.InvariantCulture));

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the "FACTORY" keys selected by the groups flags into the controls and returns
        /// false only if an exception was thrown. Keys are grouped as calibration (divisions, unit,
        /// range, range thresholds, calibration weight), legal-for-trade flag, transducer weighing
        /// settings, gcor, calibration coefficient and start mass. UpdateInProgress stays raised
        /// for the whole read and is cleared in the finally block even on failure.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool res = true;
            bool changed = false;
            try
            {
                // Each test masks groups with one flag and compares to that flag, so a section is
                // read only when all of that flag's bits are set.
                if ((groups & SavingParamGroups.FABRIC_KALIBRACYJNE) == SavingParamGroups.FABRIC_KALIBRACYJNE)
                {
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "001", cmbDzialkaWagi);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "002", cmbDzialka2Wagi);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "003", cmbDzialka3Wagi);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "007", cmbJednostkaKalibracyjna);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "012", txtZakresWagi);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "013", txtProgZakresu2);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "014", txtProgZakresu3);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "016",
                        txtMasaOdwaznikaKalibracyjnego);
                }
                if ((groups & SavingParamGroups.FABRIC_LEGALIZOWANA) == SavingParamGroups.FABRIC_LEGALIZOWANA)
                {
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "009", cmbLegalizowana);
                }
                if ((groups & SavingParamGroups.FABRIC_WAŻENIA_PRZETWORNIKA) ==
                    SavingParamGroups.FABRIC_WAŻENIA_PRZETWORNIKA)
                {
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "004", cmbZakresAutozera);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "005", cmbZakresStabilnosci);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "006", cmbCzasStabilnosci);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "008", cmbRan);
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "019", cmbPredkoscPrzetwornika);
                }
                if ((groups & SavingParamGroups.FABRIC_GCOR) == SavingParamGroups.FABRIC_GCOR)
                {
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "010", txtGcor);
                }
                if ((groups & SavingParamGroups.FABRIC_WSP_KALIB) == SavingParamGroups.FABRIC_WSP_KALIB)
                {
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "011", txtWspKalibracji);
                }
                if ((groups & SavingParamGroups.FABRIC_MASA_STARTOWA) == SavingParamGroups.FABRIC_MASA_STARTOWA)
                {
                    changed |= ReadSingleParamsFromFile(file, "FACTORY", "015", txtMasaStartowa);
                }
                // Only when something changed and the control is not offline are the new control
                // values parsed into the structure and the device marked unsaved; offline, the
                // loaded values stay in the controls only.
                if (changed && ConnectionMode != ConnectionModes.OFFLINE)
                {
                    this.ParamsToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch
            {
                res = false;
            }
            finally
            {
                UpdateInProgress = false;
            }
            return res;
        }

        /// <summary>
        /// Same pattern as ReadParamsFromFile for the "LINEAR" section: all twelve linearity keys
        /// are loaded only when FABRIC_LINIOWOSC is set, and changed values go to the structure
        /// through LinToStructure unless offline.
        /// </summary>
        public bool ReadLinFormFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool res = true;
            bool changed = false;
            try
            {
                if ((groups & SavingParamGroups.FABRIC_LINIOWOSC) == SavingParamGroups.FABRIC_LINIOWOSC)
                {
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "001", txtProg1);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "002", txtProg2);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "003", txtProg3);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "004", txtProg4);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "005", txtProg5);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "006", txtProg6);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "007", txtOdchylka1);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "008", txtOdchylka2);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "009", txtOdchylka3);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "010", txtOdchylka4);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "011", txtOdchylka5);
                    changed |= ReadSingleParamsFromFile(file, "LINEAR", "012", txtOdchylka6);
                }
                if (changed && ConnectionMode != ConnectionModes.OFFLINE)
                {
                    this.LinToStructure();
                    Device.IsParamsSaved = false;
                }
            }
            catch
            {
                res = false;
            }
            finally
            {
                UpdateInProgress = false;
            }
            return res;
        }

        /// <summary>
        /// Handles each new measurement: non-standard measurements are ignored, the division count
        /// is always displayed, and while a linearity measurement is pending the first stable
        /// reading completes it. The deviation is threshold minus net mass, e.g. threshold text
        /// "10" and netto 9.98 give 0.02.
        /// </summary>
        public void MassChanged(Measurement meas, byte PlatformId, bool notStandard)
        {
            if (notStandard) return;
            txtDzialki.Text = meas.dzialki;
            if (LinWaitingForStable)
            {
                if (meas.IsStable)
                {
                    double netto = 0;

                    netto = Convert.ToDouble(meas.netto);

                    double Prog = double.Parse(txtProg.Text);

                    // The waiting flag is cleared before the deviation is written, so later
                    // measurements no longer enter this branch.
                    LinWaitingForStable = false;
                    txtOdchylka.EditValue = Convert.ToSingle(Prog - netto);
                    txtOdchylka.IsModified = true;
                    // Marks the deviation control modified and calls txtLin_Validated directly
                    // with it as sender, then releases the watched controls and re-enables the
                    // page.
                    txtLin_Validated(txtOdchylka, System.EventArgs.Empty);
                    StopWatchingMass();
                }
            }
        }

        #region Lin

        /// <summary>
        /// Public entry point that refreshes the linearity controls from parameters.Linearity.
        /// </summary>
        public void RefreshLinParams(bool update, bool MakeRed)
        {
            ReadLin(update, MakeRed);
        }

        /// <summary>
        /// Stores the threshold and deviation controls that MassChanged will fill, records the
        /// start time, disables all linearity editing so no other measurement can start meanwhile,
        /// and starts LinTimer. txtProg, txtOdchylka, LinWaitingForStable and LinStartTime are the
        /// state shared with MassChanged and StopWatchingMass.
        /// </summary>
        private void StartWatchingMass(TextEdit Prog, TextEdit Odchylka)
        {
            txtProg = Prog;
            txtOdchylka = Odchylka;
            LinWaitingForStable = true;
            LinStartTime = DateTime.Now;
            EnableLinearity(false);
            LinTimer.Start();
        }

        /// <summary>
        /// Undoes StartWatchingMass: clears the target controls and start time, turns off waiting,
        /// re-enables the page and stops LinTimer; after this MassChanged ignores stability until a
        /// new measurement starts.
        /// </summary>
        private void StopWatchingMass()
        {
            txtProg = null;
            txtOdchylka = null;
            LinWaitingForStable = false;
            LinStartTime = DateTime.MinValue;
            EnableLinearity(true);
            LinTimer.Stop();
        }


        /// <summary>
        /// Copies the six linearity thresholds and six deviations into their controls; like
        /// ReadFromStructureOnControl it uses non-short-circuit | so every control is refreshed and
        /// clears UpdateInProgress at the end whether or not update set it.
        /// </summary>
        private void ReadLin(bool update, bool makeRed)
        {
            bool chgd = false;
            if (update)
            {
                this.UpdateInProgress = true;
            }

            chgd |=
                ReadSingle(makeRed, parameters.Linearity.prog_1, txtProg1) |
                ReadSingle(makeRed, parameters.Linearity.prog_2, txtProg2) |
                ReadSingle(makeRed, parameters.Linearity.prog_3, txtProg3) |
                ReadSingle(makeRed, parameters.Linearity.prog_4, txtProg4) |
                ReadSingle(makeRed, parameters.Linearity.prog_5, txtProg5) |
                ReadSingle(makeRed, parameters.Linearity.prog_6, txtProg6) |
                ReadSingle(makeRed, parameters.Linearity.odchylka_1, txtOdchylka1) |
                ReadSingle(makeRed, parameters.Linearity.odchylka_2, txtOdchylka2) |
                ReadSingle(makeRed, parameters.Linearity.odchylka_3, txtOdchylka3) |
                ReadSingle(makeRed, parameters.Linearity.odchylka_4, txtOdchylka4) |
                ReadSingle(makeRed, parameters.Linearity.odchylka_5, txtOdchylka5) |
                ReadSingle(makeRed, parameters.Linearity.odchylka_6, txtOdchylka6);

            if (chgd) Device.IsParamsSaved = false;

            this.UpdateInProgress = false;
        }

        /// <summary>
        /// Parses all twelve linearity texts into parameters.Linearity with the current culture; a
        /// failure logs the exception and returns false, leaving earlier fields already
        /// overwritten.
        /// </summary>
        private bool LinToStructure()
        {
            bool result = false;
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
                result = true;
            }
            catch (Exception exc)
            {
                result = false;
                Logger.Log(exc.ToString());
            }
            return result;
        }


        /// <summary>
        /// Sends parameters.Linearity to the device and reports the outcome to the user. A write
        /// the device accepted but flagged out of range shows the out-of-range message and returns
        /// false; a failed write shows the save-failure message and returns false.
        /// </summary>
        private bool SaveLin()
        {
            bool ret = false;
            bool OutOfRange = false;

            // OutOfRange is consulted only when the call returned true.
            ret = Communication.SaveLinearity(parameters.Linearity, out OutOfRange);

            if (ret && OutOfRange)
            {
                MessBoxDlg.Show(
                    LangMng.GetValue("OutofRange"), LangMng.GetValue("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!ret)
            {
                MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The || short-circuits, so the second read attempt runs only when the first returns
        /// false, giving at most two tries.
        /// </summary>
        private bool ReadLinFromDevice()
        {
            return Communication.ReadLinearity(parameters.Linearity) || Communication.ReadLinearity(parameters.Linearity);
        }

        /// <summary>
        /// Switches all twelve linearity edits, the six measure buttons and the twelve clear
        /// buttons together; StartWatchingMass disables them so the pending controls cannot be
        /// edited during a measurement.
        /// </summary>
        private void EnableLinearity(bool _Enable)
        {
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
        /// Measures one linearity deviation for the given threshold. The threshold must parse and
        /// must not equal the calibration weight mass exactly, otherwise an error is shown and
        /// nothing happens. After the user confirms the weight is on the pan, a single mass read is
        /// attempted; a stable reading gives the deviation at once, while a failed read, an
        /// unexpected field count or an unstable reading starts waiting for MassChanged. Cancelling
        /// the dialog does nothing.
        /// </summary>
        private void GetLinDeviation(TextEdit prog, TextEdit odchylka, string nr)
        {
            float val;
            if (!float.TryParse(prog.Text, out val) || (val == parameters.Params.masa_odwaznika_kal))
            {
                MessBoxDlg.Show(LangMng.GetValue("MasaProguRoznaOdOdwaznika"), LangMng.GetValue("Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PutMassFrm putMassFrm = new PutMassFrm();

            putMassFrm.Title = LangMng.GetValue("LinProg") + " " + nr;

            putMassFrm.UpperText = LangMng.GetValue("PolozOdwaznik");

            // linUnit is the unit last set by LinUnitChanged or AOutUnitChanged.
            putMassFrm.MiddleText = prog.Text + " " + linUnit;

            if (putMassFrm.ShowDialog() == DialogResult.OK)
            {
                string massasymb;
                string readedmass;
                if (Communication.GetMass(out readedmass, out massasymb, false))
                {
                    // The reply is split on tabs and must have exactly nine fields: field 6
                    // carries the stability status and field 3 the net mass.
                    string[] ReadParams = readedmass.Split('\t');
                    if (ReadParams.Length == 9)
                    {
                        int StabStatus = Convert.ToInt32(ReadParams[6]);
                        if (Communication.CzyStabilne(StabStatus))
                        {
                            double netto = 0;

                            // netto is parsed with the invariant culture; if field 3 does not
                            // parse, netto stays 0 and the deviation equals the whole threshold.
                            double.TryParse(ReadParams[3], System.Globalization.NumberStyles.Float,
                                CultureInfo.InvariantCulture, out netto);

                            double Prog = double.Parse(prog.Text);

                            // For example threshold "5" and netto 4.995 give a deviation of 0.005
                            // stored as a float.
                            odchylka.EditValue = Convert.ToSingle(Prog - netto);

                            odchylka.IsModified = true;
                            txtLin_Validated(odchylka, System.EventArgs.Empty);
                        }
                        else
                        {
                            StartWatchingMass(prog, odchylka);
                        }
                    }
                    else
                    {
                        StartWatchingMass(prog, odchylka);
                    }
                }
                else
                {
                    StartWatchingMass(prog, odchylka);
                }
            }
            putMassFrm.Dispose();
        }

        /// <summary>
        /// Stores the unit for the mass prompt and relabels every Label on tab page 1 as "[unit]"
        /// except lblProg and lblOdchylka. Since &amp; binds tighter than &amp;&amp;, the test
        /// reads Label &amp;&amp; (not lblProg &amp; not lblOdchylka).
        /// </summary>
        private void LinUnitChanged(string unit)
        {
            linUnit = unit;
            foreach (Control con in xtraTab.TabPages[1].Controls)
            {
                if (con is Label && con.Name != "lblProg" & con.Name != "lblOdchylka")
                    con.Text = "[" + unit + "]";
            }
        }

        /// <summary>
        /// Relabels every Label on tab page 5 as "[unit]" except lbAProg and lbAOchyl. It also
        /// overwrites linUnit, so the unit shown in the linearity mass prompt is whichever of the
        /// two methods ran last.
        /// </summary>
        private void AOutUnitChanged(string unit)
        {
            linUnit = unit;
            foreach (Control con in xtraTab.TabPages[5].Controls)
            {
                if (con is Label && con.Name != "lbAProg" & con.Name != "lbAOchyl")
                    con.Text = "[" + unit + "]";
            }
        }

        #endregion

        /// <summary>
        /// Sets the four calibration unit labels to the given unit in brackets, e.g. "kg" becomes
        /// "[kg]".
        /// </summary>
        private void ChangeUnitCalib(string Unit)
        {
            lblU1.Text = "[" + Unit + "]";
            lblU2.Text = "[" + Unit + "]";
            lblU3.Text = "[" + Unit + "]";
            lblU4.Text = "[" + Unit + "]";
        }
    }
}
