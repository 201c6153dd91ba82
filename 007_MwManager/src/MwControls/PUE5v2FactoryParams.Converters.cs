/*
 * Controls the factory-parameters page of a PUE5v2 device. It shows or enables the per-ADC
 * correction and start-mass fields from the active channel's adc_used bitmask. It checks that ADC
 * bits are not already claimed by another channel. Its validation handlers copy edited fields into
 * the parameter structure and then to the device, restoring the old text on any failure. It also
 * sizes and places lookup and text editors by control name, using pixel positions chosen by the
 * AppControls.Configuration.DOTYK flag. Reverts raise the shared UpdateInProgress flag, and every
 * ADC check reads the same parameters.Params.ChnParams array, indexed by actChIdx or by the fixed
 * indices 0 to 3.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using MwManager.Utils;
using MwManager.Manage;
using MwManager.Enumeratory;
using MwManager.Device;
using MwManager.Forms;
using MwManager.GUI;

using MwManager.GUI.Controls.MwControls;
using AppControls = MwManager.GUI.Controls.AppControls;


namespace MwManager.MwControls
{
    public partial class PUE5v2FactoryParams : BaseParamControl
    {
        #region metody prywatne

        /// <summary>
        /// Only multi-ADC mode reads the active channel's adc_used mask. In any other mode only the
        /// first correction and start-mass fields are touched.
        /// </summary>
        private void recalcAdcCbDisabled()
        {
            if (((PUE5v2_Device)Device).MultiAdcMode)
            {
                // Counts the ADC flags set in the active channel's mask. For example, a mask
                // holding ADC1 and ADC3 gives chn = 2.
                int chn = 0;
                if ((parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC1) > 0)
                    chn++;
                if ((parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC2) > 0)
                    chn++;
                if ((parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC3) > 0)
                    chn++;
                if ((parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC4) > 0)
                    chn++;


                txtWspKorekcji1.Enabled = (chn >= 1);
                txtWspKorekcji2.Enabled = (chn >= 2);
                txtWspKorekcji3.Enabled = (chn >= 3);
                txtWspKorekcji4.Enabled = (chn >= 4);
                txtMasaStartowa1.Enabled = (chn >= 1);
                txtMasaStartowa2.Enabled = (chn >= 2);
                txtMasaStartowa3.Enabled = (chn >= 3);
                txtMasaStartowa4.Enabled = (chn >= 4);

                // Display channels are numbered 1 to 4 and map to ChnParams[0] to ChnParams[3],
                // whatever actChIdx is. A display channel counts as available when its mask has
                // any bit set.
                WeightDisp.Instance.SetChannelAvailable(1, parameters.Params.ChnParams[0].adc_used > 0);
                WeightDisp.Instance.SetChannelAvailable(2, parameters.Params.ChnParams[1].adc_used > 0);
                WeightDisp.Instance.SetChannelAvailable(3, parameters.Params.ChnParams[2].adc_used > 0);
                WeightDisp.Instance.SetChannelAvailable(4, parameters.Params.ChnParams[3].adc_used > 0);

                // Each correction field and its label are enabled and shown only when the matching
                // ADC bit is set in the active channel's mask. For a mask holding only ADC2, just
                // txtWspKorekcji2 and lblAdcB stay visible.
                txtWspKorekcji1.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC1) > 0;
                txtWspKorekcji1.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC1) > 0;
                lblAdcA.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC1) > 0;
                txtWspKorekcji2.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC2) > 0;
                txtWspKorekcji2.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC2) > 0;
                lblAdcB.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC2) > 0;
                txtWspKorekcji3.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC3) > 0;
                txtWspKorekcji3.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC3) > 0;
                lblAdcC.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC3) > 0;
                txtWspKorekcji4.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC4) > 0;
                txtWspKorekcji4.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC4) > 0;
                lblAdcD.Visible = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC4) > 0;

                // Start-mass fields follow the same bit as the correction field of the same
                // number, and their visibility is copied from the Enabled state just set.
                txtMasaStartowa1.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC1) > 0;
                txtMasaStartowa1.Visible = txtMasaStartowa1.Enabled;
                txtMasaStartowa2.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC2) > 0;
                txtMasaStartowa2.Visible = txtMasaStartowa2.Enabled;
                txtMasaStartowa3.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC3) > 0;
                txtMasaStartowa3.Visible = txtMasaStartowa3.Enabled;
                txtMasaStartowa4.Enabled = (parameters.Params.ChnParams[actChIdx].adc_used & (int)AdcChannels.ADC4) > 0;
                txtMasaStartowa4.Visible = txtMasaStartowa4.Enabled;
            }
            else
            {
                // Outside multi-ADC mode only the first pair is enabled here. Fields 2 to 4 keep
                // whatever Enabled and Visible state they already had.
                txtWspKorekcji1.Enabled = true;
                txtMasaStartowa1.Enabled = true;
            }
        }

        /// <summary>
        /// Builds a mask by summing the flag values of the selected ADCs. It returns -1 when any of
        /// those bits is already in another channel's adc_used, and returns the mask otherwise.
        /// Example: chIdx = 1 with v1 true while ChnParams[0] uses ADC1 gives -1. The channel's own
        /// entry is skipped, so keeping its current ADCs is allowed. An all-false selection gives
        /// 0, which always passes.
        /// </summary>
        private int verifyCanChangeADC(int chIdx, bool v1, bool v2, bool v3, bool v4)
        {
            int newVal = (v1 ? (int)AdcChannels.ADC1 : 0) +
                            (v2 ? (int)AdcChannels.ADC2 : 0) +
                            (v3 ? (int)AdcChannels.ADC3 : 0) +
                            (v4 ? (int)AdcChannels.ADC4 : 0);

            if ((chIdx != 0) && (newVal & parameters.Params.ChnParams[0].adc_used) > 0)
                return newVal = -1;
            if ((chIdx != 1) && (newVal & parameters.Params.ChnParams[1].adc_used) > 0)
                return newVal = -1;
            if ((chIdx != 2) && (newVal & parameters.Params.ChnParams[2].adc_used) > 0)
                return newVal = -1;
            if ((chIdx != 3) && (newVal & parameters.Params.ChnParams[3].adc_used) > 0)
                return newVal = -1;
            return newVal;
        }

        /// <summary>
        /// Does the same conflict check for a mask that is already built, returning false on the
        /// first overlap with a channel other than chIdx. Indices 0 to 3 are read directly, so
        /// ChnParams must hold at least four entries.
        /// </summary>
        private bool verifyCanChangeADC(int newVal, int chIdx)
        {
            if ((chIdx != 0) && (newVal & parameters.Params.ChnParams[0].adc_used) > 0)
                return false;
            if ((chIdx != 1) && (newVal & parameters.Params.ChnParams[1].adc_used) > 0)
                return false;
            if ((chIdx != 2) && (newVal & parameters.Params.ChnParams[2].adc_used) > 0)
                return false;
            if ((chIdx != 3) && (newVal & parameters.Params.ChnParams[3].adc_used) > 0)
                return false;
            return true;
        }
        #endregion

        #region implementacja funkcji obsługi kontrolki

        /// <summary>
        /// Applies the newly chosen unit to the calibration settings and then to the linearity
        /// settings, before notifying listeners. Listeners therefore see both updates done.
        /// </summary>
        private void cmbJednostkaKalibracyjna_EditValueChanged(object sender, System.EventArgs e)
        {
            ChangeUnitCalib(this.cmbJednostkaKalibracyjna.Text);
            LinUnitChanged(this.cmbJednostkaKalibracyjna.Text);
            OnUnitCalibChanged(EventArgs.Empty);
        }

        private void txt_Validated(object sender, EventArgs e)
        {
            // Acts only on a user edit made while no programmatic update is running and the device
            // is not offline. Edits made in offline mode are not saved here.
            if (((sender as TextEdit).IsModified) && (!UpdateInProgress) && (ConnectionMode != ConnectionModes.OFFLINE))
            {
                // If the text cannot be converted into the parameter structure, the field gets its
                // previous value back. UpdateInProgress stays raised during the revert so that any
                // handler checking it skips the change.
                if (!ParamsToStructure())
                {
                    UpdateInProgress = true;
                    (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    return;
                }
                else
                {
                    // After a successful write the field turns red and the device is marked as
                    // having unsaved parameters. Both the MULTIADC and COMBO4IN1 parameter groups
                    // are then re-read, so views built from them reflect the new values.
                    if (SaveToRam())
                    {
                        (sender as TextEdit).BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                        Device.RefreshParams(ParamGroup.MULTIADC, true, true);
                        Device.RefreshParams(ParamGroup.COMBO4IN1, true, true);
                    }
                    else
                    {
                        UpdateInProgress = true;
                        (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                        UpdateInProgress = false;
                        // After the text is restored, it is converted again so the structure holds
                        // the old value rather than the rejected one.
                        ParamsToStructure();
                    }
                }
            }
        }

        /// <summary>
        /// Linearity fields pass three stages in order: conversion into the structure,
        /// CheckLinConditions, then SaveLin. A failure at either of the first two stages restores
        /// the old text and returns early.
        /// </summary>
        private void txtLin_Validated(object sender, EventArgs e)
        {
            if ((sender as TextEdit).IsModified)
            {
                if ((!UpdateInProgress) && (ConnectionMode != ConnectionModes.OFFLINE))
                {
                    if (!LinToStructure())
                    {
                        UpdateInProgress = true;
                        (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                        UpdateInProgress = false;
                        return;
                    }

                    // sprawdzenie wartości w tym miejscu
                    if (!CheckLinConditions())
                    {
                        // Values that convert but break the linearity conditions are rejected the
                        // same way as values that do not convert.
                        UpdateInProgress = true;
                        (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                        UpdateInProgress = false;
                        return;
                    }

                    // A successful save marks the field red and flags unsaved parameters, but
                    // unlike txt_Validated it refreshes no parameter groups.
                    if (SaveLin())
                    {
                        // ustaw kolor tła
                        (sender as TextEdit).BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                    }
                    else
                    {
                        UpdateInProgress = true;
                        (sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
                        UpdateInProgress = false;
                        // Re-reads the restored text so the linearity structure matches what the
                        // field shows again.
                        LinToStructure();
                    }
                }
                (sender as TextEdit).IsModified = false;
            }
        }

        /// <summary>
        /// Raises UnitCalibChanged only when it has at least one subscriber.
        /// </summary>
        private void OnUnitCalibChanged(EventArgs e)
        {
            if (UnitCalibChanged != null)
                UnitCalibChanged(this, e);
        }
        #endregion

        /// <summary>
        /// Mirrors the checkbox into Device.AskForDzialki, so the device flag follows every change
        /// of the box, including changes made in code.
        /// </summary>
        private void cbGetDzialki_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGetDzialki.Checked)
                Device.AskForDzialki = true;
            else
                Device.AskForDzialki = false;
        }

        /// <summary>
        /// Hiding the factory tab page clears the checkbox, and through the handler above this also
        /// clears Device.AskForDzialki. The Device null check keeps that handler from running when
        /// no device is attached.
        /// </summary>
        private void xtraTabPageFabric_VisibleChanged(object sender, EventArgs e)
        {
            if (!xtraTabPageFabric.Visible && Device!=null)
                cbGetDzialki.Checked = false;
        }

        /// <summary>
        /// Does the same as the tab-page handler when the whole control is hidden.
        /// </summary>
        private void DerivedFactoryParams_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible && Device!=null)
                cbGetDzialki.Checked = false;
        }
        /// <summary>
        /// Asks the device to enter bootloader mode with bootLoaderCode. Success needs both a true
        /// return and a status string that parses to 0. On success, communication is stopped and a
        /// confirmation is shown before the device is disconnected. A status that is not numeric or
        /// not zero gives the failure message. A false return gives the bLoaderNS message.
        /// </summary>
        private void btnBootloader_Click(object sender, EventArgs e)
        {
            string retStatus = string.Empty;
            if (Communication.SetBootloaderMode(bootLoaderCode, ref retStatus))
            {
                int retStat;
                if ((int.TryParse(retStatus, out retStat)) && (retStat == 0))
                {
                    Device.CommunicationStop();
                    MessBoxDlg.Show(LangMng.GetValue("bLoaderOK"),
                                      LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Device.DoDisconnect();
                }
                else
                    MessBoxDlg.Show(LangMng.GetValue("bLoaderFail"),
                                      LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessBoxDlg.Show(LangMng.GetValue("bLoaderNS"),
                                  LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Dobór wartości tabPageControl-a
        // (Jeżeli sterujemy z poziomu konfiguratora)
        private void ceLegalizowanaShow(CustomConfigurationLookUpEdit tabPageLookUpEdit)
        {
            // Acts only on cmbLegalizowana. With DOTYK set, the lookup is hidden and
            // ceLegalizowana takes its place: item index 0 unchecks the box, index 1 checks it,
            // and any other index leaves it unchanged.
            if (tabPageLookUpEdit.Name == "cmbLegalizowana")
            {
                if (AppControls.Configuration.DOTYK)
                {
                    tabPageLookUpEdit.Visible = false;
                    if (tabPageLookUpEdit.ItemIndex == 0)
                        ceLegalizowana.CheckState = CheckState.Unchecked;
                    else if (tabPageLookUpEdit.ItemIndex == 1)
                        ceLegalizowana.CheckState = CheckState.Checked;
                    this.ceLegalizowana.BringToFront();
                    this.ceLegalizowana.Visible = true;
                    // Puts the checkbox in the fifth row: with a lookup height of 50 it sits at
                    // this.Top + 200, at left 183.
                    this.ceLegalizowana.Top = this.Top + tabPageLookUpEdit.Height * 4;
                    this.ceLegalizowana.Left = 183;
                }
                else if (!AppControls.Configuration.DOTYK)
                {
                    // Without DOTYK the lookup is shown again and the checkbox is hidden.
                    tabPageLookUpEdit.Visible = true;
                    this.ceLegalizowana.Visible = false;
                }
            }
        }

        // Ustawienie położenia kontrolki LookUpEdit
        // (Jeżeli sterujemy z poziomu konfiguratora)
        private void setTopLookUpEdit (CustomConfigurationLookUpEdit tabPageLookUpEdit)
        {
            // With DOTYK, rows are stacked from this.Top in steps of the editor's own height, from
            // row 0 (Top + 0) to row 4 (Top + 4 × height). Names that match none of the cases keep
            // their position.
            if (AppControls.Configuration.DOTYK)
            {
                if (tabPageLookUpEdit.Name == "cmbLegalizowana")
                {
                    tabPageLookUpEdit.Top = this.Top + tabPageLookUpEdit.Height * 4;
                    ceLegalizowanaShow(tabPageLookUpEdit);
                }
                else if (tabPageLookUpEdit.Name == "cmbDzialkaWagi" || tabPageLookUpEdit.Name == "cmbZakresAutozera" || tabPageLookUpEdit.Name == "cmbPredkoscPrzetwornika")
                    tabPageLookUpEdit.Top = this.Top;
                else if (tabPageLookUpEdit.Name == "cmbDzialka2Wagi" || tabPageLookUpEdit.Name == "cmbZakresStabilnosci")
                    tabPageLookUpEdit.Top = this.Top + tabPageLookUpEdit.Height + 0;
                else if (tabPageLookUpEdit.Name == "cmbDzialka3Wagi" || tabPageLookUpEdit.Name == "cmbCzasStabilnosci")
                    tabPageLookUpEdit.Top = this.Top + tabPageLookUpEdit.Height * 2 + 0;
                else if (tabPageLookUpEdit.Name == "cmbJednostkaKalibracyjna" || tabPageLookUpEdit.Name == "cmbRan")
                    tabPageLookUpEdit.Top = this.Top + tabPageLookUpEdit.Height * 3 + 0;
            }
            else if (!AppControls.Configuration.DOTYK)
            {
                // Without DOTYK each known editor gets a fixed pixel Top. Unknown names fall
                // through the default case unchanged.
                switch (tabPageLookUpEdit.Name)
                {
                    // Placing cmbLegalizowana also reruns the lookup-or-checkbox swap, so its
                    // visibility follows the current DOTYK setting.
                    case "cmbLegalizowana": tabPageLookUpEdit.Top = 174; ceLegalizowanaShow(tabPageLookUpEdit); break;
                    case "cmbDzialkaWagi": tabPageLookUpEdit.Top = 15; break;
                    case "cmbDzialka2Wagi": tabPageLookUpEdit.Top = 56; break;
                    case "cmbDzialka3Wagi": tabPageLookUpEdit.Top = 96; break;
                    case "cmbJednostkaKalibracyjna": tabPageLookUpEdit.Top = 135; break;
                    case "cmbZakresAutozera": tabPageLookUpEdit.Top = 19; break;
                    case "cmbZakresStabilnosci": tabPageLookUpEdit.Top = 59; break;
                    case "cmbCzasStabilnosci": tabPageLookUpEdit.Top = 98; break;
                    case "cmbRan": tabPageLookUpEdit.Top = 141; break;
                    case "cmbPredkoscPrzetwornika": tabPageLookUpEdit.Top = 19; break;
                    default: break;
                }
            }
        }

        // Dobór rozmiaru oraz czcionki dla kontrolki LookUpEdit
        // (Jeżeli sterujemy z poziomu konfiguratora)
        private void xtraTabPaint_LookUpEdit (Control tabPageControl)
        {
            // Only CustomConfigurationLookUpEdit controls are changed; any other control passed in
            // is ignored.
            if (tabPageControl is CustomConfigurationLookUpEdit)
            {
                CustomConfigurationLookUpEdit tabPageLookUpEdit = tabPageControl as CustomConfigurationLookUpEdit;
                if (AppControls.Configuration.DOTYK)
                {
                    // AutoHeight is turned off so the fixed height of 50 takes effect.
                    // setTopLookUpEdit then runs after the height is set, because its row offsets
                    // multiply Height.
                    tabPageLookUpEdit.Properties.AutoHeight = false;
                    tabPageLookUpEdit.Properties.Appearance.Font = AppControls.Configuration.BoldBigFont;
                    tabPageLookUpEdit.Height = 50;
                    tabPageLookUpEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                    this.setTopLookUpEdit(tabPageLookUpEdit);
                    tabPageLookUpEdit.IsTouch = true;
                }
                if (!AppControls.Configuration.DOTYK)
                {
                    // Without DOTYK, touch mode is cleared, the font goes back to the medium font,
                    // and the height returns to automatic. The dropdown then opens on a single
                    // click before the fixed Top is applied.
                    tabPageLookUpEdit.IsTouch = false;
                    tabPageLookUpEdit.Properties.Appearance.Font = AppControls.Configuration.MediumFont;
                    tabPageLookUpEdit.Properties.AutoHeight = true;
                    tabPageLookUpEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                    this.setTopLookUpEdit(tabPageLookUpEdit);
                }
            }
        }

        // Dobór położenia kontrolki TextEdit w obrębie tabPage-a Kalibracja
        // (Jeżeli sterujemy z poziomu konfiguratora)
        private void setTextKalib(TextEdit tabPageTextEdit)
        {
            // With DOTYK the four calibration fields are stacked at left 183, one row per editor
            // height below this.Top. Otherwise they get fixed positions at left 173. Any other
            // name is left untouched.
            if(AppControls.Configuration.DOTYK)
            {
                switch (tabPageTextEdit.Name)
                {
                    case "txtZakresWagi": tabPageTextEdit.Top = this.Top; tabPageTextEdit.Left = 183; break;
                    case "txtProgZakresu2": tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height; tabPageTextEdit.Left = 183; break;
                    case "txtProgZakresu3": tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 2; tabPageTextEdit.Left = 183; break;
                    case "txtMasaOdwaznikaKalibracyjnego": tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 3; tabPageTextEdit.Left = 183; break;
                    default: break;
                }
            }
            else if (!AppControls.Configuration.DOTYK)
            {
                switch (tabPageTextEdit.Name)
                {
                    case "txtZakresWagi": tabPageTextEdit.Top = 16; tabPageTextEdit.Left = 173; break;
                    case "txtProgZakresu2": tabPageTextEdit.Top = 57; tabPageTextEdit.Left = 173; break;
                    case "txtProgZakresu3": tabPageTextEdit.Top = 97; tabPageTextEdit.Left = 173; break;
                    case "txtMasaOdwaznikaKalibracyjnego": tabPageTextEdit.Top = 136; tabPageTextEdit.Left = 173; break;
                    default: break;
                }
            }
        }

        // Dobór położenia kontrolki TextEdit w obrębie tabPage-a Liniowość
        // (Jeżeli sterujemy z poziomu konfiguratora)
        private void setTextLiniowosc(TextEdit tabPageTextEdit)
        {
            // With DOTYK each txtProgN/txtOdchylkaN pair shares row N, N × Height below the
            // reference point. Row 1 measures from ClientRectangle.Top, which is 0, while rows 2
            // to 6 measure from this.Top. Left is never changed here.
            if ((tabPageTextEdit.Name == "txtProg1" || tabPageTextEdit.Name == "txtOdchylka1") && AppControls.Configuration.DOTYK)
                tabPageTextEdit.Top = (int)(this.ClientRectangle.Top + tabPageTextEdit.Height * 1);
            else if ((tabPageTextEdit.Name == "txtProg2" || tabPageTextEdit.Name == "txtOdchylka2") && AppControls.Configuration.DOTYK)
                tabPageTextEdit.Top = (int)(this.Top + tabPageTextEdit.Height * 2);
            else if ((tabPageTextEdit.Name == "txtProg3" || tabPageTextEdit.Name == "txtOdchylka3") && AppControls.Configuration.DOTYK)
                tabPageTextEdit.Top = (int)(this.Top + tabPageTextEdit.Height * 3);
            else if ((tabPageTextEdit.Name == "txtProg4" || tabPageTextEdit.Name == "txtOdchylka4") && AppControls.Configuration.DOTYK)
                tabPageTextEdit.Top = (int)(this.Top + tabPageTextEdit.Height * 4);
            else if ((tabPageTextEdit.Name == "txtProg5" || tabPageTextEdit.Name == "txtOdchylka5") && AppControls.Configuration.DOTYK)
                tabPageTextEdit.Top = (int)(this.Top + tabPageTextEdit.Height * 5);
            else if ((tabPageTextEdit.Name == "txtProg6" || tabPageTextEdit.Name == "txtOdchylka6") && AppControls.Configuration.DOTYK)
                tabPageTextEdit.Top = (int)(this.Top + tabPageTextEdit.Height * 6);
            else if (!AppControls.Configuration.DOTYK)
            {
                // Without DOTYK the six rows sit at fixed Tops from 50 to 228, about 35 pixels
                // apart. Both controls of a pair get the same Top.
                if (tabPageTextEdit.Name == "txtProg1" || tabPageTextEdit.Name == "txtOdchylka1") tabPageTextEdit.Top = 50;
                else if (tabPageTextEdit.Name == "txtProg2" || tabPageTextEdit.Name == "txtOdchylka2") tabPageTextEdit.Top = 85;
                else if (tabPageTextEdit.Name == "txtProg3" || tabPageTextEdit.Name == "txtOdchylka3") tabPageTextEdit.Top = 122;
                else if (tabPageTextEdit.Name == "txtProg4" || tabPageTextEdit.Name == "txtOdchylka4") tabPageTextEdit.Top = 158;
                else if (tabPageTextEdit.Name == "txtProg5" || tabPageTextEdit.Name == "txtOdchylka5") tabPageTextEdit.Top = 193;
                else if (tabPageTextEdit.Name == "txtProg6" || tabPageTextEdit.Name == "txtOdchylka6") tabPageTextEdit.Top = 228;
            }
        }
    }
}
