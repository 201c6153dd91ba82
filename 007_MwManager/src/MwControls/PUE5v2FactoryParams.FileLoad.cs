/*
 * Loads a device's factory settings from an INI file into the parameter structure and this
 * control, reading keys from the "FACTORY" section. ReadParamsFromFile handles files whose version
 * is at least Device.FileVersion: it reads numbered keys for four channels, then one device-wide
 * key, and copies each value into parameters.Params through scratch editors. Older files go to
 * ReadParamsFromFileOld, which reads fixed keys straight into the form's editors, filtered by
 * SavingParamGroups flags. Both methods keep UpdateInProgress true while reading and clear
 * IsParamsSaved when a read reports a change outside OFFLINE mode. Both then refresh the MULTIADC
 * and COMBO4IN1 groups and call ceLegalizowanaShow.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using MwManager.GUI.Controls.MwControls;
using MwManager.Parameters;
using MwManager.Properties;
using MwManager.Utils;
using DevExpress.XtraEditors;

namespace MwManager.MwControls
{
    public partial class PUE5v2FactoryParams : BaseParamControl
    {
        /// <summary>
        /// Returns false if any exception is thrown while reading. In the current layout each
        /// channel c uses key numbers 1+24c through 24+24c; for example, channel 0 uses "001" to
        /// "023" and then "024a" to "024d". The speed key comes last as "097". The groups argument
        /// is used only when the call is passed on to the old reader.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool ret = true;
            bool edited = false;
            try
            {
                // Files older than Device.FileVersion are returned through the old reader. That
                // reader sets and clears UpdateInProgress and calls ceLegalizowanaShow itself, so
                // skipping this method's final call does not lose it.
                if (readedVersion >= Device.FileVersion)
                {
                    // The counter starts at 1 and is formatted with "D3", so the first key is
                    // "001". It is never reset between channels, so the key numbers run on across
                    // all four channels.
                    int i = 1; // licznik
                    // This off-screen editor is given a form combo's data source so that the
                    // ItemIndex it gets from a read can be stored as the field's index.
                    // ForceInitialize loads the list before ItemIndex is set.
                    LookUpEdit tempCmb = new LookUpEdit();
                    tempCmb.Properties.DataSource = cmbDzialkaWagi.Properties.DataSource;
                    tempCmb.Properties.ForceInitialize();
                    tempCmb.ItemIndex = 0;
                    // Numeric values pass through this scratch editor. It is not reset between
                    // reads, so each field takes whatever EditValue holds after its own read.
                    TextEdit temp = new TextEdit();
                    temp.EditValue = 0;

                    for (int c = 0; c < 4; c++)
                    {
                        // The data source is reassigned before every combo read, including the
                        // first one of each channel. Without this, channels after the first would
                        // be read against cmbRan's list, which is left over from the previous
                        // pass.
                        tempCmb.Properties.DataSource = cmbDzialkaWagi.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        // The combo's position in its list, not the displayed value, is what gets
                        // stored, cast to a byte.
                        parameters.Params.ChnParams[c].dzialka_wagi = (byte) tempCmb.ItemIndex;
                        tempCmb.Properties.DataSource = cmbDzialka2Wagi.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].dzialka2_wagi = (byte) tempCmb.ItemIndex;
                        tempCmb.Properties.DataSource = cmbDzialka3Wagi.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].dzialka3_wagi = (byte) tempCmb.ItemIndex;
                        tempCmb.Properties.DataSource = cmbZakresAutozera.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].zakres_autozera = (byte) tempCmb.ItemIndex;

                        tempCmb.Properties.DataSource = cmbZakresStabilnosci.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].zakres_stabilnosci = (byte) tempCmb.ItemIndex;

                        tempCmb.Properties.DataSource = cmbCzasStabilnosci.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].czas_stabilnosci = (byte) tempCmb.ItemIndex;

                        tempCmb.Properties.DataSource = cmbJednostkaKalibracyjna.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].jednostka_kalibracyjna = (byte) tempCmb.ItemIndex;

                        tempCmb.Properties.DataSource = cmbRan.Properties.DataSource;
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), tempCmb);
                        parameters.Params.ChnParams[c].ran = (byte) tempCmb.ItemIndex;

                        // From here on, values come through the numeric editor. Each read still
                        // consumes the next key number: calibration factor, four correction
                        // factors, range, two range thresholds, four start masses, calibration
                        // weight mass, ADC usage and the factory calibration factor.
                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].wsp_kalibracji = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].wsp_korekcji[0] = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].wsp_korekcji[1] = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].wsp_korekcji[2] = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].wsp_korekcji[3] = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].zakres_wagi = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].prog_zakresu2 = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].prog_zakresu3 = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].masa_startowa[0] = Convert.ToInt32(temp.EditValue);

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].masa_startowa[1] = Convert.ToInt32(temp.EditValue);

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].masa_startowa[2] = Convert.ToInt32(temp.EditValue);

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].masa_startowa[3] = Convert.ToInt32(temp.EditValue);

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.ChnParams[c].masa_odwaznika_kal = (float) temp.EditValue;

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        // adc_used is stored in the channel structure, while the next value goes
                        // into the separate fabryczne entry for the same channel.
                        parameters.Params.ChnParams[c].adc_used = Convert.ToByte(temp.EditValue);

                        edited = edited |
                                 ReadSingleParamsFromFile(file, "FACTORY", (i++).ToString("D3"), temp);
                        parameters.Params.fabryczne[c].wsp_kal = (float) temp.EditValue;

                        string[] letters = { "a", "b", "c", "d" };

                        // The four factory start masses share one key number with the suffixes a
                        // to d. The counter is not advanced inside this loop, only once after it.
                        // For channel 1, this gives "048a" to "048d", and i then becomes 49.
                        for (int k = 0; k < 4; k++)
                        {
                            edited = edited |
                                     ReadSingleParamsFromFile(file, "FACTORY", (i).ToString("D3") + letters[k], temp);
                            parameters.Params.fabryczne[c].masa_start[k] = Convert.ToInt32(temp.EditValue);
                        }
                        i++;
                    }
                    // After four channels of 24 keys, the counter is 97. The converter speed is
                    // therefore read once for the whole device from "097".
                    edited = edited |
                             ReadSingleParamsFromFile(file, "FACTORY", (i).ToString("D3"), temp);
                    parameters.Params.predkosc_przetwornika = Convert.ToByte(temp.EditValue);

                    // Controls are reloaded from the structure and the device is marked unsaved
                    // only when a read reported a change and the connection mode is not OFFLINE.
                    if (edited && _mode != ConnectionModes.OFFLINE)
                    {
                        ReadFromStructureOnControl(true, true);
                        Device.IsParamsSaved = false;
                    }
                    // Both groups are refreshed after every successful read in the current layout,
                    // even when nothing changed.
                    Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                    Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                }
                else
                    return this.ReadParamsFromFileOld(file, groups, readedVersion);
            }
            catch (Exception e)
            {
                // Any exception stops reading partway. Values already copied into
                // parameters.Params stay in place, and the method returns false.
                ret = false;
            }
            finally
            {
                // Runs after a successful read, after an exception, and after the early return to
                // the old reader.
                UpdateInProgress = false;
            }
            // Reached after both success and a caught exception, but not when the old reader was
            // used.
            ceLegalizowanaShow(cmbLegalizowana);
            return ret;
        }

        /// <summary>
        /// Reads the older fixed-key layout for a single set of settings, straight into the visible
        /// editors. Each block is skipped unless groups includes its flag, except the ADC checkbox
        /// keys, which are always read. Returns false if any exception is thrown.
        /// </summary>
        public bool ReadParamsFromFileOld(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            #region StareOdczyty
            UpdateInProgress = true;
            bool ret = true;
            bool edited = false;
            try
            {
                // Each test requires every bit of the flag to be present in groups. Keys 001 to
                // 008 use the same editors as the first eight keys of the current layout's first
                // channel, but later numbers differ: calibration is "011" here and "009" there.
                if ((groups & SavingParamGroups.FABRIC_KALIBRACYJNE) == SavingParamGroups.FABRIC_KALIBRACYJNE)
                {
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "001", cmbDzialkaWagi);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "002", cmbDzialka2Wagi);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "003", cmbDzialka3Wagi);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "007", cmbJednostkaKalibracyjna);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "012", txtZakresWagi);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "013", txtProgZakresu2);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "014", txtProgZakresu3);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "016", txtMasaOdwaznikaKalibracyjnego);
                }
                if ((groups & SavingParamGroups.FABRIC_LEGALIZOWANA) == SavingParamGroups.FABRIC_LEGALIZOWANA)
                {
                    // The legalization combo is filled only by this old layout. The current layout
                    // reads no key into it, but both paths pass it to ceLegalizowanaShow.
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "009", cmbLegalizowana);
                }

                if ((groups & SavingParamGroups.FABRIC_WAŻENIA_PRZETWORNIKA) == SavingParamGroups.FABRIC_WAŻENIA_PRZETWORNIKA)
                {
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "004", cmbZakresAutozera);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "005", cmbZakresStabilnosci);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "006", cmbCzasStabilnosci);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "008", cmbRan);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "019", cmbPredkoscPrzetwornika);
                }

                if ((groups & SavingParamGroups.FABRIC_GCOR) == SavingParamGroups.FABRIC_GCOR)
                {
                    // The gcor key "010" has no counterpart in the current layout's copy into the
                    // structure.
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "010", txtGcor);
                }

                if ((groups & SavingParamGroups.FABRIC_WSP_KALIB) == SavingParamGroups.FABRIC_WSP_KALIB)
                {
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "011", txtWspKalibracji);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "011a", txtWspKorekcji1);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "011b", txtWspKorekcji2);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "011c", txtWspKorekcji3);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "011d", txtWspKorekcji4);
                }

                if ((groups & SavingParamGroups.FABRIC_MASA_STARTOWA) == SavingParamGroups.FABRIC_MASA_STARTOWA)
                {
                    // The start masses keep the letter-suffix pattern, "015a" to "015d", that the
                    // current layout uses for its factory start masses.
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "015a", txtMasaStartowa1);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "015b", txtMasaStartowa2);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "015c", txtMasaStartowa3);
                    edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "015d", txtMasaStartowa4);
                }
                
                // Keys 020 to 023 each belong to one of four scales. Each is read four times, once
                // per ADC checkbox, with 1, 2, 4 and 8 as the last argument, which are the four
                // single bits of a four-bit value.
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "020", cbWaga1Adc1, 1);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "020", cbWaga1Adc2, 2);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "020", cbWaga1Adc3, 4);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "020", cbWaga1Adc4, 8);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "021", cbWaga2Adc1, 1);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "021", cbWaga2Adc2, 2);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "021", cbWaga2Adc3, 4);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "021", cbWaga2Adc4, 8);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "022", cbWaga3Adc1, 1);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "022", cbWaga3Adc2, 2);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "022", cbWaga3Adc3, 4);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "022", cbWaga3Adc4, 8);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "023", cbWaga4Adc1, 1);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "023", cbWaga4Adc2, 2);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "023", cbWaga4Adc3, 4);
                edited = edited | ReadSingleParamsFromFile(file, "FACTORY", "023", cbWaga4Adc4, 8);

                // Here values were loaded into the editors, so ParamsToStructure is called instead
                // of the structure-to-control reload used by the current-layout reader. As there,
                // this happens only if something changed and the mode is not OFFLINE.
                if (edited && _mode != ConnectionModes.OFFLINE)
                {
                    this.ParamsToStructure();

                    Device.IsParamsSaved = false;
                }
                Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                #endregion
            }
            catch
            {
                // All exceptions are caught without being inspected. Editors already filled keep
                // their new values, and the method returns false.
                ret = false;
            }
            finally
            {
                UpdateInProgress = false;
            }
            // Called after both success and failure, so the legalization display is updated even
            // when reading stopped partway.
            ceLegalizowanaShow(cmbLegalizowana);
            return ret;
        }
    }
}
