/*
 * Updates a controller's firmware over a serial port. The user picks a port and a binary file,
 * then starts programming. Picking the file first probes the device on the UI thread (ISDYNAMIC,
 * then ver_boot01 or ver_boot00 through isold01 and isnew01), which sets isdynamic, bootver and
 * hardver and chooses the file filter. Starting programming opens the shared Port_RS on the UI
 * thread and runs Watek_programowanie on a new thread: it reads the whole file into
 * tablica_danych, resets the board, waits for the bootloader reply, sends the file page by page
 * and asks the device to leave the bootloader. Every exchange polls BytesToRead with short sleeps
 * and matches fixed leading bytes of the reply, and progress goes back to the UI through Invoke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using MwManager.Manage;
using System.Globalization;

namespace MwManager
{
    /// <summary>
    /// Kontrolka bootloadera.Pozwala zaaktualizować oprogramowanie sterownika deweloperskiego.
    /// </summary>
    public partial class Bootloader_reset : UserControl
    {
        /// <summary>
        /// Wątek programowania
        /// </summary>
        public Thread Watek_PROGRAMOWANIE;
        /// <summary>
        /// Zmienna określa czy kontrolka rozpoczęła lub zakończyła programowanie
        /// </summary>
        public Boolean Programuj_ENABLE;
        /// <summary>
        /// Rozmiar pliku
        /// </summary>
        public int rozmiar_danych;
        /// <summary>
        /// Set true by programowanie for the whole programming run and false after it; being
        /// static, it is shared by all instances.
        /// </summary>
        public static Boolean PROGRAMOWANIE_SOFTU;
        /// <summary>
        /// Static copy of the port name, updated when the combo selection changes; Port_RS itself
        /// takes its name from comboBox1.Text instead.
        /// </summary>
        public static string aktualny_port_RS = "COM1";
        /// <summary>
        /// The single port used by every probe, reset and programming step, both from UI handlers
        /// and from the programming thread; each open reapplies the name, 57600 baud and no parity.
        /// </summary>
        public System.IO.Ports.SerialPort Port_RS = new SerialPort("COM1", 57600, Parity.None, 8, StopBits.One);
        
        /// <summary>
        /// Reader over the selected file, created in odczytaj_plik.
        /// </summary>
        public BinaryReader br;
        /// <summary>
        /// Set in buttonEdit1_Click: 0 when isold01 accepts the device, 1 when isnew01 does.
        /// </summary>
        public int hardver; 
        /// <summary>
        /// Version found by the last probe in buttonEdit1_Click; -1 there means no probe got a
        /// usable answer.
        /// </summary>
        public float bootver; 
        /// <summary>
        /// Result of ISDYNAMIC (1, 0 or -1), set during the file-selection probe.
        /// programowanie_215R0910_ARM picks reset_dyn_module only for the value 1, so without a
        /// prior probe the default 0 selects resetplytki_215R0910_ARM.
        /// </summary>
        public int isdynamic;
        /// <summary>
        /// Ile bajtów załadowano na sterownik.
        /// </summary>
        public int ilosc_danych_zaladowanych;
        /// <summary>
        /// Image bytes sent by wyslij_strone_ARM; odczytaj_plik replaces this initial buffer with
        /// an array exactly as long as the file.
        /// </summary>
        public static byte[] tablica_danych = new byte[512000];
        /// <summary>
        /// Raised with null arguments whenever the group box is resized; being static, its
        /// subscribers hear every instance.
        /// </summary>
        public static event EventHandler ZmianaRozmiaru;

        public Bootloader_reset()
        {
            // The designer controls must exist before the port list and fonts below are applied to
            // them.
            InitializeComponent();

            // Lists the port names present at construction time; ports attached later do not
            // appear in this list.
            comboBox1.Properties.DataSource = SerialPort.GetPortNames();
            int numberOfPort = SerialPort.GetPortNames().Length;

            // Caps the drop-down height at five rows: with 3 ports it shows 3 rows, with 8 it
            // shows 5.
            if (numberOfPort > 5) comboBox1.Properties.DropDownRows = 5;
            else comboBox1.Properties.DropDownRows = numberOfPort;

            // Forces the lookup to load its data source so that ItemIndex 0 can select the first
            // port at once.
            comboBox1.Properties.ForceInitialize();
            comboBox1.ItemIndex = 0;


            progressBar1.Value = 0;

            SetFonts();

            hardver = 0;
            bootver = 0;

        }

        /// <summary>
        /// Zmiana czcionek
        /// </summary>
        public void SetFonts()
        {
            // Applies the shared medium font from the application configuration, replacing the
            // fonts fixed in the designer.
            gbBoot.AppearanceCaption.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            label1.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            
            lblSciezka.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            blPostep.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            buttonEdit1.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Properties.Appearance.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Properties.AppearanceDropDown.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Properties.AppearanceDropDown.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Properties.AppearanceDropDownHeader.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Properties.AppearanceFocused.Font = GUI.Controls.AppControls.Configuration.MediumFont;
            comboBox1.Properties.AppearanceReadOnly.Font = GUI.Controls.AppControls.Configuration.MediumFont ;
        }

        /// <summary>
        /// Zmiana języka
        /// </summary>
        public void ChangeLanguage()
        {
            // Captions come from the language manager by key; the progress-label key is also the
            // prefix of the percentage text built in programowanie and zaladuj_soft_ARM.
            lblSciezka.Text = LangMng.GetValue("lblSciezka");
            btnProgramuj.Text = LangMng.GetValue("btnProgramuj");
            blPostep.Text = LangMng.GetValue("lblPostep");
            btnZamknij.Text = LangMng.GetValue("ZamknijPort");
            label1.Text = LangMng.GetValue("lbPort");
        }
        /// <summary>
        /// Closes the port first so that its name and settings can be changed, then reopens it on
        /// the combo's port; any failure shows a connection-error box and returns false.
        /// </summary>
        public Boolean Otworz_port()
        {
            try
            {
                if (Port_RS.IsOpen) Port_RS.Close();
                Port_RS.PortName = comboBox1.Text;
                Port_RS.BaudRate = 57600;
                Port_RS.Parity = Parity.None;
                Port_RS.Open();
            }
            catch (Exception )
            {
                MessageBox.Show(LangMng.GetValue("BladPolaczenia"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Silent variant used by the probes: same settings, no message box, and false on any
        /// exception.
        /// </summary>
        public Boolean Open_port()
        {
            try
            {
                Port_RS.PortName = comboBox1.Text;
                Port_RS.BaudRate = 57600;
                Port_RS.Parity = Parity.None;
                if (Port_RS.IsOpen) Port_RS.Close();
                Port_RS.Open();
            }
            catch (Exception Blad)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Closes the port if it is open; returns false only if Close throws.
        /// </summary>
        public Boolean Zamknij_port()
        {
            try
            {
                if (Port_RS.IsOpen) Port_RS.Close();
            }
            catch (Exception Blad)
            {
                return false;
            }
            return true;
        }
        private void btnProgramuj_Click(object sender, EventArgs e)
        {
            // Programming starts only when the chosen device type is MW01; for other types the
            // click does nothing.
            if (GUI.ChoseDevice.statDevice == Device.DeviceType.MW01)
            {
                // A second click while the worker thread is still running is ignored, so two
                // threads never drive Port_RS at once.
                if (Watek_PROGRAMOWANIE != null && Watek_PROGRAMOWANIE.IsAlive) return;
                // The port is opened here on the UI thread before the worker starts, so a failure
                // to open is reported without starting a thread.
                if (Otworz_port())
                {
                    Watek_PROGRAMOWANIE = new Thread(new ThreadStart(Watek_programowanie));
                    Watek_PROGRAMOWANIE.Start();
                }
                else
                {
                    // Otworz_port has already shown its message; if closing also fails, a second
                    // box adds a reboot hint.
                    if (!Zamknij_port()) MessageBox.Show(LangMng.GetValue("BladPolaczenia") + " " + LangMng.GetValue("Reboot"));
                }
            }
        }
      
        /// <summary>
        /// Body of the programming thread. It programs only if the file could be read, then always
        /// closes the port and sets Programuj_ENABLE. Message boxes below are shown from this
        /// thread, while control updates go through Invoke.
        /// </summary>
        public void Watek_programowanie()
        {
            

            if (odczytaj_plik())
            {
                programowanie();
            }
           
            if (Port_RS.IsOpen) Port_RS.Close();
            Programuj_ENABLE = true;
        }

        /// <summary>
        /// Odczyt pliku
        /// </summary>
        /// <returns>Powodzenie operacji</returns>
        public Boolean odczytaj_plik()
        {
            // Reset first so that a failed read leaves no size from an earlier file.
            rozmiar_danych = 0;
            try
            {
                // The path comes straight from the path box text; a missing or unreadable path
                // lands in the catch and shows a wrong-path message.
                FileStream Plik = new FileStream(buttonEdit1.Text, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(Plik);
                // The file length is cast to int and read in one call, so the whole image is in
                // memory before any byte is sent.
                rozmiar_danych = (int)(new FileInfo(buttonEdit1.Text).Length);
                tablica_danych = br.ReadBytes(rozmiar_danych);
            }
            catch (Exception Problem)
            {
                MessageBox.Show(LangMng.GetValue("ZlaSciezka"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Programowanie
        /// </summary>
        public void programowanie()
        {
            // The flag stays true while the board is reset and written, and is cleared only after
            // the result box is closed.
            PROGRAMOWANIE_SOFTU = true;
            if (programowanie_215R0910_ARM())
            {
                MessageBox.Show(LangMng.GetValue("ProgramowanieOk"));
            }
            else
            {
                MessageBox.Show(LangMng.GetValue("ProgramowanieEr"));
            }
            PROGRAMOWANIE_SOFTU = false;
            
            // Invoke moves the reset of the progress bar and label to the UI thread, because this
            // method runs on the worker.
            this.Invoke(new Action(() => { progressBar1.Value = 0; blPostep.Text = String.Format("{0}0%", LangMng.GetValue("lblPostep")); }));
        }

        /// <summary>
        /// Programowanie mw01
        /// </summary>
        /// <returns>powodzenie programowania</returns>
        public Boolean programowanie_215R0910_ARM()
        {
            
            // The reset command is chosen by the last ISDYNAMIC result. Neither reset's result is
            // checked; the bootloader reply below decides whether to go on.
            if (isdynamic == 1)
                reset_dyn_module();
            else
                resetplytki_215R0910_ARM();
            // Stops here, before any page is written, if the bootloader did not answer with the
            // expected header.
            if (!wejscie_w_bootloader_ARM())
            {
                return false;
            }
            if (!zaladuj_soft_ARM())
            {
                return false;
            }
            // The exit reply is not checked: once all pages are accepted, the run counts as a
            // success.
            wyjscie_z_bootloadera_ARM();
            return true;
        }

        /// <summary>
        /// Reset płytki.
        /// </summary>
        /// <returns>powodzenie programowania</returns>
        public Boolean resetplytki_215R0910_ARM()
        {
            // The reset request is sent three times, 10 ms apart, over the port opened by
            // Otworz_port; a write exception returns false at once.
            Byte[] reset_packet = { 0x06, 0x46, 0x46, 0x31, 0x30, 0x30, 0x09, 0x30, 0x09, 0x42, 0x4F, 0x4F, 0x54, 0x5F, 0x52, 0x45, 0x51, 0x09, 0x30, 0x31, 0x0D, 0x0A };
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    Port_RS.Write(reset_packet, 0, reset_packet.Length);
                    System.Threading.Thread.Sleep(10);
                }
                catch
                {
                    return false;
                }
                
            }
            return true;
        }
        /// <summary>
        /// próba wykrycia czy to bootloader czy apka (jeśli bootloader zwróci true).
        /// </summary>
        /// <returns>powodzenie programowania</returns>
        public Boolean wejscie_w_bootloader_ARM()
        {
            // The entry request is repeated until a reply builds up; bufor is reused both for
            // draining and for the final reply.
            Byte[] Pakiet_boot = { 0x01, 0x46, 0x46, 0x46, 0x46, 0x30, 0x30, 0x42, 0x4F, 0x4F, 0x54, 0x34, 0x31, 0x31, 0x32, 0x0d, 0x0a };
            Byte[] bufor = new byte[4096];
            Boolean flaga_odpowiedzi = false;

            // Up to 80 rounds of about 50 ms each, roughly 4 s in all. Each round drops pending
            // input and sends the request again, and the loop stops early once more than five
            // bytes are waiting.
            for (int i = 0; i < 80; i++)
            {
                try
                {
                    // Reading BytesToRead bytes discards stale input, so the final read starts
                    // with the reply to the latest request.
                    Port_RS.Read(bufor, 0, Port_RS.BytesToRead);
                    Port_RS.Write(Pakiet_boot, 0, Pakiet_boot.Length);
                }
                catch
                {
                    return false;
                }

                System.Threading.Thread.Sleep(50);
                if (Port_RS.BytesToRead > 5)
                {
                    break;
                }
            }
            try
            {
                // Whatever arrived, even after all 80 rounds, is read once; no bytes at all means
                // failure.
                if (Port_RS.BytesToRead > 0)
                {
                    Port_RS.Read(bufor, 0, Port_RS.BytesToRead);
                    flaga_odpowiedzi = true;
                }
                else
                {
                    flaga_odpowiedzi = false;
                }
            }
            catch
            {
                return false;
            }
            // Success needs the first six reply bytes to match this fixed header; any other reply
            // returns false.
            if (flaga_odpowiedzi && (bufor[0] == (byte)0x02) && (bufor[1] == (byte)0x30) && (bufor[2] == (byte)0x30) && (bufor[3] == (byte)0x46) && (bufor[4] == (byte)0x46) && (bufor[5] == (byte)0x30)) return true;
            else return false;
        }
 
        /// <summary>
        /// Zapis softu.
        /// </summary>
        /// <returns>powodzenie operacji</returns>
        public Boolean zaladuj_soft_ARM()
        {
            // Counts consecutive failures of the current page and is reset on every success.
            int ile_powtorzen = 0;
            //strona = 256 Bajtów
            for (int nr_strony = 0; nr_strony < (rozmiar_danych / 256 + 1); nr_strony++)
            {
                if (wyslij_strone_ARM(nr_strony) == false)
                {
                    // The seventh consecutive failure, seen when the counter is already 6, aborts
                    // the whole load.
                    if (ile_powtorzen > 5)
                    {
                        //przerwij zapis bootloadera.
                        return false;
                    }
                    // Stepping back one lets the loop's increment land on the same page again, so
                    // a failed page is resent; at page 0, the value -1 does the same.
                    if (nr_strony > 0) nr_strony--;
                    else nr_strony = -1;
                    ile_powtorzen++;
                    
                }
                else
                {
                    ile_powtorzen = 0;
                }
                // Progress is updated only after a success, since a failure has just raised the
                // counter.
                if (ile_powtorzen == 0)
                {
                    // Counts bytes through the end of this page: page 2 gives 768, which is 76% of
                    // a 1000-byte file, and the last page gives 1024, which is 102%.
                    ilosc_danych_zaladowanych = (256 * nr_strony + 256);
                    int temp = (int)(100 * ((float)ilosc_danych_zaladowanych / (float)rozmiar_danych));
                    // The label shows the computed percent, while the bar value is clamped to its
                    // Maximum, so 102 shows as 100 on the bar.
                    this.Invoke(new Action(() => { blPostep.Text = String.Format("{0}: {1}%", LangMng.GetValue("lblPostep"), temp); if (temp > progressBar1.Maximum) temp = progressBar1.Maximum;  progressBar1.Value = temp; }));

                    // Clamps the stored count so it never exceeds the file size, e.g. 1024 becomes
                    // 1000.
                    if (ilosc_danych_zaladowanych > rozmiar_danych) ilosc_danych_zaladowanych = rozmiar_danych;
                }
 
            }
            return true;
        }

        /// <summary>
        /// Wyślj stronę do sterownika
        /// </summary>
        /// <param name="nr_strony">numer strony</param>
        /// <returns>powodzenie operacji</returns>
        public Boolean wyslij_strone_ARM(int nr_strony)
        {
            // Frame for one page: the first seven bytes of Tx, a four-digit hex address, the 256
            // data bytes as two uppercase hex characters each, a two-character hex checksum, then
            // the last two bytes of Tx.
            Byte[] Rx = new byte[4096];
            Byte[] Tx = { 0x01, 0x46, 0x46, 0x46, 0x46, 0x30, 0x31, 0x0d, 0x0a };
            Boolean flaga_odpowiedzi = false;
            // XOR checksum over every character sent before it: the seven leading Tx bytes, the
            // four address characters and the 512 data characters.
            Byte Crc8 = 0;
            try
            {
                Port_RS.Write(Tx, 0, 7);
                // The address is the page number plus 32 as four uppercase hex digits, so page 0
                // gives "0020" and page 10 gives "002A".
                String Adres1 = (nr_strony + 32).ToString("X4");
                // Convert.ToByte on a char gives its character code, so the checksum covers the
                // characters exactly as they are written.
                for (int i = 0; i < 7; i++) Crc8 ^= Tx[i];
                Crc8 ^= Convert.ToByte(Adres1[0]);
                Crc8 ^= Convert.ToByte(Adres1[1]);
                Crc8 ^= Convert.ToByte(Adres1[2]);
                Crc8 ^= Convert.ToByte(Adres1[3]);
                Port_RS.Write(Adres1);
                for (int i = 0; i < 256; i++)
                {
                    String tempbyte;
                    // Bytes past the end of the file are sent as "00", so the last page is always
                    // full length.
                    if (rozmiar_danych > nr_strony*256 + i)
                    {
                        tempbyte = tablica_danych[nr_strony * 256 + i].ToString("X2");
                    }
                    else
                    {
                        tempbyte = "00";
                    }
                    Crc8 ^= Convert.ToByte(tempbyte[0]);
                    Crc8 ^= Convert.ToByte(tempbyte[1]);
                    Port_RS.Write(tempbyte);
                }
                // The trailer follows the checksum; any write exception fails the page, and
                // zaladuj_soft_ARM then retries it.
                Port_RS.Write(Crc8.ToString("X2"));
                Port_RS.Write(Tx, 7, 2);
            }
            catch (Exception Blad)
            {
                return false;
            }

            try
            {
                // Waits up to 10 × 20 ms for a reply and reads everything present at the first
                // non-empty poll.
                for (int i = 0; i < 10; i++)
                {
                    if (Port_RS.BytesToRead > 0)
                    {
                        Port_RS.Read(Rx, 0, Port_RS.BytesToRead);
                        flaga_odpowiedzi = true;
                        break;
                    }
                    else
                    {
                        flaga_odpowiedzi = false;
                        Thread.Sleep(20);
                    }
                }
            }
            catch
            {
                return false;
            }
            // Only the first reply byte is checked: 0x02 means the page was accepted.
            if (flaga_odpowiedzi && (Rx[0] == (byte)0x02)) return true;
            else return false;
        }

        /// <summary>
        /// Wyjście z bootloadera
        /// </summary>
        /// <returns>powodzenie operacji</returns>
        public Boolean wyjscie_z_bootloadera_ARM()
        {
            // Same polling pattern as the entry step, but with up to 10 rounds of 100 ms, stopping
            // at the first byte received.
            Byte[] Pakiet_resetu = { 0x01, 0x46, 0x46, 0x46, 0x46, 0x30, 0x32, 0x30, 0x33, 0x0d, 0x0a };
            Byte[] bufor = new byte[4096];
            Boolean flaga_odpowiedzi = false;

            for (int i = 0; i < 10; i++)
            {
                try
                {
                    Port_RS.Write(Pakiet_resetu, 0, Pakiet_resetu.Length);
                }
                catch
                {
                    return false;
                }
                
                System.Threading.Thread.Sleep(100);
                if (Port_RS.BytesToRead > 0)
                {
                    break;
                }
            }
            try
            {
                if (Port_RS.BytesToRead > 0)
                {
                    Port_RS.Read(bufor, 0, Port_RS.BytesToRead);
                    flaga_odpowiedzi = true;
                }
                else
                {
                    flaga_odpowiedzi = false;
                }
            }
            catch
            {
                return false;
            }
            // Accepts either the same six-byte header as wejscie_w_bootloader_ARM or the four
            // characters E, S, CR, LF.
            if (flaga_odpowiedzi && (bufor[0] == (byte)0x02) && (bufor[1] == (byte)0x30) && (bufor[2] == (byte)0x30) && (bufor[3] == (byte)0x46) && (bufor[4] == (byte)0x46) && (bufor[5] == (byte)0x30)) return true;
            if (flaga_odpowiedzi && (bufor[0] == (byte)'E') && (bufor[1] == (byte)'S') && (bufor[2] == (byte)'\r') && (bufor[3] == (byte)'\n') ) return true;
            else return false;
        }
        /// <summary>
        /// Lets the user close the port by hand; the button starts hidden.
        /// </summary>
        private void btnZamknij_Click(object sender, EventArgs e)
        {
            Zamknij_port();
        }

        /// <summary>
        /// Keeps the static port name in step with the selection.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            aktualny_port_RS = comboBox1.Text;
        }

        /// <summary>
        /// Choosing a file first probes the device over the port, so both the file filter and the
        /// reset type used later for programming depend on its answers.
        /// </summary>
        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            if (GUI.ChoseDevice.statDevice == Device.DeviceType.MW01)
            {
                
                // isold01 also stores the ISDYNAMIC result; a device it accepts is recorded as
                // hardware 0.
                if (isold01(ref bootver))
                {
                    hardver = 0;
                    // Versions in [2, 3) get their specific filter; 3.0 and the values -100 and 0
                    // that isold01 also accepts fall back to the generic binary filter.
                    if ((bootver >= 2.0f) && (bootver < 3.0f))
                    {
                        openFileDialog1.Filter = LangMng.GetValue("PlikiMW2.3");
                    }
                    else
                    {   
                        openFileDialog1.Filter = LangMng.GetValue("PlikiRAdBin");
                    }
                    if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        buttonEdit1.Text = openFileDialog1.FileName;
                    }
                }
                else
                {
                    // -1 means no probe got a usable answer, so a connection error is shown and no
                    // file dialog opens.
                    if (bootver < 0) MessageBox.Show(LangMng.GetValue("BladPolaczenia"));
                    else
                    {
                        // A positive version outside the old range is probed again by isnew01,
                        // which accepts [1, 2) as hardware 1; otherwise the click ends without a
                        // dialog.
                        if (isnew01(ref bootver))
                        {
                            hardver = 1;
                            if ((bootver >= 1.0f) && (bootver < 2.0f))
                            {
                                openFileDialog1.Filter = LangMng.GetValue("PlikiMW11");
                            }
                            else
                            {   
                                openFileDialog1.Filter = LangMng.GetValue("PlikiRAdBin");
                            }
                            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                buttonEdit1.Text = openFileDialog1.FileName;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the group box resize to the static event, with this control as sender.
        /// </summary>
        private void gbBoot_Resize(object sender, EventArgs e)
        {
            if (ZmianaRozmiaru != null)
            {
                ZmianaRozmiaru(this, null);
            }
        }

        /// <summary>
        /// Tries ver_boot01 first and falls back to ver_boot00 only if the first gives no valid
        /// reply; either way it returns true only for a version in [1, 2).
        /// </summary>
        public bool isnew01(ref float ver)
        {
            ver = 0.0f;
            if (ver_boot01(ref ver))
            {
                if ((ver >= 1.0f) && (ver < 2.0f)) return true;
                else return false;
            }
            if (ver_boot00(ref ver))
            {
                if ((ver >= 1.0f) && (ver < 2.0f)) return true;
                else return false;
            }
            return false;
        }
        /// <summary>
        /// Probes in order: ISDYNAMIC, then ver_boot01, then ver_boot00 if the first gives no valid
        /// reply, each opening and closing the port. Returns true for a version in [2, 3], for
        /// exactly -100 from ver_boot01, or for 0 from ver_boot00. A positive version outside that
        /// range stays in ver for isnew01; anything else becomes -1.
        /// </summary>
        public bool isold01(ref float ver)
        {
            ver = 0.0f;
            isdynamic = ISDYNAMIC();
            if (ver_boot01(ref ver))
            {
                if (((ver >= 2.0f) && (ver <= 3.0f))||(ver==-100)) return true;
                else
                {
                    if (ver > 0) return false;
                    ver = -1;
                    return false;
                }
            }
            else
            {
                if (ver_boot00(ref ver))
                {
                    if (((ver >= 2.0f) && (ver <= 3.0f)) || (ver==0)) return true;
                    else
                    {
                        if (ver > 0) return false;
                        ver = -1;
                        return false;
                    }
                }
                ver = -1;
                return false;
            }
        }
        /// <summary>
        /// Sends a version query, retrying up to 4 times 20 ms apart until bytes arrive, and checks
        /// fixed bytes of the reply. It then parses the text from byte 8 up to a tab or line feed
        /// as a float, e.g. "2.1" gives 2.1. It opens the port itself and closes it on every path.
        /// </summary>
        public bool ver_boot01(ref float ver)
        {
            byte[] Tx = { 0x06, 0x46, 0x46, 0x30, 0x09, 0x34, 0x38, 0x09, 0x33, 0x41, 0x0D, 0x0A };
            byte[] Rx = new byte[30];
            bool flaga_odpowiedzi = false;
            int ile_bajtow = 0;
            ver = 0.0f;
            if (!Open_port())
            {
                ver = -1;
                Zamknij_port();
                return false;
            }

            for (int i = 0; i < 4; i++)
            {
                ile_bajtow = 0;
                try
                {
                    Port_RS.Write(Tx, 0, Tx.Length);
                }
                catch
                {
                    Zamknij_port();
                    return false;
                }
                System.Threading.Thread.Sleep(20);
                if (Port_RS.BytesToRead > 0)
                {
                    break;
                }
            }
            
            try
            {
                if (Port_RS.BytesToRead > 0)
                {
                    ile_bajtow = Port_RS.BytesToRead;
                    Port_RS.Read(Rx, 0, Port_RS.BytesToRead);
                    flaga_odpowiedzi = true;
                }
                else
                {
                    flaga_odpowiedzi = false;
                }
            }
            catch
            {
                Zamknij_port();
                return false;
            }
            if(flaga_odpowiedzi && (Rx[0] == 0x07) && (Rx[3] == 0x30) && (Rx[4] == 0x09)&&(Rx[5] == 0x34)&&(Rx[6] == 0x38) && (ile_bajtow > 8))
            {
                int i = 0;
                Char[] buf_texstwersja_soft = new Char[ile_bajtow];
                // Copies characters until a tab, a line feed or the received length; the rest of
                // the char buffer stays '\0'.
                while ((Rx[8+i] != 0x09) && (Rx[8 + i] != 0x0a) && ((8 + i) < ile_bajtow))
                {
                    buf_texstwersja_soft[i] = Convert.ToChar(Rx[8 + i]);
                    i++;
                }
                string s_soft = new string(buf_texstwersja_soft);
                // The invariant culture makes '.' the decimal separator whatever the system
                // locale.
                ver = Convert.ToSingle(s_soft, CultureInfo.InvariantCulture);
                Zamknij_port();
                return true;
            }
            else
            {
                ver = 0.0f;
                Zamknij_port();
                return false; 
            }

        }
        /// <summary>
        /// Version query for the other reply format. With a valid header, 0x30 at byte 6 and more
        /// than 7 bytes, the four characters at bytes 7 to 10 give the version. A valid header with
        /// any other byte 6 returns true with ver left at 0, the value isold01 accepts.
        /// </summary>
        public bool ver_boot00(ref float ver)
        {
            byte[] Tx = { 0x01, 0x46, 0x46, 0x46, 0x46, 0x30, 0x33, 0x30, 0x32, 0x0D, 0x0A };
            byte[] Rx = new byte[30];
            bool flaga_odpowiedzi = false;
            int ile_bajtow = 0;
            ver = 0.0f;
            if (!Open_port())
            {
                ver = -1;
                Zamknij_port();
                return false;
            }

            for (int i = 0; i < 4; i++)
            {
                ile_bajtow = 0;
                try
                {
                    Port_RS.Write(Tx, 0, Tx.Length);
                }
                catch
                {
                    Zamknij_port();
                    return false;
                }
                
                System.Threading.Thread.Sleep(20);
                if (Port_RS.BytesToRead > 0)
                {
                    break;
                }
            }
            
            try
            {
                if (Port_RS.BytesToRead > 0)
                {
                    ile_bajtow = Port_RS.BytesToRead;
                    Port_RS.Read(Rx, 0, Port_RS.BytesToRead);
                    flaga_odpowiedzi = true;
                }
                else
                {
                    flaga_odpowiedzi = false;
                }
            }
            catch
            {
                // Unlike ver_boot01, a read failure here marks the version as -1.
                ver = -1;
                Zamknij_port();
                return false;
            }
            if (flaga_odpowiedzi && (Rx[0] == 0x02) && (Rx[3] == 0x46) && (Rx[4] == 0x46) && (Rx[5] == 0x30))
            {
                if (Rx[6] == 0x30)
                {
                    if (ile_bajtow > 7)
                    {
                        Char[] buf_texstwersja_soft = new Char[10];
                        Rx[ile_bajtow - 4] = 0;
                        for (int i = 0; i < 4; i++)
                        {
                            buf_texstwersja_soft[i] = Convert.ToChar(Rx[i + 7]);
                        }
                        string s_soft = new string(buf_texstwersja_soft);
                        ver = Convert.ToSingle(s_soft, CultureInfo.InvariantCulture);
                        Zamknij_port();
                        return true;
                    }
                }
                else
                {
                    Zamknij_port();
                    return true;
                }
            }
            Zamknij_port();
            return false;
        }

        /// <summary>
        /// Opens with Otworz_port, which shows its own error box, sends the reset four times 20 ms
        /// apart, and always closes the port at the end.
        /// </summary>
        public void reset_module()
        {
            byte[] Packet = { 0x06, 0x46, 0x46, 0x33, 0x09, 0x37, 0x09, 0x30, 0x32, 0x0D, 0x0A }; // RESET
            if (!Otworz_port())
            {
                Zamknij_port();
            }
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    Port_RS.Write(Packet, 0, Packet.Length);
                }
                catch
                {
                    Zamknij_port();
                }
                System.Threading.Thread.Sleep(20);
            }
            Zamknij_port();
            return;
        }
        /// <summary>
        /// Sends the reset four times 20 ms apart, ignoring write errors, and returns early only if
        /// the port cannot be opened. It leaves the port open, so programowanie_215R0910_ARM
        /// continues the bootloader exchange on it.
        /// </summary>
        public void reset_dyn_module()
        {
            byte[] Packet = { 0x06, 0x46, 0x46, 0x35, 0x30, 0x09, 0x34, 0x30, 0x32, 0x0D, 0x0A }; // RESET
            if (!Otworz_port())
            {
                Zamknij_port();
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    Port_RS.Write(Packet, 0, Packet.Length);
                }
                catch
                {
                }
                System.Threading.Thread.Sleep(20);
            }
            return;
        }
        /// <summary>
        /// Asks for the device status and classifies its identifier text. Returns 1 or 0 for the
        /// two recognised identifiers, and -1 when the port fails, no reply comes, the header does
        /// not match or the text is unknown. The port is closed on every path.
        /// </summary>
        public int ISDYNAMIC()
        {
            byte[] Tx = { 0x06, 0x46, 0x46, 0x30, 0x09, 0x30, 0x09, 0x30, 0x36, 0x0D, 0x0A }; // GET STATUS
            byte[] Rx = new byte[50];
            int flaga_odpowiedzi = 0;
            int ile_bajtow = 0;
            if (!Open_port())
            {
                Zamknij_port();
                return -1;
            }

            for (int i = 0; i < 4; i++)
            {
                ile_bajtow = 0;
                try
                {
                    Port_RS.Write(Tx, 0, Tx.Length);
                }
                catch
                {
                    Zamknij_port();
                    return -1;
                }
                System.Threading.Thread.Sleep(10);
                if (Port_RS.BytesToRead > 0)
                {
                    break;
                }
            }

            try
            {
                if (Port_RS.BytesToRead > 0)
                {
                    ile_bajtow = Port_RS.BytesToRead;
                    Port_RS.Read(Rx, 0, Port_RS.BytesToRead);
                    flaga_odpowiedzi = 1;
                }
                else
                {
                    flaga_odpowiedzi = 0;
                }
            }
            catch
            {
                Zamknij_port();
                return -1;
            }
            if ((flaga_odpowiedzi == 1) && (Rx[0] == 0x07) && (Rx[3] == 0x30) && (Rx[4] == 0x09) && (Rx[5] == 0x30) && (Rx[6] == 0x09) && (ile_bajtow > 8))
            {
                int i = 0;
                Char[] buf_texstwersja_soft = new Char[ile_bajtow];
                // Here the text starts at byte 7, one byte earlier than in ver_boot01, and runs to
                // a tab, a line feed or the received length.
                while ((Rx[7 + i] != 0x09) && (Rx[7 + i] != 0x0a) && ((7 + i) < ile_bajtow))
                {
                    buf_texstwersja_soft[i] = Convert.ToChar(Rx[7 + i]);
                    i++;
                }
                string s_soft = new string(buf_texstwersja_soft);
                Zamknij_port();
                // The longer identifier is tested first because it contains the shorter one; in
                // the reverse order, 1 could never be returned.
                if (s_soft.Contains("PRJ215 MW01D"))
                {
                    return 1;
                }
                else
                {
                    if (s_soft.Contains("PRJ215 MW01"))
                    {
                        return 0;
                    }
                }
            }
            else
            {
                Zamknij_port();
                return -1;
            }

            return -1;

        }

        /// <summary>
        /// Same query pattern with its own request; returns 1 when the reply matches the fixed
        /// leading bytes, otherwise -1. Only the failure paths close the port, so on success it
        /// stays open.
        /// </summary>
        public int IsAlibi()
        {
            byte[] Tx = { 0x06, 0x46, 0x46, 0x31, 0x31, 0x09, 0x30, 0x09, 0x35, 0x34, 0x0D, 0x0A }; // GET STATUS
            byte[] Rx = new byte[50];
            int flaga_odpowiedzi = 0;
            int ile_bajtow = 0;
            if (!Open_port())
            {
                Zamknij_port();
                return -1;
            }

            for (int i = 0; i < 4; i++)
            {
                try
                {
                    Port_RS.Write(Tx, 0, Tx.Length);
                }
                catch
                {
                    Zamknij_port();
                    return -1;
                }
                System.Threading.Thread.Sleep(20);
                if (Port_RS.BytesToRead > 0)
                {
                    break;
                }
            }

            try
            {
                if (Port_RS.BytesToRead > 0)
                {
                    ile_bajtow = Port_RS.BytesToRead;
                    Port_RS.Read(Rx, 0, Port_RS.BytesToRead);
                    flaga_odpowiedzi = 1;
                }
                else
                {
                    flaga_odpowiedzi = 0;
                }
            }
            catch
            {
                Zamknij_port();
                return -1;
            }
            if ((flaga_odpowiedzi == 1) && (Rx[0] == 0x07) && (Rx[3] == 0x31) && (Rx[4] == 0x31) && (Rx[5] == 0x09) && (Rx[6] == 0x30) && (Rx[7] == 0x39))
            {
                return 1;
            }
            else
            {
                Zamknij_port();
                return -1;
            }
        }

     }
}
