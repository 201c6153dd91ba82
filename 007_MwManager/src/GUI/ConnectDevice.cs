/*
 * Lets the user pick a device type and interface settings, stores that choice in an INI file next
 * to the executable, and turns the large bottom button into a connect/disconnect toggle. Clicking
 * it raises TryConnect or Disconnect. statusConnect becomes true only through statusConnectionSet,
 * so after raising TryConnect the control re-reads the flag to learn whether a handler reported
 * success. Only then does it lock the device buttons and raise DotykIkonyStart. buttonPaint
 * reskins the button green or red from the same flag, and setImage draws a device picture and a
 * cable strip into the bottom bar. Layout switches between a touch geometry and the designer
 * geometry according to Configuration.DOTYK, and is re-applied on resize and when
 * gConnectDevice_Enter sees that the flag has changed.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Drawing;

using MwManager.Utils;
using MwManager.Manage;
using MwManager.Device;
using MwManager.Forms;
using MwManager.Parameters;
using MwManager.Properties;
using MwManager.GUI.Controls;
using MwManager.GUI.Controls.AppControls;

using DevExpress.XtraEditors;

namespace MwManager.GUI
{
    //---------------------------------------------------------
    public partial class ConnectDevice : UserControl
    {
        //---------------------------------------------------------
        IniFile ConnectDeviceSettings = new IniFile(Application.StartupPath +"\\" + "ConDevSet" + ".ini");

        /// <summary>
        /// Holds the DOTYK value the layout was last built for. It starts false, so the first
        /// gConnectDevice_Enter with DOTYK off keeps the designer layout without rebuilding it.
        /// </summary>
        bool newState;
        /// <summary>
        /// True only after statusConnectionSet(true). It decides whether the main button connects
        /// or disconnects, and picks the colours in buttonPaint and the cable image in setImage.
        /// </summary>
        bool statusConnect = false;
        /// <summary>
        /// Assigned only in LoadSettings, and only for the saved value "MW04".
        /// </summary>
        Bitmap deviceImage = null;

        /// <summary>
        /// Raw DevType string read from the INI file by LoadSettings.
        /// </summary>
        string Dev;
        /// <summary>
        /// Both panels are created empty in the constructor and are sized and added to
        /// panelControl2 only when setImage runs.
        /// </summary>
        PanelControl devicePanel;
        PanelControl devicePanelCable;
        //---------------------------------------------------------
        /// <summary>
        ///     ustawienia polaczenia z urzadzeniem
        /// </summary>
        public ConnectDevice()
        {
            // InitializeComponent must run first because every later step uses choseDevice1 or
            // interfaceSettings1, which it creates.
            InitializeComponent();
            devicePanel = new PanelControl();
            devicePanelCable = new PanelControl();
            // The interface list is built for the designer's default selection (MW01).
            // LoadSettings, called next, may change choseDevice1.SelectedDevice afterwards.
            UpdateInterfaceList(choseDevice1.SelectedDevice);
            LoadSettings();
        }
        //---------------------------------------------------------
        /// <summary>
        /// zdarzenie sygnalizuje podjecie proby polaczenia z urzadzeniem
        /// </summary>
        public event EventHandler TryConnect;
        //---------------------------------------------------------
        /// <summary>
        /// zdarzenie sygnalizujace odlaczenie od urzadzenia
        /// </summary>
        public event EventHandler Disconnect;
        //---------------------------------------------------------
        /// <summary>
        /// zdarzenie sygnalizuje uruchomienie dotyku
        /// </summary>
        public event EventHandler DotykIkonyStart;
        //---------------------------------------------------------
        /// <summary>
        /// zdarzenie sygnalizuje zmiane rozmiaru
        /// </summary>
        public event EventHandler ZmianaRozmiaru;
        //---------------------------------------------------------
        /// <summary>
        /// zmienne okreslające ustawienia interfejsu
        /// </summary>
        public BaseCommunicationParam Params
        {
            get
            {
                // Passes straight through to interfaceSettings1, so reads and writes always
                // reflect that control's current state.
                return this.interfaceSettings1.Parameters;
            }
            set
            {
                this.interfaceSettings1.Parameters = value;
            }
        }
        //---------------------------------------------------------
        /// <summary>
        /// typ wybranego urzadzania do wyswietlania w komunikatach
        /// </summary>
        public InterfaceEnum InterfaceType
        {
            get
            {
                return this.interfaceSettings1.InterfaceType;
            }
        }
        //---------------------------------------------------------
        /// <summary>
        /// wybrane urzadzenie
        /// </summary>
        public DeviceType ChosenDevice
        {
            get
            {
                return this.choseDevice1.SelectedDevice;
            }
        }
        //---------------------------------------------------------
        /// <summary>
        /// zmiana jezyka
        /// </summary>
        public void ChangeLanguage()
        {
            // Each caption is looked up by its control name, except buttonExit, which uses the
            // "Exit" key. The sbPolacz text set here is overwritten by the next buttonPaint
            // according to statusConnect.
            gUstawieniaPol.Text = LangMng.GetValue("gUstawieniaPol");
            gWyborUrzadzenia.Text = LangMng.GetValue("gWyborUrzadzenia");
            sbPolacz.Text = LangMng.GetValue("sbPolacz");
            sbRozlacz.Text = LangMng.GetValue("sbRozlacz");
            sbReconnect.Text = LangMng.GetValue("sbReconnect");
            buttonExit.Text = LangMng.GetValue("Exit");
            interfaceSettings1.ChangeLanguage();
        }
        //---------------------------------------------------------
        /// <summary>
        /// zapisuje ustawienia
        /// </summary>
        public void SaveSettings()
        {
            // Any exception from writing the INI file is swallowed, so a failed save leaves the
            // file partly written or unchanged without telling the caller.
            try
            {
                string devName = this.choseDevice1.SelectedDevice.ToString();
                // Stores the enum name, such as "MW01", which LoadSettings matches back in its
                // switch.
                ConnectDeviceSettings.IniWriteValue("Connection", "DevType", devName);
                // interfaceSettings1 writes its own keys into the same INI file.
                interfaceSettings1.SaveSettings(ConnectDeviceSettings);
            }
            catch { }
        }
        //---------------------------------------------------------
        /// <summary>
        ///     wczytuje ustawienia 
        /// </summary>
        public void LoadSettings()
        {
            // If the DevType key yields an empty string, the designer's MW01 selection and
            // interfaceSettings1's defaults stay in place.
            Dev = ConnectDeviceSettings.IniReadValue("Connection", "DevType");

            if (Dev != string.Empty)
            {
                // "MW01" and "MW04" map to their own types, "MW04M" also selects MW04 but leaves
                // deviceImage unset, and any other value, such as "UNSET", selects
                // DeviceType.UNSET.
                switch (Dev)
                {
                    case "MW01":
                        choseDevice1.SelectedDevice = DeviceType.MW01;
                        break;
                    case "MW04":
                        deviceImage = Resources.ModulWagowyMW04;
                        choseDevice1.SelectedDevice = DeviceType.MW04;
                        break;
                    case "MW04M":
                        choseDevice1.SelectedDevice = DeviceType.MW04;
                        break;
                    default:
                        choseDevice1.SelectedDevice = DeviceType.UNSET;
                        break;
                }

                // Runs for any non-empty DevType, including unrecognised ones.
                interfaceSettings1.LoadSettings(ConnectDeviceSettings);
            }
        }
        //---------------------------------------------------------
        /// <summary>
        /// sprawdza poprawnosc wpisanych danych przez uzytkownika
        /// </summary>
        public bool Check()
        {
            string mess = string.Empty;

            // PUE5v2_Device.restart is a static flag consumed here. It is cleared before
            // ShowInterface, so a single restart re-shows the interface only once.
            if (PUE5v2_Device.restart)
            {
                PUE5v2_Device.restart = false;
                interfaceSettings1.ShowInterface();
            }
            // On failure, interfaceSettings1.Check fills mess with a language key, which is
            // translated below rather than shown raw.
            if (interfaceSettings1.Check(ref mess))
            {
                return true;
            }

            MessBoxDlg.Show(
                            LangMng.GetValue(mess),
                            LangMng.GetValue("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            // A failed check also clears the connected flag, so the next buttonPaint shows the red
            // "connect" state.
            statusConnect = false;
            return false;
        }
        //---------------------------------------------------------
        private void UpdateInterfaceList(DeviceType type)
        {
            // MW01 and MW04 get the same four interfaces. Any other type, UNSET included, gets a
            // single empty entry.
            switch (type)
            {
                case DeviceType.MW01:
                    interfaceSettings1.InterfaceList = new string[]
                    {
                        "RS 232",
                        "TCP/IP",
                        "RS 485",
                        "Offline"
                    };
                    break;
                case DeviceType.MW04:
                    interfaceSettings1.InterfaceList = new string[]
                    {
                        "RS 232",
                        "TCP/IP",
                        "RS 485",
                        "Offline"
                    };
                    break;
                default:
                    interfaceSettings1.InterfaceList = new string[]
                    {
                        ""
                    };
                    break;
            }


        }

        #region Events
        //---------------------------------------------------------
        /// <summary>
        ///     zdarzenie podjecia proby polaczenia z urzadzeniem
        /// </summary>
        void OnTryConnect(EventArgs e)
        {
            // Subscribers run synchronously. Each can call statusConnectionSet before
            // simpleButton1_Click re-reads statusConnect.
            if (TryConnect != null)
                TryConnect(this, e);
        }
        //---------------------------------------------------------
        /// <summary>
        ///     zdarzenie odlaczenia od urzadzenia
        /// </summary>
        void OnDisconnect(EventArgs e)
        {
            // The device buttons are touched only when a Disconnect subscriber exists. After the
            // handlers run, only the focused device button stays enabled.
            if (Disconnect != null)
            {
                Disconnect(this, e);


                foreach (CheckButton c1 in choseDevice1.panelDevices.Controls)
                {
                    if (c1.Focused)
                        c1.Enabled = true;
                    else
                        c1.Enabled = false;
                }
            }
        }
        //---------------------------------------------------------
        /// <summary>
        ///     zdarzenie kliknietego przycisku interfejsu
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // When connected, the click disconnects. The loop below re-enables every device
            // button, overriding the focused-only state that OnDisconnect just set.
            if (statusConnect) // rozlaczenie
            {
                OnDisconnect(EventArgs.Empty);
                this.statusConnect = false;

                foreach (CheckButton c1 in choseDevice1.panelDevices.Controls)
                {
                    c1.Enabled = true;
                }
            }
            else // polaczenie
            {
                // statusConnect is read again after the event. It is true here only if a handler
                // called statusConnectionSet(true).
                OnTryConnect(EventArgs.Empty);
                if (statusConnect)
                {
                    if (DotykIkonyStart != null)
                        DotykIkonyStart(this, null);
                    // Only the checked device button stays enabled, so the user cannot switch
                    // device type while connected.
                    foreach (CheckButton c1 in choseDevice1.panelDevices.Controls)
                    {
                        if (c1.Checked)
                            c1.Enabled = true;
                        else
                            c1.Enabled = false;
                    }
                }
            } 
            // Runs after both branches so the button colour and caption follow the new value of
            // statusConnect.
            buttonPaint();
        }
        //---------------------------------------------------------
        /// <summary>
        ///     zdarzenie kliknietego przycisku interfejsu
        /// </summary>
        private void sbRozlacz_Click(object sender, EventArgs e)
        {
            // Raises Disconnect only. statusConnect and the button skin stay as they are until
            // statusConnectionSet and buttonPaint are called.
            OnDisconnect(EventArgs.Empty);
        }
        //---------------------------------------------------------
        /// <summary>
        ///     zdarzenie kliknietego przycisku interfejsu
        /// </summary>
        private void sbReconnect_Click(object sender, EventArgs e)
        {
            // Disconnects and then reconnects in one step without consulting statusConnect. Both
            // follow-up events are raised with null arguments, even if the reconnect did not
            // succeed.
            OnDisconnect(EventArgs.Empty);
            OnTryConnect(EventArgs.Empty);
            if (DotykIkonyStart != null)
                DotykIkonyStart(this, null);
            if (ZmianaRozmiaru != null)
                ZmianaRozmiaru(this, null);
        }
        #endregion--------------------------------------------------------------
        //---------------------------------------------------------
        /// <summary>
        /// set groupType function
        /// </summary>
        void set_gWyborUrzadzenia() 
        {
            // In touch mode the group takes 95% of gUstawieniaPol's width. For example, 655 × 95 /
            // 100 = 622 with integer division, and the height is 197. Otherwise it returns to the
            // designer's 615×140.
            gWyborUrzadzenia.SuspendLayout();
            if (Configuration.DOTYK)
            {
                gWyborUrzadzenia.AppearanceCaption.Font = Configuration.BigFont;
                gWyborUrzadzenia.Size = new Size(gUstawieniaPol.Width * 95 / 100, 197);
                                
            }
            else
            {
                gWyborUrzadzenia.AppearanceCaption.Font = Configuration.MediumFont;
                gWyborUrzadzenia.Size = new Size(615, 140);
            }
            gWyborUrzadzenia.ResumeLayout();
        }
        //---------------------------------------------------------
        /// <summary>
        /// set groupType function
        /// </summary>
        void set_choseDevice1()
        {
            choseDevice1.SuspendLayout();

            if (Configuration.DOTYK)
            {
                // Left is computed from choseDevice1's old width, before the resize on the next
                // line. With a group width of 622 and the old width of 578, Left is 22, and the
                // new width then becomes 590.
                choseDevice1.Left = (gWyborUrzadzenia.Width - choseDevice1.Width) / 2;
                choseDevice1.Size = new Size((gWyborUrzadzenia.Width) * 95 / 100, 127);


                // Places the selector just below the group caption by adding the caption font
                // height to the group's Top.
                choseDevice1.Top = gWyborUrzadzenia.Top + gWyborUrzadzenia.AppearanceCaption.FontHeight;
                              
            }
            else
            {
                choseDevice1.Height = 92;
                // Keeps the designer's 37-pixel difference. A 615-wide group gives 578, the width
                // set in InitializeComponent.
                choseDevice1.Width = gWyborUrzadzenia.Width - 50 + 13;
                choseDevice1.Left = 17;
                choseDevice1.Top = 35;
            }

            choseDevice1.ResumeLayout();
        }
        //---------------------------------------------------------
        /// <summary>
        /// set groupType function
        /// </summary>
        public void set_gUstawieniaPol()
        {
            // Sets the outer caption font first. The group must be resized before choseDevice1 and
            // interfaceSettings1, because both read gWyborUrzadzenia's size or position.
            if (Configuration.DOTYK)
            {
                gUstawieniaPol.AppearanceCaption.Font = Configuration.BoldBigFont;
            }
            else
            {
                gUstawieniaPol.AppearanceCaption.Font = Configuration.MediumFont;
            }
            set_gWyborUrzadzenia();
            set_choseDevice1();
            set_interfaceSettings1();

        }
        //---------------------------------------------------------
        /// <summary>
        /// set interfaceSettings function
        /// </summary>
        void set_interfaceSettings1()
        {
            interfaceSettings1.SuspendLayout();

            if (Configuration.DOTYK)
            {
                // Stacks the settings 10 px under the device group. For example, 30 + 197 + 10 =
                // 237 in touch mode, with a height of half the outer group: 429 × 50 / 100 = 214.
                interfaceSettings1.Top = gWyborUrzadzenia.Top + gWyborUrzadzenia.Height + 10;
                interfaceSettings1.Size = new Size(gUstawieniaPol.Width * 95 / 100, (gUstawieniaPol.Height * 50 / 100));
            }
            else
            {
                // Restores the exact designer bounds, (20,178) and 615×245.
                interfaceSettings1.Location = new Point(20, 178);
                interfaceSettings1.Size = new Size(615, 178 + 67);
            }

            interfaceSettings1.ResumeLayout();
        }
        //---------------------------------------------------------
        /// <summary>
        /// set panel2 Size
        /// </summary>
        void set_panel2Size()
        {
            // Every child of the bar is resized, including devicePanel and devicePanelCable once
            // setImage has added them: 57 px in a 61 px bar for touch, 40 px in a 51 px bar
            // otherwise.
            if (Configuration.DOTYK)
            {
                panelControl2.Height = 61;
                foreach (Control c in panelControl2.Controls)
                {
                    c.Height = 57;
                }
            }
            else
            {
                panelControl2.Height = 51;
                foreach (Control c in panelControl2.Controls)
                {
                    c.Height = 40;
                }
            }
        }
        //---------------------------------------------------------
        /// <summary>
        /// refresh tool after enter here
        /// </summary>
        public void gConnectDevice_Enter()
        {
            // The full relayout runs only when DOTYK differs from the value recorded last time.
            // newState is updated after the group layout is applied.
            if (Configuration.DOTYK != newState)
            {
                set_gUstawieniaPol();
                newState = Configuration.DOTYK;
                set_panel2Size();
                interfaceSettings1.gUstPol_Enter();

            }
            // Repainted on every call, even when the layout is unchanged, so the button matches
            // the current connection state.
            buttonPaint();
        }//---------------------------------------------------------
        /// <summary>
        /// paint buttons
        /// </summary>
        public void buttonPaint()
        {
            // Each branch first applies a named skin style, then edits that skin's button element
            // (image, image count, margins), then re-applies the style by name so the button picks
            // up the edits.
            SkinElement se;
            if (statusConnect)
            {
                #region green

                sbPolacz.LookAndFeel.SetSkinStyle("MySkin_Lilian1");
                sbPolacz.LookAndFeel.UseDefaultLookAndFeel = false;
                // While connected, sbPolacz shows the sbRozlacz caption, because its next click
                // disconnects.
                sbPolacz.Text = LangMng.GetValue("sbRozlacz");
                Skin skin3 = CommonSkins.GetSkin(sbPolacz.LookAndFeel);
                se = skin3[CommonSkins.SkinButton];
                se.Image.Image = Resources.Green;
                se.Image.ImageCount = 1;
                se.ContentMargins.Bottom = 5;
                se.ContentMargins.Top = 5;
                se.ContentMargins.Left = 7;
                se.ContentMargins.Right = 7;
                sbPolacz.LookAndFeel.SetSkinStyle(skin3.Name);

                buttonExit.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                buttonExit.LookAndFeel.UseDefaultLookAndFeel = false;
                buttonExit.Font = Configuration.BoldBigFont;

                #endregion
            }
            else
            {
                #region red
                sbPolacz.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
                sbPolacz.LookAndFeel.UseDefaultLookAndFeel = false;
                sbPolacz.Text = LangMng.GetValue("sbPolacz");
                Skin skin = CommonSkins.GetSkin(sbPolacz.LookAndFeel);
                se = skin[CommonSkins.SkinButton];
                se.Image.Image = Resources.Red;
                se.Image.ImageCount = 1;
                se.ContentMargins.Bottom = 5;
                se.ContentMargins.Top = 5;
                se.ContentMargins.Left = 7;
                se.ContentMargins.Right = 7;
                sbPolacz.LookAndFeel.SetSkinStyle(skin.Name);
                buttonExit.Font = Configuration.BoldBigFont;

                // The exit button is reskinned white only outside touch mode. In touch mode it
                // keeps whatever skin it already has.
                if (!Configuration.DOTYK)
                {
                    buttonExit.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
                    buttonExit.LookAndFeel.UseDefaultLookAndFeel = false;
                    Skin skin2 = CommonSkins.GetSkin(buttonExit.LookAndFeel);
                    se = skin2[CommonSkins.SkinButton];
                    se.Image.Image = Resources.White;
                    se.Image.ImageCount = 1;
                    se.ContentMargins.All = 0;
                }

                #endregion
            }
        }
        //---------------------------------------------------------
        void gUstawieniaPol_Resize(object sender, EventArgs e)
        {
            // The designer wires this to choseDevice1's Resize. It therefore re-checks the DOTYK
            // layout whenever the device selector changes size.
            gConnectDevice_Enter();

        }
        //---------------------------------------------------------
        /// <summary>
        /// change status of connection
        /// </summary>
        public void statusConnectionSet(bool status)
        {
            // Only stores the flag. The visible state changes on the next buttonPaint or setImage
            // call.
            this.statusConnect = status;
        }
        //---------------------------------------------------------
        /// <summary>
        ///     zdarzenie odswiezenia komunikacji
        /// </summary>
        public void setImage()
        {

            devicePanel.Visible = false;
            // The device picture is 150 px wide and as tall as the bottom bar.
            this.devicePanel.Size = new System.Drawing.Size(150, panelControl2.Height);
            // The formula reduces to sbPolacz.Left − 150. With the designer's sbPolacz.Left of
            // 490, the cable strip is 340 px wide, filling the gap between the device picture and
            // the connect button.
            this.devicePanelCable.Size = new System.Drawing.Size(panelControl2.Width - this.devicePanel.Width - sbPolacz.Width
                        - (panelControl2.Width - (sbPolacz.Left + sbPolacz.Width)), panelControl2.Height);
            
            if (choseDevice1.SelectedDevice != DeviceType.UNSET)
            {
#pragma warning disable CS0219 // Variable 'imageMW04' is assigned but its value is never used
                Image imageMW04 = Resources.ModulWagowyMW04;
#pragma warning restore CS0219 // Variable 'imageMW04' is assigned but its value is never used
                // Every selected type other than MW04 and UNSET shows the MW01 picture. The width
                // check keeps the scaling below from building a bitmap with zero width.
                if (choseDevice1.SelectedDevice != DeviceType.MW04 && this.devicePanel.Width != 0)
                {
                    Image imageMW01 = Resources.ModulWagowyMW01;
                    this.devicePanel.ContentImage = imageMW01;
                    // This bitmap only supplies the target size, 90% of the panel. A 150×51 panel
                    // gives 135×45, and the picture is rescaled to that size on the next line.
                    Bitmap imgMW01 = new Bitmap(this.devicePanel.Width * 90 / 100, this.devicePanel.Height * 90 / 100);

                    this.devicePanel.ContentImage = new Bitmap(this.devicePanel.ContentImage, imgMW01.Width, imgMW01.Height);
                }
                else if(this.devicePanel.Width != 0)
                {
                    Image imageMW04new = Resources.ModulWagowyMW04;
                    this.devicePanel.ContentImage = imageMW04new;
                    Bitmap imgMW042 = new Bitmap(this.devicePanel.Width * 90 / 100, this.devicePanel.Height * 90 / 100);

                    this.devicePanel.ContentImage = new Bitmap(this.devicePanel.ContentImage, imgMW042.Width, imgMW042.Height);
                }
            }

            this.devicePanel.Location = this.sbRozlacz.Location;
            // buttonExit sits 10 px from the left and is centred vertically. A 51 px bar and a 42
            // px button give 25 − 21 = 4.
            this.buttonExit.Left = 10;
            this.buttonExit.Top = this.panelControl2.Height / 2 - buttonExit.Height/2;
            this.devicePanel.Top = 0;
            // The device picture starts 10 px after the exit button. The cable Left is set to the
            // device panel's width, not to its right edge.
            this.devicePanel.Left = this.buttonExit.Width+10;
            this.devicePanelCable.Left = this.devicePanel.Width; 
            // A connected state draws Cable and any other state draws Cable2, each stretched to
            // the strip width and 5 px tall.
            if (statusConnect  && this.devicePanelCable.Width != 0)
            {
                this.devicePanelCable.ContentImage = new Bitmap(Resources.Cable, this.devicePanelCable.Width, 5);
            }
            else if(this.devicePanelCable.Width != 0)
            {
                this.devicePanelCable.ContentImage = new Bitmap(Resources.Cable2, this.devicePanelCable.Width, 5);
            }
            this.devicePanelCable.Top = 0;


            this.panelControl2.Controls.Add(this.devicePanel);
            this.panelControl2.Controls.Add(this.devicePanelCable);
            this.devicePanel.Refresh();
            // The panel was hidden at the start of the method and is shown again only after it has
            // been rebuilt and refreshed.
            this.devicePanel.Visible = true;
        }

        #region resizeEvent

        private void ConnectDevice_Resize(object sender, EventArgs e)
        {
            // Unlike gConnectDevice_Enter, a resize rebuilds the layout unconditionally, whether
            // or not DOTYK changed.
            set_gUstawieniaPol();
            set_panel2Size();
            // Centres the selector in its group. For example, 622 / 2 − 590 / 2 = 311 − 295 = 16.
            choseDevice1.Left = gWyborUrzadzenia.Width / 2 - choseDevice1.Width / 2;
        }


        #endregion

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Cancel;

            // The initial Cancel is replaced by the dialog result. Only an explicit Yes exits the
            // application, and any other answer leaves it running.
            result = MessBoxDlg.Show(
                LangMng.GetValue("CloseApp"),
                LangMng.GetValue("Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question
                );

            if (DialogResult.Yes == result)
                Application.Exit();
        }
    }

    //---------------------------------------------------------
}
