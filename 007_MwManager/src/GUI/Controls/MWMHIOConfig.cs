/*
 * Shows and edits the functions assigned to six inputs and six outputs of an MWMH device, one
 * dropdown lookup each. cmbF1–cmbF6 map to wejscie_0..wejscie_5 and cmbF7–cmbF12 map to
 * wyjscie_0..wyjscie_5 in parameters.Params. Each value is stored as the selected item's index,
 * converted to a byte. ReadFromStructureOnControl copies the structure into the combos, and
 * ParamsToStructure copies all combos back into it. A user edit goes through EditValueChanging,
 * which updates the structure and calls the base SaveToRam, then either marks the field red or
 * cancels the edit. The shared UpdateInProgress flag is raised during programmatic updates so that
 * EditValueChanging leaves the structure and device alone. The same twelve indexes are saved to
 * and loaded from an INI file under section IOFCONF, keys 001–012, and in OFFLINE mode only the
 * combos change.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using MwManager.Device;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MwManager.GUI.Controls
{
    /// <summary>
    /// Derives from BaseParamControl, which supplies Device, Communication, ConnectionMode,
    /// UpdateInProgress, SaveToRam and the ReadSingle helpers that this class calls.
    /// </summary>
    public class MWMHIOConfig : BaseParamControl
    {
        protected MWMHDeviceParameters parameters;
        // zdarzenia kontrolki
        public event EventHandler InputsChanged;
        /// <summary>
        /// InputsChanged and OutputsChanged are raised after a structure read or a user edit
        /// touches any of the six input combos or any of the six output combos respectively.
        /// </summary>
        public event EventHandler OutputsChanged;

        public MWMHIOConfig(IDevice device, MwmhCommunication communication, ref MWMHDeviceParameters Parameters, ConnectionModes mode)
            :base(device, communication, mode)
        {
            // The parameters must be stored before InitializeMwmh runs, because that method reads
            // parameters.Params when the mode is not OFFLINE.
            parameters = Parameters;
            // Builds the designer controls first, so that the combos InitializeMwmh fills with
            // data already exist.
            InitializeComponent();
            InitializeMwmh();
        }

        /// <summary>
        /// zmiana jezyka w kontrolce
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // Raised so that EditValueChanging does not push values to the structure or device
            // while the item lists are swapped below.
            UpdateInProgress = true;

            // Captions are rebuilt from LangMng on each call; gc1–gc6 are numbered Input 1–6 and
            // gc7–gc12 are numbered Output 1–6.
            gCaption.Text = LangMng.GetValue("nvgInOut");
            xtraTabPageWejscia.Text = LangMng.GetValue("InputFunc");
            xtraTabPageWyjscia.Text = LangMng.GetValue("OutputFunc");
            gc1.Text = LangMng.GetValue("Input") + " 1";
            gc2.Text = LangMng.GetValue("Input") + " 2";
            gc3.Text = LangMng.GetValue("Input") + " 3";
            gc4.Text = LangMng.GetValue("Input") + " 4";
            gc5.Text = LangMng.GetValue("Input") + " 5";
            gc6.Text = LangMng.GetValue("Input") + " 6";
            gc7.Text = LangMng.GetValue("Output") + " 1";
            gc8.Text = LangMng.GetValue("Output") + " 2";
            gc9.Text = LangMng.GetValue("Output") + " 3";
            gc10.Text = LangMng.GetValue("Output") + " 4";
            gc11.Text = LangMng.GetValue("Output") + " 5";
            gc12.Text = LangMng.GetValue("Output") + " 6";

            
            // trzeba zmienic wartoœci w combo
            string[] inputList = new string[] { LangMng.GetValue("Brak"), LangMng.GetValue("Zerowanie"), LangMng.GetValue("Tarowanie"), LangMng.GetValue("StartDoz"), LangMng.GetValue("StopDoz") };
            // The order of these labels must match the list built in InitializeMwmh, because the
            // item index is the byte stored in the structure and INI file; for example, the fourth
            // output label, MIN, is index 3.
            string[] outputList = new string[] { LangMng.GetValue("Brak"), 
                                                 LangMng.GetValue("Stab"),
                                                 LangMng.GetValue("MINStab"), LangMng.GetValue("MIN"),
                                                 LangMng.GetValue("OKStab"), LangMng.GetValue("OK"),
                                                 LangMng.GetValue("MAXStab"), LangMng.GetValue("MAX") };

            // The current index is saved before the DataSource is replaced and restored
            // afterwards, so the same position stays selected under the new language's labels.
            int indexToSet = cmbF1.ItemIndex;
            cmbF1.Properties.DataSource = inputList;
            cmbF1.Properties.ForceInitialize();
            cmbF1.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF2.ItemIndex;
            cmbF2.Properties.DataSource = inputList;
            cmbF2.Properties.ForceInitialize();
            cmbF2.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF3.ItemIndex;
            cmbF3.Properties.DataSource = inputList;
            cmbF3.Properties.ForceInitialize();
            cmbF3.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF4.ItemIndex;
            cmbF4.Properties.DataSource = inputList;
            cmbF4.Properties.ForceInitialize();
            cmbF4.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF5.ItemIndex;
            cmbF5.Properties.DataSource = inputList;
            cmbF5.Properties.ForceInitialize();
            cmbF5.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF6.ItemIndex;
            cmbF6.Properties.DataSource = inputList;
            cmbF6.Properties.ForceInitialize();
            cmbF6.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF7.ItemIndex;
            cmbF7.Properties.DataSource = outputList;
            cmbF7.Properties.ForceInitialize();
            cmbF7.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF8.ItemIndex;
            cmbF8.Properties.DataSource = outputList;
            cmbF8.Properties.ForceInitialize();
            cmbF8.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF9.ItemIndex;
            cmbF9.Properties.DataSource = outputList;
            cmbF9.Properties.ForceInitialize();
            cmbF9.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF10.ItemIndex;
            cmbF10.Properties.DataSource = outputList;
            cmbF10.Properties.ForceInitialize();
            cmbF10.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF11.ItemIndex;
            cmbF11.Properties.DataSource = outputList;
            cmbF11.Properties.ForceInitialize();
            cmbF11.ItemIndex = indexToSet;
            // ----
            indexToSet = cmbF12.ItemIndex;
            cmbF12.Properties.DataSource = outputList;
            cmbF12.Properties.ForceInitialize();
            cmbF12.ItemIndex = indexToSet;

            // Cleared without a try/finally, so an exception above would leave UpdateInProgress
            // set.
            UpdateInProgress = false;
        }

        /// <summary>
        /// zapis do pliku INI
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public override bool SaveParamsToFile(IniFile file)
        {
            try
            {
                // Each combo's ItemIndex is written as text, in the same key order that
                // ReadParamsFromFile reads back.
                file.IniWriteValue("IOFCONF", "001", cmbF1.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "002", cmbF2.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "003", cmbF3.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "004", cmbF4.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "005", cmbF5.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "006", cmbF6.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "007", cmbF7.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "008", cmbF8.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "009", cmbF9.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "010", cmbF10.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "011", cmbF11.ItemIndex.ToString());
                file.IniWriteValue("IOFCONF", "012", cmbF12.ItemIndex.ToString());
            }
            catch
            {
                // Any exception while writing turns into a false result rather than propagating.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the whole parameter structure through Communication, not only the I/O fields.
        /// </summary>
        protected override bool SaveToRamOverride() { return Communication.SaveParams(parameters.Params); }

        /// <summary>
        /// odczyt z pliku INI
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            // Blocks EditValueChanging while the combos are set from the file; the finally block
            // below always clears it again.
            UpdateInProgress = true;

            bool isOk = true;
            // Accumulated with |= so that a single changed combo among the twelve is enough to
            // trigger the structure update.
            bool somethingChanged = false; // czy cos sie zmienilo, czy nie
            try
            {
                // The I/O keys are read only when the IO_FUNKCJE bit is set in groups; otherwise
                // nothing is read and somethingChanged stays false.
                if ((groups & SavingParamGroups.IO_FUNKCJE) == SavingParamGroups.IO_FUNKCJE)
                {
                    // wejscia
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "001", cmbF1);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "002", cmbF2);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "003", cmbF3);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "004", cmbF4);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "005", cmbF5);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "006", cmbF6);
                    // wyjscia
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "007", cmbF7);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "008", cmbF8);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "009", cmbF9);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "010", cmbF10);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "011", cmbF11);
                    somethingChanged |= ReadSingleParamsFromFile(file, "IOFCONF", "012", cmbF12);
                }

                // In OFFLINE mode only the combos are updated; otherwise the new indexes are
                // copied into the structure and the device is marked as holding unsaved
                // parameters.
                if (somethingChanged && ConnectionMode != ConnectionModes.OFFLINE)
                {
                    ParamsToStructure();

                    Device.IsParamsSaved = false;
                }
            }
            catch
            {
                // Any exception, including an overflow in ParamsToStructure, makes the method
                // return false.
                isOk = false;
            }
            finally
            {
                UpdateInProgress = false;
            }

            return isOk;
        }

        /// <summary>
        /// Inicjalizacja kontrolki MWMH
        /// </summary>
        private void InitializeMwmh()
        {
            // trzeba zmienic wartoœci w combo
            // wypelnianie wartosci dla listy wejsc
            string[] inputList = new string[] { LangMng.GetValue("Brak"), LangMng.GetValue("Zerowanie"), LangMng.GetValue("Tarowanie"), LangMng.GetValue("StartDoz"), LangMng.GetValue("StopDoz") };
            cmbF1.Properties.DataSource = inputList;
            // Caps the visible rows at 5; with the five input labels this gives 5 rows and no
            // scrolling.
            cmbF1.Properties.DropDownRows = (inputList.Length > 5) ? 5 : inputList.Length;
            cmbF1.Properties.ForceInitialize();

            cmbF2.Properties.DataSource = inputList;
            cmbF2.Properties.DropDownRows = (inputList.Length > 5) ? 5 : inputList.Length;
            cmbF2.Properties.ForceInitialize();

            cmbF3.Properties.DataSource = inputList;
            cmbF3.Properties.DropDownRows = (inputList.Length > 5) ? 5 : inputList.Length;
            cmbF3.Properties.ForceInitialize();

            cmbF4.Properties.DataSource = inputList;
            cmbF4.Properties.DropDownRows = (inputList.Length > 5) ? 5 : inputList.Length;
            cmbF4.Properties.ForceInitialize();

            cmbF5.Properties.DataSource = inputList;
            cmbF5.Properties.DropDownRows = (inputList.Length > 5) ? 5 : inputList.Length;
            cmbF5.Properties.ForceInitialize();

            cmbF6.Properties.DataSource = inputList;
            cmbF6.Properties.DropDownRows = (inputList.Length > 5) ? 5 : inputList.Length;
            cmbF6.Properties.ForceInitialize();

            // wypelnianie wartosci dla listy wyjsc
            string[] outputList = new string[] { LangMng.GetValue("Brak"),  LangMng.GetValue("Stab"),
                                                 LangMng.GetValue("MINStab"), LangMng.GetValue("MIN"),
                                                 LangMng.GetValue("OKStab"), LangMng.GetValue("OK"),
                                                 LangMng.GetValue("MAXStab"), LangMng.GetValue("MAX") };

            cmbF7.Properties.DataSource = outputList;
            // Same cap at 8 for the eight output labels.
            cmbF7.Properties.DropDownRows = (outputList.Length > 8) ? 8 : outputList.Length;
            cmbF7.Properties.ForceInitialize();

            cmbF8.Properties.DataSource = outputList;
            cmbF8.Properties.DropDownRows = (outputList.Length > 8) ? 8 : outputList.Length;
            cmbF8.Properties.ForceInitialize();

            cmbF9.Properties.DataSource = outputList;
            cmbF9.Properties.DropDownRows = (outputList.Length > 8) ? 8 : outputList.Length;
            cmbF9.Properties.ForceInitialize();

            cmbF10.Properties.DataSource = outputList;
            cmbF10.Properties.DropDownRows = (outputList.Length > 8) ? 8 : outputList.Length;
            cmbF10.Properties.ForceInitialize();

            cmbF11.Properties.DataSource = outputList;
            cmbF11.Properties.DropDownRows = (outputList.Length > 8) ? 8 : outputList.Length;
            cmbF11.Properties.ForceInitialize();

            cmbF12.Properties.DataSource = outputList;
            cmbF12.Properties.DropDownRows = (outputList.Length > 8) ? 8 : outputList.Length;
            cmbF12.Properties.ForceInitialize();

            // When connected, the combos are filled from the current structure with update=true,
            // which raises UpdateInProgress for the duration of the read.
            if (ConnectionMode != ConnectionModes.OFFLINE)
            {
                // odczyt danych
                ReadFromStructureOnControl(true, false);
            }
            else
            {
                // Offline there is no device to save to or refresh from, so both base buttons are
                // disabled and every combo is set to index 0.
                SaveButtonEnabled = false;
                RefreshButtonEnabled = false;
                LoadDefault();
            }
            // Marks this control's own parameters as saved right after setup, whichever branch
            // ran.
            IsParamsSaved = true;
        }

        /// <summary>
        /// ladowanie domyslnych ustawien do kontrolki
        /// </summary>
        private void LoadDefault()
        {
            // Index 0 is the first label, Brak, in both lists. These assignments do not raise
            // UpdateInProgress; LoadDefault is only called in OFFLINE mode, where
            // EditValueChanging skips its structure work anyway.
            cmbF1.ItemIndex = 0;
            cmbF2.ItemIndex = 0;
            cmbF3.ItemIndex = 0;
            cmbF4.ItemIndex = 0;
            cmbF5.ItemIndex = 0;
            cmbF6.ItemIndex = 0;
            cmbF7.ItemIndex = 0;
            cmbF8.ItemIndex = 0;
            cmbF9.ItemIndex = 0;
            cmbF10.ItemIndex = 0;
            cmbF11.ItemIndex = 0;
            cmbF12.ItemIndex = 0;
        }

        /// <summary>
        /// odczyt i wyswietlenie wartosci w kontrolkach
        /// </summary>
        protected override void ReadFromStructureOnControl(bool update, bool makeRed)
        {
            // flagi zdarzen
            bool inputsChanged = false;
            // Separate flags let the two events be raised independently; each is ORed with the
            // result of the base ReadSingle for its six combos.
            bool outputsChanged = false;

            // With update=false the flag is not raised here, but it is still cleared at the end of
            // the method.
            if (update)
            {
                UpdateInProgress = true;
            }
            // wejscia
            inputsChanged |= ReadSingle(makeRed, parameters.Params.wejscie_0, cmbF1);
            inputsChanged |= ReadSingle(makeRed, parameters.Params.wejscie_1, cmbF2);
            inputsChanged |= ReadSingle(makeRed, parameters.Params.wejscie_2, cmbF3);
            inputsChanged |= ReadSingle(makeRed, parameters.Params.wejscie_3, cmbF4);
            inputsChanged |= ReadSingle(makeRed, parameters.Params.wejscie_4, cmbF5);
            inputsChanged |= ReadSingle(makeRed, parameters.Params.wejscie_5, cmbF6);

            // wyjscia
            outputsChanged |= ReadSingle(makeRed, parameters.Params.wyjscie_0, cmbF7);
            outputsChanged |= ReadSingle(makeRed, parameters.Params.wyjscie_1, cmbF8);
            outputsChanged |= ReadSingle(makeRed, parameters.Params.wyjscie_2, cmbF9);
            outputsChanged |= ReadSingle(makeRed, parameters.Params.wyjscie_3, cmbF10);
            outputsChanged |= ReadSingle(makeRed, parameters.Params.wyjscie_4, cmbF11);
            outputsChanged |= ReadSingle(makeRed, parameters.Params.wyjscie_5, cmbF12);

            // Events are raised after all twelve combos are processed, so handlers see a fully
            // updated control.
            if(inputsChanged)
                OnInputsChanged(EventArgs.Empty);
            if (outputsChanged)
                OnOutputsChanged(EventArgs.Empty);

            // flaga wystapienia zdarzenia
            if (inputsChanged || outputsChanged)
            {
                // A difference in any combo marks the device's parameters as not saved.
                Device.IsParamsSaved = false;
            }

            // Cleared unconditionally, including when the caller passed update=false.
            UpdateInProgress = false;
        }

        /// <summary>
        /// konwersja: dane na pasku -> struktura
        /// </summary>
        /// <returns></returns>
        protected override bool ParamsToStructure()
        {
            // wejscia
            parameters.Params.wejscie_0 = Convert.ToByte(cmbF1.ItemIndex);
            // Convert.ToByte throws OverflowException for a negative index, so every combo needs a
            // selection before this runs. For example, ItemIndex 4 (StopDoz) on cmbF2 stores 4 in
            // wejscie_1.
            parameters.Params.wejscie_1 = Convert.ToByte(cmbF2.ItemIndex);
            parameters.Params.wejscie_2 = Convert.ToByte(cmbF3.ItemIndex);
            parameters.Params.wejscie_3 = Convert.ToByte(cmbF4.ItemIndex);
            parameters.Params.wejscie_4 = Convert.ToByte(cmbF5.ItemIndex);
            parameters.Params.wejscie_5 = Convert.ToByte(cmbF6.ItemIndex);

            // wyjscia
            parameters.Params.wyjscie_0 = Convert.ToByte(cmbF7.ItemIndex);
            parameters.Params.wyjscie_1 = Convert.ToByte(cmbF8.ItemIndex);
            parameters.Params.wyjscie_2 = Convert.ToByte(cmbF9.ItemIndex);
            parameters.Params.wyjscie_3 = Convert.ToByte(cmbF10.ItemIndex);
            parameters.Params.wyjscie_4 = Convert.ToByte(cmbF11.ItemIndex);
            parameters.Params.wyjscie_5 = Convert.ToByte(cmbF12.ItemIndex);

            // Always returns true; a conversion failure surfaces as an exception rather than as
            // false.
            return true;
        }

        /// <summary>
        /// czyszczenie czerwonych pol
        /// </summary>
        protected override void ClearRedFields()
        {
            // Undoes the Utilities.RedField background that EditValueChanging sets after a
            // successful save to RAM.
            cmbF1.BackColor = Color.White;
            cmbF2.BackColor = Color.White;
            cmbF3.BackColor = Color.White;
            cmbF4.BackColor = Color.White;
            cmbF5.BackColor = Color.White;
            cmbF6.BackColor = Color.White;
            cmbF7.BackColor = Color.White;
            cmbF8.BackColor = Color.White;
            cmbF9.BackColor = Color.White;
            cmbF10.BackColor = Color.White;
            cmbF11.BackColor = Color.White;
            cmbF12.BackColor = Color.White;
        }

        #region // obsluga zdarzen
       
        private void OnInputsChanged(EventArgs e)
        {
            // Raised with this control as the sender, and only when a handler is attached.
            if (InputsChanged != null)
                InputsChanged(this, e);
        }
        private void OnOutputsChanged(EventArgs e)
        {
            // Same pattern for the outputs event.
            if (OutputsChanged != null)
                OutputsChanged(this, e);
        }

        /// <summary>
        /// Zdarzenie przed zmiana wartosci - umieszczony w kolekcji wszystkich pol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Set only inside the online branch, so the events fire only for edits that reached
            // the structure.
            bool wejsciaChanged = false, wyjsciaChanged = false; // flagi
            
            // Skipped during programmatic updates and in OFFLINE mode; in those cases the edit
            // proceeds with no device write and no event.
            if (!UpdateInProgress && ConnectionMode != ConnectionModes.OFFLINE)
            {
                // Copies every combo into the structure first. At this point the edited combo
                // still holds its old index, so the switch below overwrites that one field with
                // the new value.
                ParamsToStructure();

                #region //  konwersja na struktury
                // Dispatch is by control Name, so the designer names cmbF1–cmbF12 must match these
                // cases. An unmatched name leaves both flags false.
                switch ((sender as LookUpEdit).Name)
                {
                    case "cmbF1":
                        // The new index is found by looking up the new text in the combo's own
                        // label array; a value that is not in the array gives -1, and
                        // Convert.ToByte then throws. For example, selecting Tarowanie gives index
                        // 2, so wejscie_0 = 2.
                        parameters.Params.wejscie_0 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wejsciaChanged = true;
                        break;
                    case "cmbF2":
                        parameters.Params.wejscie_1 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wejsciaChanged = true;
                        break;
                    case "cmbF3":
                        parameters.Params.wejscie_2 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wejsciaChanged = true;
                        break;
                    case "cmbF4":
                        parameters.Params.wejscie_3 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wejsciaChanged = true;
                        break;
                    case "cmbF5":
                        parameters.Params.wejscie_4 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wejsciaChanged = true;
                        break;
                    case "cmbF6":
                        parameters.Params.wejscie_5 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wejsciaChanged = true;
                        break;
                    case "cmbF7":
                        parameters.Params.wyjscie_0 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wyjsciaChanged = true;
                        break;
                    case "cmbF8":
                        parameters.Params.wyjscie_1 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wyjsciaChanged = true;
                        break;
                    case "cmbF9":
                        parameters.Params.wyjscie_2 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wyjsciaChanged = true;
                        break;
                    case "cmbF10":
                        parameters.Params.wyjscie_3 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wyjsciaChanged = true;
                        break;
                    case "cmbF11":
                        parameters.Params.wyjscie_4 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wyjsciaChanged = true;
                        break;
                    case "cmbF12":
                        parameters.Params.wyjscie_5 = Convert.ToByte(Array.IndexOf((sender as LookUpEdit).Properties.DataSource as string[], e.NewValue));
                        wyjsciaChanged = true;
                        break;
                }

                #endregion // konwersja na struktury

                #region // czerwone pola, zaznaczone
                // On success the edited combo is painted red until ClearRedFields runs, and the
                // device is marked unsaved.
                if (SaveToRam())
                {
                    (sender as LookUpEdit).BackColor = Utilities.RedField;

                    Device.IsParamsSaved = false;
                }
                else // zapis do ram sie nie udal
                {
                    // On failure, copying the combos again restores the edited field to its old
                    // index, because the combo has not changed yet; cancelling then keeps the old
                    // selection on screen.
                    ParamsToStructure();

                    e.Cancel = true; // zmiany nie nastapia
                }
                #endregion
            }

            // wyslanie zdarzenia
            if (wejsciaChanged)
                OnInputsChanged(EventArgs.Empty);
            // The flags were set before SaveToRam, so these events are raised even when the edit
            // was cancelled above.
            if (wyjsciaChanged)
                OnOutputsChanged(EventArgs.Empty);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true and the container
            // exists, then defers to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: an outer group holds two tab pages, one with six input groups and one
        /// with six output groups, each group with one LookUpEdit and one picture. Every
        /// LookUpEdit's EditValueChanging is wired to the single handler above. The design-time
        /// DropDownRows of 5 and 8 are set again by InitializeMwmh.
        /// </summary>
        private void InitializeComponent()
        {
            this.gCaption = new GroupControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPageWejscia = new XtraTabPage();
            this.gc6 = new GroupControl();
            this.cmbF6 = new LookUpEdit();
            this.pictureBox9 = new PictureBox();
            this.gc5 = new GroupControl();
            this.cmbF5 = new LookUpEdit();
            this.pictureBox8 = new PictureBox();
            this.gc4 = new GroupControl();
            this.cmbF4 = new LookUpEdit();
            this.pictureBox7 = new PictureBox();
            this.gc3 = new GroupControl();
            this.cmbF3 = new LookUpEdit();
            this.pictureBox6 = new PictureBox();
            this.gc1 = new GroupControl();
            this.cmbF1 = new LookUpEdit();
            this.picImg = new PictureBox();
            this.gc2 = new GroupControl();
            this.cmbF2 = new LookUpEdit();
            this.pictureBox1 = new PictureBox();
            this.xtraTabPageWyjscia = new XtraTabPage();
            this.gc12 = new GroupControl();
            this.cmbF12 = new LookUpEdit();
            this.pictureBox11 = new PictureBox();
            this.gc11 = new GroupControl();
            this.cmbF11 = new LookUpEdit();
            this.pictureBox10 = new PictureBox();
            this.gc10 = new GroupControl();
            this.cmbF10 = new LookUpEdit();
            this.pictureBox5 = new PictureBox();
            this.gc7 = new GroupControl();
            this.cmbF7 = new LookUpEdit();
            this.pictureBox2 = new PictureBox();
            this.gc9 = new GroupControl();
            this.cmbF9 = new LookUpEdit();
            this.pictureBox4 = new PictureBox();
            this.gc8 = new GroupControl();
            this.cmbF8 = new LookUpEdit();
            this.pictureBox3 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).BeginInit();
            this.gCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageWejscia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc6)).BeginInit();
            this.gc6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc5)).BeginInit();
            this.gc5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc4)).BeginInit();
            this.gc4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc3)).BeginInit();
            this.gc3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc1)).BeginInit();
            this.gc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc2)).BeginInit();
            this.gc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.xtraTabPageWyjscia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc12)).BeginInit();
            this.gc12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc11)).BeginInit();
            this.gc11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc10)).BeginInit();
            this.gc10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc7)).BeginInit();
            this.gc7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc9)).BeginInit();
            this.gc9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc8)).BeginInit();
            this.gc8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // gCaption
            // 
            this.gCaption.AppearanceCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.gCaption.AppearanceCaption.Options.UseFont = true;
            this.gCaption.Controls.Add(this.xtraTabControl1);
            this.gCaption.Dock = DockStyle.Fill;
            this.gCaption.Location = new Point(0, 0);
            this.gCaption.Name = "gCaption";
            this.gCaption.Size = new Size(670, 545);
            this.gCaption.TabIndex = 0;
            this.gCaption.Text = "gCaption";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("Tahoma", 9.75F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(2, 23);
            this.xtraTabControl1.LookAndFeel.Style = LookAndFeelStyle.Style3D;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageWejscia;
            this.xtraTabControl1.Size = new Size(666, 520);
            this.xtraTabControl1.TabIndex = 181;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPageWejscia, this.xtraTabPageWyjscia });
            // 
            // xtraTabPageWejscia
            // 
            this.xtraTabPageWejscia.Controls.Add(this.gc6);
            this.xtraTabPageWejscia.Controls.Add(this.gc5);
            this.xtraTabPageWejscia.Controls.Add(this.gc4);
            this.xtraTabPageWejscia.Controls.Add(this.gc3);
            this.xtraTabPageWejscia.Controls.Add(this.gc1);
            this.xtraTabPageWejscia.Controls.Add(this.gc2);
            this.xtraTabPageWejscia.Name = "xtraTabPageWejscia";
            this.xtraTabPageWejscia.Size = new Size(660, 489);
            this.xtraTabPageWejscia.Text = "FunkcjeWejsc";
            // 
            // gc6
            // 
            this.gc6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc6.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc6.AppearanceCaption.ForeColor = Color.Red;
            this.gc6.AppearanceCaption.Options.UseFont = true;
            this.gc6.AppearanceCaption.Options.UseForeColor = true;
            this.gc6.Controls.Add(this.cmbF6);
            this.gc6.Controls.Add(this.pictureBox9);
            this.gc6.Location = new Point(3, 380);
            this.gc6.Name = "gc6";
            this.gc6.Size = new Size(627, 65);
            this.gc6.TabIndex = 181;
            // 
            // cmbF6
            // 
            this.cmbF6.Location = new Point(118, 23);
            this.cmbF6.Name = "cmbF6";
            this.cmbF6.Properties.AllowFocused = false;
            this.cmbF6.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF6.Properties.Appearance.Options.UseFont = true;
            this.cmbF6.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF6.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF6.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF6.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF6.Properties.DropDownRows = 5;
            this.cmbF6.Properties.NullText = "";
            this.cmbF6.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF6.Properties.PopupWidth = 100;
            this.cmbF6.Properties.ShowFooter = false;
            this.cmbF6.Properties.ShowHeader = false;
            this.cmbF6.Properties.ShowLines = false;
            this.cmbF6.Size = new Size(291, 24);
            this.cmbF6.TabIndex = 176;
            this.cmbF6.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = global::MwManager.Properties.Resources.paramWejscie;
            this.pictureBox9.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox9.Location = new Point(17, 23);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(63, 39);
            this.pictureBox9.TabIndex = 0;
            this.pictureBox9.TabStop = false;
            // 
            // gc5
            // 
            this.gc5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc5.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc5.AppearanceCaption.ForeColor = Color.Red;
            this.gc5.AppearanceCaption.Options.UseFont = true;
            this.gc5.AppearanceCaption.Options.UseForeColor = true;
            this.gc5.Controls.Add(this.cmbF5);
            this.gc5.Controls.Add(this.pictureBox8);
            this.gc5.Location = new Point(3, 305);
            this.gc5.Name = "gc5";
            this.gc5.Size = new Size(627, 65);
            this.gc5.TabIndex = 180;
            // 
            // cmbF5
            // 
            this.cmbF5.Location = new Point(118, 23);
            this.cmbF5.Name = "cmbF5";
            this.cmbF5.Properties.AllowFocused = false;
            this.cmbF5.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF5.Properties.Appearance.Options.UseFont = true;
            this.cmbF5.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF5.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF5.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF5.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF5.Properties.DropDownRows = 5;
            this.cmbF5.Properties.NullText = "";
            this.cmbF5.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF5.Properties.PopupWidth = 100;
            this.cmbF5.Properties.ShowFooter = false;
            this.cmbF5.Properties.ShowHeader = false;
            this.cmbF5.Properties.ShowLines = false;
            this.cmbF5.Size = new Size(291, 24);
            this.cmbF5.TabIndex = 176;
            this.cmbF5.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::MwManager.Properties.Resources.paramWejscie;
            this.pictureBox8.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox8.Location = new Point(17, 23);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(63, 39);
            this.pictureBox8.TabIndex = 0;
            this.pictureBox8.TabStop = false;
            // 
            // gc4
            // 
            this.gc4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc4.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc4.AppearanceCaption.ForeColor = Color.Red;
            this.gc4.AppearanceCaption.Options.UseFont = true;
            this.gc4.AppearanceCaption.Options.UseForeColor = true;
            this.gc4.Controls.Add(this.cmbF4);
            this.gc4.Controls.Add(this.pictureBox7);
            this.gc4.Location = new Point(3, 230);
            this.gc4.Name = "gc4";
            this.gc4.Size = new Size(627, 65);
            this.gc4.TabIndex = 179;
            // 
            // cmbF4
            // 
            this.cmbF4.Location = new Point(118, 23);
            this.cmbF4.Name = "cmbF4";
            this.cmbF4.Properties.AllowFocused = false;
            this.cmbF4.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF4.Properties.Appearance.Options.UseFont = true;
            this.cmbF4.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF4.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF4.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF4.Properties.DropDownRows = 5;
            this.cmbF4.Properties.NullText = "";
            this.cmbF4.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF4.Properties.PopupWidth = 100;
            this.cmbF4.Properties.ShowFooter = false;
            this.cmbF4.Properties.ShowHeader = false;
            this.cmbF4.Properties.ShowLines = false;
            this.cmbF4.Size = new Size(291, 24);
            this.cmbF4.TabIndex = 176;
            this.cmbF4.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::MwManager.Properties.Resources.paramWejscie;
            this.pictureBox7.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox7.Location = new Point(17, 23);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(63, 39);
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            // 
            // gc3
            // 
            this.gc3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc3.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc3.AppearanceCaption.ForeColor = Color.Red;
            this.gc3.AppearanceCaption.Options.UseFont = true;
            this.gc3.AppearanceCaption.Options.UseForeColor = true;
            this.gc3.Controls.Add(this.cmbF3);
            this.gc3.Controls.Add(this.pictureBox6);
            this.gc3.Location = new Point(3, 155);
            this.gc3.Name = "gc3";
            this.gc3.Size = new Size(627, 65);
            this.gc3.TabIndex = 178;
            // 
            // cmbF3
            // 
            this.cmbF3.Location = new Point(118, 23);
            this.cmbF3.Name = "cmbF3";
            this.cmbF3.Properties.AllowFocused = false;
            this.cmbF3.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF3.Properties.Appearance.Options.UseFont = true;
            this.cmbF3.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF3.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF3.Properties.DropDownRows = 5;
            this.cmbF3.Properties.NullText = "";
            this.cmbF3.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF3.Properties.PopupWidth = 100;
            this.cmbF3.Properties.ShowFooter = false;
            this.cmbF3.Properties.ShowHeader = false;
            this.cmbF3.Properties.ShowLines = false;
            this.cmbF3.Size = new Size(291, 24);
            this.cmbF3.TabIndex = 176;
            this.cmbF3.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::MwManager.Properties.Resources.paramWejscie;
            this.pictureBox6.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox6.Location = new Point(17, 23);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(63, 39);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // gc1
            // 
            this.gc1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc1.Appearance.ForeColor = Color.Black;
            this.gc1.Appearance.Options.UseForeColor = true;
            this.gc1.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc1.AppearanceCaption.ForeColor = Color.Red;
            this.gc1.AppearanceCaption.Options.UseFont = true;
            this.gc1.AppearanceCaption.Options.UseForeColor = true;
            this.gc1.Controls.Add(this.cmbF1);
            this.gc1.Controls.Add(this.picImg);
            this.gc1.Location = new Point(3, 5);
            this.gc1.Name = "gc1";
            this.gc1.Size = new Size(627, 65);
            this.gc1.TabIndex = 2;
            // 
            // cmbF1
            // 
            this.cmbF1.Location = new Point(118, 23);
            this.cmbF1.Name = "cmbF1";
            this.cmbF1.Properties.AllowFocused = false;
            this.cmbF1.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF1.Properties.Appearance.Options.UseFont = true;
            this.cmbF1.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF1.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF1.Properties.DropDownRows = 5;
            this.cmbF1.Properties.NullText = "";
            this.cmbF1.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF1.Properties.PopupWidth = 100;
            this.cmbF1.Properties.ShowFooter = false;
            this.cmbF1.Properties.ShowHeader = false;
            this.cmbF1.Properties.ShowLines = false;
            this.cmbF1.Size = new Size(291, 24);
            this.cmbF1.TabIndex = 176;
            this.cmbF1.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // picImg
            // 
            this.picImg.BackgroundImage = global::MwManager.Properties.Resources.paramWejscie;
            this.picImg.BackgroundImageLayout = ImageLayout.Zoom;
            this.picImg.ImageLocation = "";
            this.picImg.Location = new Point(17, 24);
            this.picImg.Name = "picImg";
            this.picImg.Size = new Size(63, 39);
            this.picImg.TabIndex = 0;
            this.picImg.TabStop = false;
            this.picImg.WaitOnLoad = true;
            // 
            // gc2
            // 
            this.gc2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc2.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc2.AppearanceCaption.ForeColor = Color.Red;
            this.gc2.AppearanceCaption.Options.UseFont = true;
            this.gc2.AppearanceCaption.Options.UseForeColor = true;
            this.gc2.Controls.Add(this.cmbF2);
            this.gc2.Controls.Add(this.pictureBox1);
            this.gc2.Location = new Point(3, 80);
            this.gc2.Name = "gc2";
            this.gc2.Size = new Size(627, 65);
            this.gc2.TabIndex = 177;
            // 
            // cmbF2
            // 
            this.cmbF2.Location = new Point(118, 23);
            this.cmbF2.Name = "cmbF2";
            this.cmbF2.Properties.AllowFocused = false;
            this.cmbF2.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF2.Properties.Appearance.Options.UseFont = true;
            this.cmbF2.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF2.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF2.Properties.DropDownRows = 5;
            this.cmbF2.Properties.NullText = "";
            this.cmbF2.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF2.Properties.PopupWidth = 100;
            this.cmbF2.Properties.ShowFooter = false;
            this.cmbF2.Properties.ShowHeader = false;
            this.cmbF2.Properties.ShowLines = false;
            this.cmbF2.Size = new Size(291, 24);
            this.cmbF2.TabIndex = 176;
            this.cmbF2.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::MwManager.Properties.Resources.paramWejscie;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Location = new Point(17, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(63, 39);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // xtraTabPageWyjscia
            // 
            this.xtraTabPageWyjscia.Controls.Add(this.gc12);
            this.xtraTabPageWyjscia.Controls.Add(this.gc11);
            this.xtraTabPageWyjscia.Controls.Add(this.gc10);
            this.xtraTabPageWyjscia.Controls.Add(this.gc7);
            this.xtraTabPageWyjscia.Controls.Add(this.gc9);
            this.xtraTabPageWyjscia.Controls.Add(this.gc8);
            this.xtraTabPageWyjscia.Name = "xtraTabPageWyjscia";
            this.xtraTabPageWyjscia.Size = new Size(660, 489);
            this.xtraTabPageWyjscia.Text = "FunkcjeWyjsc";
            // 
            // gc12
            // 
            this.gc12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc12.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc12.AppearanceCaption.ForeColor = Color.MediumTurquoise;
            this.gc12.AppearanceCaption.Options.UseFont = true;
            this.gc12.AppearanceCaption.Options.UseForeColor = true;
            this.gc12.Controls.Add(this.cmbF12);
            this.gc12.Controls.Add(this.pictureBox11);
            this.gc12.Location = new Point(3, 380);
            this.gc12.Name = "gc12";
            this.gc12.Size = new Size(457, 65);
            this.gc12.TabIndex = 183;
            // 
            // cmbF12
            // 
            this.cmbF12.Location = new Point(118, 23);
            this.cmbF12.Name = "cmbF12";
            this.cmbF12.Properties.AllowFocused = false;
            this.cmbF12.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF12.Properties.Appearance.Options.UseFont = true;
            this.cmbF12.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF12.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF12.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF12.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF12.Properties.DropDownRows = 8;
            this.cmbF12.Properties.NullText = "";
            this.cmbF12.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF12.Properties.PopupWidth = 100;
            this.cmbF12.Properties.ShowFooter = false;
            this.cmbF12.Properties.ShowHeader = false;
            this.cmbF12.Properties.ShowLines = false;
            this.cmbF12.Size = new Size(291, 24);
            this.cmbF12.TabIndex = 176;
            this.cmbF12.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = global::MwManager.Properties.Resources.paramWyjscie;
            this.pictureBox11.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox11.Location = new Point(17, 17);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(63, 46);
            this.pictureBox11.TabIndex = 0;
            this.pictureBox11.TabStop = false;
            // 
            // gc11
            // 
            this.gc11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc11.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc11.AppearanceCaption.ForeColor = Color.MediumTurquoise;
            this.gc11.AppearanceCaption.Options.UseFont = true;
            this.gc11.AppearanceCaption.Options.UseForeColor = true;
            this.gc11.Controls.Add(this.cmbF11);
            this.gc11.Controls.Add(this.pictureBox10);
            this.gc11.Location = new Point(3, 305);
            this.gc11.Name = "gc11";
            this.gc11.Size = new Size(457, 65);
            this.gc11.TabIndex = 182;
            // 
            // cmbF11
            // 
            this.cmbF11.Location = new Point(118, 23);
            this.cmbF11.Name = "cmbF11";
            this.cmbF11.Properties.AllowFocused = false;
            this.cmbF11.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF11.Properties.Appearance.Options.UseFont = true;
            this.cmbF11.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF11.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF11.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF11.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF11.Properties.DropDownRows = 8;
            this.cmbF11.Properties.NullText = "";
            this.cmbF11.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF11.Properties.PopupWidth = 100;
            this.cmbF11.Properties.ShowFooter = false;
            this.cmbF11.Properties.ShowHeader = false;
            this.cmbF11.Properties.ShowLines = false;
            this.cmbF11.Size = new Size(291, 24);
            this.cmbF11.TabIndex = 176;
            this.cmbF11.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::MwManager.Properties.Resources.paramWyjscie;
            this.pictureBox10.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox10.Location = new Point(17, 17);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(63, 46);
            this.pictureBox10.TabIndex = 0;
            this.pictureBox10.TabStop = false;
            // 
            // gc10
            // 
            this.gc10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc10.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc10.AppearanceCaption.ForeColor = Color.MediumTurquoise;
            this.gc10.AppearanceCaption.Options.UseFont = true;
            this.gc10.AppearanceCaption.Options.UseForeColor = true;
            this.gc10.Controls.Add(this.cmbF10);
            this.gc10.Controls.Add(this.pictureBox5);
            this.gc10.Location = new Point(3, 230);
            this.gc10.Name = "gc10";
            this.gc10.Size = new Size(457, 65);
            this.gc10.TabIndex = 181;
            // 
            // cmbF10
            // 
            this.cmbF10.Location = new Point(118, 23);
            this.cmbF10.Name = "cmbF10";
            this.cmbF10.Properties.AllowFocused = false;
            this.cmbF10.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF10.Properties.Appearance.Options.UseFont = true;
            this.cmbF10.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF10.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF10.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF10.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF10.Properties.DropDownRows = 8;
            this.cmbF10.Properties.NullText = "";
            this.cmbF10.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF10.Properties.PopupWidth = 100;
            this.cmbF10.Properties.ShowFooter = false;
            this.cmbF10.Properties.ShowHeader = false;
            this.cmbF10.Properties.ShowLines = false;
            this.cmbF10.Size = new Size(291, 24);
            this.cmbF10.TabIndex = 176;
            this.cmbF10.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::MwManager.Properties.Resources.paramWyjscie;
            this.pictureBox5.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox5.Location = new Point(17, 17);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(63, 46);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // gc7
            // 
            this.gc7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc7.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc7.AppearanceCaption.ForeColor = Color.MediumTurquoise;
            this.gc7.AppearanceCaption.Options.UseFont = true;
            this.gc7.AppearanceCaption.Options.UseForeColor = true;
            this.gc7.Controls.Add(this.cmbF7);
            this.gc7.Controls.Add(this.pictureBox2);
            this.gc7.Location = new Point(3, 5);
            this.gc7.Name = "gc7";
            this.gc7.Size = new Size(457, 65);
            this.gc7.TabIndex = 178;
            // 
            // cmbF7
            // 
            this.cmbF7.Location = new Point(118, 23);
            this.cmbF7.Name = "cmbF7";
            this.cmbF7.Properties.AllowFocused = false;
            this.cmbF7.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF7.Properties.Appearance.Options.UseFont = true;
            this.cmbF7.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF7.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF7.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF7.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF7.Properties.DropDownRows = 8;
            this.cmbF7.Properties.NullText = "";
            this.cmbF7.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF7.Properties.PopupWidth = 100;
            this.cmbF7.Properties.ShowFooter = false;
            this.cmbF7.Properties.ShowHeader = false;
            this.cmbF7.Properties.ShowLines = false;
            this.cmbF7.Size = new Size(291, 24);
            this.cmbF7.TabIndex = 176;
            this.cmbF7.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::MwManager.Properties.Resources.paramWyjscie;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox2.Location = new Point(17, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(63, 46);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // gc9
            // 
            this.gc9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc9.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc9.AppearanceCaption.ForeColor = Color.MediumTurquoise;
            this.gc9.AppearanceCaption.Options.UseFont = true;
            this.gc9.AppearanceCaption.Options.UseForeColor = true;
            this.gc9.Controls.Add(this.cmbF9);
            this.gc9.Controls.Add(this.pictureBox4);
            this.gc9.Location = new Point(3, 155);
            this.gc9.Name = "gc9";
            this.gc9.Size = new Size(457, 65);
            this.gc9.TabIndex = 180;
            // 
            // cmbF9
            // 
            this.cmbF9.Location = new Point(118, 23);
            this.cmbF9.Name = "cmbF9";
            this.cmbF9.Properties.AllowFocused = false;
            this.cmbF9.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF9.Properties.Appearance.Options.UseFont = true;
            this.cmbF9.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF9.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF9.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF9.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF9.Properties.DropDownRows = 8;
            this.cmbF9.Properties.NullText = "";
            this.cmbF9.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF9.Properties.PopupWidth = 100;
            this.cmbF9.Properties.ShowFooter = false;
            this.cmbF9.Properties.ShowHeader = false;
            this.cmbF9.Properties.ShowLines = false;
            this.cmbF9.Size = new Size(291, 24);
            this.cmbF9.TabIndex = 176;
            this.cmbF9.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::MwManager.Properties.Resources.paramWyjscie;
            this.pictureBox4.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox4.Location = new Point(17, 17);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(63, 46);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // gc8
            // 
            this.gc8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gc8.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.gc8.AppearanceCaption.ForeColor = Color.MediumTurquoise;
            this.gc8.AppearanceCaption.Options.UseFont = true;
            this.gc8.AppearanceCaption.Options.UseForeColor = true;
            this.gc8.Controls.Add(this.cmbF8);
            this.gc8.Controls.Add(this.pictureBox3);
            this.gc8.Location = new Point(3, 80);
            this.gc8.Name = "gc8";
            this.gc8.Size = new Size(457, 65);
            this.gc8.TabIndex = 179;
            // 
            // cmbF8
            // 
            this.cmbF8.Location = new Point(118, 23);
            this.cmbF8.Name = "cmbF8";
            this.cmbF8.Properties.AllowFocused = false;
            this.cmbF8.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF8.Properties.Appearance.Options.UseFont = true;
            this.cmbF8.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cmbF8.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbF8.Properties.BorderStyle = BorderStyles.Style3D;
            this.cmbF8.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbF8.Properties.DropDownRows = 8;
            this.cmbF8.Properties.NullText = "";
            this.cmbF8.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbF8.Properties.PopupWidth = 100;
            this.cmbF8.Properties.ShowFooter = false;
            this.cmbF8.Properties.ShowHeader = false;
            this.cmbF8.Properties.ShowLines = false;
            this.cmbF8.Size = new Size(291, 24);
            this.cmbF8.TabIndex = 176;
            this.cmbF8.EditValueChanging += new ChangingEventHandler(this.EditValueChanging);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::MwManager.Properties.Resources.paramWyjscie;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox3.Location = new Point(17, 17);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(63, 46);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // MWMHIOConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gCaption);
            this.Name = "MWMHIOConfig";
            this.Size = new Size(670, 596);
            this.Controls.SetChildIndex(this.gCaption, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gCaption)).EndInit();
            this.gCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageWejscia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc6)).EndInit();
            this.gc6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc5)).EndInit();
            this.gc5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc4)).EndInit();
            this.gc4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc3)).EndInit();
            this.gc3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc1)).EndInit();
            this.gc1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc2)).EndInit();
            this.gc2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.xtraTabPageWyjscia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc12)).EndInit();
            this.gc12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc11)).EndInit();
            this.gc11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc10)).EndInit();
            this.gc10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc7)).EndInit();
            this.gc7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc9)).EndInit();
            this.gc9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc8)).EndInit();
            this.gc8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbF8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outermost group, docked to fill the control; ChangeLanguage sets its caption.
        /// </summary>
        private GroupControl gCaption;
        private GroupControl gc1;
        /// <summary>
        /// The twelve LookUpEdit fields are the only editors whose values reach the parameter
        /// structure and the INI file; the pictures and groups are layout only.
        /// </summary>
        private LookUpEdit cmbF1;
        private PictureBox picImg;
        private GroupControl gc8;
        private LookUpEdit cmbF8;
        private PictureBox pictureBox3;
        private GroupControl gc7;
        private LookUpEdit cmbF7;
        private PictureBox pictureBox2;
        private GroupControl gc2;
        private LookUpEdit cmbF2;
        private PictureBox pictureBox1;
        private GroupControl gc9;
        private LookUpEdit cmbF9;
        private PictureBox pictureBox4;
        /// <summary>
        /// Holds the input page, selected at startup, and the output page; ChangeLanguage sets both
        /// page titles.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageWejscia;
        private XtraTabPage xtraTabPageWyjscia;
        private GroupControl gc4;
        private LookUpEdit cmbF4;
        private PictureBox pictureBox7;
        private GroupControl gc3;
        private LookUpEdit cmbF3;
        private PictureBox pictureBox6;
        private GroupControl gc10;
        private LookUpEdit cmbF10;
        private PictureBox pictureBox5;
        private GroupControl gc6;
        private LookUpEdit cmbF6;
        private PictureBox pictureBox9;
        private GroupControl gc5;
        private LookUpEdit cmbF5;
        private PictureBox pictureBox8;
        private GroupControl gc12;
        private LookUpEdit cmbF12;
        private PictureBox pictureBox11;
        private GroupControl gc11;
        private LookUpEdit cmbF11;
        private PictureBox pictureBox10;
    }
}
