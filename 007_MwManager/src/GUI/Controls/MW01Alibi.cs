/*
 * Shows weighing records read from the connected module in a grid, shows the module clock and lets
 * the user set it from the PC, asks the device to store the current mass, and exports every record
 * to a binary file. WinForms timers drive all of this, and each one skips its tick while the
 * communication object is busy. tim1 pulls records one per tick, tim2 polls the record count and
 * hands work back to tim1 when new records appear, tim3 refreshes the module time, and timexp
 * builds the export buffer one record per tick. Device replies are tab-separated strings whose
 * data begins at field 2, where "-100" ends the current step. In offline mode only the export
 * timer is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MwManager.Device;
using MwManager.GUI.Controls.MwControls;
using MwManager.GUI.Controls.AppControls;
using MwManager.Utils;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Forms;

namespace MwManager.GUI.Controls
{
    public class MW01Alibi : BaseParamControl
    {
        /// <summary>
        /// Shared by reference with the caller; SetParams reads prog_lo from it and
        /// SaveToRamOverride sends its Params block.
        /// </summary>
        protected MW01DeviceParameters parameters;
        private BaseMwCommunication communication;
        private MW01_Device device;
        private ConnectionModes ConMode;
        /// <summary>
        /// Grid download state: idrec is the next record index to request, nrec is how many records
        /// are still to fetch, and maxrec is the last index reported by GetAlibiInfo, which bounds
        /// the incremental reads.
        /// </summary>
        private uint nrec,idrec,maxrec;
        /// <summary>
        /// Sent as the first tab-separated field by SetParams; nothing in this class assigns it, so
        /// it stays at its default of 0.
        /// </summary>
        private uint intv;
        /// <summary>
        /// tim1, tim2 and tim3 exist only after a successful online GetAlibiInfo; timexp is always
        /// created, so every stop and dispose call checks for null.
        /// </summary>
        private Timer tim1,tim2,tim3,timexp;
        /// <summary>
        /// Export counters kept apart from the grid counters so an export can run while the grid is
        /// loading: exidrec walks down from the newest index, exnrec counts what is left, and
        /// exmaxrec keeps the starting total for the progress percentage.
        /// </summary>
        private uint exnrec,exidrec,exmaxrec;
        public Data4Alibi record = new Data4Alibi(); // Tworzymy obiekty z biezacymi rekordami danych - predefiniowane pola
        public Data4Alibi exrecord = new Data4Alibi();
        /// <summary>
        /// false while the first full download runs, which adds rows newest first; true once it is
        /// done, after which newly found records are read oldest first and inserted at the top.
        /// </summary>
        private bool init;
        private SaveFileDialog dialog;
        private BinaryWriter Writer;
        /// <summary>
        /// Export image built in memory: an 8-byte header, then each record followed by one check
        /// byte. It is written to disk only after the last record is added.
        /// </summary>
        public byte[] buf;
        public int rcrc;
        /// <summary>
        /// Write position in buf; Export2BinFile sets it past the header and timexp_Tick moves it
        /// on with every byte it stores.
        /// </summary>
        public int index;

        /// <summary>
        /// Shared with other controls; the constructor registers this control in its Alibi
        /// property.
        /// </summary>
        public MwManager.MwControls.DerivedLandrynki landryna; 

        private System.Windows.Forms.DataGridView dataView;
        private System.Windows.Forms.Button btnSetModTime;
        private System.Windows.Forms.Button btnTimeSynchro1;
        private System.Windows.Forms.GroupBox gbCzasModulu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mass;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tara;
        private System.Windows.Forms.DataGridViewTextBoxColumn GUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn JedMass;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stabln;
        public DevExpress.XtraEditors.PanelControl WorkSpacePan;
        private System.Windows.Forms.Label lblCzas;
        private System.Windows.Forms.Label lblData;
        private DevExpress.XtraTab.XtraTabPage xtraTabData;
        private DevExpress.XtraTab.XtraTabPage xtraTabConf;
        private DevExpress.XtraEditors.GroupControl gAlibi;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.DateEdit dateModule;
        private DevExpress.XtraEditors.TimeEdit timeModule;
        private DevExpress.XtraEditors.SimpleButton btnTimeSynchro;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fields are set before InitializeComponent and Initialize because Initialize needs
        /// communication, device and ConMode to start the timers, and SetFonts must run after
        /// InitializeComponent has created gAlibi.
        /// </summary>
        public MW01Alibi(MW01_Device device, BaseMwCommunication communication, ref MW01DeviceParameters Parameters, ConnectionModes mode,ref MwManager.MwControls.DerivedLandrynki Landrynki)
            : base(device, communication, mode)
        {
            this.parameters = Parameters;
            this.communication = communication;
            this.device = device;
            this.ConMode = mode;
            landryna = Landrynki;
            landryna.Alibi = this;

            InitializeComponent();
            Initialize();
            SetFonts();
        }

        /// <summary>
        /// The two file-button captions are stored with a literal backslash-n, which is replaced by
        /// a real newline so the caption wraps onto two lines.
        /// </summary>
        public override void ChangeLanguage()
        {
            sbZapisz.Text = LangMng.GetValue("sbZapisz");
            sbRefresh.Text = LangMng.GetValue("sbRefresh");
            sbSaveToFile.Text = LangMng.GetValue("SaveToFile").Replace("\\n", "\n");
            sbRead.Text = LangMng.GetValue("ReadFromFile").Replace("\\n", "\n");

            this.gAlibi.Text = LangMng.GetValue("Alibi");
            #region Tab: xtraTabPage1
            // Initializing.
            this.xtraTabData.Text = LangMng.GetValue(xtraTabData.Name);
            this.xtraTabConf.Text = LangMng.GetValue(xtraTabConf.Name);

            // Data.
            this.Mass.HeaderText = LangMng.GetValue(this.Mass.Name);
            this.JedMass.HeaderText = LangMng.GetValue(this.JedMass.Name);
            this.Tara.HeaderText = LangMng.GetValue(this.Tara.Name);
            this.Prec.HeaderText = LangMng.GetValue(this.Prec.Name);
            this.Stabln.HeaderText = LangMng.GetValue(this.Stabln.Name);
            this.Data.HeaderText = LangMng.GetValue(this.Data.Name);
            this.Time.HeaderText = LangMng.GetValue(this.Time.Name);
            #endregion

            #region Tab: xtraTabPage2
            // Panel
            this.gbCzasModulu.Text = LangMng.GetValue(this.gbCzasModulu.Name);
            this.lblCzas.Text = LangMng.GetValue(this.lblCzas.Name);
            this.lblData.Text = LangMng.GetValue(this.lblData.Name);

            // Button
            this.btnTimeSynchro.Text = LangMng.GetValue(this.btnTimeSynchro.Name);
            this.btnSetModTime.Text = LangMng.GetValue(this.btnSetModTime.Name);
            #endregion

        }
       
        #region Constructor and Fonts
        public void SetFonts()
        {
            gAlibi.AppearanceCaption.Font = Configuration.MediumFont;
        }
        #endregion

        /// <summary>
        /// Sends the whole parameter block held in parameters.Params; its result is what SaveToRam
        /// sees in txt_Validated.
        /// </summary>
        protected override bool SaveToRamOverride()
        {
            return communication.SaveParams(this.parameters.Params);
        }

        public bool SaveParamsToFile()
        {
            return true;
        }

        /// <summary>
        /// refpar is set to false and never changes, so the branch never runs and the method
        /// returns true unless something throws; UpdateInProgress is cleared in finally either way.
        /// </summary>
        public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
        {
            UpdateInProgress = true;
            bool BOres = true;
            bool refpar = false;

            try
            {
                if (refpar == true && ConMode != ConnectionModes.OFFLINE)
                {
                    ParamsToStructure();
                    device.IsParamsSaved = false;
                }
            }
            catch
            {
                BOres = false;
            }
            finally
            {
                UpdateInProgress = false;
            }

            return BOres;
        }

        /// <summary>
        /// Stops all four timers but keeps them, so a caller can start them again later.
        /// </summary>
        public void CommunicationStop()
        {
            if (tim1 != null) tim1.Stop();
            if (tim2 != null) tim2.Stop();
            if (tim3 != null) tim3.Stop();
            if (timexp != null) timexp.Stop();
        }

        public void UnitCalibChanged(string NewUnitSymbol)
        {

        }

        /// <summary>
        /// Hides the base Dispose with new and handles only the timers; Dispose(bool) calls it and
        /// then closes Writer.
        /// </summary>
        public new void Dispose()
        {
            if (tim1 != null){ tim1.Stop(); tim1.Dispose(); }
            if (tim2 != null) { tim2.Stop(); tim2.Dispose();}
            if (tim3 != null) { tim3.Stop(); tim3.Dispose(); }
            if (timexp != null) { timexp.Stop(); timexp.Dispose(); }
        }

        #region Initialize
        /// <summary>
        /// timexp is created before the offline check so export works in both modes. In online
        /// mode, field 2 of the info reply is the newest index and field 3 is the record count.
        /// UInt32.TryParse fails on "-100" and leaves idrec at 0, and the string check then returns
        /// before any other timer exists.
        /// </summary>
        private void Initialize()
        {  
            string res = string.Empty; 
            this.dialog = new SaveFileDialog();
            // Uruchomienie timera eportującego bazę danych do pliku
            timexp = new Timer();
            timexp.Interval = 50;
            timexp.Tick += new EventHandler(timexp_Tick);
            timexp.Stop();
            if (ConMode == ConnectionModes.OFFLINE)
                return; 
            sbRefresh.Visible = false;
            sbZapisz.Visible = true;
            sbZapisz.Enabled = true;
            if (communication.GetAlibiInfo(out res)) {
                String[] buf = res.Split('\t');
                UInt32.TryParse(buf[2], out idrec);
                UInt32.TryParse(buf[3], out nrec);
                maxrec = idrec;
                if(String.Compare(buf[2],"-100")==0)
                    return;
                // Uruchomienie timera ładowania rekordów z przetwornika - timer 1
                tim1 = new Timer();
                tim1.Interval = 50;
                tim1.Tick += new EventHandler(tim1_Tick);
                // Uruchomienie timera odświeżającego listę - timer 2
                tim2 = new Timer();
                tim2.Interval = 500;
                tim2.Tick += new EventHandler(tim2_Tick);
                // Uruchomienie pobierającego aktualny czas modułu - timer 3
                tim3 = new Timer();
                tim3.Interval = 1100;
                tim3.Tick += new EventHandler(tim3_Tick);
                tim3.Start();

                this.bReadVisible = false;
            }
            // tim1 is null when GetAlibiInfo failed or returned "-100"; in that case no download
            // or polling starts.
            if (tim1 == null)
                return;
            // With records present the full download starts at once; with an empty store the
            // control goes straight to incremental mode and only polls.
            if (nrec > 0)
            {
                tim1.Start();
            }
            else
            {
                init = true;
                tim2.Start();
            }
        }
        #endregion

        #region Buttons
        protected override void sbSaveToFile_Click(object sender, EventArgs e)
        {
            Export2BinFile();
        }

        /// <summary>
        /// Asks the device to store the current mass. A false result shows a yes/no message, and
        /// the chosen answer is not used.
        /// </summary>
        protected override void sbZapisz_Click(object sender, EventArgs e)
        {
            if (!communication.SaveMass2Alibi())
            {
                MessBoxDlg.Show(LangMng.GetValue("MassNStable"), LangMng.GetValue("Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }
        #endregion

        #region Clearing Red Field

        /// <summary>
        /// Undoes the red marking set by txt_Validated, for DevExpress text editors on the settings
        /// tab only.
        /// </summary>
        protected override void ClearRedFields()
        {
            foreach (Control ct in this.xtraTabConf.Controls)
            {
                // Checking control type.
                if ((ct as DevExpress.XtraEditors.TextEdit) != null && ct.BackColor != Color.White)
                {
                    ct.BackColor = Color.White; //czysc kolor
                }
            }
        }

        #endregion

        #region Değer Girildiğinde
        /// <summary>
        /// Runs only for a real user edit while online; UpdateInProgress keeps the rollback below
        /// from triggering this handler again.
        /// </summary>
        private void txt_Validated(object sender, System.EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.TextEdit).IsModified && !UpdateInProgress && ConMode != ConnectionModes.OFFLINE)
            {
                // If the values cannot be moved into the structure, the editor goes back to its
                // previous value and nothing is sent.
                if (ParamsToStructure() == false)
                {
                    UpdateInProgress = true;
                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = (sender as DevExpress.XtraEditors.TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    return;
                }
                // If the device rejects the new values, the editor is rolled back and
                // ParamsToStructure runs again so the structure matches the restored text.
                if (SaveToRam() == false)
                {
                    UpdateInProgress = true;
                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = (sender as DevExpress.XtraEditors.TextEdit).OldEditValue;
                    UpdateInProgress = false;
                    ParamsToStructure();
                    return;
                }

                ((sender as DevExpress.XtraEditors.TextEdit) as Control).BackColor = Utilities.RedField;
                device.IsParamsSaved = false;
            }
        }
        #endregion

        /// <summary>
        /// Sends intv and prog_lo as one tab-separated string; the device reply is discarded, and
        /// only the success flag is returned.
        /// </summary>
        private bool SetParams()
        {
            string response = String.Empty;
            string st = String.Empty;
            // Ustawiamy parametry
            st = intv.ToString() + "\t" 
                + parameters.Params.prog_lo.ToString();
            if (!communication.SetAParams(out response, st)) 
                return false;

            return true;
        }

        private bool SaveParams()
        {
           
            if (communication.SaveAParams())
                return true;
            return false;
        }

        /// <summary>
        /// One record per tick keeps the UI responsive. A failed GetAlibiRec leaves the counters
        /// unchanged, so the same record is tried again on the next tick.
        /// </summary>
        private void timexp_Tick(object sender, EventArgs e)
        {
            if (communication.IsBusy)
                return;
            // All records are in buf, so the whole buffer, header included, is passed through
            // Hash, written in one call and closed, and the caption goes back to its normal text.
            if (exnrec == 0)
            {
                Hash(ref buf, buf.Length);
                Writer.Write(buf, 0, buf.Length);
                Writer.Flush();
                Writer.Close();
                timexp.Stop();
                gAlibi.Text = LangMng.GetValue("Alibi");
                MessBoxDlg.Show(LangMng.GetValue("EksportAlibi"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string res = String.Empty;
                // Reads downward from exidrec - 1: if the module reports index 10 and 10 records,
                // records 9 down to 0 are exported, newest first.
                if (communication.GetAlibiRec(exidrec - 1, out res))
                {
                    // index1 marks where this record starts, so its bytes can be copied out for
                    // the check byte.
                    int index1 = index;
                    exidrec--;
                    exnrec--;
                    String[] buf = res.Split('\t');
                    exrecord.UnpackFromASCIIString(buf[2]);
                    // Field order is id, masa, jedm, prec, tara, stab, year through seconds, GUID
                    // characters, then future characters; BitConverter uses the machine's byte
                    // order.
                    byte[] n = BitConverter.GetBytes(exrecord.id);
                    Array.Copy(n, 0, this.buf, index, n.Length);
                    index += n.Length;
                    byte[] m = BitConverter.GetBytes(exrecord.masa);
                    Array.Copy(m, 0, this.buf, index, m.Length);
                    index += m.Length;
                    this.buf[index++] = exrecord.jedm;
                    this.buf[index++] = exrecord.prec;
                    byte[] t = BitConverter.GetBytes(exrecord.tara);
                    Array.Copy(t, 0, this.buf, index, t.Length);
                    index += t.Length;
                    this.buf[index++] = exrecord.stab;
                    this.buf[index++] = exrecord.year;
                    this.buf[index++] = exrecord.month;
                    this.buf[index++] = exrecord.day;
                    this.buf[index++] = exrecord.hour;
                    this.buf[index++] = exrecord.min;
                    this.buf[index++] = exrecord.sek;
                    for (int i = 0; i < exrecord.GUID.Length; i++)
                        this.buf[index++] = Convert.ToByte(exrecord.GUID[i]);
                    for (int i = 0; i < exrecord.future.Length; i++)
                        this.buf[index++] = Convert.ToByte(exrecord.future[i]);
                    // The check byte covers exrecord.Size bytes starting at index1 and is stored
                    // right after the record.
                    byte[] tbuf = new byte[exrecord.Size];
                    Array.Copy(this.buf, index1, tbuf, 0, exrecord.Size);
                    this.buf[index++] = CrcRec(tbuf, exrecord.Size);

                    // Integer math gives the percent done; for example with 200 records at the
                    // start and 50 left, 100 - 5000/200 = 75.
                    uint proc = 100 - (100 * exnrec) / exmaxrec;
                    gAlibi.Text = (LangMng.GetValue("EksportDanych") + " : " + Convert.ToString(proc)) + "%";

                }
            }
        }

        /// <summary>
        /// XORs each byte in place with an 8-byte pattern that repeats from the start every 8
        /// bytes; running it a second time with the same pattern restores the input.
        /// </summary>
        private void Hash(ref byte[] buf, int size)
        {
            byte[] hbuf = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            int j = 0;
            for (int i = 0; i < size; i++)
            {
                buf[i] = (byte)(buf[i] ^ hbuf[j++]);
                if (j >= hbuf.Length)
                    j = 0;
            }
        }

        /// <summary>
        /// XOR of all bytes seeded with a fixed start value, so a single changed byte in the record
        /// changes the result.
        /// </summary>
        private byte CrcRec(byte[] buf, int size)
        {
            byte crc = 124;
            for (int i = 0; i < size; i++)
                crc ^= buf[i];
            return crc;
        }

        /// <summary>
        /// The suggested file name is the serial number from parameters when online and "Dbase"
        /// when offline. Cancelling the dialog leaves no file and no timer running.
        /// </summary>
        private void Export2BinFile()
        {
            dialog.DefaultExt = "ali";
            dialog.AddExtension = true;
            dialog.Filter = "Alibi files (*.ali)|*.ali";
            dialog.ValidateNames = true;
            dialog.SupportMultiDottedExtensions = false;
            dialog.CheckPathExists = true;
            dialog.InitialDirectory = Application.StartupPath + "\\Alibi";
            string name = (ConMode == ConnectionModes.OFFLINE) ? "Dbase" : parameters.Params.nr_fabryczny.ToString();
            dialog.FileName = name;
            DialogResult res = dialog.ShowDialog();
            uint key = 0xBF3FDF73;
            int rsize = 64;

            if (res == DialogResult.OK)
            {
                // Deleted first because File.OpenWrite does not truncate, so a longer old file
                // would otherwise leave stale bytes at the end.
                if (File.Exists(dialog.FileName)) File.Delete(dialog.FileName);
                string res1 = String.Empty;
                // If this call fails, the export counters keep their values from the previous
                // export and the export still goes ahead with them.
                if (communication.GetAlibiInfo(out res1))
                {
                    String[] buf = res1.Split('\t');
                    UInt32.TryParse(buf[2], out exidrec);
                    UInt32.TryParse(buf[3], out exnrec);
                    exmaxrec = exnrec;
                    if (String.Compare(buf[2], "-100") == 0)
                        return;
                }
                // Pojemnosc bufera bezposrednio zalezy od ilosci rekordow bedacych w bazie danych -> uint i int sie nie dodawaja -> konwersja
                this.buf = new byte[(exnrec*(rsize+1))+8]; 
                Writer = new BinaryWriter(File.OpenWrite(dialog.FileName));
                // Header layout: the 4-byte key first, then the 4-byte record count, which fills
                // the first 8 bytes.
                byte[] buf2 = BitConverter.GetBytes(key);
                byte[] n1 = BitConverter.GetBytes(exnrec);
                Array.Copy(buf2, 0, this.buf, 0, buf2.Length);
                index = buf2.Length;
                Array.Copy(n1, 0, this.buf, index, n1.Length);
                index += n1.Length;
                // The file stays open in Writer until timexp_Tick reaches zero records left, or
                // until the control is disposed.
                timexp.Start();
            }
        }

        #region Structure Operations
        /// <summary>
        /// Has no fields to copy, so it returns true unless an exception is logged.
        /// </summary>
        protected override bool ParamsToStructure()
        {
            bool BOreturn = false;
            try
            {
                BOreturn = true;
                
            }
            catch (Exception Ex)
            {
                Logger.Log(Ex);
                BOreturn = false;
            }
            return BOreturn;
        }

        /// <summary>
        /// No editors are filled here; UpdateInProgress always ends as false whatever Update is.
        /// </summary>
        protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
        {
           
            if (Update) 
                UpdateInProgress = true;
  
            UpdateInProgress = false;
        }
        #endregion

        /// <summary>
        /// Reply fields 2 to 7 are year, month, day, hour, minute and second.
        /// </summary>
        private void GetModuleTimeData()
        {
            string result = string.Empty;
            if (communication.GetModulTime(out result))
            {
                if (Convert.ToInt16(result.Split('\t')[2]) == -100)
                    return;

                string[] data = result.Split('\t');
                Int16 rok = Convert.ToInt16(data[2]);
                Int16 miesiac = Convert.ToInt16(data[3]);
                Int16 dzien = Convert.ToInt16(data[4]);
                Int16 godzina = Convert.ToInt16(data[5]);
                Int16 minuta = Convert.ToInt16(data[6]);
                Int16 sekunda = Convert.ToInt16(data[7]);

                // A two-digit year such as 24 becomes 2024, and an hour of 24 becomes 0 so that
                // DateTime accepts it.
                if (rok < 2000)
                    rok += 2000;
                if (godzina == 24)
                    godzina = 0;

                // A date DateTime cannot represent, such as month 0, throws here; the editors then
                // keep their last values.
                try
                {
                    timeModule.EditValue = new DateTime(rok, miesiac, dzien, godzina, minuta, sekunda);
                    dateModule.EditValue = new DateTime(rok, miesiac, dzien, godzina, minuta, sekunda);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }
        #region Timers
        /// <summary>
        /// Runs every 1100 ms, so the shown module time lags the device by up to about a second
        /// plus the reply time.
        /// </summary>
        private void tim3_Tick (object sender, EventArgs e)
        {
            if (communication.IsBusy)
                return;
            GetModuleTimeData();
        }
        private void tim1_Tick(object sender, EventArgs e)
        {
            string res = String.Empty;
            if (nrec>0)
            {
                if (communication.IsBusy)
                    return;
                // In the first download, idrec reaching 0 means index 0 has been read, so nothing
                // more is requested even if nrec is still above 0.
                if (idrec == 0 && !init) 
                    return;
                // Sortowanie od najnowszego
                if (!init)
                {
                    // Pre-decrement: with idrec 10 the first request is index 9, so rows are
                    // appended newest to oldest.
                    if (communication.GetAlibiRec(--idrec, out res))
                    {
                        nrec--;
                        String[] buf = res.Split('\t');
                        record.UnpackFromASCIIString(buf[2]);
                        if (init)
                            dataView.Rows.Insert(0, Rec2Str(record));
                        else
                            dataView.Rows.Add(Rec2Str(record));
                    }
                }
                else
                {
                    // Sortowanie od najstarszego
                    if (maxrec >= Convert.ToUInt32((dataView.Rows.Count - 1)))
                    {
                        // Post-increment reads the oldest new record first, and each one is
                        // inserted at row 0, so the newest stays on top.
                        if (communication.GetAlibiRec(idrec++, out res))
                        {
                            String[] buf = res.Split('\t');
                            record.UnpackFromASCIIString(buf[2]);
                            dataView.Rows.Insert(0, Rec2Str(record));
                            nrec--;
                        }
                    }
                }
            }
            else
            {
                // Download finished: switch to incremental mode and poll every 400 ms. This tim2
                // replaces the reference held in the field, and later Stop calls reach only the
                // newest one.
                tim1.Stop();
                init = true;
                tim2 = new Timer();
                tim2.Interval = 400;
                tim2.Tick += new EventHandler(tim2_Tick);
                tim2.Start();
            }
        }

        /// <summary>
        /// Polls the record count. When the device holds more records than the grid, nrec becomes
        /// the number of new ones and idrec the index of the first new one. For example, with 10
        /// records shown (Rows.Count 11) and 13 reported, nrec = 3 and idrec = 10, so tim1 reads
        /// 10, 11 and 12.
        /// </summary>
        private void tim2_Tick(object sender, EventArgs e)
        {
            string res = string.Empty;
            try
            {
                if (communication.IsBusy)
                    return;
                if (communication.GetAlibiInfo(out res))
                {
                    String[] buf = res.Split('\t');
                    UInt32.TryParse(buf[2], out idrec);
                    UInt32.TryParse(buf[3], out nrec);
                    maxrec = idrec;
                    if (nrec > dataView.Rows.Count - 1)
                    {
                        nrec -= Convert.ToUInt32(dataView.Rows.Count - 1);
                        idrec = Convert.ToUInt32(dataView.Rows.Count - 1);
                        tim2.Stop();
                        tim1.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }

        }
        #endregion

        /// <summary>
        /// Returns six strings for the ID, Data, Time, Mass, Tara and GUID columns in that order,
        /// so JedMass, Prec and Stabln stay empty. The date is day:month:year with two digits each,
        /// for example "05:03:24". The unit comes from lJednostkaBiezaca indexed by jedm.
        /// </summary>
        private string[] Rec2Str(Data4Alibi record)
        {
            string data = record.day.ToString("D2") + ":" + record.month.ToString("D2") +
                    ":" + record.year.ToString("D2");
            string time = record.hour.ToString("D2") + ":" + record.min.ToString("D2") +
                    ":" + record.sek.ToString("D2");
            string guid = new string(record.GUID);
            return new String[] { record.id.ToString(), data, time,
                (record.masa).ToString() + " " + ListCollection.lJednostkaBiezaca[record.jedm],
            (record.tara).ToString() + " " + ListCollection.lJednostkaBiezaca[record.jedm], guid};
        }

        /// <summary>
        /// Wired to both btnTimeSynchro and the hidden btnTimeSynchro1. It sends the PC clock as
        /// unpadded, tab-separated year, month, day, hour, minute and second, and the result of
        /// SetModulTime is not checked.
        /// </summary>
        private void btnTimeSynchro_Click(object sender, EventArgs e)
        {
            string st = string.Empty;
            st = Convert.ToString(DateTime.Now.Year) + Convert.ToChar(9);
            st = st + Convert.ToString(DateTime.Now.Month) + Convert.ToChar(9);
            st = st + Convert.ToString(DateTime.Now.Day) + Convert.ToChar(9);
            st = st + Convert.ToString(DateTime.Now.Hour) + Convert.ToChar(9);
            st = st + Convert.ToString(DateTime.Now.Minute) + Convert.ToChar(9);
            st = st + Convert.ToString(DateTime.Now.Second);

            communication.SetModulTime(st);
        }

        private void dataView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnTimeSynchro_Click3(object sender, EventArgs e)
        {


        }

           /// <summary>
           /// The timers are stopped before Writer is closed and components are disposed, so timexp
           /// cannot tick against a closed writer.
           /// </summary>
           protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Dispose();
                if (Writer != null) Writer.Close();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
           #region Windows Form Designer generated code

           /// <summary>
           /// Initialize all components.
           /// </summary>
           void InitializeComponent()
           {

        this.gAlibi = new DevExpress.XtraEditors.GroupControl();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabData = new DevExpress.XtraTab.XtraTabPage();
        this.dataView = new System.Windows.Forms.DataGridView();
        this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Mass = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Tara = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.JedMass = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Prec = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Stabln = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.xtraTabConf = new DevExpress.XtraTab.XtraTabPage();
        this.btnSetModTime = new System.Windows.Forms.Button();
        this.btnTimeSynchro1 = new System.Windows.Forms.Button();
        this.gbCzasModulu = new System.Windows.Forms.GroupBox();
        this.btnTimeSynchro = new DevExpress.XtraEditors.SimpleButton();
        this.dateModule = new DevExpress.XtraEditors.DateEdit();
        this.timeModule = new DevExpress.XtraEditors.TimeEdit();
        this.lblCzas = new System.Windows.Forms.Label();
        this.lblData = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.gAlibi)).BeginInit();
        this.gAlibi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabData.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
        this.xtraTabConf.SuspendLayout();
        this.gbCzasModulu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateModule.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateModule.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeModule.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // sbRead
        // 
        this.sbRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.sbRead.Appearance.Options.UseFont = true;
        // 
        // sbRefresh
        // 
        this.sbRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.sbRefresh.Appearance.Options.UseFont = true;
        // 
        // sbZapisz
        // 
        this.sbZapisz.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.sbZapisz.Appearance.Options.UseFont = true;
        this.sbZapisz.Location = new System.Drawing.Point(523, 2);
        // 
        // sbSaveToFile
        // 
        this.sbSaveToFile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.sbSaveToFile.Appearance.Options.UseFont = true;
        this.sbSaveToFile.Location = new System.Drawing.Point(378, 2);
        // 
        // gAlibi
        // 
        this.gAlibi.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.gAlibi.Appearance.Options.UseFont = true;
        this.gAlibi.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
        this.gAlibi.AppearanceCaption.Options.UseFont = true;
        this.gAlibi.Controls.Add(this.xtraTabControl1);
        this.gAlibi.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gAlibi.Location = new System.Drawing.Point(0, 0);
        this.gAlibi.Name = "gAlibi";
        this.gAlibi.Size = new System.Drawing.Size(670, 354);
        this.gAlibi.TabIndex = 2;
        // 
        // xtraTabControl1
        // 
        this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
        this.xtraTabControl1.Appearance.Options.UseBackColor = true;
        this.xtraTabControl1.Appearance.Options.UseFont = true;
        this.xtraTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
        this.xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
        this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
        this.xtraTabControl1.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.xtraTabControl1.AppearancePage.PageClient.Options.UseBackColor = true;
        this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.xtraTabControl1.Location = new System.Drawing.Point(0, 25);
        this.xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
        this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.xtraTabData;
        this.xtraTabControl1.Size = new System.Drawing.Size(670, 329);
        this.xtraTabControl1.TabIndex = 0;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabData,
        this.xtraTabConf});
        // 
        // xtraTabData
        // 
        this.xtraTabData.Controls.Add(this.dataView);
        this.xtraTabData.Name = "xtraTabData";
        this.xtraTabData.Size = new System.Drawing.Size(670, 306);
        this.xtraTabData.Text = "Dane";
        // 
        // dataView
        // 
        this.dataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ID,
        this.Data,
        this.Time,
        this.Mass,
        this.Tara,
        this.GUID,
        this.JedMass,
        this.Prec,
        this.Stabln});
        this.dataView.Location = new System.Drawing.Point(0, 0);
        this.dataView.Name = "dataView";
        this.dataView.ReadOnly = true;
        this.dataView.RowTemplate.ReadOnly = true;
        this.dataView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dataView.Size = new System.Drawing.Size(667, 300);
        this.dataView.TabIndex = 0;
        this.dataView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataView_CellContentClick);
        // 
        // ID
        // 
        this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.ID.HeaderText = "ID";
        this.ID.Name = "ID";
        this.ID.ReadOnly = true;
        this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.ID.Visible = false;
        // 
        // Data
        // 
        this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.Data.HeaderText = "Data";
        this.Data.Name = "Data";
        this.Data.ReadOnly = true;
        this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Data.Width = 36;
        // 
        // Time
        // 
        this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.Time.HeaderText = "Time";
        this.Time.Name = "Time";
        this.Time.ReadOnly = true;
        this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Time.Width = 35;
        // 
        // Mass
        // 
        this.Mass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.Mass.HeaderText = "Mass";
        this.Mass.Name = "Mass";
        this.Mass.ReadOnly = true;
        this.Mass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Mass.Width = 37;
        // 
        // Tara
        // 
        this.Tara.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Tara.HeaderText = "Tara";
        this.Tara.Name = "Tara";
        this.Tara.ReadOnly = true;
        this.Tara.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // GUID
        // 
        this.GUID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.GUID.HeaderText = "GUID";
        this.GUID.Name = "GUID";
        this.GUID.ReadOnly = true;
        this.GUID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.GUID.Visible = false;
        // 
        // JedMass
        // 
        this.JedMass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.JedMass.HeaderText = "JedMass";
        this.JedMass.Name = "JedMass";
        this.JedMass.ReadOnly = true;
        this.JedMass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.JedMass.Visible = false;
        // 
        // Prec
        // 
        this.Prec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.Prec.HeaderText = "Prec";
        this.Prec.Name = "Prec";
        this.Prec.ReadOnly = true;
        this.Prec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Prec.Visible = false;
        // 
        // Stabln
        // 
        this.Stabln.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
        this.Stabln.HeaderText = "Stabln";
        this.Stabln.Name = "Stabln";
        this.Stabln.ReadOnly = true;
        this.Stabln.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.Stabln.Visible = false;
        // 
        // xtraTabConf
        // 
        this.xtraTabConf.Controls.Add(this.btnSetModTime);
        this.xtraTabConf.Controls.Add(this.btnTimeSynchro1);
        this.xtraTabConf.Controls.Add(this.gbCzasModulu);
        this.xtraTabConf.Name = "xtraTabConf";
        this.xtraTabConf.Size = new System.Drawing.Size(670, 306);
        this.xtraTabConf.Text = "Ustawienia";
        // 
        // btnSetModTime
        // 
        this.btnSetModTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnSetModTime.Location = new System.Drawing.Point(479, 221);
        this.btnSetModTime.Name = "btnSetModTime";
        this.btnSetModTime.Size = new System.Drawing.Size(142, 31);
        this.btnSetModTime.TabIndex = 246;
        this.btnSetModTime.Text = "Ustaw czas";
        this.btnSetModTime.UseVisualStyleBackColor = true;
        this.btnSetModTime.Visible = false;
        // 
        // btnTimeSynchro1
        // 
        this.btnTimeSynchro1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnTimeSynchro1.Location = new System.Drawing.Point(331, 221);
        this.btnTimeSynchro1.Name = "btnTimeSynchro1";
        this.btnTimeSynchro1.Size = new System.Drawing.Size(142, 33);
        this.btnTimeSynchro1.TabIndex = 245;
        this.btnTimeSynchro1.Text = "Synchronizacja czasu";
        this.btnTimeSynchro1.UseVisualStyleBackColor = true;
        this.btnTimeSynchro1.Visible = false;
        this.btnTimeSynchro1.Click += new System.EventHandler(this.btnTimeSynchro_Click);
        // 
        // gbCzasModulu
        // 
        this.gbCzasModulu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.gbCzasModulu.Controls.Add(this.btnTimeSynchro);
        this.gbCzasModulu.Controls.Add(this.dateModule);
        this.gbCzasModulu.Controls.Add(this.timeModule);
        this.gbCzasModulu.Controls.Add(this.lblCzas);
        this.gbCzasModulu.Controls.Add(this.lblData);
        this.gbCzasModulu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.gbCzasModulu.Location = new System.Drawing.Point(16, 18);
        this.gbCzasModulu.Name = "gbCzasModulu";
        this.gbCzasModulu.Size = new System.Drawing.Size(457, 89);
        this.gbCzasModulu.TabIndex = 222;
        this.gbCzasModulu.TabStop = false;
        this.gbCzasModulu.Text = "Czas Modułu";
        // 
        // btnTimeSynchro
        // 
        this.btnTimeSynchro.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.btnTimeSynchro.Appearance.Options.UseFont = true;
        this.btnTimeSynchro.Image = global::MwManager.Properties.Resources.Refresh_24x24;
        this.btnTimeSynchro.Location = new System.Drawing.Point(208, 28);
        this.btnTimeSynchro.Name = "btnTimeSynchro";
        this.btnTimeSynchro.Size = new System.Drawing.Size(178, 37);
        this.btnTimeSynchro.TabIndex = 247;
        this.btnTimeSynchro.Text = "Synchronizacja czasu";
        this.btnTimeSynchro.Click += new System.EventHandler(this.btnTimeSynchro_Click);
        // 
        // dateModule
        // 
        this.dateModule.EditValue = null;
        this.dateModule.Location = new System.Drawing.Point(83, 52);
        this.dateModule.Name = "dateModule";
        this.dateModule.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
        this.dateModule.Properties.Appearance.Options.UseFont = true;
        this.dateModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateModule.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateModule.Size = new System.Drawing.Size(100, 24);
        this.dateModule.TabIndex = 219;
        // 
        // timeModule
        // 
        this.timeModule.EditValue = new System.DateTime(2016, 4, 19, 0, 0, 0, 0);
        this.timeModule.Location = new System.Drawing.Point(83, 21);
        this.timeModule.Name = "timeModule";
        this.timeModule.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
        this.timeModule.Properties.Appearance.Options.UseFont = true;
        this.timeModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.timeModule.Size = new System.Drawing.Size(100, 24);
        this.timeModule.TabIndex = 220;
        // 
        // lblCzas
        // 
        this.lblCzas.AutoSize = true;
        this.lblCzas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.lblCzas.Location = new System.Drawing.Point(16, 26);
        this.lblCzas.Name = "lblCzas";
        this.lblCzas.Size = new System.Drawing.Size(44, 16);
        this.lblCzas.TabIndex = 202;
        this.lblCzas.Text = "Czas :";
        // 
        // lblData
        // 
        this.lblData.AutoSize = true;
        this.lblData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        this.lblData.Location = new System.Drawing.Point(16, 57);
        this.lblData.Name = "lblData";
        this.lblData.Size = new System.Drawing.Size(43, 16);
        this.lblData.TabIndex = 1;
        this.lblData.Text = "Data :";
        // 
        // MW01Alibi
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gAlibi);
        this.Name = "MW01Alibi";
        this.Size = new System.Drawing.Size(670, 405);
        this.Controls.SetChildIndex(this.gAlibi, 0);
        ((System.ComponentModel.ISupportInitialize)(this.gAlibi)).EndInit();
        this.gAlibi.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.xtraTabData.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
        this.xtraTabConf.ResumeLayout(false);
        this.gbCzasModulu.ResumeLayout(false);
        this.gbCzasModulu.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateModule.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateModule.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeModule.Properties)).EndInit();
        this.ResumeLayout(false);

           }
        #endregion
    }
}
