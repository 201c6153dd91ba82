/*
 * Collects a chosen number of raw samples from the device and writes them to a user-picked file,
 * or opens a dynamic-mass dialog for a set number of weighings. The Save button runs
 * SaveSamplesToFile, which estimates the collection time, asks for confirmation, and disables the
 * parent form. It then calls CollectValues, which turns off regular polling, starts dynamic
 * weighting if that mode is chosen, and fetches the samples as a string. The result is parsed into
 * value and I/O-state arrays and written out. CommunicationStop sets a shared flag that makes
 * later steps skip StopDynamicWeighting and treat collection as failed.
 */
using System; 
using System.Data; 
using System.Text; 
using System.IO; 
using System.Windows.Forms; 
using System.Runtime.InteropServices; 
 
using DevExpress.Utils; 
using DevExpress.XtraEditors; 
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using MwManager.Manage;

using MwManager.Device;
using MwManager.Parameters; 
using MwManager.Utils;

using MwManager.Forms; 
using MwManager.GUI.Forms; 
 
namespace MwManager.GUI.Controls 
{
    public partial class MWMHSaveSamplesControl : UserControl
    {
        private DynamicMassSave dynamicMassSave; 
        private BaseMwCommunication communication; 
        private MWMHDeviceParameters parameters; 
        private IDevice device = null; 
        private bool communicationBroked = false; 
        /// <summary>
        /// Index order matters: item 0 is treated as static and item 1 as dynamic by the ItemIndex
        /// == 1 checks below, and ChangeLanguage rebuilds this array in the same order.
        /// </summary>
        private string[] tryby = new string[] { LangMng.GetValue("StaticMode"), LangMng.GetValue("DynamicMode") };
        public MWMHSaveSamplesControl(IDevice device, BaseMwCommunication communication, MWMHDeviceParameters parameters, ConnectionModes mode) 
        { 
            // InitializeComponent must run before Initialize, because Initialize sets data sources
            // on the editors the designer creates.
            InitializeComponent(); 
 
            this.device = device; 
            this.communication = communication; 
            this.parameters = parameters; 
 
            Initialize(); 
        } 
 
        private void Initialize() 
        { 
            (cmbSamplesCount.Properties as RepositoryItemLookUpEditBase).DataSource = ListCollection.lSamplesCount; 
            this.cmbSamplesCount.Properties.ForceInitialize(); 
            this.cmbSamplesCount.ItemIndex = 0; 
            
            (cmdTryb.Properties as RepositoryItemLookUpEditBase).DataSource = tryby;
            this.cmdTryb.Properties.ForceInitialize(); 
            this.cmdTryb.ItemIndex = 0;

            // The spin edit starts at 0; its text is later parsed with int.Parse as the weighing
            // count for DynamicMassSave.
            this.seWeightNum.EditValue = 0; 
        }

        #region Public methods 
 
        /// <summary> 
        /// Sygnalizacja komunikacji 
        /// </summary> 
        public void CommunicationStop() 
        { 
            this.communicationBroked = true; 
        }

        /// <summary> 
        /// Zmiana języka 
        /// </summary> 
        public void ChangeLanguage() 
        { 
            this.groupControl1.Text = LangMng.GetValue("SamplesItem"); 
            this.xtraTabPZapisProbek.Text = LangMng.GetValue("SamplesSave");
            this.xtraTabPZapisWazen.Text = LangMng.GetValue("WeightSave");
            this.lLiczbaProbek.Text = LangMng.GetValue("lLiczbaProbek");
            this.lTryb.Text = LangMng.GetValue("lblTrybDynStat");
            this.lblWeightNum.Text = LangMng.GetValue("WeightNum");
            this.sbSave.Text = LangMng.GetValue("SaveToFile");
            this.sbWeightAndSave.Text = LangMng.GetValue("SaveToFile");
            

            this.tryby = new string[] { LangMng.GetValue("StaticMode"), LangMng.GetValue("DynamicMode") }; 
 
            // The selected position is read before the data source is replaced, then the entry at
            // the same position in the new array is selected. This keeps static or dynamic mode
            // after a language switch.
            int itemID = 0; 
            itemID = this.cmdTryb.ItemIndex; 

            (cmdTryb.Properties as RepositoryItemLookUpEditBase).DataSource = tryby; 
            this.cmdTryb.Properties.ForceInitialize(); 
            this.cmdTryb.EditValue = ((cmdTryb.Properties as RepositoryItemLookUpEditBase).DataSource as string[])[itemID];
        } 
 
        public void ShowDynamicMass()
        {
            // Regular polling is off for the whole dialog and is turned back on after it closes,
            // whatever the outcome.
            device.AskRegular = false;
            if (communication.StartDynamicWeighting())
            {
                // Uses the same response-time formula as CollectValues, taking the dynamic filter
                // settings and its sampling-rate entry.
                int responseTimeout = Utilities.GetSleepingTime(parameters.Dynamic.Filtr_typ,
                    parameters.Dynamic.Filtr_parameter, double.Parse(ListCollection.lPredkoscPrzetwornikaMWMH[(int)parameters.Dynamic.Filtr_probkowanie]));
                dynamicMassSave = new DynamicMassSave(device, communication, ListCollection.lJednostkaKalibracyjna[(int)parameters.Params.jednostka_kalibracyjna], responseTimeout, int.Parse(seWeightNum.Text));
                dynamicMassSave.ShowDialog();
            }
            // StopDynamicWeighting is also called when StartDynamicWeighting returned false; it is
            // skipped only after CommunicationStop.
            if (!communicationBroked)
            {
                communication.StopDynamicWeighting();
            }
            device.AskRegular = true;
        }
        #endregion Public methods 
 
        #region Private methods 
 
        private void SaveSamplesToFile() 
        { 
             
            bool flag = false; 
            int predkosc_przetwornika; 
            bool dynamic = cmdTryb.ItemIndex == 1; 
            
            // Both modes yield an index into lPredkoscPrzetwornikaMWMH and timeoutPercentages: the
            // dynamic filter sampling index, or the static converter speed index.
            if (dynamic) 
                predkosc_przetwornika = (int)parameters.Dynamic.Filtr_probkowanie; 
            else 
                predkosc_przetwornika = parameters.Params.predkosc_przetwornika; 
 
            int responseTimeout = dynamic ? Utilities.GetSleepingTime(parameters.Dynamic.Filtr_typ, parameters.Dynamic.Filtr_parameter, double.Parse(ListCollection.lPredkoscPrzetwornikaMWMH[(int)parameters.Dynamic.Filtr_probkowanie])) : 0;
            double freq = float.Parse(ListCollection.lPredkoscPrzetwornikaMWMH[predkosc_przetwornika]);
            int samplesCount = int.Parse(ListCollection.lSamplesCount[this.cmbSamplesCount.ItemIndex]); 
            // This is the CollectValues timeout converted to whole seconds. For example, 1000
            // samples at 100 Hz gives 10000 ms; with a 0.1 percentage and no response time, 11000
            // + 2500 = 13500 ms, so 13 s. Both formulas must be changed together.
            int time = (int)(((float)((samplesCount * 1000) / freq) * (1.0f + ListCollection.timeoutPercentages[predkosc_przetwornika]) + 2500f + responseTimeout) / 1000f);
            int minutes = time / 60;
            int seconds = time - minutes * 60;
            // A whole-minute estimate such as 120 s would show 0 seconds, so it is shown as 1
            // second instead.
            if (seconds <= 0)
                seconds = 1;
            String samples = String.Empty; 
 
            if (MessBoxDlg.Show(LangMng.GetValue("ApproxCollectTime") + " " + minutes.ToString() + "m " + seconds.ToString() + "s" + "\n" + LangMng.GetValue("CannotInterrupt"), LangMng.GetValue("Message"), 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            { 
                WaitDialogForm waitFrm = new WaitDialogForm(string.Empty, LangMng.GetValue("PleaseWait"));
                // The collection call blocks, so the parent form is disabled to stop user input
                // until it returns.
                this.ParentForm.Enabled = false;
                this.ParentForm.Refresh();
                flag = CollectValues(waitFrm, ref samples); 
                // Processes pending window messages before the form is re-enabled. The null check
                // below covers a parent form that has gone away in the meantime.
                System.Windows.Forms.Application.DoEvents();
                if (this.ParentForm != null)
                    this.ParentForm.Enabled = true;
                waitFrm.Close(); 
 
                // Both arrays are sized to the selected count, and PrepareSamples fills them from
                // the raw sample string using the scale division.
                double[] data = new double [samplesCount]; 
                int[] ioState = new int [samplesCount]; 
                if (flag)
                {
                    Utilities.PrepareSamples(ref data, ref ioState, ref samples, samplesCount, parameters.Params.dzialka_wagi);
                    SaveSamplesToFile(ref data, ref ioState, samplesCount);
                }
            } 
            else 
                return; 
 
            // The error appears only when collection failed and the connection was not reported
            // broken. Declining the confirmation has already returned without a message.
            if (!communicationBroked) 
                if (!flag) 
            { 
                MessBoxDlg.Show(LangMng.GetValue("CollectFailSamples"), LangMng.GetValue("Error"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error); 
            } 
        } 
 
        private void SaveSamplesToFile(ref double[] data, ref int[] ioState, int samplesCount) 
        { 
            // The dialog opens in a Samples folder under the application directory. The suggested
            // name joins the control name, the sample count and a timestamp, and is passed through
            // Utilities.FindName.
            string path = Application.StartupPath + "\\Samples"; 
            SaveFileDialog saveFileDialog1 = new SaveFileDialog(); 
            
            saveFileDialog1.DefaultExt = "xls"; 
            saveFileDialog1.AddExtension = true; 
            saveFileDialog1.Filter = "xls files (*.xls)|*.xls"; 
            saveFileDialog1.ValidateNames = true; 
            saveFileDialog1.SupportMultiDottedExtensions = false; 
            saveFileDialog1.CheckPathExists = true; 
            saveFileDialog1.InitialDirectory = path; 
            saveFileDialog1.FileName = Utilities.FindName(saveFileDialog1.InitialDirectory, this.Name + "_" + samplesCount.ToString() + "Samples_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm"), saveFileDialog1.DefaultExt); 
             
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) 
            { 
                // FileMode.Create overwrites a file that already exists under the chosen name.
                FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create); 
                // Writes UTF-16 text with one line per sample, as value;ioState followed by CRLF,
                // despite the xls extension.
                StreamWriter streamWriter = new StreamWriter(fs, Encoding.Unicode); 
                 
                for (int i = 0; i < samplesCount; i++) 
                    streamWriter.Write("{0};{1}\r\n", data[i], ioState[i]); 
 
                streamWriter.Close(); 
                fs.Close(); 
            } 
        } 
 
        /// <summary>
        /// Every exit path turns AskRegular back on. The method returns false when collection
        /// fails, when dynamic start fails, or when CommunicationStop was called during the run,
        /// even if samples arrived.
        /// </summary>
        private bool CollectValues(WaitDialogForm waitFrm, ref string samples) 
        { 
            waitFrm.Caption = LangMng.GetValue("Initialization"); 
 
            int predkosc_przetwornika; 
            bool dynamic = cmdTryb.ItemIndex == 1; 
            int responseTimeout = dynamic ? Utilities.GetSleepingTime(parameters.Dynamic.Filtr_typ, parameters.Dynamic.Filtr_parameter, double.Parse(ListCollection.lPredkoscPrzetwornikaMWMH[(int)parameters.Dynamic.Filtr_probkowanie])) : 0;
            if (dynamic) 
                predkosc_przetwornika = (int)parameters.Dynamic.Filtr_probkowanie; 
            else 
                predkosc_przetwornika = parameters.Params.predkosc_przetwornika; 
 
            double freq = float.Parse(ListCollection.lPredkoscPrzetwornikaMWMH[predkosc_przetwornika]); 
            int samplesCount = int.Parse(ListCollection.lSamplesCount[this.cmbSamplesCount.ItemIndex]); 
            // This is the timeout in milliseconds for CollectSamples: the nominal sampling time
            // plus a per-speed margin, 2500 ms, and the dynamic response time.
            int timeout = (int)((float)((samplesCount * 1000) / freq) * (1.0f + ListCollection.timeoutPercentages[predkosc_przetwornika]) + 2500f + responseTimeout);


            // wymagane do przełączenia na kanał DYNAMICZNY - inaczej nie pobierze prawidłowych próbek 
            device.AskRegular = false; 
 
            if (dynamic) 
            { 
                if (communication.StartDynamicWeighting() == false) 
                { 
                    // wymagane do przełączenia na kanał STATYCZNY (zliczeniowo-wagowy). Inaczej nie pobierze prawidłowej wartości 
                    device.AskRegular = true; 
                    return false; 
                } 
                // After dynamic weighting starts, the code waits for the filter response time
                // before collecting samples.
                Utilities.WaitInterval(responseTimeout); 
            } 
 
            waitFrm.Caption = LangMng.GetValue("CollectingData"); 
            if (communication.CollectSamples(samplesCount, ref samples, timeout) == false) 
            { 
                if (dynamic) 
                    if (!communicationBroked) 
                        communication.StopDynamicWeighting(); 
 
                // wymagane do przełączenia na kanał STATYCZNY (zliczeniowo-wagowy). Inaczej nie pobierze prawidłowej wartości 
                device.AskRegular = true; 
 
                return false; 
            } 
 
            // Dynamic weighting is stopped only if the link is still up. The broken flag is
            // checked again afterwards, so a break during collection still counts as failure.
            if (dynamic) 
                if (!communicationBroked) 
                    communication.StopDynamicWeighting(); 
 
            // wymagane do przełączenia na kanał STATYCZNY (zliczeniowo-wagowy). Inaczej nie pobierze prawidłowej wartości 
            device.AskRegular = true; 
 
            if (communicationBroked) 
                return false; 
 
            return true; 
        } 
       
        /// <summary>
        /// Wired in the designer to the Save button on the samples tab.
        /// </summary>
        private void sbSave_Click(object sender, EventArgs e) 
        {
            SaveSamplesToFile();
        } 

        /// <summary>
        /// Wired in the designer to the button on the weighings tab.
        /// </summary>
        private void sbWeightAndSave_Click(object sender, EventArgs e)
        {
            ShowDynamicMass();
        }

        #endregion Private methods 
    }
} 
