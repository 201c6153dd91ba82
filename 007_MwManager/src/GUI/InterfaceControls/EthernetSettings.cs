/*
 * Edits the IP address and TCP port of a connection and stores them as the IPAdress and TCPport
 * keys in the "Connection" section of an INI file. LoadSettings resets the fields to defaults and
 * then applies any non-empty stored values; it keeps the file, so later reloads (on Enter, from
 * the restore button or from the parameterless overload) read it again. In touch mode, clicking a
 * field records which field is being edited and raises PaintNumericKeyboard1, and the typed value
 * comes back through FormNew.refreshWindowInterface, whose handler writes it into the recorded
 * field. The Paint handlers restyle and resize the fields on each paint according to
 * PresetSettings.DOTYK.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using MwManager.Parameters;
using MwManager.Utils;
using MwManager.Manage;
using Interfaces = MwManager.GUI.Controls.InterfaceSettings;
using PresetSettings = MwManager.GUI.Controls.AppControls.Configuration;


namespace MwManager.GUI.InterfaceControls
{
    public partial class EthernetSettings : UserControl
    {
        #region zmienne

        /// <summary>
        /// Set only by LoadSettings(IniFile); while it is null, the reload paths only apply the
        /// defaults.
        /// </summary>
        IniFile SettingsFile;

        /// <summary>
        /// Holds "Port" or "TCP/IP" for the field waiting for keyboard input, and is emptied once a
        /// value is applied, so one refresh fills only the field that was last clicked.
        /// </summary>
        string wybraneOkno;

        /// <summary>
        /// Static, so it is shared by every instance; it is raised with the clicked editor as
        /// sender.
        /// </summary>
        public static event PaintEventHandler PaintNumericKeyboard1;

        #endregion

        #region Funkcje
    
        public EthernetSettings()
        {
            InitializeComponent();
            // Initialize subscribes this instance to the static refresh event, so it must run once
            // per instance.
            Initialize();
        }

        public void SetDefault()
        {
            this.teAddress.EditValue = "192.168.0.254";
            this.sePort.EditValue = 4001;
        }

        public void ChangeLanguage()
        {
            this.gUstPolaczenia.Text = LangMng.GetValue("UstEthernet");
            this.lblAddress.Text = LangMng.GetValue("Address");
            this.lblPort.Text = LangMng.GetValue("Port");
            this.sbPrzywroc.Text = LangMng.GetValue("sbPrzywroc");
        }

        /// <summary>
        /// Stores the editors' displayed text rather than parsed values, under the same keys that
        /// LoadSettings reads.
        /// </summary>
        public void SaveSettings(IniFile Settings)
        {          
            Settings.IniWriteValue("Connection", "IPAdress", this.teAddress.Text);
            Settings.IniWriteValue("Connection", "TCPport", this.sePort.Text);
        }

        public void LoadSettings(IniFile Settings)
        {
            SettingsFile = Settings;
            // Defaults go in first, so a missing or empty key keeps them: for example, an empty
            // TCPport leaves the port at 4001.
            this.SetDefault();
            // Any exception while reading is swallowed, which keeps the defaults and any value
            // already applied.
            try
            {
                string val = Settings.IniReadValue("Connection", "IPAdress");
                if (val != String.Empty)
                    this.teAddress.EditValue = val;
                val = Settings.IniReadValue("Connection", "TCPport");
                if (val != String.Empty)
                    this.sePort.EditValue = val;
            }
            catch{
                // nie trzeba nic wstawiañ
            }
        
        }

        public void LoadSettings()
        {
            this.SetDefault();
            if(SettingsFile != null)
            LoadSettings(SettingsFile);
        }

        /// <summary>
        /// Always returns true and leaves Error unchanged.
        /// </summary>
        public bool Check(ref string Error)
        {
            return true;
        }

        private void Initialize()
        {
            this.SetDefault();

            FormNew.refreshWindowInterface += Ethernet_Refresh;
            // The static event keeps a reference to its handler, so removing it on Dispose stops a
            // disposed control from being refreshed.
            this.Disposed += delegate { FormNew.refreshWindowInterface -= Ethernet_Refresh; };
        }

        private EthernetParam GetParameters()
        {
            EthernetParam Params = new EthernetParam();
            Params.address = this.teAddress.EditValue.ToString();            
            // The port is parsed from the displayed text, and int.Parse throws a FormatException
            // on empty or non-numeric text.
            Params.Port = int.Parse(this.sePort.Text);
           
                return Params;
        }

        #endregion


        private void sbPrzywroc_Click(object sender, EventArgs e)
        {
            this.SetDefault();
            // When a file is attached, stored non-empty values replace the defaults just set.
            if (SettingsFile != null)
                LoadSettings(SettingsFile);
            
        }

        private void sePort_Click(object sender, EventArgs e)
        {
            wybraneOkno = "Port";

            // This static field holds the label of the field that was clicked last, across all
            // instances.
            windowName = this.lblPort.Text;

            if (PresetSettings.DOTYK)
            if (PaintNumericKeyboard1 != null)
            PaintNumericKeyboard1(this.sePort, null);
        }

        private void sePort_Refresh(object sender, System.EventArgs e)
        {
            // A sender whose text is "Exit" means the keyboard closed without a value, so the
            // field is left unchanged.
            if (wybraneOkno == "Port" & sender.ToString() != "Exit")
            {
                this.sePort.EditValue = sender.ToString();
                wybraneOkno = String.Empty;
            }
        }

        private void cmbAdress_Refresh(object sender, System.EventArgs e)
        {
            if (wybraneOkno == "TCP/IP" & sender.ToString() != "Exit")
            {
                this.teAddress.EditValue = sender.ToString();
                wybraneOkno = String.Empty;
            }
        }

        private void Ethernet_Refresh(object sender, EventArgs e)
        {
            // Both helpers are called, but only the one whose marker matches wybraneOkno writes a
            // value.
            if (Interfaces.wybranyInterfejs == "TCP/IP")
            {
                cmbAdress_Refresh(sender, null);
                sePort_Refresh(sender, null);
            }


        }

        private void teAddress_Properties_Click(object sender, EventArgs e)
        {
            // With newKeyboard on, wybraneOkno is not set, so Ethernet_Refresh never writes into
            // the address field.
            if (!PresetSettings.newKeyboard && PresetSettings.DOTYK)
            {
                wybraneOkno = "TCP/IP";

                windowName = this.lblAddress.Text;

                if (PaintNumericKeyboard1 != null)
                    PaintNumericKeyboard1(this.teAddress, null);
            }
            if (PresetSettings.newKeyboard) PresetSettings.useKeyboard();
        }

        #region Funkcje rysuj¹ce
               
        /// <summary>
        /// Because this runs on every paint, the style follows the current value of DOTYK and needs
        /// no separate switch.
        /// </summary>
        private void sePort_Paint(object sender, PaintEventArgs e)
        {
            if (PresetSettings.DOTYK)
            {
                this.sePort.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.sePort.Properties.AutoHeight = false;
                this.sePort.Size = new System.Drawing.Size(181, 40);
                this.sePort.IsTouch = true;
                this.sePort.Font = PresetSettings.BoldBigFont;
                this.sePort.Properties.SpinStyle = SpinStyles.Vertical;
            }
            else
            {
                this.sePort.LookAndFeel.SetSkinStyle("Caramel");
                this.sePort.Properties.AutoHeight = true;
                this.sePort.IsTouch = false;
                this.sePort.Properties.SpinStyle = SpinStyles.Horizontal;
                this.sePort.Width = 106;
                this.sePort.Font = PresetSettings.MediumFont;
            }
        }

        private void teAddress_Paint(object sender, PaintEventArgs e)
        {
            if (PresetSettings.DOTYK)
            {
                this.teAddress.Properties.AutoHeight = false;
                this.teAddress.Size = new System.Drawing.Size(181, 45);
                this.teAddress.Font = PresetSettings.BoldBigFont;
            }
            else
            {
                this.teAddress.Size = new System.Drawing.Size(181, 27);
                this.teAddress.Properties.AutoHeight = true;
                this.teAddress.Font = PresetSettings.MediumFont;
            }
        }

        private void gUstPolaczenia_Paint(object sender, PaintEventArgs e)
        {
            if (PresetSettings.DOTYK)
            {
                this.gUstPolaczenia.AppearanceCaption.Font = PresetSettings.BigFont;
                this.lblAddress.Font = PresetSettings.BigFont;
                this.lblPort.Font = PresetSettings.BigFont;
            }
            else
            if (!PresetSettings.DOTYK)
            {
                this.gUstPolaczenia.AppearanceCaption.Font = PresetSettings.MediumFont;
                this.lblAddress.Font = PresetSettings.MediumFont;
                this.lblPort.Font = PresetSettings.MediumFont;
            }  
        }
     

        #endregion

        /// <summary>
        /// Each time focus enters the control, values are reloaded from the file, which replaces
        /// edits that were not saved.
        /// </summary>
        public void EthernetSettings_Enter(object sender, EventArgs e)
        {
            if (SettingsFile != null)
                LoadSettings(SettingsFile);
        }
    }
}    
