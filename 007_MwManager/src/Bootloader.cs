/*
 * A Windows Forms control that writes firmware to a connected device through its bootloader. The
 * user picks a file in a dialog, and the programming button reads the whole file into a shared
 * static buffer. The upload then runs synchronously on the UI thread: it switches the device into
 * bootloader mode according to its type, sends the buffer in 256-byte pages with per-page retries,
 * and finally tells the device to leave the bootloader. BootStart is raised before the upload and
 * BootCompleated after a successful one, and the static PROGRAMOWANIE_SOFTU flag is true while an
 * upload is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.Device;
using MwManager.GUI.Controls.AppControls;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.Utils;

namespace MwManager
{
    /// <summary>
    /// Kontrolka do wgrywania oprogramowania do urządzenia przez bootloader.
    /// </summary>
    public class  Bootloader :BaseParamControl
    {
        /// <summary>
        /// Wątek programowania.
        /// </summary>
        public Thread Watek_PROGRAMOWANIE;
        public bool Programuj_ENABLE;
        // <summary>
        // Tablica, do której zostaną wgrane dane.
        // </summary>
        public static byte[] tablica_danych = new byte[512000];
        /// <summary>
        /// Number of bytes to send. It bounds the page count and is the denominator of the progress
        /// percentage.
        /// </summary>
        public int rozmiar_danych=0;
        public static bool PROGRAMOWANIE_SOFTU = false;
        public System.IO.BinaryReader br;
        /// <summary>
        /// Bytes sent so far, counted in whole pages and capped at rozmiar_danych once the last
        /// page is sent.
        /// </summary>
        public int ilosc_danych_zaladowanych = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gbBootloader;
        private System.Windows.Forms.Label lblSciezka;
        private System.Windows.Forms.Button btnProgramuj;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private System.Windows.Forms.Timer tim_postep;
        private System.Windows.Forms.Label lblPostep;
        private System.Windows.Forms.ProgressBar progressBar1;

        public event EventHandler BootCompleated;
        public event EventHandler BootStart;

        /// <summary>
        /// Konstruktor klasy <see cref="Bootloader"/>.
        /// </summary>
        /// <param name="device">Urządzenie, które będzie programowane.</param>
        /// <param name="communication">Komunikacja z urządzeniem.</param>
        /// <param name="mode">Tryb podłączenia urządzenia.</param>
        public Bootloader(IDevice device, BaseMwCommunication communication, ConnectionModes mode)
            : base(device, communication, mode)
        {
            InitializeComponent();

            for (int i = 512000 - 1; i == 0; i--)
                tablica_danych[i] = 0;
            progressBar1.Value = 0;
            // Called after InitializeComponent so that the configured font replaces the fonts set
            // in the designer.
            SetFonts();
        }

        
        /// <summary>
        /// Ustawia czcionki.
        /// </summary>
        public void SetFonts()
        {
            gbBootloader.AppearanceCaption.Font = Configuration.MediumFont;
            lblPostep.Font = Configuration.MediumFont;
            lblSciezka.Font = Configuration.MediumFont;
            buttonEdit1.Properties.Appearance.Font = Configuration.MediumFont;
        }

        /// <summary>
        /// Zmiana języka w kontrolce.
        /// </summary>
        public  void ChangeLanguage()
        {
            base.ChangeLanguage();
            lblSciezka.Text = LangMng.GetValue("lblSciezka");
            btnProgramuj.Text = LangMng.GetValue("btnProgramuj");
            lblPostep.Text = LangMng.GetValue("lblPostep");
        }

        /// <summary>
        /// Wired to the editor's Click event in InitializeComponent. The chosen path is stored in
        /// the editor text, which odczytaj_plik later reads.
        /// </summary>
        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            openFileDialog1.Filter = LangMng.GetValue("PlikiRAdBin");
            openFileDialog1.FileName = string.Empty;
            // Later checks overwrite earlier ones. With BootVer 1.5 even an MW01D gets the
            // PlikiMW11 filter, and with BootVer 2.x any device gets PlikiMW2.3. Otherwise the
            // PlikiRAdBin filter stays.
            if (Device.DevType == DeviceType.MW01D)
            {
                openFileDialog1.Filter = LangMng.GetValue("PlikiMW2.3");
            }
            if (Device.BootVer >= 2 && Device.BootVer < 3)
            {
                openFileDialog1.Filter = LangMng.GetValue("PlikiMW2.3");
            }

            if (Device.BootVer >= 1 && Device.BootVer < 2)
            {
                openFileDialog1.Filter = LangMng.GetValue("PlikiMW11");
            }
            
            DialogResult dr=openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                buttonEdit1.Text = openFileDialog1.FileName;
            }
        }


        /// <summary>
        /// Blocks the UI thread until the upload ends. The progress controls are reset to 0%
        /// whichever way it ends.
        /// </summary>
        public void programowanie()
        {
            PROGRAMOWANIE_SOFTU = true;


            if (programowanie_215R0910_ARM())
            {
                MessageBox.Show(LangMng.GetValue("ProgramowanieOk"));
                BootCompleated.Invoke(this, null);
            }
            else
            {
                MessageBox.Show(LangMng.GetValue("ProgramowanieEr"));
            }
            
            PROGRAMOWANIE_SOFTU = false;
            progressBar1.Value = 0;
            lblPostep.Text = LangMng.GetValue("lblPostep") +"0%";
        }

        /// <summary>
        /// Loads the file named in buttonEdit1 in one read. Any exception, such as an empty or
        /// missing path, shows ZlaSciezka and returns false, and rozmiar_danych then stays 0.
        /// </summary>
        public bool odczytaj_plik()
        {
            rozmiar_danych = 0;

            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(buttonEdit1.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                br = new System.IO.BinaryReader(fs);
                // The length comes from FileInfo rather than from the stream, and is cast to int.
                rozmiar_danych = (int)new System.IO.FileInfo(buttonEdit1.Text).Length;
              
                tablica_danych = br.ReadBytes(rozmiar_danych);
                
            }
            
            catch (Exception)
            {
                MessageBox.Show(LangMng.GetValue("ZlaSciezka"));
                return false;
            }
            return true;
        }

        private void btnProgramuj_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the device when the file cannot be read, and BootStart is not
            // raised.
            if (odczytaj_plik())
            {
                BootStart.Invoke(this, null);
                programowanie();
            }
            Programuj_ENABLE = true;
        }

        public static void Watek_programowanie()
        {
        
        }



   

        /// <summary>
        /// Chooses how to enter bootloader mode from the device type: MW01 uses Bootloader(), and
        /// every other type uses BootloaderDyn(). The device is told to leave the bootloader only
        /// after the whole image has been sent.
        /// </summary>
        public bool programowanie_215R0910_ARM()
        {
            
            if (Device.DevType == DeviceType.MW01)
            {
                if (!Communication.Bootloader())
                {
                }
            }
            else//MW01D
            {
                Communication.BootloaderDyn(); // format danych dla procesora ARM - podwojny
            }
            
            if (!zaladuj_soft_ARM())
            {
 
                return false;
            }
            Communication.wyjscie_z_bootloadera_ARM();
            return true;

        }

        /// <summary>
        /// Sends pages 0 to ilosc_stron-1 in order and returns false as soon as one page keeps
        /// failing.
        /// </summary>
        public bool zaladuj_soft_ARM()
        {
            int zl_liczba_prob = 0;
        
            // For example, 1000 bytes gives 3+1 = 4 pages. An exact multiple such as 1024 also
            // gets one page more, 5.
            int ilosc_stron = (rozmiar_danych / 256) + 1;

            for (int i = 0; i < ilosc_stron; i++)
            {
               
                // The whole buffer and its length go with each call, so the page index selects the
                // data to send.
                if (Communication.wyslij_strone_ARM(i, ref tablica_danych, rozmiar_danych))
                {
                    zl_liczba_prob = 0;
                }
                else
                {
                    // The counter is checked before it is incremented, so one page is tried until
                    // its seventh consecutive failure.
                    if (zl_liczba_prob > 5) // jesli 5x z rzedu nie udalo sie zaladowac strony to wychodzimy
                    {
                        return false;
                    }


                    // Stepping i back cancels the for loop's i++, so the failed page is sent again
                    // next. From page 0, i becomes -1 for the same reason.
                    if (i > 0)
                    {
                        i--;
                    }
                    else
                    {
                        i = -1; // wzgledem for zostanie zmienione na 0
                    }
                    zl_liczba_prob++;
                }

                // Progress is only updated after a success, because after a failure i no longer
                // points at the page that was sent.
                if (zl_liczba_prob == 0)
                {

                    ilosc_danych_zaladowanych = (256 * i) + 256;
                    // With 1000 bytes, page 1 gives 512 bytes and 51%. The last page, 3, gives
                    // 1024, capped by Math.Min to 1000, which is 100%.
                    int wartosc = (int)(100* ((float)Math.Min(ilosc_danych_zaladowanych, rozmiar_danych) / (float)rozmiar_danych ));
                    lblPostep.Text = string.Format("{0}: {1}%", LangMng.GetValue("lblPostep"), wartosc);
                    
                    progressBar1.Value = wartosc;
                    if (ilosc_danych_zaladowanych > rozmiar_danych)
                    {
                        ilosc_danych_zaladowanych = rozmiar_danych;
                    }

                    // The UI thread is busy in this loop, so the control is repainted explicitly
                    // to show the new progress.
                    Refresh();
                }

            }
          
            return true;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer created in InitializeComponent, and it is disposed here
            // along with the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbBootloader = new DevExpress.XtraEditors.GroupControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblPostep = new System.Windows.Forms.Label();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSciezka = new System.Windows.Forms.Label();
            this.btnProgramuj = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tim_postep = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gbBootloader)).BeginInit();
            this.gbBootloader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBootloader
            // 
            this.gbBootloader.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.gbBootloader.Appearance.Options.UseFont = true;
            this.gbBootloader.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.gbBootloader.AppearanceCaption.Options.UseFont = true;
            this.gbBootloader.Controls.Add(this.progressBar1);
            this.gbBootloader.Controls.Add(this.lblPostep);
            this.gbBootloader.Controls.Add(this.buttonEdit1);
            this.gbBootloader.Controls.Add(this.lblSciezka);
            this.gbBootloader.Controls.Add(this.btnProgramuj);
            this.gbBootloader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBootloader.Location = new System.Drawing.Point(0, 0);
            this.gbBootloader.Name = "gbBootloader";
            this.gbBootloader.Size = new System.Drawing.Size(588, 217);
            this.gbBootloader.TabIndex = 0;
            this.gbBootloader.Text = "Bootloader";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(19, 187);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(107, 18);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 8;
            // 
            // lblPostep
            // 
            this.lblPostep.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblPostep.Location = new System.Drawing.Point(16, 165);
            this.lblPostep.Name = "lblPostep";
            this.lblPostep.Size = new System.Drawing.Size(190, 19);
            this.lblPostep.TabIndex = 7;
            this.lblPostep.Text = "Załadowano : 0% ";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(127, 73);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(420, 24);
            this.buttonEdit1.TabIndex = 6;
            this.buttonEdit1.Click += new System.EventHandler(this.buttonEdit1_EditValueChanged);
            // 
            // lblSciezka
            // 
            this.lblSciezka.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.lblSciezka.Location = new System.Drawing.Point(16, 74);
            this.lblSciezka.Name = "lblSciezka";
            this.lblSciezka.Size = new System.Drawing.Size(110, 20);
            this.lblSciezka.TabIndex = 2;
            this.lblSciezka.Text = "Ścieżka do pliku";
            // 
            // btnProgramuj
            // 
            this.btnProgramuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.btnProgramuj.Location = new System.Drawing.Point(19, 113);
            this.btnProgramuj.Name = "btnProgramuj";
            this.btnProgramuj.Size = new System.Drawing.Size(107, 33);
            this.btnProgramuj.TabIndex = 0;
            this.btnProgramuj.Text = "Wgraj program";
            this.btnProgramuj.UseVisualStyleBackColor = true;
            this.btnProgramuj.Click += new System.EventHandler(this.btnProgramuj_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tim_postep
            // 
            this.tim_postep.Enabled = true;
            // 
            // Bootloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBootloader);
            this.Name = "Bootloader";
            this.Size = new System.Drawing.Size(588, 268);
            this.Controls.SetChildIndex(this.gbBootloader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gbBootloader)).EndInit();
            this.gbBootloader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
