namespace MwManager.MwControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using MwManager.Forms;
    using MwManager.GUI.Controls.MwControls;
    using MwManager.Manage;
    using MwManager.Parameters;
    using MwManager.Utils;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The handlers that the designer wires, and the linearity timer. MWMHFactoryParams was cloned
    /// from this class, and its .2 and .3 parts hold the twins of these handlers.
    /// </summary>
    public partial class DerivedFactoryParams : BaseParamControl
    {
        /// <summary>
        /// Restores factory defaults in the module after a Yes/No confirmation. On success every
        /// parameter group is reread, so the screen matches the device.
        /// </summary>
        private void sbDomyslne_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("Domyslne1") + "\n" + LangMng.GetValue("Domyslne"), LangMng.GetValue("Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (Communication.DefaultParams())
                {
                    MessBoxDlg.Show(LangMng.GetValue("DefaultOk"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Communication.ReadParams(parameters.Params);
                    ReadLinFromDevice();
                    ReadLin(true, true);
                    ReadFromStructureOnControl(true, true);
                    Device.RefreshParams(ParamGroup.USER, true, true);
                    Device.RefreshParams(ParamGroup.COMMUNICATION, true, true);
                    Device.RefreshParams(ParamGroup.EMPTY, true, true);
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("DefaultFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Online, this writes a linearity record to the module. With "clear thresholds" checked,
        /// the thresholds are left at the BaseLinearity defaults; unchecked, the six thresholds
        /// come from the text boxes, so only the deviations are cleared. Offline, only the
        /// on-screen fields are zeroed.
        /// </summary>
        private void sbKorekcjaLiniowosci_Click(object sender, EventArgs e)
        {
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                if (MessBoxDlg.Show(LangMng.GetValue("LiniowoscWyzerowana"), LangMng.GetValue("Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    BaseLinearity lin = new BaseLinearity();
                    if (!ceCzyscProgi.Checked)
                    {
                        lin.prog_1 = float.Parse(txtProg1.Text);
                        lin.prog_2 = float.Parse(txtProg2.Text);
                        lin.prog_3 = float.Parse(txtProg3.Text);
                        lin.prog_4 = float.Parse(txtProg4.Text);
                        lin.prog_5 = float.Parse(txtProg5.Text);
                        lin.prog_6 = float.Parse(txtProg6.Text);
                    }
                    bool outOfRange = false;
                    if (Communication.SaveLinearity(lin, out outOfRange))
                    {
                        ReadLinFromDevice();
                        ReadLin(true, true);
                        MessBoxDlg.Show(LangMng.GetValue("LinZeroOk"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else if (ceCzyscProgi.Checked)
            {
                foreach (Control control in xtraTabPageLiniowosc.Controls)
                {
                    if (control is TextEdit)
                    {
                        control.Text = "0";
                    }
                }
            }
            else
            {
                txtOdchylka1.Text = "0";
                txtOdchylka2.Text = "0";
                txtOdchylka3.Text = "0";
                txtOdchylka4.Text = "0";
                txtOdchylka5.Text = "0";
                txtOdchylka6.Text = "0";
            }
        }

        /// <summary>
        /// The A-OUT counterpart of sbKorekcjaLiniowosci_Click: clears the ten threshold/deviation
        /// pairs of the analog-output linearity (MW01Params.Aout). They travel in the parameter
        /// block, so online they are sent with SaveToRam rather than SaveLinearity. Offline, only
        /// the on-screen fields are zeroed.
        /// </summary>
        private void sbZerProgLin_Click(object sender, EventArgs e)
        {
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                if (MessBoxDlg.Show(LangMng.GetValue("LiniowoscWyzerowana"), LangMng.GetValue("Attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The other fields are taken from the controls first, so only A-OUT changes.
                    if (!ParamsToStructure())
                        return;
                    for (int i = 0; i < parameters.Params.Aout.Length; i++)
                    {
                        parameters.Params.Aout[i] = new Linear();
                    }
                    if (SaveToRam())
                    {
                        ReadFromStructureOnControl(true, true);
                        MessBoxDlg.Show(LangMng.GetValue("LinZeroOk"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The module kept its values, so the structure is rebuilt from the controls.
                        ParamsToStructure();
                    }
                }
            }
            else
            {
                foreach (Control control in xtraLinAOut.Controls)
                {
                    if (control is TextEdit)
                    {
                        control.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Gives up waiting for a stable mass once LinTimeout milliseconds have passed since
        /// LinStartTime, and reports the linearity calculation as failed.
        /// </summary>
        private void LinTimer_Tick(object sender, EventArgs e)
        {
            if (LinWaitingForStable && (DateTime.Now.Subtract(LinStartTime).TotalMilliseconds > LinTimeout))
            {
                StopWatchingMass();
                MessBoxDlg.Show(LangMng.GetValue("LinCalcError"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Buttons 1 to 6 clear thresholds 1 to 6, and buttons 7 to 12 clear deviations 1 to 6.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            if (sender == sbClear1) ClearEdit(txtProg1);
            else if (sender == sbClear2) ClearEdit(txtProg2);
            else if (sender == sbClear3) ClearEdit(txtProg3);
            else if (sender == sbClear4) ClearEdit(txtProg4);
            else if (sender == sbClear5) ClearEdit(txtProg5);
            else if (sender == sbClear6) ClearEdit(txtProg6);
            else if (sender == sbClear7) ClearEdit(txtOdchylka1);
            else if (sender == sbClear8) ClearEdit(txtOdchylka2);
            else if (sender == sbClear9) ClearEdit(txtOdchylka3);
            else if (sender == sbClear10) ClearEdit(txtOdchylka4);
            else if (sender == sbClear11) ClearEdit(txtOdchylka5);
            else if (sender == sbClear12) ClearEdit(txtOdchylka6);
        }

        /// <summary>
        /// Only a field that is not already zero is reset; it then goes through the linearity
        /// validation like a typed edit.
        /// </summary>
        private void ClearEdit(TextEdit te)
        {
            if (double.Parse(te.Text) != 0d)
            {
                te.EditValue = 0;
                te.IsModified = true;
                txtLin_Validated(te, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A lookup selection is stored as its position in the string list the control is bound to.
        /// If the module rejects the write, the change is cancelled.
        /// </summary>
        private void EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!UpdateInProgress && (ConnectionMode != ConnectionModes.OFFLINE))
            {
                ParamsToStructure();
                LookUpEdit combo = (LookUpEdit)sender;
                byte index = Convert.ToByte(Array.IndexOf<object>(combo.Properties.DataSource as string[], e.NewValue));
                switch (combo.Name)
                {
                    case "cmbDzialkaWagi": parameters.Params.dzialka_wagi = index; break;
                    case "cmbDzialka2Wagi": parameters.Params.dzialka2_wagi = index; break;
                    case "cmbDzialka3Wagi": parameters.Params.dzialka3_wagi = index; break;
                    case "cmbZakresAutozera": parameters.Params.zakres_autozera = index; break;
                    case "cmbZakresStabilnosci": parameters.Params.zakres_stabilnosci = index; break;
                    case "cmbCzasStabilnosci": parameters.Params.czas_stabilnosci = index; break;
                    case "cmbJednostkaKalibracyjna": parameters.Params.jednostka_kalibracyjna = index; break;
                    case "cmbRan": parameters.Params.ran = index; break;
                    case "cmbLegalizowana": parameters.Params.legalizowana = index; break;
                    case "cmbPredkoscPrzetwornika": parameters.Params.predkosc_przetwornika = index; break;
                }
                if (SaveToRam())
                {
                    ((Control)sender).BackColor = Utilities.RedField;
                    Device.IsParamsSaved = false;
                }
                else
                {
                    ParamsToStructure();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A new calibration unit updates the unit labels, both linearity pages and any
        /// UnitCalibChanged subscribers.
        /// </summary>
        private void cmbJednostkaKalibracyjna_EditValueChanged(object sender, EventArgs e)
        {
            ChangeUnitCalib(cmbJednostkaKalibracyjna.Text);
            AOutUnitChanged(cmbJednostkaKalibracyjna.Text);
            // AOutUnitChanged also writes the unit into the section caption; put the caption back.
            lbALin.Text = LangMng.GetValue("SectionLinearity");
            // The deviations of the A-OUT page are in volts or milliamps, not in the mass unit.
            if (xtraLinAOut.PageVisible) UpdateAOutUnit();
            // Last, so linUnit (the unit shown when placing a linearity weight) is the mass unit.
            LinUnitChanged(cmbJednostkaKalibracyjna.Text);
            if (UnitCalibChanged != null)
            {
                UnitCalibChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sends an edited text field to the module's RAM. A calibration weight heavier than the
        /// scale range is refused and restored, and so is a value that the module rejects.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            if (edit.IsModified && !UpdateInProgress && (ConnectionMode != ConnectionModes.OFFLINE))
            {
                if ((edit.Name == "txtMasaOdwaznikaKalibracyjnego") && (Convert.ToSingle(edit.EditValue) > parameters.Params.zakres_wagi))
                {
                    edit.EditValue = edit.OldEditValue;
                }
                else
                {
                    SaveEditToRam(edit);
                }
            }
        }

        /// <summary>
        /// The A-OUT linearity fields are part of the parameter block (MW01Params.Aout), so they
        /// are sent to RAM like any other parameter field.
        /// </summary>
        private void LinAout_Validated(object sender, EventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            if (edit.IsModified && !UpdateInProgress && (ConnectionMode != ConnectionModes.OFFLINE))
            {
                SaveEditToRam(edit);
            }
        }

        /// <summary>
        /// Copies the controls into the structure and sends it; on failure the field gets its
        /// previous value back and the structure follows it.
        /// </summary>
        private void SaveEditToRam(TextEdit edit)
        {
            if (ParamsToStructure())
            {
                if (SaveToRam())
                {
                    edit.BackColor = Utilities.RedField;
                    Device.IsParamsSaved = false;
                    return;
                }
                UpdateInProgress = true;
                edit.EditValue = edit.OldEditValue;
                UpdateInProgress = false;
                ParamsToStructure();
            }
            else
            {
                UpdateInProgress = true;
                edit.EditValue = edit.OldEditValue;
                UpdateInProgress = false;
            }
        }

        /// <summary>
        /// Like txt_Validated, for the linearity fields, with CheckLinConditions before saving.
        /// </summary>
        private void txtLin_Validated(object sender, EventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            if (edit.IsModified && !UpdateInProgress && (ConnectionMode != ConnectionModes.OFFLINE))
            {
                if (LinToStructure())
                {
                    if (!CheckLinConditions())
                    {
                        UpdateInProgress = true;
                        edit.EditValue = edit.OldEditValue;
                        UpdateInProgress = false;
                    }
                    else if (SaveLin())
                    {
                        edit.BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                    }
                    else
                    {
                        UpdateInProgress = true;
                        edit.EditValue = edit.OldEditValue;
                        UpdateInProgress = false;
                        LinToStructure();
                    }
                }
                else
                {
                    UpdateInProgress = true;
                    edit.EditValue = edit.OldEditValue;
                    UpdateInProgress = false;
                }
            }
        }

        /// <summary>
        /// No threshold may equal the calibration weight mass. A first threshold of zero only
        /// warns the user, who may still continue.
        /// </summary>
        private bool CheckLinConditions()
        {
            try
            {
                float kal = parameters.Params.masa_odwaznika_kal;
                if (parameters.Linearity.prog_1 == kal || parameters.Linearity.prog_2 == kal ||
                    parameters.Linearity.prog_3 == kal || parameters.Linearity.prog_4 == kal ||
                    parameters.Linearity.prog_5 == kal || parameters.Linearity.prog_6 == kal)
                {
                    MessBoxDlg.Show(LangMng.GetValue("MasaProguRoznaOdOdwaznika"), LangMng.GetValue("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (double.Parse(txtProg1.Text) == 0 && MessBoxDlg.Show(LangMng.GetValue("LinWontWork") + "\n" + LangMng.GetValue("LinWontWorkContinue"), LangMng.GetValue("Attention"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void cbGetDzialki_CheckedChanged(object sender, EventArgs e)
        {
            Device.AskForDzialki = cbGetDzialki.Checked;
        }

        /// <summary>
        /// Leaving the factory page, or hiding the whole control, switches off the division
        /// request, so it does not keep running out of sight.
        /// </summary>
        private void xtraTabPageFabric_VisibleChanged(object sender, EventArgs e)
        {
            if (!(xtraTabPageFabric.Visible || (Device == null)))
            {
                cbGetDzialki.Checked = false;
            }
        }

        private void DerivedFactoryParams_VisibleChanged(object sender, EventArgs e)
        {
            if (!(Visible || (Device == null)))
            {
                cbGetDzialki.Checked = false;
            }
        }

        private void butLine1_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Reads the calibration weight from the module, asks the user to place it, then lets the
        /// module compute the calibration factor and shows it as unsaved.
        /// </summary>
        private void btnWyznaczWspKal_Click(object sender, EventArgs e)
        {
            string outMass = string.Empty;
            if (Communication.OdczytajOdwaznikKalibracyjny(ref outMass))
            {
                MwManager.GUI.PutMassFrm form = new MwManager.GUI.PutMassFrm() { Title = LangMng.GetValue("WyznWspCalib"), UpperText = LangMng.GetValue("PolozOdwaznik"), MiddleText = outMass };
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string retVal = string.Empty;
                    if (Communication.WyznaczWspKal(ref retVal))
                    {
                        Communication.ReadParams(parameters.Params);
                        UpdateInProgress = true;
                        txtWspKalibracji.EditValue = parameters.Params.wsp_kalibracji;
                        txtWspKalibracji.BackColor = Utilities.RedField;
                        Device.IsParamsSaved = false;
                        UpdateInProgress = false;
                        MessBoxDlg.Show(retVal, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                form.Dispose();
            }
            else
            {
                MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After confirmation, lets the module determine the start mass and shows it as unsaved.
        /// </summary>
        private void btnWyznaczMaseStart_Click(object sender, EventArgs e)
        {
            if (MessBoxDlg.Show(LangMng.GetValue("WyznaczanieMasyStartcd"), LangMng.GetValue("WyznaczanieMasyStart"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                string retVal = string.Empty;
                if (Communication.WyznaczMaseStartowa(ref retVal))
                {
                    MessBoxDlg.Show(retVal, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Communication.ReadParams(parameters.Params);
                    UpdateInProgress = true;
                    txtMasaStartowa.EditValue = parameters.Params.masa_startowa.ToString();
                    txtMasaStartowa.BackColor = Utilities.RedField;
                    Device.IsParamsSaved = false;
                    UpdateInProgress = false;
                }
                else
                {
                    MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
