/*
 * Handles the linearity table of the factory-parameter control: six prog values and six odchylka
 * values per channel, stored in parameters.Linearity and shown in twelve editors for the active
 * channel actChIdx. Values arrive from an INI file in one of two key layouts chosen by file
 * version, from the device through protocol, or from live weighing, where GetLinDeviation asks for
 * a mass to be loaded and stores prog minus the measured net mass. If the reading is not stable at
 * once, StartWatchingMass hands the target editors to MassChanged, which finishes on the first
 * stable measurement and then calls StopWatchingMass to restore the controls. UpdateInProgress is
 * raised while editors are filled in code, and device.IsParamsSaved is cleared after loaded or
 * recalculated values change. A separate button handler runs the global calibration-coefficient
 * sequence and shows the resulting coefficients.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MwManager.Device;
using MwManager.Utils;
using MwManager.Forms;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.GUI;
using MwManager.Weight;

namespace MwManager.MwControls
{
    public partial class PUE5v2FactoryParams : BaseParamControl
    {

        #region Linearity
        /// <summary>
        /// Loads linearity values for all four channels from the LINEAR section and returns false
        /// if any channel's read or conversion throws. Files whose version is below
        /// device.FileVersion are handed to ReadLinFormFileOld, which knows only one channel's
        /// twelve keys.
        /// </summary>
        public bool ReadLinFormFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool Result = true;
            bool NeedLin = false;
            // Scratch editor that receives values for channels other than the active one, so they
            // reach parameters.Linearity without touching the visible editors.
            TextEdit dummyEdit = new TextEdit();
            dummyEdit.EditValue = 0;

            try
            {
                // A file at least as new as the device's file version uses the per-channel
                // numbered layout; anything older takes the single-channel path in the else
                // branch.
                if (readedVersion >= device.FileVersion)
                {
                    if ((groups & SavingParamGroups.FABRIC_LINIOWOSC) == SavingParamGroups.FABRIC_LINIOWOSC)
                    {

                        // Keys run continuously across channels, twelve per channel, formatted
                        // with D3: channel 0 uses 001 to 012, channel 1 uses 013 to 024, channel 2
                        // starts at 025, and channel 3 ends at 048. Every read must increment the
                        // counter, including reads into dummyEdit, or all later channels shift.
                        int INIMeasCounter = 1;
                        for (int I = 0; I < 4; I++)
                        {
                            try
                            {
                                // Only the active channel goes through the visible editors; per
                                // channel the order is prog_1 to prog_6 followed by odchylka_1 to
                                // odchylka_6, matching the key order.
                                if (I == actChIdx)
                                {
                                    // NeedLin collects with OR whether any single read reports a
                                    // change, so one changed key is enough to trigger the device
                                    // refresh below.
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtProg1);
                                    parameters.Linearity[I].prog_1 = Convert.ToSingle(txtProg1.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtProg2);
                                    parameters.Linearity[I].prog_2 = Convert.ToSingle(txtProg2.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtProg3);
                                    parameters.Linearity[I].prog_3 = Convert.ToSingle(txtProg3.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtProg4);
                                    parameters.Linearity[I].prog_4 = Convert.ToSingle(txtProg4.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtProg5);
                                    parameters.Linearity[I].prog_5 = Convert.ToSingle(txtProg5.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtProg6);
                                    parameters.Linearity[I].prog_6 = Convert.ToSingle(txtProg6.EditValue);

                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtOdchylka1);
                                    parameters.Linearity[I].odchylka_1 = Convert.ToSingle(txtOdchylka1.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtOdchylka2);
                                    parameters.Linearity[I].odchylka_2 = Convert.ToSingle(txtOdchylka2.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtOdchylka3);
                                    parameters.Linearity[I].odchylka_3 = Convert.ToSingle(txtOdchylka3.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtOdchylka4);
                                    parameters.Linearity[I].odchylka_4 = Convert.ToSingle(txtOdchylka4.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtOdchylka5);
                                    parameters.Linearity[I].odchylka_5 = Convert.ToSingle(txtOdchylka5.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), txtOdchylka6);
                                    parameters.Linearity[I].odchylka_6 = Convert.ToSingle(txtOdchylka6.EditValue);
                                }
                                else
                                {
                                    // Same twelve fields and same key order as the active-channel
                                    // branch, routed through dummyEdit so the counter advances
                                    // identically.
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].prog_1 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].prog_2 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].prog_3 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].prog_4 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].prog_5 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].prog_6 = Convert.ToSingle(dummyEdit.EditValue);

                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].odchylka_1 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].odchylka_2 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].odchylka_3 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].odchylka_4 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].odchylka_5 = Convert.ToSingle(dummyEdit.EditValue);
                                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", INIMeasCounter++.ToString("D3"), dummyEdit);
                                    parameters.Linearity[I].odchylka_6 = Convert.ToSingle(dummyEdit.EditValue);
                                }
                            }
                            catch
                            {
                                // An exception in any channel ends the whole load with false; the
                                // return happens inside the outer try, so its finally still clears
                                // UpdateInProgress, and channels already read keep their new
                                // values.
                                return false;
                            }
                        }

                        Result = true;
                    }

                    // Nothing is pushed to the editors or flagged unsaved while offline; otherwise
                    // ReadLin refreshes the active channel's editors from the structure and marks
                    // them red.
                    if (NeedLin && ConnectionMode != ConnectionModes.OFFLINE)
                    {
                        ReadLin(true, true);
                        device.IsParamsSaved = false;
                    }
                }
                else
                    return ReadLinFormFileOld(file, groups, readedVersion);
            }
            catch
            {
                // Any exception outside the per-channel loop, such as in ReadLin, is reported as a
                // false result rather than thrown to the caller.
                Result = false;
            }
            finally
            {
                UpdateInProgress = false;
            }

            return Result;
        }

        /// <summary>
        /// Legacy layout: keys 001 to 012 fill the active channel's twelve editors directly, with
        /// no per-channel offset, so other channels are left as they were.
        /// </summary>
        public bool ReadLinFormFileOld(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool Result = true;
            bool NeedLin = false;

            try
            {
                if ((groups & SavingParamGroups.FABRIC_LINIOWOSC) == SavingParamGroups.FABRIC_LINIOWOSC)
                {
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "001", txtProg1); //1
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "002", txtProg2); //2
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "003", txtProg3); //3
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "004", txtProg4); //4
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "005", txtProg5); //5
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "006", txtProg6); //6
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "007", txtOdchylka1); //7
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "008", txtOdchylka2); //8
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "009", txtOdchylka3); //9
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "010", txtOdchylka4); //10
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "011", txtOdchylka5); //11
                    NeedLin |= ReadSingleParamsFromFile(file, "LINEAR", "012", txtOdchylka6); //12
                }

                // Here the data flows the other way from the new-format path: the editors were
                // filled from the file, so LinToStructure copies their text into
                // parameters.Linearity for the active channel.
                if (NeedLin && ConnectionMode != ConnectionModes.OFFLINE)
                {
                    LinToStructure();
                    device.IsParamsSaved = false;
                }
            }
            catch
            {
                Result = false;
            }
            finally
            {
                UpdateInProgress = false;
            }

            return Result;
        }

        /// <summary>
        /// Called with each new measurement; it refreshes the reading and enables controls by
        /// channel presence, and while a linearity point is pending it completes that point on the
        /// first stable sample.
        /// </summary>
        public void MassChanged(Measurement meas, byte PlatformId, bool notStandard)
        {
            // Measurements flagged notStandard are ignored entirely, including the display and
            // enable updates.
            if (notStandard)
                return;

            txtDzialki.Text = meas.dzialki;
            btnWyznaczMaseStart.Enabled = meas.ChannelIsPresent;
            btnWyznaczWspKalPunkt.Enabled = meas.ChannelIsPresent;
            xtraTabPageLiniowosc.PageEnabled = meas.ChannelIsPresent;

            // txtProg and txtOdchylka were set by StartWatchingMass, so this block depends on that
            // call having run first.
            if (LinWaitingForStable && meas.IsStable)
            {
                double Mass = 0;
                double Po = 0;

                Mass = Convert.ToDouble(meas.netto);
                // Parsed with the current culture from the editor text. Example: prog 10 and net
                // mass 9.98 give an odchylka of 0.02.
                Po = Double.Parse(txtProg.Text);

                LinWaitingForStable = false;
                txtOdchylka.EditValue = Convert.ToSingle(Po - Mass);
                // The field is marked modified before its validated handler is called directly,
                // the same way GetLinDeviation finishes an immediately stable reading.
                txtOdchylka.IsModified = true;
                txtLin_Validated(txtOdchylka, EventArgs.Empty);
                // Must come after txtProg and txtOdchylka are read above, because it sets both to
                // null.
                StopWatchingMass();
            }
        }

        /// <summary>
        /// Reloads the active channel's linearity from the device into parameters.Linearity, then
        /// copies it into the editors; update and MakeRed are passed straight to ReadLin.
        /// </summary>
        public void RefreshLinParams(bool update, bool MakeRed)
        {
            bool RowsColsChanged = false;
            RowsColsChanged |= ReadLinFromDevice();
            ReadLin(update, MakeRed);
        }

        /// <summary>
        /// Stores the editor pair that MassChanged will fill, records the start time and starts
        /// LinTimer; the linearity controls stay disabled until StopWatchingMass re-enables them.
        /// </summary>
        private void StartWatchingMass(TextEdit Prog, TextEdit Odchylka)
        {
            txtProg = Prog;
            txtOdchylka = Odchylka;
            LinWaitingForStable = true;
            LinStartTime = System.DateTime.Now;
            EnableLinearity(false);
            LinTimer.Start();
        }

        /// <summary>
        /// Reverses StartWatchingMass: clears the target editors and the waiting flag, resets
        /// LinStartTime to DateTime.MinValue, re-enables the controls and stops the timer.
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
        /// Copies the active channel's twelve structure values into their editors and clears
        /// device.IsParamsSaved if ReadSingle reports any editor as changed.
        /// </summary>
        private void ReadLin(bool update, bool makeRed)
        {
            bool RowsColsChanged = false;

            if(update)
                UpdateInProgress = true;

            // The non-short-circuit | makes every ReadSingle run, so all twelve editors refresh
            // even after the first one reports a change.
            if ( 
                    RowsColsChanged
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].prog_1, txtProg1)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].prog_2, txtProg2)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].prog_3, txtProg3)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].prog_4, txtProg4)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].prog_5, txtProg5)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].prog_6, txtProg6)

                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].odchylka_1, txtOdchylka1)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].odchylka_2, txtOdchylka2)               
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].odchylka_3, txtOdchylka3)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].odchylka_4, txtOdchylka4)
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].odchylka_5, txtOdchylka5)                
                    | ReadSingle(makeRed, parameters.Linearity[actChIdx].odchylka_6, txtOdchylka6)
                )
            {
                device.IsParamsSaved = false;
            }

            // Cleared whether or not update was true, so a caller that raised UpdateInProgress
            // before this call finds it already cleared afterward.
            UpdateInProgress = false;
        }

        /// <summary>
        /// Parses the twelve editor texts with the current culture into the active channel's
        /// structure and returns true only if all parse.
        /// </summary>
        private bool LinToStructure()
        {
            bool Result = false;

            try
            {
                parameters.Linearity[actChIdx].prog_1 = float.Parse(txtProg1.Text);
                parameters.Linearity[actChIdx].prog_2 = float.Parse(txtProg2.Text);
                parameters.Linearity[actChIdx].prog_3 = float.Parse(txtProg3.Text);
                parameters.Linearity[actChIdx].prog_4 = float.Parse(txtProg4.Text);
                parameters.Linearity[actChIdx].prog_5 = float.Parse(txtProg5.Text);
                parameters.Linearity[actChIdx].prog_6 = float.Parse(txtProg6.Text);

                parameters.Linearity[actChIdx].odchylka_1 = float.Parse(txtOdchylka1.Text);
                parameters.Linearity[actChIdx].odchylka_2 = float.Parse(txtOdchylka2.Text);
                parameters.Linearity[actChIdx].odchylka_3 = float.Parse(txtOdchylka3.Text);
                parameters.Linearity[actChIdx].odchylka_4 = float.Parse(txtOdchylka4.Text);
                parameters.Linearity[actChIdx].odchylka_5 = float.Parse(txtOdchylka5.Text);
                parameters.Linearity[actChIdx].odchylka_6 = float.Parse(txtOdchylka6.Text);

                Result = true;
            }
            catch (Exception ex)
            {
                // Fields are written in order, so if txtProg3 fails to parse, prog_1 and prog_2
                // are already updated while the rest keep their old values.
                Result = false;
                Logger.Log(ex.ToString());
            }

            return Result;
        }

        /// <summary>
        /// Sends the active channel's linearity to the device and returns true only when the save
        /// succeeds and protocol reports no value out of range; each failure case shows its own
        /// message.
        /// </summary>
        private bool SaveLin()
        {
            bool Result = false;
            bool IsOutOfRange = false;

            Result = protocol.SaveLinearity(parameters.Linearity[actChIdx], out IsOutOfRange);
            

            // The out-of-range warning is checked only when the save itself reported success; a
            // failed save goes to the generic save-failure message instead.
            if (Result & IsOutOfRange)
            {
                MessBoxDlg.Show(LangMng.GetValue("OutofRange"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Result)
            {
				MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The || operator calls ReadLinearity a second time only when the first call returns
        /// false; the result is true if either call succeeded.
        /// </summary>
        private bool ReadLinFromDevice()
        {
            return ( protocol.ReadLinearity(parameters.Linearity[actChIdx]) || protocol.ReadLinearity(parameters.Linearity[actChIdx]) );
        }

        #endregion

        #region LinControls

        /// <summary>
        /// Turns on or off, all together, the twelve prog and odchylka editors, the six measure
        /// buttons and the twelve clear buttons; this keeps them out of use while a measurement is
        /// pending.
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
        /// Measures one linearity point: it checks that the prog text parses and differs from the
        /// calibration mass, asks for that mass to be loaded, then sets odchylka to prog minus the
        /// net mass the device reports.
        /// </summary>
        private void GetLinDeviation(TextEdit prog, TextEdit odchylka, string nr)
        {
            float Prog;

            // Uses exact float equality, so only a prog equal to masa_odwaznika_kal for the active
            // channel is rejected; a value that fails to parse is rejected too.
            if (!float.TryParse(prog.Text, out Prog) || Prog == parameters.Params.ChnParams[actChIdx].masa_odwaznika_kal)
            {
                MessBoxDlg.Show(LangMng.GetValue("MasaProguRoznaOdOdwaznika"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PutMassFrm frm = new PutMassFrm();
            frm.Title = LangMng.GetValue("LinProg") + " " + nr;
            frm.UpperText = LangMng.GetValue("PolozOdwaznik");            
            frm.MiddleText = prog.Text + " " + linUnit;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                string InfoString;
                string CalibOut;
                
                // When GetMass returns false, no reading is available yet, and the point is
                // finished later by MassChanged.
                if (!protocol.GetMass(out CalibOut, out InfoString, false))
                {
                    StartWatchingMass(prog, odchylka);
                }
                else
                {
                    string[] Dane = CalibOut.Split('\t');

                    // The reply is tab-separated and only a reply with exactly nine fields is
                    // used; any other count falls back to watching.
                    if (Dane.Length == 9)
                    {
                        // Convert.ToInt32 throws on a non-numeric field, and nothing here catches
                        // it.
                        int Status2 = Convert.ToInt32(Dane[6]); //status2
                        if (protocol.CzyStabilne(Status2)) //stable
                        {
                            double Mass = 0;
                            double Po = 0;

                            // The mass field is parsed with the invariant culture, but prog uses
                            // the current culture. If the mass fails to parse, Mass stays 0 and
                            // odchylka equals prog. Example: prog 5 and field 4.997 give 0.003.
                            double.TryParse(Dane[3], System.Globalization.NumberStyles.Float,
                                System.Globalization.NumberFormatInfo.InvariantInfo, out Mass);
                            Po = Double.Parse(prog.Text);

                            odchylka.EditValue = Convert.ToSingle(Po - Mass);
                            odchylka.IsModified = true;
                            txtLin_Validated(odchylka, EventArgs.Empty);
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
            }
            // Reached on every path that does not throw, including cancel and the watching
            // fallbacks.
            frm.Dispose();
        }

        /// <summary>
        /// Stores the unit used in the measurement prompt and relabels the direct child labels of
        /// tab page 1 as "[unit]", skipping lblProg and lblOdchylka. Example: "kg" becomes "[kg]".
        /// </summary>
        private void LinUnitChanged(string unit)
        {
            linUnit = unit;

            // Only the page's own Controls collection is searched; labels nested inside other
            // containers are not relabeled.
            foreach (Control control in xtraTab.TabPages[1].Controls) //1-linearity page
            {
                if (control is Label && control.Name != "lblProg" && control.Name != "lblOdchylka")
                    control.Text = "[" + unit + "]";
            }
        }

        /// <summary>
        /// Each line sets two labels to the same bracketed unit text, four pairs in all.
        /// </summary>
        private void ChangeUnitCalib(string Unit)
        {
             label11.Text = lblU1.Text = "[" + Unit + "]";
             label12.Text = lblU2.Text = "[" + Unit + "]";
             label13.Text = lblU3.Text = "[" + Unit + "]";
             label14.Text = lblU4.Text = "[" + Unit + "]";
        }

        /// <summary>
        /// Pre-check that returns true only if no stored prog equals the calibration mass and the
        /// user accepts a zero first threshold; any exception returns false.
        /// </summary>
        private bool CheckLinConditions()
        {
            try
            {
                float OdwaznikK = parameters.Params.ChnParams[actChIdx].masa_odwaznika_kal;

                // Checks the stored structure values, not the editor text, so editor changes not
                // yet copied by LinToStructure are not checked here.
                if ((parameters.Linearity[actChIdx].prog_1 == OdwaznikK)
                    || (parameters.Linearity[actChIdx].prog_2 == OdwaznikK)
                    || (parameters.Linearity[actChIdx].prog_3 == OdwaznikK)
                    || (parameters.Linearity[actChIdx].prog_4 == OdwaznikK)
                    || (parameters.Linearity[actChIdx].prog_5 == OdwaznikK)
                    || (parameters.Linearity[actChIdx].prog_6 == OdwaznikK))
                {
                    MessBoxDlg.Show(LangMng.GetValue("MasaProguRoznaOdOdwaznika"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // This check uses the editor text instead; text that fails to parse lands in the
                // catch and returns false.
                double line1 = double.Parse(txtProg1.Text);

                if (line1 == 0)
                {
                    // A zero first threshold is allowed only if the user answers Yes; any other
                    // answer cancels.
                    if (MessBoxDlg.Show(LangMng.GetValue("LinWontWork") + "\n" + LangMng.GetValue("LinWontWorkContinue"), LangMng.GetValue("Attention"), 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region LinEventMethods

        /// <summary>
        /// Each of the six button handlers measures its own row, and the number string appears in
        /// the dialog title.
        /// </summary>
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

        #endregion


        /// <summary>
        /// Runs the global calibration-coefficient sequence: it reads the calibration weight text,
        /// asks for it to be loaded, has the device compute coefficients, then reloads the
        /// parameters and shows the new coefficient and correction values marked red.
        /// </summary>
        private void btnWyznaczWspKalGlob_Click(object sender, EventArgs e)
        {
            string odk = string.Empty;
            // Saved here and written back at the end so actChIdx after the click matches its value
            // on entry; an exception in between skips the restore.
            int prevchn = actChIdx;
            bool Result = protocol.OdczytajOdwaznikKalibracyjny(ref odk);

            // The cast throws InvalidCastException if device is not a PUE5v2_Device, before any
            // device command is sent below.
            PUE5v2_Device dev = (PUE5v2_Device)device;

            // Called before Result is checked, so it runs even when reading the calibration weight
            // failed.
            WyznaczMaseStart();

            if (Result)
            {
                PutMassFrm frm = new PutMassFrm();
                frm.Title = LangMng.GetValue("WyznWspCalib");
                frm.UpperText = LangMng.GetValue("PolozOdwaznik");
                frm.MiddleText = odk;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string ErrorMsg = string.Empty;
                    bool pwvr = false;

                    // The third argument is the literal "0", a tab, then "0"; on success ErrorMsg
                    // holds the module's reply, which is shown to the user at the end.
                    if (protocol.WyznaczWspKal(ref ErrorMsg, ref pwvr, "0" + "\t" + "0"))
                    {                        
                        protocol.ReadParams(parameters.Params);

                        // Held true while the editors are filled in code and cleared only after
                        // the parameter groups are refreshed.
                        UpdateInProgress = true;

                        txtWspKalibracji.EditValue = parameters.Params.fabryczne[actChIdx].wsp_kal;
                        txtWspKalibracji.BackColor = Utilities.RedField;

                        txtWspKorekcji1.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[0];
                        txtWspKorekcji1.BackColor = Utilities.RedField;
                        txtWspKorekcji2.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[1];
                        txtWspKorekcji2.BackColor = Utilities.RedField;
                        txtWspKorekcji3.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[2];
                        txtWspKorekcji3.BackColor = Utilities.RedField;
                        txtWspKorekcji4.EditValue = parameters.Params.ChnParams[actChIdx].wsp_korekcji[3];
                        txtWspKorekcji4.BackColor = Utilities.RedField;

                        // Both groups are refreshed because the coefficient step changes
                        // parameters shown outside this control.
                        device.RefreshParams(ParamGroup.MULTIADC, true, true);
                        device.RefreshParams(ParamGroup.COMBO4IN1, true, true);

                        device.IsParamsSaved = false;
                        UpdateInProgress = false;

                        MessBoxDlg.Show(ErrorMsg, LangMng.GetValue("OdpowiedzModulu"), MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                
            }
            else
            {
                MessBoxDlg.Show(LangMng.GetValue("ActionFail"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            actChIdx = prevchn;
        }
    }
}
