/*
 * Binds the factory-parameter controls of a four-channel scale device to the shared
 * `parameters.Params` structure, then writes that structure and the linearity data to an INI file.
 * `ReadFromStructureOnControl` fills the controls for the channel selected by `actChIdx`, plus the
 * ADC assignment checkboxes of all four channels. `ParamsToStructure` parses the controls back
 * into the same structure. `SaveParamsToFile` and `SaveLinToFile` read only the structure, never
 * the controls, so edits reach a file only after they have been copied into it. A firmware version
 * threshold of 2.2 decides whether the calibration factor and start masses are kept in `ChnParams`
 * or in `fabryczne`.
 */
using System;
using System.Windows.Forms;
using MwManager.Parameters;
using DevExpress.XtraEditors;
using MwManager.GUI;
using MwManager.GUI.Controls.MwControls;
using MwManager.Device;
using System.Globalization;

namespace MwManager.MwControls
{
    /// <summary>
    /// Kontrolka służąca do wprowadzania parametrów fabrycznych wagi.
    /// </summary>
    public partial class PUE5v2FactoryParams : BaseParamControl
    {
        /// <summary>
        /// Przeczytaj zawartość struktury na kontrolkę.
        /// </summary>
        /// <param name="update">Forsuj aktualizację kontrolki.</param>
        /// <param name="makeRed">Zaznacz zmienione kontrolki.</param>
        protected override void ReadFromStructureOnControl(bool update, bool makeRed)
        {
            // The cast throws InvalidCastException if `Device` is any other device type, so this
            // control works only with that device class.
            PUE5v2_Device PUE5v2DeviceGlobal = (PUE5v2_Device)Device;

            // The sixteen per-channel ADC checkboxes, their header label and the four channel
            // labels are shown only in multi-ADC mode. They are still loaded below when hidden, so
            // `adc_used` keeps its value either way.
            cbWaga1Adc1.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga1Adc2.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga1Adc3.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga1Adc4.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga2Adc1.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga2Adc2.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga2Adc3.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga2Adc4.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga3Adc1.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga3Adc2.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga3Adc3.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga3Adc4.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga4Adc1.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga4Adc2.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga4Adc3.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            cbWaga4Adc4.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            lUzyjPrzetwornikow.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            label7.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            label8.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            label9.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            label10.Visible = PUE5v2DeviceGlobal.MultiAdcMode;
            
            // `UpdateInProgress` is cleared at the end of the method whether or not `update` was
            // true, so a call with `update` false also ends any update flagged earlier.
            if (update) UpdateInProgress = true;

            // Collects whether any control differed from the structure. The non-short-circuit `|=`
            // makes every `ReadSingle` call below run, even after the first change is found.
            bool changed = false;

            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].dzialka_wagi, cmbDzialkaWagi);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].dzialka2_wagi, cmbDzialka2Wagi);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].dzialka3_wagi, cmbDzialka3Wagi);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].zakres_autozera, cmbZakresAutozera);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].zakres_stabilnosci, cmbZakresStabilnosci);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].czas_stabilnosci, cmbCzasStabilnosci);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].jednostka_kalibracyjna, cmbJednostkaKalibracyjna);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].ran, cmbRan);
            changed |= ReadSingle(makeRed, parameters.Params.legalizowana, cmbLegalizowana);
            changed |= ReadSingle(makeRed, parameters.Params.predkosc_przetwornika, cmbPredkoscPrzetwornika);
            changed |= ReadSingle(makeRed, parameters.Params.gcor, txtGcor);

            // `SoftVersion` is parsed with the invariant culture, so "2.10" reads as 2.1
            // regardless of system locale. It then counts as below 2.2, while "2.2" or "3.0" take
            // the else branch.
            if (Convert.ToDouble(Device.SoftVersion, CultureInfo.InvariantCulture) < 2.2)
            {
                // On firmware below 2.2 the per-channel `wsp_kalibracji` is the value shown. It is
                // also copied into `fabryczne` so both copies agree before any later write.
                changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].wsp_kalibracji, txtWspKalibracji);
                parameters.Params.fabryczne[actChIdx].wsp_kal = parameters.Params.ChnParams[actChIdx].wsp_kalibracji;
            }
            else
            {
                // From version 2.2 the control shows the `fabryczne` copy, and the `ChnParams`
                // value is neither shown nor touched here.
                changed |= ReadSingle(makeRed, parameters.Params.fabryczne[actChIdx].wsp_kal, txtWspKalibracji);
            }

            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].wsp_korekcji[0], txtWspKorekcji1);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].wsp_korekcji[1], txtWspKorekcji2);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].wsp_korekcji[2], txtWspKorekcji3);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].wsp_korekcji[3], txtWspKorekcji4);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].zakres_wagi, txtZakresWagi);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].prog_zakresu2, txtProgZakresu2);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].prog_zakresu3, txtProgZakresu3);

            if (Convert.ToDouble(Device.SoftVersion, CultureInfo.InvariantCulture) < 2.2)
            {
                // Same version split as for the calibration factor. On old firmware the four start
                // masses come from `ChnParams`, and the loop below mirrors them into `fabryczne`.
                changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].masa_startowa[0], txtMasaStartowa1);
                changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].masa_startowa[1], txtMasaStartowa2);
                changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].masa_startowa[2], txtMasaStartowa3);
                changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].masa_startowa[3], txtMasaStartowa4);
                for (int i = 0; i < 4; i++)
                {
                    parameters.Params.fabryczne[actChIdx].masa_start[i] = parameters.Params.ChnParams[actChIdx].masa_startowa[i];
                }
            }
            else
            {
                changed |= ReadSingle(makeRed, parameters.Params.fabryczne[actChIdx].masa_start[0], txtMasaStartowa1);
                changed |= ReadSingle(makeRed, parameters.Params.fabryczne[actChIdx].masa_start[1], txtMasaStartowa2);
                changed |= ReadSingle(makeRed, parameters.Params.fabryczne[actChIdx].masa_start[2], txtMasaStartowa3);
                changed |= ReadSingle(makeRed, parameters.Params.fabryczne[actChIdx].masa_start[3], txtMasaStartowa4);
            }

            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[actChIdx].masa_odwaznika_kal, txtMasaOdwaznikaKalibracyjnego);
            changed |= ReadSingle(makeRed, parameters.Params.nr_fabryczny, txtNumerFabryczny);
            changed |= ReadSingle(makeRed, parameters.Params.licznik_zapisow, txtLicznikKalibracji);
            changed |= ReadSingle(makeRed, parameters.Params.addModule, cmbModule);
            // `adc_used` is a bit mask with one bit per converter: 1, 2, 4 and 8. For example, a
            // value of 5 checks ADC1 and ADC3 and leaves ADC2 and ADC4 clear. Fixed indices 0–3
            // are used instead of `actChIdx`, so every channel's assignment is refreshed on each
            // read.
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[0].adc_used, 1, cbWaga1Adc1);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[0].adc_used, 2, cbWaga1Adc2);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[0].adc_used, 4, cbWaga1Adc3);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[0].adc_used, 8, cbWaga1Adc4);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[1].adc_used, 1, cbWaga2Adc1);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[1].adc_used, 2, cbWaga2Adc2);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[1].adc_used, 4, cbWaga2Adc3);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[1].adc_used, 8, cbWaga2Adc4);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[2].adc_used, 1, cbWaga3Adc1);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[2].adc_used, 2, cbWaga3Adc2);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[2].adc_used, 4, cbWaga3Adc3);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[2].adc_used, 8, cbWaga3Adc4);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[3].adc_used, 1, cbWaga4Adc1);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[3].adc_used, 2, cbWaga4Adc2);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[3].adc_used, 4, cbWaga4Adc3);
            changed |= ReadSingle(makeRed, parameters.Params.ChnParams[3].adc_used, 8, cbWaga4Adc4);

            // Channels are numbered 1–4 here against array indices 0–3. A channel counts as
            // available when at least one converter bit is set, so a mask of 0 marks it
            // unavailable.
            WeightDisp.Instance.SetChannelAvailable(1, parameters.Params.ChnParams[0].adc_used > 0);
            WeightDisp.Instance.SetChannelAvailable(2, parameters.Params.ChnParams[1].adc_used > 0);
            WeightDisp.Instance.SetChannelAvailable(3, parameters.Params.ChnParams[2].adc_used > 0);
            WeightDisp.Instance.SetChannelAvailable(4, parameters.Params.ChnParams[3].adc_used > 0);

            recalcAdcCbDisabled();

            // Only ever sets the flag to false; a read with no differences leaves the saved state
            // as it was.
            if (changed) Device.IsParamsSaved = false;

            ceLegalizowanaShow(cmbLegalizowana);
            ReadLin(true, true);
            ReadLinFromDevice();

            UpdateInProgress = false;
        }

        /// <summary>
        /// Przepisz parametry tzn na strukturę lokalną
        /// </summary>
        /// <returns>true, jeżeli struktura zaktualizowana bez błędów.</returns>
        protected override bool ParamsToStructure()
        {
            // Stays false unless every assignment below succeeds. Fields assigned before a failing
            // line keep their new values, so a false result can leave the structure partly
            // updated.
            bool ok = false;
            try
            {
                // Combo boxes store their selected index, not their text. With no selection
                // `ItemIndex` is -1, `Convert.ToByte` throws OverflowException, and the catch
                // returns false.
                parameters.Params.ChnParams[actChIdx].dzialka_wagi = Convert.ToByte(cmbDzialkaWagi.ItemIndex);
                parameters.Params.ChnParams[actChIdx].dzialka2_wagi = Convert.ToByte(cmbDzialka2Wagi.ItemIndex);
                parameters.Params.ChnParams[actChIdx].dzialka3_wagi = Convert.ToByte(cmbDzialka3Wagi.ItemIndex);
                parameters.Params.ChnParams[actChIdx].zakres_autozera = Convert.ToByte(cmbZakresAutozera.ItemIndex);
                parameters.Params.ChnParams[actChIdx].zakres_stabilnosci = Convert.ToByte(cmbZakresStabilnosci.ItemIndex);
                parameters.Params.ChnParams[actChIdx].czas_stabilnosci = Convert.ToByte(cmbCzasStabilnosci.ItemIndex);
                parameters.Params.ChnParams[actChIdx].jednostka_kalibracyjna = Convert.ToByte(cmbJednostkaKalibracyjna.ItemIndex);
                parameters.Params.ChnParams[actChIdx].ran = Convert.ToByte(cmbRan.ItemIndex);
                parameters.Params.legalizowana = Convert.ToByte(cmbLegalizowana.ItemIndex);
                // `Single.Parse` without a format provider uses the current thread culture, so the
                // decimal separator expected in these text boxes follows system settings. The INI
                // writer below formats with the invariant culture instead.
                parameters.Params.gcor = Single.Parse(txtGcor.Text);
                // Same 2.2 version split as in the read method. Old firmware gets the calibration
                // factor in both places, while newer firmware only updates the `fabryczne` copy on
                // the next line.
                if (Convert.ToDouble(Device.SoftVersion, CultureInfo.InvariantCulture) < 2.2)
                {
                    parameters.Params.ChnParams[actChIdx].wsp_kalibracji = Single.Parse(txtWspKalibracji.Text);
                }
                parameters.Params.fabryczne[actChIdx].wsp_kal = Single.Parse(txtWspKalibracji.Text);
                parameters.Params.ChnParams[actChIdx].wsp_korekcji[0] = Single.Parse(txtWspKorekcji1.Text);
                parameters.Params.ChnParams[actChIdx].wsp_korekcji[1] = Single.Parse(txtWspKorekcji2.Text);
                parameters.Params.ChnParams[actChIdx].wsp_korekcji[2] = Single.Parse(txtWspKorekcji3.Text);
                parameters.Params.ChnParams[actChIdx].wsp_korekcji[3] = Single.Parse(txtWspKorekcji4.Text);
                parameters.Params.ChnParams[actChIdx].zakres_wagi = Single.Parse(txtZakresWagi.Text);
                parameters.Params.ChnParams[actChIdx].prog_zakresu2 = Single.Parse(txtProgZakresu2.Text);
                parameters.Params.ChnParams[actChIdx].prog_zakresu3 = Single.Parse(txtProgZakresu3.Text);

                if (Convert.ToDouble(Device.SoftVersion, CultureInfo.InvariantCulture) < 2.2)
                {
                    // Start masses are parsed as integers, so text with a fractional part throws
                    // FormatException and the method returns false.
                    parameters.Params.ChnParams[actChIdx].masa_startowa[0] = Int32.Parse(txtMasaStartowa1.Text);
                    parameters.Params.ChnParams[actChIdx].masa_startowa[1] = Int32.Parse(txtMasaStartowa2.Text);
                    parameters.Params.ChnParams[actChIdx].masa_startowa[2] = Int32.Parse(txtMasaStartowa3.Text);
                    parameters.Params.ChnParams[actChIdx].masa_startowa[3] = Int32.Parse(txtMasaStartowa4.Text);
                }

                parameters.Params.fabryczne[actChIdx].masa_start[0] = Int32.Parse(txtMasaStartowa1.Text);
                parameters.Params.fabryczne[actChIdx].masa_start[1] = Int32.Parse(txtMasaStartowa2.Text);
                parameters.Params.fabryczne[actChIdx].masa_start[2] = Int32.Parse(txtMasaStartowa3.Text);
                parameters.Params.fabryczne[actChIdx].masa_start[3] = Int32.Parse(txtMasaStartowa4.Text);

                parameters.Params.ChnParams[actChIdx].masa_odwaznika_kal = Single.Parse(txtMasaOdwaznikaKalibracyjnego.Text);
                // Rebuilds each channel's converter bit mask from its checkboxes, so checking ADC1
                // and ADC3 gives 1 + 4 = 5. This covers all four channels, not only `actChIdx`,
                // mirroring the read side. Hidden checkboxes still contribute their checked state.
                parameters.Params.ChnParams[0].adc_used = (byte)((cbWaga1Adc1.Checked ? 1 : 0) + (cbWaga1Adc2.Checked ? 2 : 0) + (cbWaga1Adc3.Checked ? 4 : 0) + (cbWaga1Adc4.Checked ? 8 : 0));
                parameters.Params.ChnParams[1].adc_used = (byte)((cbWaga2Adc1.Checked ? 1 : 0) + (cbWaga2Adc2.Checked ? 2 : 0) + (cbWaga2Adc3.Checked ? 4 : 0) + (cbWaga2Adc4.Checked ? 8 : 0));
                parameters.Params.ChnParams[2].adc_used = (byte)((cbWaga3Adc1.Checked ? 1 : 0) + (cbWaga3Adc2.Checked ? 2 : 0) + (cbWaga3Adc3.Checked ? 4 : 0) + (cbWaga3Adc4.Checked ? 8 : 0));
                parameters.Params.ChnParams[3].adc_used = (byte)((cbWaga4Adc1.Checked ? 1 : 0) + (cbWaga4Adc2.Checked ? 2 : 0) + (cbWaga4Adc3.Checked ? 4 : 0) + (cbWaga4Adc4.Checked ? 8 : 0));

                parameters.Params.nr_fabryczny = Int32.Parse(txtNumerFabryczny.Text);
                parameters.Params.predkosc_przetwornika = Convert.ToByte(cmbPredkoscPrzetwornika.ItemIndex);
                parameters.Params.addModule = Convert.ToByte(cmbModule.ItemIndex);
                
                ok = true;
            }
            catch (Exception ex)
            {
                ok = false;
                // The failure is only logged, and the caller sees just the false return value.
                Utils.Logger.Log(ex.ToString());
            }
            return ok;
        }

        /// <summary>
        /// Zapisz do pliku ini zawartość dotychczasowych parametrów.
        /// </summary>
        /// <param name="file">Obiekt pliku ini.</param>
        /// <returns>true jeżeli wszystko zapisało się prawidłowo.</returns>
        public override bool SaveParamsToFile(Utils.IniFile file)
        {
            // Keys in the FACTORY section are this counter formatted as three zero-padded digits.
            // Each channel takes 23 plain keys plus one number shared by four suffixed keys, i.e.
            // 24 numbers. Channel 0 uses 001–023 and 024a–024d, channel 1 starts at 025, channel 3
            // ends at 096d, and the converter speed lands on 097. Inserting or removing a value
            // shifts every later key number.
            int counter = 1;
            int i;
            // All four channels are written regardless of which one is selected, taking values
            // from the structure rather than the controls.
            for (i= 0; i<4; i++)
            {            
                try
                {
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].dzialka_wagi.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].dzialka2_wagi.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].dzialka3_wagi.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].zakres_autozera.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].zakres_stabilnosci.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].czas_stabilnosci.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].jednostka_kalibracyjna.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].ran.ToString(CultureInfo.InvariantCulture));
                    // Both the `ChnParams` calibration factor and the `fabryczne` one at 023 are
                    // written, whatever the firmware version, so either copy can be restored.
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].wsp_kalibracji.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].wsp_korekcji[0].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].wsp_korekcji[1].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].wsp_korekcji[2].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].wsp_korekcji[3].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].zakres_wagi.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].prog_zakresu2.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].prog_zakresu3.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].masa_startowa[0].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].masa_startowa[1].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].masa_startowa[2].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].masa_startowa[3].ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].masa_odwaznika_kal.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.ChnParams[i].adc_used.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("FACTORY", counter++.ToString("D3"), (parameters.Params.fabryczne[i].wsp_kal.ToString(CultureInfo.InvariantCulture)));
                    for (int c = 0; c < 4; c++)
                    {
                        String[] tab = {"a","b","c","d"}; 
                        // The four `fabryczne` start masses share the current number and are told
                        // apart by the suffixes a–d. The counter is not advanced inside the loop,
                        // which is why it is incremented once afterwards.
                        file.IniWriteValue("FACTORY", counter.ToString("D3") + tab[c], (parameters.Params.fabryczne[i].masa_start[c].ToString(CultureInfo.InvariantCulture)));
                    }
                    counter++;

                }
                catch
                {
                    // Returns at the first failing write. Keys already written for earlier
                    // channels or fields stay in the file.
                    return false;
                }
            }
            try
            {
                // Written once after the channel blocks because the converter speed is a single
                // global value, not per channel.
                file.IniWriteValue("FACTORY", counter++.ToString("D3"), parameters.Params.predkosc_przetwornika.ToString(CultureInfo.InvariantCulture));
            }
            catch
            {
                return false; 
            }
            return true;
        }

        /// <summary>
        /// Zapisz do pliku ini zawartość dotychczasowych parametrów kalibracji liniowej.
        /// </summary>
        /// <param name="file">Obiekt pliku ini.</param>
        /// <returns>true jeżeli wszystko zapisało się prawidłowo.</returns>
        public bool SaveLinToFile(Utils.IniFile file)
        {
            int counter = 1;
            // `actChIdx` is zero-based while `SetChannel` and `ChangeChannel` take channel numbers
            // 1–4. The selection is captured before the loop so the restore does not depend on the
            // state the loop leaves behind.
            int selectedChannel = actChIdx+1;

            // Visits every channel on both the communication side and the control side before
            // anything is written. The selected channel is then restored, so the control ends on
            // the channel it started on.
            for (int i = 1; i < 5; ++i)
            {
                Communication.SetChannel(i);
                ChangeChannel(i);
            }
            Communication.SetChannel(selectedChannel);
            ChangeChannel(selectedChannel);

            // The LINEAR section holds 12 keys per channel: six thresholds followed by six
            // deviations. Channel 0 uses 001–012, channel 1 uses 013–024, and channel 3 ends at
            // 048.
            for (int i = 0; i < 4; ++i)
            {
                try
                {
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].prog_1.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].prog_2.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].prog_3.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].prog_4.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].prog_5.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].prog_6.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].odchylka_1.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].odchylka_2.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].odchylka_3.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].odchylka_4.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].odchylka_5.ToString(CultureInfo.InvariantCulture));
                    file.IniWriteValue("LINEAR", counter++.ToString("D3"), parameters.Linearity[i].odchylka_6.ToString(CultureInfo.InvariantCulture));
                }
                catch
                {
                    // As in the factory writer, a failure stops at once and leaves earlier LINEAR
                    // keys in the file. The channel switching above has already happened by then.
                    return false;
                }
            }
            return true;
        }
    }
}
