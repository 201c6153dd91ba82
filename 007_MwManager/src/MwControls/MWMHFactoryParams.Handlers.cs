/*
 * Event handlers for a device parameter editor, grouped into three kinds of work. Edits in combo
 * boxes and text fields are copied into the shared parameters.Params structure or the linearity
 * data, written to the device's RAM, tinted red and flagged as unsaved; a failed write rolls the
 * control back. Guided multi-step dialogs drive the device through temperature-coefficient and
 * parabola procedures and then reload the results. Buttons reset defaults or the linearity table.
 * UpdateInProgress is raised around programmatic edits so the Validated/Changing handlers skip
 * them, and ConnectionMode OFFLINE skips every device write.
 */
namespace MwManager.MwControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using MwManager;
    using MwManager.Forms;
    using MwManager.GUI.Controls.MwControls;
    using MwManager.Manage;
    using MwManager.Parameters;
    using MwManager.Utils;
    using System;
    using System.Windows.Forms;

    public partial class MWMHFactoryParams : BaseParamControl
    {
        /// <summary>
        /// Runs a four-point procedure against the device, prompting before each point; the device
        /// reply code drives the flow: 0 goes on, 1 shows the reply and stops, above 1 offers a
        /// retry of the same point, below 0 is a failure.
        /// </summary>
        private void btnWyznaczWspTemp_Click(object sender, EventArgs e)
        {
            string text = string.Empty;
            // Holds the last outcome code; it decides after the loop whether success, failure or
            // no final message is shown.
            sbyte num = 1;
            string unit = string.Empty;
            // The calibration weight's unit is read first because points 1 and 3 name it in their
            // prompts; if the read fails, nothing else runs.
            if (Communication.OdczytajOdwaznikKalibracyjny(ref unit))
            {
                int index = 0;
                while (index < 4)
                {
                    switch (index)
                    {
                        case 0:
                            text = LangMng.GetValue("TempPoint0");
                            break;

                        case 1:
                            text = LangMng.GetValue("TempPoint1") + " " + unit;
                            break;

                        case 2:
                            text = LangMng.GetValue("TempPoint2");
                            break;

                        case 3:
                            text = LangMng.GetValue("TempPoint3") + " " + unit;
                            break;
                    }
                    DialogResult result = MwManager.Forms.MessBoxDlg.Show(text, LangMng.GetValue("WyznaczaniePunktuTemperatury") + " " + (index + 1).ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    // Cancel sets num to 0 and leaves with index below 4, so neither final message
                    // appears and the procedure just ends.
                    if (result != DialogResult.OK)
                    {
                        num = 0;
                        break;
                    }
                    string answer = string.Empty;
                    num = Communication.WyznaczWspTemperatury(ref answer, index);
                    // Codes above 1 ask whether to repeat the point; on OK, index-- cancels the
                    // index++ below, so the same point runs again (index 1 returns 2, OK → index 0
                    // → back to 1). On Cancel the loop exits with num still above 1, which shows
                    // the error message afterwards.
                    if (num > 1)
                    {
                        answer = answer + ".\n" + LangMng.GetValue("RepeatPointProcess");
                        result = MwManager.Forms.MessBoxDlg.Show(answer, MwManager.Manage.LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.OK)
                        {
                            break;
                        }
                        index--;
                    }
                    else if (num >= 0)
                    {
                        MwManager.Forms.MessBoxDlg.Show(answer, MwManager.Manage.LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // A code of 1 stops after showing the reply; with num equal to 1 neither
                        // branch after the loop fires, so no summary is shown.
                        if (num > 0)
                        {
                            break;
                        }
                    }
                    else
                    {
                        MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Breaking with num = -1 also triggers the summary error below, so the
                        // user sees two error dialogs.
                        num = -1;
                        break;
                    }
                    index++;
                }
                // Success needs all four points done and the last code 0.
                if ((index == 4) && (num == 0))
                {
                    string text2 = LangMng.GetValue("WyznaczanieWspTemperatury");
                    MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("ProcesWyznaczaniaWspTemperaturyOK"), text2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The device computed new coefficients, so the structure is reloaded before
                    // the two fields are refreshed; UpdateInProgress keeps the assignments from
                    // re-entering the save handlers.
                    this.Communication.ReadParams(this.parameters.Params);
                    this.UpdateInProgress = true;
                    this.txtWspTempZera.EditValue = this.parameters.Params.wsp_temp_zera.ToString("G0");
                    this.txtWspTempZera.BackColor = Utilities.RedField;
                    this.txtWspTempCzulosci.EditValue = this.parameters.Params.wsp_temp_czulosc.ToString("G0");
                    this.txtWspTempCzulosci.BackColor = Utilities.RedField;
                    this.Device.IsParamsSaved = false;
                    this.UpdateInProgress = false;
                }
                else if ((num < 0) || (num > 1))
                {
                    MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("ProcesWyznaczaniaWspTemperaturyER"), LangMng.GetValue("WyznaczanieWspTemperatury"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After confirmation, asks the device to restore defaults and then reloads everything in
        /// dependency order: the parameter structure and linearity data from the device first, then
        /// the controls from those structures, then the other parameter groups.
        /// </summary>
        private void sbDomyslne_Click(object sender, EventArgs e)
        {
            if (MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("Domyslne1") + "\n" + LangMng.GetValue("Domyslne"), LangMng.GetValue("Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (this.Communication.DefaultParams())
                {
                    MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("DefaultOk"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Communication.ReadParams(this.parameters.Params);
                    this.ReadLinFromDevice();
                    this.ReadLin(true, true);
                    this.ReadFromStructureOnControl(true, true);
                    this.Device.RefreshParams(ParamGroup.USER, true, true);
                    this.Device.RefreshParams(ParamGroup.COMMUNICATION, true, true);
                    this.Device.RefreshParams(ParamGroup.EMPTY, true, true);
                }
                else
                {
                    MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("DefaultFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Online, writes a new linearity table to the device: thresholds are copied from the six
        /// text fields unless ceCzyscProgi is checked, and all other fields keep what the
        /// BaseLinearity constructor gives. Offline, it only zeroes text fields locally.
        /// </summary>
        private void sbKorekcjaLiniowosci_Click(object sender, EventArgs e)
        {
            if (this.ConnectionMode != ConnectionModes.OFFLINE)
            {
                if (MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("LiniowoscWyzerowana"), LangMng.GetValue("Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    BaseLinearity lin = new BaseLinearity();
                    if (!this.ceCzyscProgi.Checked)
                    {
                        // float.Parse uses the current culture and throws on empty or non-numeric
                        // text, so all six threshold fields must hold valid numbers here.
                        lin.prog_1 = float.Parse(this.txtProg1.Text);
                        lin.prog_2 = float.Parse(this.txtProg2.Text);
                        lin.prog_3 = float.Parse(this.txtProg3.Text);
                        lin.prog_4 = float.Parse(this.txtProg4.Text);
                        lin.prog_5 = float.Parse(this.txtProg5.Text);
                        lin.prog_6 = float.Parse(this.txtProg6.Text);
                    }
                    bool flag = false;
                    // The out flag is required by the call signature and is not read afterwards.
                    if (this.Communication.SaveLinearity(lin, out flag))
                    {
                        // The table is read back from the device so the fields show what the
                        // device stored, not what was sent.
                        this.ReadLinFromDevice();
                        this.ReadLin(true, true);
                        MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("LinZeroOk"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else if (this.ceCzyscProgi.Checked)
            {
                // Clearing thresholds offline zeroes every TextEdit placed directly on the
                // linearity tab; editors nested inside other containers on that page are not
                // reached.
                foreach (Control control in this.xtraTabPageLiniowosc.Controls)
                {
                    if (control is TextEdit)
                    {
                        control.Text = "0";
                    }
                }
            }
            else
            {
                // Without ceCzyscProgi, only the six deviation fields are zeroed and the
                // thresholds stay.
                this.txtOdchylka1.Text = "0";
                this.txtOdchylka2.Text = "0";
                this.txtOdchylka3.Text = "0";
                this.txtOdchylka4.Text = "0";
                this.txtOdchylka5.Text = "0";
                this.txtOdchylka6.Text = "0";
            }
        }

        /// <summary>
        /// Abandons a linearity measurement that has waited too long for a stable reading: with
        /// LinTimeout 5000, a tick more than 5 s after LinStartTime stops watching and shows an
        /// error.
        /// </summary>
        private void LinTimer_Tick(object sender, EventArgs e)
        {
            if (this.LinWaitingForStable && (DateTime.Now.Subtract(this.LinStartTime).TotalMilliseconds > this.LinTimeout))
            {
                this.StopWatchingMass();
                string text = LangMng.GetValue("LinCalcError");
                string caption = LangMng.GetValue("Error");
                MwManager.Forms.MessBoxDlg.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Maps each clear button to its field: sbClear1–6 to the thresholds txtProg1–6,
        /// sbClear7–12 to the deviations txtOdchylka1–6.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            if (sender == this.sbClear1)
            {
                this.ClearEdit(this.txtProg1);
            }
            else
            {
                if (sender == this.sbClear2)
                {
                    this.ClearEdit(this.txtProg2);
                    return;
                }
                if (sender == this.sbClear3)
                {
                    this.ClearEdit(this.txtProg3);
                    return;
                }
                if (sender == this.sbClear4)
                {
                    this.ClearEdit(this.txtProg4);
                    return;
                }
                if (sender == this.sbClear5)
                {
                    this.ClearEdit(this.txtProg5);
                    return;
                }
                if (sender == this.sbClear6)
                {
                    this.ClearEdit(this.txtProg6);
                    return;
                }
                if (sender == this.sbClear7)
                {
                    this.ClearEdit(this.txtOdchylka1);
                    return;
                }
                if (sender == this.sbClear8)
                {
                    this.ClearEdit(this.txtOdchylka2);
                    return;
                }
                if (sender == this.sbClear9)
                {
                    this.ClearEdit(this.txtOdchylka3);
                    return;
                }
                if (sender == this.sbClear10)
                {
                    this.ClearEdit(this.txtOdchylka4);
                    return;
                }
                if (sender == this.sbClear11)
                {
                    this.ClearEdit(this.txtOdchylka5);
                    return;
                }
                if (sender == this.sbClear12)
                {
                    this.ClearEdit(this.txtOdchylka6);
                }
            }
        }

        /// <summary>
        /// Zeroes a linearity field and saves it by calling the same validation the user's own edit
        /// would trigger; a field that is already 0 is left alone, so nothing is written.
        /// </summary>
        private void ClearEdit(TextEdit te)
        {
            // double.Parse throws if the field holds text that is not a number.
            if (double.Parse(te.Text) != 0d)
            {
                te.EditValue = 0;
                // IsModified must be set, or txtLin_Validated ignores the call.
                te.IsModified = true;
                this.txtLin_Validated(te, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles every combo-box parameter before its value is committed. The stored byte is the
        /// position of the new text in the box's string list (list {"1","2","5"} with new value "5"
        /// gives 2). The new value must be one of the list's strings.
        /// </summary>
        private void EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!this.UpdateInProgress && (this.ConnectionMode != ConnectionModes.OFFLINE))
            {
                // Refreshing the structure from all controls first makes the RAM write below carry
                // current values for every other field, not just the one changing.
                this.ParamsToStructure();
                switch (((LookUpEdit) sender).Name)
                {
                    case "cmbDzialkaWagi":
                        this.parameters.Params.dzialka_wagi = Convert.ToByte(Array.IndexOf<object>(this.cmbDzialkaWagi.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbDzialka2Wagi":
                        this.parameters.Params.dzialka2_wagi = Convert.ToByte(Array.IndexOf<object>(this.cmbDzialka2Wagi.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbDzialka3Wagi":
                        this.parameters.Params.dzialka3_wagi = Convert.ToByte(Array.IndexOf<object>(this.cmbDzialka3Wagi.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbZakresAutozera":
                        this.parameters.Params.zakres_autozera = Convert.ToByte(Array.IndexOf<object>(this.cmbZakresAutozera.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbZakresStabilnosci":
                        this.parameters.Params.zakres_stabilnosci = Convert.ToByte(Array.IndexOf<object>(this.cmbZakresStabilnosci.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbCzasStabilnosci":
                        this.parameters.Params.czas_stabilnosci = Convert.ToByte(Array.IndexOf<object>(this.cmbCzasStabilnosci.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbJednostkaKalibracyjna":
                        this.parameters.Params.jednostka_kalibracyjna = Convert.ToByte(Array.IndexOf<object>(this.cmbJednostkaKalibracyjna.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbRan":
                        this.parameters.Params.ran = Convert.ToByte(Array.IndexOf<object>(this.cmbRan.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbLegalizowana":
                        this.parameters.Params.legalizowana = Convert.ToByte(Array.IndexOf<object>(this.cmbLegalizowana.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbPredkoscPrzetwornika":
                        this.parameters.Params.predkosc_przetwornika = Convert.ToByte(Array.IndexOf<object>(this.cmbPredkoscPrzetwornika.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbTypParaboli":
                        this.parameters.Params.typ_paraboli = Convert.ToByte(Array.IndexOf<object>(this.cmbTypParaboli.Properties.DataSource as string[], e.NewValue));
                        break;

                    case "cmbWypelnianieSrednia":
                        this.parameters.Params.wypelnianie_fil_wart_usred = Convert.ToByte(Array.IndexOf<object>(this.cmbWypelnianieSrednia.Properties.DataSource as string[], e.NewValue));
                        break;
                }
                // A combo box whose Name matches no case still gets the refreshed structure
                // written.
                if (this.SaveToRam())
                {
                    ((Control) sender).BackColor = Utilities.RedField;
                    this.Device.IsParamsSaved = false;
                }
                else
                {
                    // The change is cancelled, so the control still shows its old value;
                    // re-reading the controls puts the old value back into the structure before
                    // Cancel blocks the edit.
                    this.ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A new calibration unit is passed to the calibration-unit display and the linearity
        /// display, then announced to subscribers of UnitCalibChanged.
        /// </summary>
        private void cmbJednostkaKalibracyjna_EditValueChanged(object sender, EventArgs e)
        {
            this.ChangeUnitCalib(this.cmbJednostkaKalibracyjna.Text);
            this.LinUnitChanged(this.cmbJednostkaKalibracyjna.Text);
            this.OnUnitCalibChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Saves a user-edited parameter field to device RAM. Only edits made by the user while
        /// online are handled.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            if (((TextEdit) sender).IsModified && !this.UpdateInProgress && (this.ConnectionMode != ConnectionModes.OFFLINE))
            {
                // A calibration weight above zakres_wagi is rejected by restoring the old value.
                // The cast needs EditValue to hold a boxed float, or it throws.
                if ((((TextEdit) sender).Name == "txtMasaOdwaznikaKalibracyjnego") && ((float) ((TextEdit) sender).EditValue > this.parameters.Params.zakres_wagi))
                {
                    ((TextEdit) sender).EditValue = ((TextEdit) sender).OldEditValue;
                }
                else if (this.ParamsToStructure())
                {
                    // ParamsToStructure reports whether every control's text converted; only then
                    // is RAM written.
                    if (this.SaveToRam())
                    {
                        ((TextEdit) sender).BackColor = Utilities.RedField;
                        this.Device.IsParamsSaved = false;
                    }
                    else
                    {
                        // UpdateInProgress wraps the rollback so restoring OldEditValue does not
                        // re-enter this handler; the structure is then re-read so it matches the
                        // restored control.
                        this.UpdateInProgress = true;
                        ((TextEdit) sender).EditValue = ((TextEdit) sender).OldEditValue;
                        this.UpdateInProgress = false;
                        this.ParamsToStructure();
                    }
                }
                else
                {
                    this.UpdateInProgress = true;
                    ((TextEdit) sender).EditValue = ((TextEdit) sender).OldEditValue;
                    this.UpdateInProgress = false;
                }
            }
        }

        /// <summary>
        /// Same flow as txt_Validated for linearity fields, with an extra rule check:
        /// LinToStructure must convert the fields, CheckLinConditions must accept them, and SaveLin
        /// must succeed, or the field reverts to OldEditValue.
        /// </summary>
        private void txtLin_Validated(object sender, EventArgs e)
        {
            if (((TextEdit) sender).IsModified && !this.UpdateInProgress && (this.ConnectionMode != ConnectionModes.OFFLINE))
            {
                if (this.LinToStructure())
                {
                    if (!this.CheckLinConditions())
                    {
                        this.UpdateInProgress = true;
                        ((TextEdit) sender).EditValue = ((TextEdit) sender).OldEditValue;
                        this.UpdateInProgress = false;
                    }
                    else if (this.SaveLin())
                    {
                        ((TextEdit) sender).BackColor = Utilities.RedField;
                        this.Device.IsParamsSaved = false;
                    }
                    else
                    {
                        this.UpdateInProgress = true;
                        ((TextEdit) sender).EditValue = ((TextEdit) sender).OldEditValue;
                        this.UpdateInProgress = false;
                        // After a failed write, the structure is re-read so it matches the
                        // reverted field.
                        this.LinToStructure();
                    }
                }
                else
                {
                    this.UpdateInProgress = true;
                    ((TextEdit) sender).EditValue = ((TextEdit) sender).OldEditValue;
                    this.UpdateInProgress = false;
                }
            }
        }

        /// <summary>
        /// Raising the event only when it has a subscriber avoids invoking a null delegate.
        /// </summary>
        private void OnUnitCalibChanged(EventArgs e)
        {
            if (this.UnitCalibChanged != null)
            {
                this.UnitCalibChanged(this, e);
            }
        }

        /// <summary>
        /// Mirrors the checkbox onto the device's AskForDzialki flag.
        /// </summary>
        private void cbGetDzialki_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbGetDzialki.Checked)
            {
                this.Device.AskForDzialki = true;
            }
            else
            {
                this.Device.AskForDzialki = false;
            }
        }

        /// <summary>
        /// Mirrors the checkbox onto the device's AskForDzialkiTemp flag.
        /// </summary>
        private void cbGetDzialkiTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbGetDzialkiTemp.Checked)
            {
                this.Device.AskForDzialkiTemp = true;
            }
            else
            {
                this.Device.AskForDzialkiTemp = false;
            }
        }

        /// <summary>
        /// Hiding the factory tab unchecks both boxes; their CheckedChanged handlers then clear the
        /// device flags. The Device null check keeps those handlers from dereferencing a missing
        /// device.
        /// </summary>
        private void xtraTabPageFabric_VisibleChanged(object sender, EventArgs e)
        {
            if (!(this.xtraTabPageFabric.Visible || (this.Device == null)))
            {
                this.cbGetDzialki.Checked = false;
                this.cbGetDzialkiTemp.Checked = false;
            }
        }

        /// <summary>
        /// Same reset as for the factory tab, triggered when the whole control is hidden.
        /// </summary>
        private void DerivedFactoryParams_VisibleChanged(object sender, EventArgs e)
        {
            if (!(this.Visible || (this.Device == null)))
            {
                this.cbGetDzialki.Checked = false;
                this.cbGetDzialkiTemp.Checked = false;
            }
        }

        /// <summary>
        /// Steps through parabola points chosen by the device. Point n starts at 0 with no mass.
        /// After each measured point, the device returns the next point number and the mass to
        /// place; n = 0xff marks the end.
        /// </summary>
        private void btnWyznaczWspParaboli_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            bool flag = true;
            int n = 0;
            float masa = 0f;
            string unit = string.Empty;
            // For example, the first pass (n 0, masa 0) asks to remove the load. If the device
            // then answers n 1, masa 500, the next prompt asks to place 500 followed by the
            // calibration unit's name.
            while (true)
            {
                if (n == 0xff)
                {
                    break;
                }
                if (masa > 0f)
                {
                    message = LangMng.GetValue("ParabolaPutMass") + " " + masa.ToString() + " " + ListCollection.lJednostka[this.parameters.Params.jednostka_kalibracyjna];
                }
                else
                {
                    message = LangMng.GetValue("ParabolaTakeOffMass");
                }
                DialogResult result = MwManager.Forms.MessBoxDlg.Show(message, LangMng.GetValue("ParabolaSetCoeff"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.OK)
                {
                    // unit receives the device's reply text here, not a unit; it is shown to the
                    // user and appended to any failure message.
                    flag = this.Communication.WyznaczPunktParaboli(ref unit, n);
                    if (flag)
                    {
                        MwManager.Forms.MessBoxDlg.Show(unit, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On success, continue loops back with the new n; an n of 0xff ends the
                        // loop with flag still true.
                        if (this.Communication.PobierzNastepnyPunktParaboli(out n, out masa))
                        {
                            continue;
                        }
                        // If the next point cannot be fetched, the reply is emptied so the failure
                        // message below carries no stale text.
                        unit = unit.Remove(0);
                        flag = false;
                    }
                    else
                    {
                        MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        flag = false;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel returns at once without any summary message.
                    return;
                }
                // Reached after any failed step, or a dialog result other than OK or Cancel; flag
                // is false in all these cases.
                flag = false;
                break;
            }
            // The non-short-circuit & evaluates both sides; success needs the end marker and no
            // failed step.
            if ((n == 0xff) & flag)
            {
                MwManager.Forms.MessBoxDlg.Show(LangMng.GetValue("ParabolaSetCoeffProcessOK"), LangMng.GetValue("ParabolaSetCoeff"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The device holds the new coefficients, so the structure is reloaded and the
                // three fields are refreshed under UpdateInProgress, then flagged red and unsaved.
                this.Communication.ReadParams(this.parameters.Params);
                this.UpdateInProgress = true;
                this.txtWspA0Paraboli.EditValue = this.parameters.Params.wsp_a0_paraboli.ToString();
                this.txtWspA0Paraboli.BackColor = Utilities.RedField;
                this.txtWspB0Paraboli.EditValue = this.parameters.Params.wsp_b0_paraboli.ToString();
                this.txtWspB0Paraboli.BackColor = Utilities.RedField;
                this.txtZakresParaboli.EditValue = this.parameters.Params.zakres_paraboli.ToString();
                this.txtZakresParaboli.BackColor = Utilities.RedField;
                this.Device.IsParamsSaved = false;
                this.UpdateInProgress = false;
            }
            else if (!flag)
            {
                string text2 = LangMng.GetValue("ParabolaSetCoeffProcessFail") + ". " + unit;
                string caption = LangMng.GetValue("ParaboleSetCoeff");
                MwManager.Forms.MessBoxDlg.Show(text2, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Releases the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
