/*
 * Handles the factory-parameter page's calibration and configuration actions for a multi-ADC
 * weighing device. These actions are calibration-coefficient and startup-mass determination,
 * restoring defaults, zeroing linearity thresholds and deviations, and editing ADC assignments and
 * list-based parameters. Device actions go through Communication, then ReadParams reloads
 * parameters.Params, then the affected editors are filled and painted red, then
 * Device.RefreshParams updates other groups. UpdateInProgress is raised while editors are written
 * in code, so the change handlers below ignore those writes. Any change clears the unsaved flag,
 * so the device is treated as holding unsaved changes.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using MwManager.Device;

using MwManager.Utils;
using MwManager.Manage;
using MwManager.Forms;
using MwManager.GUI;

namespace MwManager.MwControls
{
    public partial class PUE5v2FactoryParams : MwManager.GUI.Controls.MwControls.BaseParamControl
    {
        #region FABRYCZNE - GUI EventHandlers

        /// <summary>
        /// Runs the calibration-coefficient procedure for the ADCs in the selected channel's
        /// adc_used mask. It first offers startup-mass determination, then reads the calibration
        /// weight description from the device. For each selected ADC it asks the operator to place
        /// the weight and has the device compute the coefficient. A device-requested stop moves on
        /// to the next ADC. A success, a failure or a cancelled dialog ends the loop.
        /// </summary>
        private void btnWyznaczWspKalPunkt_Click(object sender, EventArgs e)
        {
            string message = string.Empty;

            // Kept so that actChIdx is put back to its value on entry when the method ends.
            int saved_actChIdx = actChIdx;

            // adc_used is read as a bit mask, with bit i standing for ADC i+1 of the channel; only
            // the low four bits are examined by the loop below.
            int channel = parameters.Params.ChnParams[actChIdx].adc_used;

            // Lets the operator determine the startup mass first; the coefficient procedure goes
            // on whatever answer or result this step gives.
            WyznaczMaseStart();

            // Every path that continues the loop shifts chnMask once, so on iteration i it equals
            // 1 << i. Example: adc_used = 5 (binary 0101) prompts for ADC 1, skips ADC 2, prompts
            // for ADC 3 if the loop is still running, and skips ADC 4.
            int chnMask = 1;

            // message receives the device's weight description, which every placement dialog then
            // shows; if this read fails, no ADC is processed and an error is shown instead.
            bool res1 = Communication.OdczytajOdwaznikKalibracyjny(ref message);

            // Casting through object moves the type check to run time, so an InvalidCastException
            // is thrown if Device is not a PUE5v2_Device; MultiAdcMode picks the command format
            // below.
            MwManager.Device.PUE5v2_Device d = (MwManager.Device.PUE5v2_Device)(object)this.Device;

            if (res1)
            {
                // One pass per ADC bit, four at most; the loop can end early through the breaks
                // below.
                for (int i = 0; i < 4; i++)
                {
                    if ((chnMask & channel) != 0)
                    {
                        //. putmass windows
                        PutMassFrm newt = new PutMassFrm();

                        newt.Title = LangMng.GetValue("WyznWspCalib");
                        newt.UpperText = "(" + (i + 1) + ") " + LangMng.GetValue("PolozOdwaznik");
                        newt.MiddleText = message;


                        // Cancelling the placement dialog ends the procedure for this ADC and for
                        // every ADC after it.
                        if (newt.ShowDialog() != DialogResult.OK)
                        {
                            break;
                        }

                        string tmpMessage = string.Empty;
                        bool res2 = false;
                        bool stop = false;

                        //Jeżeli jesteśmy w trybie multiadc, to dodajemy kanal jako osobny parametr
                        if (d.MultiAdcMode)
                        {
                            // In multi-ADC mode the zero-based ADC index follows a tab, e.g.
                            // "1\t2" for the third ADC; otherwise the argument is "1" alone.
                            res2 = Communication.WyznaczWspKal(ref tmpMessage, ref stop, "1" + "\t" + i);
                        }
                        else
                        {
                            res2 = Communication.WyznaczWspKal(ref tmpMessage, ref stop, "1");
                        }

                        // A stop reported by the device skips this ADC without any message and
                        // continues with the next bit; it is checked before res2, so it wins even
                        // if res2 is true.
                        if (stop)
                        {
                            chnMask <<= 1;
                        }
                        else if (res2)
                        {
                            // The coefficient is computed in the device, so the whole parameter
                            // structure is reread before the editors are refreshed from it.
                            Communication.ReadParams(parameters.Params);
                            // While UpdateInProgress is true, CheckedChanged and EditValueChanging
                            // return without acting, so the EditValue writes below do not loop
                            // back into the device.
                            UpdateInProgress = true;

                            // Values come from actChIdx, the channel selected on entry, not from
                            // the ADC index i; red marks them as changed but not saved.
                            txtWspKalibracji.EditValue = parameters.Params.fabryczne[actChIdx].wsp_kal;
                            txtWspKalibracji.BackColor = Utilities.RedField;

                            //Zmienia kolory na czerwone dla multiadca
                            txtWspKorekcji1.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[0];
                            txtWspKorekcji1.BackColor = Utilities.RedField;
                            txtWspKorekcji2.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[1];
                            txtWspKorekcji2.BackColor = Utilities.RedField;
                            txtWspKorekcji3.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[2];
                            txtWspKorekcji3.BackColor = Utilities.RedField;
                            txtWspKorekcji4.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[3];
                            txtWspKorekcji4.BackColor = Utilities.RedField;

                            // Other parameter groups shown elsewhere are refreshed from the reread
                            // structure so they match the device.
                            Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                            Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);

                            // Marks the device as holding parameters that have not been saved yet.
                            Device.IsParamsSaved = false;
                            UpdateInProgress = false;

                            MessBoxDlg.Show(tmpMessage, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK);
                            // Only one successful computation is made per click; any later ADCs
                            // set in the mask are left for another run.
                            break;
                        }
                        else
                        {
                            // A failed computation ends the loop, so the remaining ADCs are not
                            // attempted.
                            MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        }
                    }
                    else
                    {
                        chnMask <<= 1;
                    }
                }
            }
            else
            {
                // Reached only when the calibration weight could not be read, before any placement
                // dialog appears.
                MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Restores the channel selection captured on entry.
            actChIdx = saved_actChIdx;
        }

        /// <summary>
        /// Asks for confirmation, then has the device determine the startup mass. On success it
        /// shows the device reply as given, rereads the parameters and displays the selected
        /// channel's four masa_start values in red. Unlike WyznaczMaseStart, any successful reply
        /// counts and its text is shown to the operator.
        /// </summary>
        private void btnWyznaczMaseStart_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string message = string.Empty;

                // message receives the device's reply text, which is shown as-is on success.
                bool res = Communication.WyznaczMaseStartowa(ref message);

                if (res)
                {
                    MessBoxDlg.Show(message, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Reread after the reply box closes, so the editors show the masses the device
                    // just stored.
                    Communication.ReadParams(parameters.Params);
                    UpdateInProgress = true;

                    //Zmienia kolory na czerwone dla multiadca
                    txtMasaStartowa1.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[0].ToString();
                    txtMasaStartowa1.BackColor = Utilities.RedField;
                    txtMasaStartowa2.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[1].ToString();
                    txtMasaStartowa2.BackColor = Utilities.RedField;
                    txtMasaStartowa3.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[2].ToString();
                    txtMasaStartowa3.BackColor = Utilities.RedField;
                    txtMasaStartowa4.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[3].ToString();
                    txtMasaStartowa4.BackColor = Utilities.RedField;

                    // Refreshes the other groups and marks the device unsaved before the update
                    // guard is lowered.
                    Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                    Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                    Device.IsParamsSaved = false;
                    UpdateInProgress = false;
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same confirmation and device request as btnWyznaczMaseStart_Click, but returns a result.
        /// It returns true only when the operator confirms, the device succeeds and the reply
        /// equals the localized ProcesWyznaczaniaMasyStartowej text; only then are the editors
        /// refreshed. A successful reply with other text returns false silently, a failed request
        /// shows an error, and declining returns false.
        /// </summary>
        private bool WyznaczMaseStart()
        {
            if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string message = string.Empty;

                bool res = Communication.WyznaczMaseStartowa(ref message);

                if (res)
                {
                    // The match is an exact string comparison against the current language table
                    // entry, so a device reply that differs in any character leaves the editors
                    // untouched.
                    if (message == LangMng.GetValue("ProcesWyznaczaniaMasyStartowej"))
                    {
                        Communication.ReadParams(parameters.Params);
                        UpdateInProgress = true;
                        //Zmienia kolory na czerwone dla multiadca
                        txtMasaStartowa1.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[0].ToString();
                        txtMasaStartowa1.BackColor = Utilities.RedField;
                        txtMasaStartowa2.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[1].ToString();
                        txtMasaStartowa2.BackColor = Utilities.RedField;
                        txtMasaStartowa3.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[2].ToString();
                        txtMasaStartowa3.BackColor = Utilities.RedField;
                        txtMasaStartowa4.EditValue = parameters.Params.fabryczne[actChIdx].masa_start[3].ToString();
                        txtMasaStartowa4.BackColor = Utilities.RedField;

                        Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                        Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                        Device.IsParamsSaved = false;
                        UpdateInProgress = false;
                        return true;
                    }
                    else
                    {
                        // The device succeeded but gave a different reply, so nothing is reread
                        // and no message appears.
                        return false;
                    }
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            return false;
        }

        #endregion


        #region Korekcja Liniowosci

        /// <summary>
        /// After a Yes, asks the device to restore default parameters. On success everything shown
        /// on this page and on five other parameter groups is reloaded; on failure an error is
        /// shown and nothing is reread.
        /// </summary>
        private void sbDomyslne_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("Domyslne"), LangMng.GetValue("Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                //Przywrocenie ustawien domyslnych
                if (Communication.DefaultParams())
                {
                    MessBoxDlg.Show(LangMng.GetValue("DefaultOk"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The structure is reread first and linearity data fetched next, so the
                    // editors are filled from current device values rather than from what was
                    // shown before.
                    Communication.ReadParams(parameters.Params);
                    ReadLinFromDevice();
                    ReadLin(true, true);
                    ReadFromStructureOnControl(true,true);
                    
                    // Each group shown elsewhere is refreshed so the defaults appear on every
                    // page, not only on this one.
                    Device.RefreshParams(ParamGroup.USER, true, true);
                    Device.RefreshParams(ParamGroup.COMMUNICATION, true, true);
                    Device.RefreshParams(ParamGroup.EMPTY, true, true);
                    Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                    Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("DefaultFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
        }

        #region KOREKCJA LINIOWOSCI AUTOMATYCZNA

        /// <summary>
        /// Zeroes the six txtProg threshold editors locally; the device is not contacted here, and
        /// the change only reaches it through the validation handler and later saving.
        /// </summary>
        private void sbKorekcjaLiniowosci_Click(object sender, EventArgs e)
        {
            //Korekcja liniowosci lokalna
            txtProg1.Text = "0";
            txtProg2.Text = "0";
            txtProg3.Text = "0";
            txtProg4.Text = "0";
            txtProg5.Text = "0";
            txtProg6.Text = "0";

            // IsModified is set explicitly on all six so each zeroed field counts as edited,
            // whatever it held before.
            txtProg1.IsModified = true;
            txtProg2.IsModified = true;
            txtProg3.IsModified = true;
            txtProg4.IsModified = true;
            txtProg5.IsModified = true;
            txtProg6.IsModified = true;

            // One validation call is made after all six fields are zero, with the last field as
            // sender.
            txtLin_Validated(txtProg6, null);
            // Uses this control's own IsParamsSaved member, whereas the device handlers above set
            // Device.IsParamsSaved.
            IsParamsSaved = false;
        }
        /// <summary>
        /// Same as sbKorekcjaLiniowosci_Click, applied to the six txtOdchylka deviation editors.
        /// </summary>
        private void sbKorekcjaOdchylki_Click(object sender, EventArgs e)
        {
            //Korekcja liniowosci globalna
            txtOdchylka1.Text = "0";
            txtOdchylka2.Text = "0";
            txtOdchylka3.Text = "0";
            txtOdchylka4.Text = "0";
            txtOdchylka5.Text = "0";
            txtOdchylka6.Text = "0";

            txtOdchylka1.IsModified = true;
            txtOdchylka2.IsModified = true;
            txtOdchylka3.IsModified = true;
            txtOdchylka4.IsModified = true;
            txtOdchylka5.IsModified = true;
            txtOdchylka6.IsModified = true;

            txtLin_Validated(txtOdchylka6, null);
            IsParamsSaved = false;
        }
        /// <summary>
        /// Acts only while LinWaitingForStable is true. LinTimeout is compared with
        /// TotalMilliseconds, so it is in milliseconds. Example: with LinTimeout 5000 and
        /// LinStartTime 5.2 s ago, watching stops and the error is shown.
        /// </summary>
        private void LinTimer_Tick(object sender, EventArgs e)
        {
            if (LinWaitingForStable)
            {
                // Mass watching is stopped before the modal error box, so it is no longer running
                // while the box waits for the operator.
                if (DateTime.Now.Subtract(LinStartTime).TotalMilliseconds > LinTimeout)
                {
                    //To se tudziaj nie powino wskoczyc,
                    //chyba ze tajmaut pomiaru będzie dłuższy
                    //, niż time out w pętli czekania na stabilnosc
                    StopWatchingMass();
                    MessBoxDlg.Show(LangMng.GetValue("LinCalcError"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// Maps each clear button to one editor: sbClear1 to sbClear6 clear txtProg1 to txtProg6.
        /// Any sender not listed does nothing.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            if (sender == sbClear1)
            {
                ClearEdit(txtProg1);
                return;
            }
            if (sender == sbClear2)
            {
                ClearEdit(txtProg2);
                return;
            }
            if (sender == sbClear3)
            {
                ClearEdit(txtProg3);
                return;
            }
            if (sender == sbClear4)
            {
                ClearEdit(txtProg4);
                return;
            }
            if (sender == sbClear5)
            {
                ClearEdit(txtProg5);
                return;
            }
            if (sender == sbClear6)
            {
                ClearEdit(txtProg6);
                return;
            }
            // From sbClear7 on, the buttons clear the deviation editors txtOdchylka1 to
            // txtOdchylka6 in order.
            if (sender == sbClear7)
            {
                ClearEdit(txtOdchylka1);
                return;
            }
            if (sender == sbClear8)
            {
                ClearEdit(txtOdchylka2);
                return;
            }
            if (sender == sbClear9)
            {
                ClearEdit(txtOdchylka3);
                return;
            }
            if (sender == sbClear10)
            {
                ClearEdit(txtOdchylka4);
                return;
            }
            if (sender == sbClear11)
            {
                ClearEdit(txtOdchylka5);
                return;
            }
            if (sender == sbClear12)
            {
                ClearEdit(txtOdchylka6);
                return;
            }
        }

        /// <summary>
        /// Zeroes one linearity editor and pushes the change through txtLin_Validated, the same
        /// path the bulk zeroing buttons use.
        /// </summary>
        private void ClearEdit(DevExpress.XtraEditors.TextEdit te)
        {
            // Double.Parse uses the current culture and throws FormatException on empty or
            // non-numeric text. Example: "12" is set to 0, flagged and validated; "0" is left
            // alone, so no validation or dirty mark follows.
            if (Double.Parse(te.Text) != 0)
            {
                te.EditValue = 0;
                te.IsModified = true;
                // Validation is called directly with the edited field as sender, since setting
                // EditValue in code is not a user edit.
                txtLin_Validated(te, EventArgs.Empty);
            }
        }


        #endregion
        #endregion



        #region RAN - GUI EventHandlers

        /// <summary>
        /// Runs after a cbWagaNAdcM check box has already changed. It checks the channel's new ADC
        /// set, stores it as adc_used, writes it with SaveToRam and colours the box by whether that
        /// ADC differs from the device value. A rejected change is undone by flipping Checked back.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            // Flipping Checked below raises this event again; the flag makes that nested call
            // return at once. It is cleared on every exit path, since a flag left set would make
            // every later toggle be ignored.
            if (insideCheckChange) return;
            insideCheckChange = true;

            // Skipped while editors are filled in code or when offline, so only operator changes
            // reach the device.
            if ((!UpdateInProgress) && (mode != ConnectionModes.OFFLINE))
            {
                ParamsToStructure();
                int act_ch = 0;
                int adc_index = 0;

                if (sender is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit cb = sender as DevExpress.XtraEditors.CheckEdit;
                    bool newValue = cb.Checked;

                    int result = -1;
                    // Names encode channel and ADC: cbWagaNAdcM gives act_ch N-1 and adc_index
                    // M-1. The clicked box's value replaces its own flag and the rest are read
                    // from the editors. Example: ticking cbWaga2Adc3 gives act_ch 1, adc_index 2
                    // and flags (Adc1, Adc2, true, Adc4).
                    switch (cb.Name)
                    {
                        //kanał 1
                        case "cbWaga1Adc1":
                            adc_index = 0;
                            act_ch = 0;
                            result = verifyCanChangeADC(act_ch, newValue, cbWaga1Adc2.Checked, cbWaga1Adc3.Checked, cbWaga1Adc4.Checked);
                            break;
                        case "cbWaga1Adc2":
                            adc_index = 1;
                            act_ch = 0;
                            result = verifyCanChangeADC(act_ch, cbWaga1Adc1.Checked, newValue, cbWaga1Adc3.Checked, cbWaga1Adc4.Checked);
                            break;
                        case "cbWaga1Adc3":
                            adc_index = 2;
                            act_ch = 0;
                            result = verifyCanChangeADC(act_ch, cbWaga1Adc1.Checked, cbWaga1Adc2.Checked, newValue, cbWaga1Adc4.Checked);
                            break;
                        case "cbWaga1Adc4":
                            adc_index = 3;
                            act_ch = 0;
                            result = verifyCanChangeADC(act_ch, cbWaga1Adc1.Checked, cbWaga1Adc2.Checked, cbWaga1Adc3.Checked, newValue);
                            break;

                        //kanał 2 
                        case "cbWaga2Adc1":
                            adc_index = 0;
                            act_ch = 1;
                            result = verifyCanChangeADC(act_ch, newValue, cbWaga2Adc2.Checked, cbWaga2Adc3.Checked, cbWaga2Adc4.Checked);
                            break;
                        case "cbWaga2Adc2":
                            adc_index = 1;
                            act_ch = 1;
                            result = verifyCanChangeADC(act_ch, cbWaga2Adc1.Checked, newValue, cbWaga2Adc3.Checked, cbWaga2Adc4.Checked);
                            break;
                        case "cbWaga2Adc3":
                            adc_index = 2;
                            act_ch = 1;
                            result = verifyCanChangeADC(act_ch, cbWaga2Adc1.Checked, cbWaga2Adc2.Checked, newValue, cbWaga2Adc4.Checked);
                            break;
                        case "cbWaga2Adc4":
                            adc_index = 3;
                            act_ch = 1;
                            result = verifyCanChangeADC(act_ch, cbWaga2Adc1.Checked, cbWaga2Adc2.Checked, cbWaga2Adc3.Checked, newValue);
                            break;

                        //kanał 3

                        case "cbWaga3Adc1":
                            adc_index = 0;
                            act_ch = 2;
                            result = verifyCanChangeADC(act_ch, newValue, cbWaga3Adc2.Checked, cbWaga3Adc3.Checked, cbWaga3Adc4.Checked);
                            break;
                        case "cbWaga3Adc2":
                            adc_index = 1;
                            act_ch = 2;
                            result = verifyCanChangeADC(act_ch, cbWaga3Adc1.Checked, newValue, cbWaga3Adc3.Checked, cbWaga3Adc4.Checked);
                            break;
                        case "cbWaga3Adc3":
                            adc_index = 2;
                            act_ch = 2;
                            result = verifyCanChangeADC(act_ch, cbWaga3Adc1.Checked, cbWaga3Adc2.Checked, newValue, cbWaga3Adc4.Checked);
                            break;
                        case "cbWaga3Adc4":
                            adc_index = 3;
                            act_ch = 2;
                            result = verifyCanChangeADC(act_ch, cbWaga3Adc1.Checked, cbWaga3Adc2.Checked, cbWaga3Adc3.Checked, newValue);
                            break;


                        //kanał 4
                        case "cbWaga4Adc1":
                            adc_index = 0;
                            act_ch = 3;
                            result = verifyCanChangeADC(act_ch, newValue, cbWaga4Adc2.Checked, cbWaga4Adc3.Checked, cbWaga4Adc4.Checked);
                            break;
                        case "cbWaga4Adc2":
                            adc_index = 1;
                            act_ch = 3;
                            result = verifyCanChangeADC(act_ch, cbWaga4Adc1.Checked, newValue, cbWaga4Adc3.Checked, cbWaga4Adc4.Checked);
                            break;
                        case "cbWaga4Adc3":
                            adc_index = 2;
                            act_ch = 3;
                            result = verifyCanChangeADC(act_ch, cbWaga4Adc1.Checked, cbWaga4Adc2.Checked, newValue, cbWaga4Adc4.Checked);
                            break;
                        case "cbWaga4Adc4":
                            adc_index = 3;
                            act_ch = 3;
                            result = verifyCanChangeADC(act_ch, cbWaga4Adc1.Checked, cbWaga4Adc2.Checked, cbWaga4Adc3.Checked, newValue);
                            break;
                    }
                    // -1 means verifyCanChangeADC rejected the set. It also occurs for a CheckEdit
                    // whose name matches no case, since result keeps its initial -1; the box is
                    // then flipped back.
                    if (result == -1)
                    {
                        MessBoxDlg.Show(LangMng.GetValue("CannotSetADC"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (sender is DevExpress.XtraEditors.CheckEdit)
                            (sender as DevExpress.XtraEditors.CheckEdit).Checked = !(sender as DevExpress.XtraEditors.CheckEdit).Checked;
                        // Cleared before the early return so the guard does not stay raised.
                        insideCheckChange = false;
                        return;
                    }

                    // result is the channel's new ADC mask as returned by verifyCanChangeADC,
                    // narrowed to a byte.
                    parameters.Params.ChnParams[act_ch].adc_used = (byte)result;  // zmiana wartości
                    // Runs after adc_used is stored, so it works from the updated mask.
                    recalcAdcCbDisabled();
                }


                // On success the box is coloured by isAdcChanged for its own ADC index; for a
                // non-CheckEdit sender, act_ch and adc_index stay 0 and no box is coloured.
                if (SaveToRam())
                {
                    if (sender is DevExpress.XtraEditors.CheckEdit)
                    {
                        DevExpress.XtraEditors.CheckEdit cb = sender as DevExpress.XtraEditors.CheckEdit;
                        bool dirty = parameters.Params.ChnParams[act_ch].isAdcChanged(adc_index);
                        changeCheckEditColor(cb, dirty);
                    }
                    checkAdcActive();
                    Device.IsParamsSaved = false;
                }
                else
                {
                    // On failure the structure is rebuilt and a CheckButton sender is flipped
                    // back; a CheckEdit sender keeps its new state.
                    ParamsToStructure();
                    if (sender is DevExpress.XtraEditors.CheckButton)
                        (sender as DevExpress.XtraEditors.CheckButton).Checked = !(sender as DevExpress.XtraEditors.CheckButton).Checked;

                }
            }
            // Lowered at the end so the next operator toggle is processed.
            insideCheckChange = false;
        }

        /// <summary>
        /// Runs before a new value is committed: e.NewValue is the proposed value and the editors
        /// still hold the old one, so a rejection just sets e.Cancel and nothing needs flipping
        /// back. It handles ADC check boxes and LookUpEdit lists, writing through SaveToRam and
        /// painting the sender red on success.
        /// </summary>
        private void EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if ((!UpdateInProgress) && (mode != ConnectionModes.OFFLINE))
            {
                ParamsToStructure();



                if (sender is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit cb = sender as DevExpress.XtraEditors.CheckEdit;
                    // An unboxing cast, so NewValue must be a boxed bool.
                    bool newValue = (bool)e.NewValue;

                    int result = -1;
                    int act_ch = 0;
                    // Same name-to-channel mapping as in CheckedChanged; adc_index is not needed
                    // here because success always paints red rather than comparing with the
                    // device.
                    switch (cb.Name)
                    {
                        //kanał 1
                        case "cbWaga1Adc1":
                            result = verifyCanChangeADC(0, newValue, cbWaga1Adc2.Checked, cbWaga1Adc3.Checked, cbWaga1Adc4.Checked);
                            act_ch = 0;
                            break;
                        case "cbWaga1Adc2":
                            result = verifyCanChangeADC(0, cbWaga1Adc1.Checked, newValue, cbWaga1Adc3.Checked, cbWaga1Adc4.Checked);
                            act_ch = 0;
                            break;
                        case "cbWaga1Adc3":
                            result = verifyCanChangeADC(0, cbWaga1Adc1.Checked, cbWaga1Adc2.Checked, newValue, cbWaga1Adc4.Checked);
                            act_ch = 0;
                            break;
                        case "cbWaga1Adc4":
                            result = verifyCanChangeADC(0, cbWaga1Adc1.Checked, cbWaga1Adc2.Checked, cbWaga1Adc3.Checked, newValue);
                            act_ch = 0;
                            break;


                        //kanał 2 
                        case "cbWaga2Adc1":
                            result = verifyCanChangeADC(1, newValue, cbWaga2Adc2.Checked, cbWaga2Adc3.Checked, cbWaga2Adc4.Checked);
                            act_ch = 1;
                            break;
                        case "cbWaga2Adc2":
                            result = verifyCanChangeADC(1, cbWaga2Adc1.Checked, newValue, cbWaga2Adc3.Checked, cbWaga2Adc4.Checked);
                            act_ch = 1;
                            break;
                        case "cbWaga2Adc3":
                            result = verifyCanChangeADC(1, cbWaga2Adc1.Checked, cbWaga2Adc2.Checked, newValue, cbWaga2Adc4.Checked);
                            act_ch = 1;
                            break;
                        case "cbWaga2Adc4":
                            result = verifyCanChangeADC(1, cbWaga2Adc1.Checked, cbWaga2Adc2.Checked, cbWaga2Adc3.Checked, newValue);
                            act_ch = 1;
                            break;

                        //kanał 3

                        case "cbWaga3Adc1":
                            result = verifyCanChangeADC(2, newValue, cbWaga3Adc2.Checked, cbWaga3Adc3.Checked, cbWaga3Adc4.Checked);
                            act_ch = 2;
                            break;
                        case "cbWaga3Adc2":
                            result = verifyCanChangeADC(2, cbWaga3Adc1.Checked, newValue, cbWaga3Adc3.Checked, cbWaga3Adc4.Checked);
                            act_ch = 2;
                            break;
                        case "cbWaga3Adc3":
                            result = verifyCanChangeADC(2, cbWaga3Adc1.Checked, cbWaga3Adc2.Checked, newValue, cbWaga3Adc4.Checked);
                            act_ch = 2;
                            break;
                        case "cbWaga3Adc4":
                            result = verifyCanChangeADC(2, cbWaga3Adc1.Checked, cbWaga3Adc2.Checked, cbWaga3Adc3.Checked, newValue);
                            act_ch = 2;
                            break;


                        //kanał 4
                        case "cbWaga4Adc1":
                            result = verifyCanChangeADC(3, newValue, cbWaga4Adc2.Checked, cbWaga4Adc3.Checked, cbWaga4Adc4.Checked);
                            act_ch = 3;
                            break;
                        case "cbWaga4Adc2":
                            result = verifyCanChangeADC(3, cbWaga4Adc1.Checked, newValue, cbWaga4Adc3.Checked, cbWaga4Adc4.Checked);
                            act_ch = 3;
                            break;
                        case "cbWaga4Adc3":
                            result = verifyCanChangeADC(3, cbWaga4Adc1.Checked, cbWaga4Adc2.Checked, newValue, cbWaga4Adc4.Checked);
                            act_ch = 3;
                            break;
                        case "cbWaga4Adc4":
                            result = verifyCanChangeADC(3, cbWaga4Adc1.Checked, cbWaga4Adc2.Checked, cbWaga4Adc3.Checked, newValue);
                            act_ch = 3;
                            break;
                    }
                    // Rejected sets, and CheckEdit names not listed, cancel the change so the box
                    // keeps its old state.
                    if (result == -1)
                    {
                        MessBoxDlg.Show(LangMng.GetValue("CannotSetADC"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        return;
                    }

                    parameters.Params.ChnParams[act_ch].adc_used = (byte)result;  // zmiana wartości
                    recalcAdcCbDisabled();
                }

                else if (sender is DevExpress.XtraEditors.LookUpEdit)
                {
                    // Stores the position of the new value within the editor's string[] DataSource
                    // as a byte. Example: DataSource {"a","b","c"} with NewValue "c" stores 2. A
                    // value not in the array gives -1, which Convert.ToByte rejects with
                    // OverflowException. The first eight cases write to the channel at actChIdx.
                    switch ((sender as DevExpress.XtraEditors.LookUpEdit).Name)
                    {
                        case "cmbDzialkaWagi":
                            parameters.Params.ChnParams[actChIdx].dzialka_wagi = Convert.ToByte(Array.IndexOf((cmbDzialkaWagi.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbDzialka2Wagi":
                            parameters.Params.ChnParams[actChIdx].dzialka2_wagi = Convert.ToByte(Array.IndexOf((cmbDzialka2Wagi.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbDzialka3Wagi":
                            parameters.Params.ChnParams[actChIdx].dzialka3_wagi = Convert.ToByte(Array.IndexOf((cmbDzialka3Wagi.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbZakresAutozera":
                            parameters.Params.ChnParams[actChIdx].zakres_autozera = Convert.ToByte(Array.IndexOf((cmbZakresAutozera.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbZakresStabilnosci":
                            parameters.Params.ChnParams[actChIdx].zakres_stabilnosci = Convert.ToByte(Array.IndexOf((cmbZakresStabilnosci.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbCzasStabilnosci":
                            parameters.Params.ChnParams[actChIdx].czas_stabilnosci = Convert.ToByte(Array.IndexOf((cmbCzasStabilnosci.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbJednostkaKalibracyjna":
                            parameters.Params.ChnParams[actChIdx].jednostka_kalibracyjna = Convert.ToByte(Array.IndexOf((cmbJednostkaKalibracyjna.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbRan":
                            parameters.Params.ChnParams[actChIdx].ran = Convert.ToByte(Array.IndexOf((cmbRan.Properties.DataSource as string[]), e.NewValue));
                            break;
                        // From here on the values are device-wide and are not indexed by channel.
                        case "cmbLegalizowana":
                            parameters.Params.legalizowana = Convert.ToByte(Array.IndexOf((cmbLegalizowana.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbPredkoscPrzetwornika":
                            parameters.Params.predkosc_przetwornika = Convert.ToByte(Array.IndexOf((cmbPredkoscPrzetwornika.Properties.DataSource as string[]), e.NewValue));
                            break;
                        case "cmbModule":
                            parameters.Params.addModule = Convert.ToByte(Array.IndexOf((cmbModule.Properties.DataSource as string[]), e.NewValue));
                            break;
                    }
                }

                // Success paints the sender red whether or not the value differs from the device,
                // unlike the per-ADC colouring in CheckedChanged.
                if (SaveToRam())
                {
                    if (sender is DevExpress.XtraEditors.CheckEdit)
                    {
                        DevExpress.XtraEditors.CheckEdit cb = sender as DevExpress.XtraEditors.CheckEdit;
                        cb.BackColor = Utilities.RedField;
                    }

                    if (sender is DevExpress.XtraEditors.CheckButton)
                        (sender as DevExpress.XtraEditors.CheckButton).ForeColor = Color.Red;

                    if (sender is DevExpress.XtraEditors.LookUpEdit)
                        (sender as DevExpress.XtraEditors.LookUpEdit).BackColor = Utilities.RedField;

                    Device.IsParamsSaved = false;
                }
                else
                {
                    // On failure the structure is rebuilt and the change is cancelled, so the
                    // editor keeps its previous value.
                    ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        #endregion
    }
}
