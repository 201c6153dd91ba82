/*
 * Main window that lets the user choose a device type and a link (RS232, TCP, RS485 or offline),
 * connect, and then hand the workspace panel and navigation bar to a device object.
 * connectDevice1_TryConnect retries ConnectDevice, which builds the transport and the device,
 * links to it, initialises it and binds the weight display. A broken link reaches
 * device_ConnectionBroke, which either asks the user what to do or reconnects at once when the
 * restart or reinitcom flags are set. Form1_SizeChanged re-applies icons, fonts and skins for
 * DOTYK and normal modes, and two touch overlays are guarded by flags that block a second copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using MwManager.Device;
using MwManager.Forms;
using MwManager.Interface;
using MwManager.GUI.InterfaceControls;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Properties;
using MwManager.Utils;
using MwManager.Weight;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using MwManager.GUI.Forms.Controls;
using MwManager.MwControls;
using MwManager.GUI.Controls.MwControls;
using MwManager.GUI.Controls;
using DevExpress.XtraEditors;
using MwManager.GUI.Controls.AppControls;

namespace MwManager.GUI
{
    public partial class FormNew : Form
    {
        /// <summary>
        /// Static event raised with null event args after either touch overlay closes, whether or
        /// not an overlay was open, so subscribers can repaint themselves.
        /// </summary>
        public static event EventHandler refreshWindowInterface;
        /// <summary>
        /// Connected device; null while disconnected. ConnectDevice sets it and ReleaseDevice
        /// clears it, which is why nearly every handler tests it for null first.
        /// </summary>
        IDevice device;

        private LangMng LangMgr;
        private Config<AppSettings> Config;
        /// <summary>
        /// Connection-lost dialog, created on the first broken link and reused for every later one;
        /// ChangeLanguage updates it only when it exists.
        /// </summary>
        private ConnectionLost ConnLostFrm;

        /// <summary>
        /// Touch overlay, created anew each time dotykInterface1_Load opens it while no other copy
        /// is open.
        /// </summary>
        private TouchInterface touchInterface1;
        private NumericKeyboard numericKeyboard1;

        /// <summary>
        /// Static width of the navigation column, written by Form1_SizeChanged each time it lays
        /// out panelControl2.
        /// </summary>
        public static int navwidth;

        /// <summary>
        /// True while the touch overlay is on the form; blocks a second copy and tells the close
        /// and refresh code that touchInterface1 is present.
        /// </summary>
        private bool oknoDotykInterface;
        /// <summary>
        /// True while the numeric keyboard is on the form; plays the same role for
        /// numericKeyboard1.
        /// </summary>
        private bool oknoNumericKeyboard;
        /// <summary>
        /// Static copy of the last link chosen in the bar, written on link presses, start-up
        /// selection, hotkeys and the hidden click sequence.
        /// </summary>
        public static NavBarItemLink selectedItem;
        /// <summary>
        /// Third step of the DOTYK click sequence: navBarMenu_Click sets it,
        /// panelControl2_MouseClick reads it and resets it.
        /// </summary>
        public static bool click3;

        /// <summary>
        /// Transport built by ConnectDevice for the chosen medium and passed to the device
        /// constructor.
        /// </summary>
        IInterface DevInterface;
        /// <summary>
        /// Full-window splash panel with the logo and the load label, shown while a connection is
        /// being made.
        /// </summary>
        private Panel panelHide;
        private Label load;
        /// <summary>
        /// Static copy of the window state, written at the end of each Form1_SizeChanged pass.
        /// </summary>
        public static FormWindowState stateFormNew;
        public bool BootEn;

        private bool repeat = true;
        /// <summary>
        /// Remaining automatic retries after a failed ConnectDevice. Starting from 4, one connect
        /// request makes at most five attempts before the error box; success and the final failure
        /// both put it back to 4.
        /// </summary>
        private int reconn = 4;
        
        /// <summary>
        /// InitializeComponent has to run first, because Initialize works with the designer
        /// controls such as configuration1, lang1 and connectDevice1.
        /// </summary>
        public FormNew()
        {
            
            InitializeComponent();
            Initialize();
            
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Builds everything not made by the designer. Config is read first because the
        /// configuration page and the language choice depend on it, and the language is loaded
        /// before the splash because resize_panelHide reads the "LoadConfig" text.
        /// </summary>
        private void Initialize()
        {
            Config = new Config<AppSettings>();
            Config.Read();
            configuration1.Initialize(Config);
            // The label must exist before initialize_panelHide, which adds it to the splash panel
            // and positions it.
            load = new Label();
            string langFile = Config.Data.Language;

            LangMgr = new LangMng();
            // A failed language manager throws out of the constructor, so the form is never shown.
            if (!LangMgr.Initialize())
                throw new Exception("Language initialization failed");

            // Attached before the first LoadDefaultLanguage or LoadLanguage call, so any
            // LanguageChanged those calls raise reaches ChangeLanguage; ChangeLanguage tolerates
            // panelHide still being null at that point.
            LangMgr.LanguageChanged += LangMgr_LanguageChanged;
            lang1.Initialize(LangMgr);

            // An empty stored language means the default; a stored language that fails to load is
            // wiped from the config and saved, so the next start goes straight to the default.
            if (langFile == string.Empty)
            {
                if (!LangMgr.LoadDefaultLanguage())
                    throw new Exception("Load default language failed");
            }
            else
            {
                if (!LangMgr.LoadLanguage(langFile))
                {
                    Config.Data.Language = string.Empty;
                    Config.Write();
                    if (!LangMgr.LoadDefaultLanguage())
                        throw new Exception("Load default language failed");
                }
            }
            
            // The splash is built after the language is loaded so its label text is already
            // translated.
            initialize_panelHide();

            // The connect button toggles: TryConnect connects, or disconnects if a device is
            // already present.
            connectDevice1.TryConnect += connectDevice1_TryConnect;
            connectDevice1.Disconnect += connectDevice1_Disconnect;
            // Child controls raise ZmianaRozmiaru to make the form re-run its layout pass, the
            // same one used when the window is resized.
            configuration1.ZmianaRozmiaru += this.Form1_SizeChanged;
            GUI.Controls.Lang.ZmianaRozmiaru += this.Form1_SizeChanged;
            BaseParamControl.ZmianaRozmiaru += this.Form1_SizeChanged;
            connectDevice1.ZmianaRozmiaru += this.Form1_SizeChanged;
            Bootloader_reset.ZmianaRozmiaru += Form1_SizeChanged;

            // Lets connectDevice1 drive the configuration page's check box handler.
            connectDevice1.DotykIkonyStart += configuration1.checkEdit1_CheckedChanged_1;


            // Starts on the connection page with every other workspace page hidden.
            SelectStartItem();
            configuration1.RefreshConfig();

            // Static events from setting pages open the touch overlay on the form;
            // TouchInterface.close removes it again.
            ChoseDevice.offDOTYK += configuration1.offDOTYK;
            Rs485Settings.WyswietlDotykInterface += dotykInterface1_Load;
            RsSettings.WyswietlDotykInterface += dotykInterface1_Load;
            PUE5v2CommParams.WyswietlDotykInterface += dotykInterface1_Load;
            PUE5v2FactoryParams.WyswietlDotykInterface += dotykInterface1_Load;
            GUI.Controls.MwControls.PUE5v2UserParam.WyswietlDotykInterface += dotykInterface1_Load;
            GUI.Controls.InterfaceSettings.WyswietlDotykInterface += dotykInterface1_Load;
            GUI.Controls.PUE5v2IOConfig.WyswietlDotykInterface += dotykInterface1_Load;
            TouchInterface.close += dotykInterface1_Close;
            

            // Stored as the prefix, ": " and the time; ChangeLanguage relies on that first colon
            // to swap only the prefix.
            tsslStartTime.Text = LangMng.GetValue("StartTime") + ": " + DateTime.Now.ToString();

            // Static events from editing controls open the numeric keyboard overlay;
            // NumericKeyboard.closeNumeric removes it.
            EthernetSettings.PaintNumericKeyboard1 += numericKeyboard1_load;
            Rs485Settings.PaintNumericKeyboard1 += numericKeyboard1_load;
            PUE5v2CommParams.PaintNumericKeyboard1 += numericKeyboard1_load;
            PUE5v2CommParams.PaintNumericKeyboard1 += numericKeyboard1_load;
            PUE5v2FactoryParams.PaintNumericKeyboard1 += numericKeyboard1_load;
            KlocekWaga.PaintNumericKeyboard1 += numericKeyboard1_load;
            GUI.Controls.MwControls.PUE5v2MultiADC.PaintNumericKeyboard1 += numericKeyboard1_load;
            PUE5v2DosingCtrl.PaintNumericKeyboard1 += numericKeyboard1_load;
            PUE5v2Landrynki.PaintNumericKeyboard1 += numericKeyboard1_load;
            NumericKeyboard.closeNumeric += numericKeyboard1_Close;
            toolStripStatusLabel2.Text = String.Format("Version {0}", AssemblyVersion);
        }
        /// <summary>
        /// Re-reads the translated load text and centres the auto-sized label horizontally in the
        /// splash at a fixed Top of 600. It runs again on every language change because the label's
        /// width changes with its text.
        /// </summary>
        private void resize_panelHide()
        {
            load.Text = LangMng.GetValue("LoadConfig");
            load.Top = 600;
            load.Left = panelHide.Left + panelHide.Width / 2 - load.Width / 2;
            load.Visible = true;
            load.BackColor = Color.Transparent;
            load.Show();
            load.BringToFront();
            panelHide.Refresh();
        }
        /// <summary>
        /// Builds the splash at the form's size at that moment, adds it to the form's own controls
        /// and brings it to the front so it covers everything. It stays visible only when the
        /// config asks to connect on start-up, in which case FormNew_Shown connects and
        /// ConnectDevice hides it again.
        /// </summary>
        private void initialize_panelHide()
        {
            panelHide = new Panel();
            panelHide.Size = this.Size;
            // The logo is scaled once to the panel size here; later window resizes do not rescale
            // it.
            Bitmap resized = new Bitmap(Resources.LogoBig, panelHide.Size);
            panelHide.BackgroundImage = resized;
            panelHide.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            Controls.Add(panelHide);
            panelHide.Show();
            panelHide.BringToFront();

            // AutoSize must be on before resize_panelHide so the label's Width reflects its text
            // when it is centred.
            load.AutoSize = true;
            load.Font = Configuration.InormalFont;
            load.ForeColor = Color.Silver;
            panelHide.Controls.Add(load);

            resize_panelHide();
            if (Config.Data.TryConnectOnBoot)
            {
                panelHide.Visible = true;
            }
            else
            {
                panelHide.Visible = false;
            }
        }
        /// <summary>
        /// Connects to one device and returns true on success. It builds the transport for the
        /// medium, builds the device for the type, links unless offline, saves the connection
        /// settings, initialises the device and binds the weight display. Any failure after the
        /// device exists calls ReleaseDevice, marks the connection as down, hides the splash and
        /// returns false.
        /// </summary>
        private bool ConnectDevice(DeviceType type, InterfaceEnum medium, BaseCommunicationParam parameters)
        {
            // MW04 devices get the splash during connection; Refresh paints it at once because the
            // UI thread stays busy until this method returns.
            if (type == DeviceType.MW04)
            {
                panelHide.Visible = true;
                panelHide.Refresh();
            }
            DevInterface = null;
            // Parameters are cast with as, so parameters of another medium type reach the
            // constructor as null.
            switch (medium)
            {
                case InterfaceEnum.RS232:
                    DevInterface = new Rs232Interface(parameters as Rs232Param);
                    break;
                case InterfaceEnum.TCP:
                    DevInterface = new Ethernet(parameters as EthernetParam);
                    break;
                case InterfaceEnum.RS485:
                    DevInterface = new Rs485Interface(parameters as Rs485Param);
                    break;
                case InterfaceEnum.OFFLINE:
                    DevInterface = new OfflineInterface();
                    // The offline marker on the display is cleared again by ReleaseDevice.
                    weightDisp1.ShowOfflineLiteral = true;
                    break;
                // An unknown medium returns before any device is built, leaving device unchanged.
                default:
                    return false;
            }

            // Each device type gets the workspace panel and navigation bar, reports disconnects
            // through connectDevice1_Disconnect and shares its channel count and channel changes
            // with the weight display; only MW01 also subscribes BootOk.
            switch (type)
            {
                case DeviceType.MW01:
                    device = new MW01_Device(ref panelWorkSpace, DevInterface, this.navBarMenu);
                    device.Disconnect += connectDevice1_Disconnect;
                    device.BootOk += device_BootOk;
                    weightDisp1.MaxChannel = device.MaxChannel;
                    weightDisp1.ChannelChanged += device.OnChannelChange;
                    weightDisp1.ActChannel = device.ActChannel;

                    break;
                case DeviceType.MW04:
                    device = new PUE5v2_Device(ref panelWorkSpace, DevInterface, this.navBarMenu);
                    device.Disconnect += connectDevice1_Disconnect;
                    weightDisp1.MaxChannel = device.MaxChannel;
                    weightDisp1.ChannelChanged += device.OnChannelChange;
                    weightDisp1.ActChannel = device.ActChannel;
                    break;
                case DeviceType.MWMH:
                    device = new MWMH_Device(ref panelWorkSpace, DevInterface, this.navBarMenu);
                    device.Disconnect += connectDevice1_Disconnect;
                    weightDisp1.MaxChannel = device.MaxChannel;
                    weightDisp1.ActChannel = device.ActChannel;
                    weightDisp1.ChannelChanged += device.OnChannelChange;
                    break;

            }
            // Offline connections skip the link test and the connected status, going straight to
            // settings and Initialize.
            if (medium != InterfaceEnum.OFFLINE)
            {
                if (!device.TryConnect())
                {
                    ReleaseDevice();
                    connectDevice1.statusConnectionSet(false);
                    // A failed link also hides the bootloader item, so it cannot stay reachable
                    // without a device.
                    navBoot.Visible = false;
                    panelHide.Visible = false;
                    return false;
                }
                connectDevice1.statusConnectionSet(true);
                toolStripStatusLabel1.Text = string.Empty;
                // Lets the cleared status label repaint before the long Initialize call.
                Application.DoEvents();
            }
            // Settings are saved once the link works or offline was chosen, before Initialize, so
            // they are kept even if Initialize then fails.
            connectDevice1.SaveSettings();

            bool canInitialize = medium == InterfaceEnum.OFFLINE ? device.Initialize(ConnectionModes.OFFLINE) : device.Initialize(ConnectionModes.ONLINE);

            if (!canInitialize)
            {
                ReleaseDevice();
                panelHide.Visible = false;
                connectDevice1.statusConnectionSet(false);
                return false;
            }
            connectDevice1.statusConnectionSet(true);

            // Disables every device-selection button except the checked one, so the device type
            // cannot be changed while connected; ReleaseDevice does not undo this.
            foreach (var item in connectDevice1.choseDevice1.panelDevices.Controls)
            {
                if ((item as CheckButton).Checked)
                {
                    (item as CheckButton).Enabled = true;
                }
                else
                {
                    (item as CheckButton).Enabled = false;
                }
            }

            // Returns the bar to the connection link and brings that page forward.
            navBarMenu.SelectedLink = navBarItem1.Links[0];

            connectDevice1.BringToFront();
            // The display reads mass through IWeight and registers MassChanged as the callback for
            // new readings.
            weightDisp1.Weight = device as IWeight;
            (device as IWeight).RegisterMassRequest(weightDisp1.MassChanged);
            if (medium != InterfaceEnum.OFFLINE)
            {
                // Commas in the version become dots, so a reported "2,1" is shown as "2.1".
                tsslSoftVer.Text = LangMng.GetValue("SoftVer") + ": " + device.SoftVersion.Replace(',', '.');
                if (device.ProductIDCode != String.Empty)
                {
                    tsslSoftVer.Text += " " + LangMng.GetValue("ProdCode") + ": " + device.ProductIDCode;
                }
                this.Text = "MwManager" + "   " + LangMng.GetValue("State") + ": " + LangMng.GetValue("PolaczonoZ") + " " + device.Name;
                tsslSoftVer.Image = Resources.cd;
            }
            else
            {
                toolStripStatusLabel1.Text = string.Empty;
            }

            // Subscribed only after the whole sequence has succeeded, so a failed connect never
            // raises a broken-link dialog.
            device.ConnectionBroke += device_ConnectionBroke;

            connectDevice1.statusConnectionSet(true);
            panelHide.Visible = false;
            connectDevice1.buttonPaint();
            navBoot.Visible = false;

            return true;
        }
        /// <summary>
        /// Detaches and disposes the device, then resets the weight display, title and version
        /// label. The reset part runs even when device is null, so calling it twice is harmless.
        /// </summary>
        private void ReleaseDevice()
        {
            if (device != null)
            {
                // The channel handler is removed before Dispose so the display no longer calls
                // into the disposed device.
                weightDisp1.ChannelChanged -= device.OnChannelChange;
                device.IsParamsSaved = true;
                device.Dispose();
                device = null;
            }
            weightDisp1.ShowOfflineLiteral = false;
            weightDisp1.MaxChannel = 0;
            weightDisp1.ActChannel = 0;
            this.Text = "MwManager";
            tsslSoftVer.Text = string.Empty;
            weightDisp1.Clear();
            weightDisp1.Weight = null;
            tsslSoftVer.Image = null;
        }
        /// <summary>
        /// Pushes a new language to every child control, the dialog and the device, then stores the
        /// language in the config. Group and fixed-item captions are looked up by the control's
        /// Name, for example group nvgParams gets the text for key "nvgParams".
        /// </summary>
        private void ChangeLanguage(string Language)
        {
            weightDisp1.ChangeLanguage();
            connectDevice1.ChangeLanguage();
            configuration1.ChangeLanguage();
            Boot.ChangeLanguage();
            // panelHide is null when this runs before initialize_panelHide during Initialize.
            if (panelHide != null)
                resize_panelHide();

            if (ConnLostFrm != null)
                ConnLostFrm.LanguageChanged();

            if (device != null)
                device.LanguageChanged();

            foreach (NavBarGroup item in navBarMenu.Groups)
            {
                item.Caption = LangMng.GetValue(item.Name);
            }
            navBarItem1.Caption = LangMng.GetValue(navBarItem1.Name);
            navBarItem7.Caption = LangMng.GetValue(navBarItem7.Name);
            navBarItemOthers.Caption = LangMng.GetValue(navBarItemOthers.Name);

            // The connected title is rebuilt only for an online device; offline and disconnected
            // keep the plain title.
            if (device != null && device.ConnectionMode != ConnectionModes.OFFLINE)
            {
                this.Text = "MwManager" + "   " + LangMng.GetValue("State") + ": " + LangMng.GetValue("PolaczonoZ") + " " + device.Name;
            }

            // Keeps the text after the first ": " and replaces only the prefix, so "Label: X"
            // becomes "NewLabel: X".
            if (tsslStartTime.Text != string.Empty)
            {
                tsslStartTime.Text = LangMng.GetValue("StartTime") + ": "
                                    + tsslStartTime.Text.Substring(tsslStartTime.Text.IndexOf(':') + 2);
            }

            MessBoxDlg.UpdateLanguage();
            if (device != null && device.ConnectionMode != ConnectionModes.OFFLINE)
            {
                tsslSoftVer.Text = LangMng.GetValue("SoftVer") + ": " + device.SoftVersion;
                if (device.ProductIDCode != String.Empty)
                {
                    tsslSoftVer.Text += " " + LangMng.GetValue("ProdCode") + ": " + device.ProductIDCode;
                }
                tsslSoftVer.Image = Resources.cd;
            }
            else
            {
                tsslSoftVer.Text = string.Empty;
            }

            // Saving here means the next start loads the same language.
            Config.Data.Language = Language;
            Config.Write();

        }
        /// <summary>
        /// Puts the form on the connection page. navBarMenu is itself a child of panelWorkSpace, so
        /// the loop that hides every workspace control hides the bar too, and it is shown again
        /// afterwards.
        /// </summary>
        private void SelectStartItem()
        {
            navBarMenu.SelectedLink = navBarItem1.Links[0];
            selectedItem = navBarMenu.SelectedLink;
            foreach (var ctrl in panelWorkSpace.Controls)
                (ctrl as Control).Visible = false;
            // Select connection interface
            navBarMenu.Visible = true;
            connectDevice1.Visible = true;
            connectDevice1.gConnectDevice_Enter();
        }
        /// <summary>
        /// Releases only when a device exists, so the display reset in ReleaseDevice is skipped
        /// while already disconnected.
        /// </summary>
        private void Disconnect()
        {
            if (device != null)
            {
                ReleaseDevice();
            }
        }
        /// <summary>
        /// Handles a link that dropped while connected. It clears the display, stops communication
        /// and disables the form, then either shows the ConnectionLost dialog or, when a restart or
        /// reinitcom flag is set, disconnects and reconnects straight away.
        /// </summary>
        private void device_ConnectionBroke(object sender, EventArgs e)
        {
            weightDisp1.Clear();
            device.CommunicationStop();
            connectDevice1.statusConnectionSet(false);

            if (ConnLostFrm == null)
                ConnLostFrm = new ConnectionLost();

            ConnLostFrm.IsParamsSaved = device.IsParamsSaved;

            this.Enabled = false;
            // An MW04 with firmware 2.1 or lower clears MW01_Device.restart; for example "2,1"
            // becomes 2.1 in invariant culture, which satisfies the test.
            if (device.DevType == DeviceType.MW04)
            {
                if (Convert.ToDouble(device.SoftVersion.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture) <= 2.1)
                    MW01_Device.restart = false;
            }
            // Without a restart or reinitcom flag the user decides; closing the dialog with
            // anything other than OK disconnects and exits.
            if (!PUE5v2_Device.restart && !MW01_Device.restart && !MW01_Device.reinitcom)
            {
                if (ConnLostFrm.ShowDialog() == DialogResult.OK)
                {
                    switch (ConnLostFrm.ResultAction)
                    {
                        case Result.Disconnect:
                            this.Enabled = true;
                            Disconnect();
                            break;
                        case Result.ConnectOther:
                            this.Enabled = true;
                            Disconnect();
                            navBarMenu.Groups[0].Expanded = true;
                            DoSelectLink(navBarMenu, navBarItem1.Links[0]);
                            break;
                        // The form is not re-enabled because the application is exiting;
                        // FormNew_FormClosing then sees ApplicationExitCall and skips its prompts.
                        case Result.AppClose:
                            Disconnect();
                            Application.Exit();
                            break;
                        case Result.ShowOptions:
                            this.Enabled = true;
                            Disconnect();
                            navBarMenu.Groups[0].Expanded = true;
                            DoSelectLink(navBarMenu, navBarItem1.Links[0]);
                            break;
                        // Refresh repaints the re-enabled form before the blocking reconnect
                        // attempt.
                        case Result.Reconnect:
                            this.Enabled = true;
                            Disconnect();
                            navBarMenu.Groups[0].Expanded = true;
                            DoSelectLink(navBarMenu, navBarItem1.Links[0]);
                            this.Refresh();
                            connectDevice1_TryConnect(this, EventArgs.Empty);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    Disconnect();
                    Application.Exit();
                }
            }
            else
            {
                // The MW01 baud rates, IP address and port are read before Disconnect, because
                // ReleaseDevice sets device to null.
                int predkosc_rs232 = 0;
                int predkosc_rs485 = 0;
                int eth_port = 0;
                uint ip_address = 0;
                if (device.DevType == DeviceType.MW01 && (device as MW01_Device).deviceParams.Params != null)
                {
                    predkosc_rs232 = (device as MW01_Device).deviceParams.Params.predkosc_rs232;
                    predkosc_rs485 = (device as MW01_Device).deviceParams.Params.predkosc_rs485;
                    ip_address = (device as MW01_Device).deviceParams.Params.ip_address;
                    eth_port = (device as MW01_Device).deviceParams.Params.eth_port;
                }
                PUE5v2_Device.restart = false;
                MW01_Device.restart = false;
                this.Enabled = true;
                Disconnect();
                navBarMenu.Groups[0].Expanded = true;
                DoSelectLink(navBarMenu, navBarItem1.Links[0]);
                this.Refresh();

                // With reinitcom set, the values read from the device's parameter block are
                // written into connectDevice1.Params for the matching medium, so the reconnect
                // uses them.
                if (MW01_Device.reinitcom)
                {
                    if (connectDevice1.InterfaceType == InterfaceEnum.RS232)
                    {
                        Rs232Param temp = connectDevice1.Params as Rs232Param;
                        temp.BoundRate = predkosc_rs232;
                        connectDevice1.Params = temp;
                    }
                    if (connectDevice1.InterfaceType == InterfaceEnum.TCP)
                    {
                        EthernetParam temp = connectDevice1.Params as EthernetParam;
                        // The IP address held as a uint is turned into text for EthernetParam.
                        temp.address = Utilities.IpMaskToString(ip_address);
                        temp.Port = eth_port;
                        connectDevice1.Params = temp;
                    }
                    if (connectDevice1.InterfaceType == InterfaceEnum.RS485)
                    {
                        Rs485Param temp = connectDevice1.Params as Rs485Param;
                        temp.BoundRate = predkosc_rs485;
                        connectDevice1.Params = temp;
                    }
                }
                // With reinitcom set, connectDevice1_TryConnect skips connectDevice1.Check for
                // this attempt.
                connectDevice1_TryConnect(this, EventArgs.Empty);
            }
        }
        private void LangMgr_LanguageChanged(object sender, EventArgs e)
        {
            ChangeLanguage(LangMng.CurrentLanguage);
        }
        /// <summary>
        /// Confirms closing. An ApplicationExitCall close releases the device without asking. With
        /// unsaved parameters, Yes closes only if saving to FRAM succeeds, No restores RAM from
        /// FRAM and closes, Cancel keeps the window; otherwise a plain yes/no confirmation decides.
        /// </summary>
        private void FormNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                ReleaseDevice();
                return;
            }

            if (device != null && device.IsParamsSaved == false)
            {
                DialogResult result = MessBoxDlg.Show(LangMng.GetValue("ParamsNotSaved"), "MwManager",
                                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    if (device.SaveParamsToFram())
                    {
                        ReleaseDevice();
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (result == DialogResult.No)
                {
                    device.RestoreParamsFromFramToRam();
                    ReleaseDevice();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (MessBoxDlg.Show(LangMng.GetValue("CloseApp"),
                        LangMng.GetValue("Message"), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ReleaseDevice();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Refresh paints the form, including the splash if shown, before the blocking start-up
        /// connection; the layout pass then runs once more for the connected state.
        /// </summary>
        private void FormNew_Shown(object sender, System.EventArgs e)
        {
            this.Refresh();

            if (Config.Data.TryConnectOnBoot == true)
            {
                connectDevice1_TryConnect(this, EventArgs.Empty);
                Form1_SizeChanged(this, null);
            }
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused
        /// control.
        /// </summary>
        private void FormNew_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+M asks the connected device to log in; with no device the key is still
            // consumed.
            if (e.KeyCode == Keys.M && e.Shift && e.Control)
            {
                if (device != null)
                {
                    device.LogIn();
                }
                e.Handled = true;
                selectedItem = navBarMenu.SelectedLink;

            }

            // Ctrl+Shift+B reveals the bootloader item only for MW01: through device.BootView when
            // connected, or through the unlock key dialog when not. Any other device type hides
            // the item.
            if (e.KeyCode == Keys.B && e.Shift && e.Control)
            {
                if (ChoseDevice.statDevice == DeviceType.MW01)
                {
                    if (device != null)
                    {
                        if (device.BootView())
                        {
                            navBoot.Visible = true;
                        }
                    }
                    else
                    {
                        if (BootEnable() == true)
                        {
                            navBoot.Visible = true;
                        }
                    }
                }
                else
                {
                    navBoot.Visible = false;
                }
                e.Handled = true;
                selectedItem = navBarMenu.SelectedLink;

            }
        }
        /// <summary>
        /// Connect button handler. When a device exists it disconnects instead. A failed
        /// ConnectDevice disconnects and calls this handler again while retries remain, so the
        /// recursion is at most four levels deep and Check runs on each attempt.
        /// </summary>
        private void connectDevice1_TryConnect(object sender, EventArgs e)
        {
            if (device != null)
            {
                connectDevice1_Disconnect(this, null);
                return;
            }

            // Check validates the chosen settings; it is skipped while reinitcom is set so the
            // automatic reconnect is not blocked.
            if (!MW01_Device.reinitcom && !connectDevice1.Check())
                return;

            toolStripStatusLabel1.Text = LangMng.GetValue("Conecting");
            // Lets the "connecting" text paint before ConnectDevice blocks the UI thread.
            Application.DoEvents();
            if (!ConnectDevice(connectDevice1.ChosenDevice, connectDevice1.InterfaceType, connectDevice1.Params))
            {

                if (reconn > 0)
                {
                    reconn--;
                    connectDevice1_Disconnect(this, null);
                    connectDevice1_TryConnect(this, null);
                }
                else
                {
                    tsslSoftVer.Text = string.Empty;
                    toolStripStatusLabel1.Text = string.Empty;
                    MessBoxDlg.Show(LangMng.GetValue("TryConnctFail"), LangMng.GetValue("BladPolaczenia"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    reconn = 4;
                }
            }
            else
            {
                reconn = 4;
            }
        }
        /// <summary>
        /// Disconnects with a prompt when parameters are unsaved. Yes saves to FRAM and
        /// disconnects, but a failed save returns and stays connected; No restores RAM from FRAM
        /// and disconnects; Cancel stays connected. The display is refreshed on every path except
        /// the failed save.
        /// </summary>
        private void connectDevice1_Disconnect(object sender, EventArgs e)
        {
            if (device != null)
            {
                if (device.IsParamsSaved == false)
                {
                    DialogResult result = MessBoxDlg.Show(LangMng.GetValue("ParamsNotSaved"), "MwManager",
                                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        if (device.SaveParamsToFram())
                        {
                            Disconnect();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        device.RestoreParamsFromFramToRam();

                        Disconnect();
                    }
                }
                else
                {
                    Disconnect();
                }
            }
            else
            {
                Disconnect();
            }
            weightDisp1.Refresh();
        }
        /// <summary>
        /// Shows the connection page; because the bar sits inside panelWorkSpace it is re-shown
        /// after hiding all workspace children.
        /// </summary>
        private void navBarItem1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            foreach (var ctrl in panelWorkSpace.Controls)
                (ctrl as Control).Visible = false;
            connectDevice1.gConnectDevice_Enter();
            navBarMenu.Visible = true;
            connectDevice1.Visible = true;
        }
        /// <summary>
        /// Shows the language page; the designer attaches this to both LinkPressed and LinkClicked,
        /// and running it twice gives the same result.
        /// </summary>
        private void navBarItem7_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            foreach (var ctrl in panelWorkSpace.Controls)
                (ctrl as Control).Visible = false;
            navBarMenu.Visible = true;
            lang1.Visible = true;
        }
        /// <summary>
        /// Shows the general configuration page.
        /// </summary>
        private void navBarItemOthers_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            foreach (var ctrl in panelWorkSpace.Controls)
                (ctrl as Control).Visible = false;
            navBarMenu.Visible = true;
            configuration1.Visible = true;
        }
        /// <summary>
        /// Shows the bootloader page; the item stays hidden until the Ctrl+Shift+B path makes it
        /// visible.
        /// </summary>
        private void navBootloader_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            foreach (var ctrl in panelWorkSpace.Controls)
                (ctrl as Control).Visible = false;
            navBarMenu.Visible = true;
            Boot.Visible = true;
        }
        /// <summary>
        /// A left click on a group caption, away from its expand button, toggles that group, and
        /// the event is marked handled so the bar does not toggle it a second time.
        /// </summary>
        private void navBarMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            NavBarHitInfo hitInfo = (sender as NavBarControl).CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InGroupCaption && !hitInfo.InGroupButton)
            {
                hitInfo.Group.Expanded = !hitInfo.Group.Expanded;
                ((HandledMouseEventArgs)e).Handled = true;
            }
        }
        /// <summary>
        /// Records the pressed link in the static selection and selects it in the bar.
        /// </summary>
        private void navBarMenu_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            selectedItem = e.Link;
            (sender as NavBarControl).SelectedLink = e.Link;
        }
        /// <summary>
        /// Collapses every other group when one expands, so only one is open; groups are compared
        /// by Name.
        /// </summary>
        private void navBarMenu_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            foreach (NavBarGroup item in navBarMenu.Groups)
            {
                if (e.Group.Name != item.Name)
                {
                    item.Expanded = false;
                }
            }
        }
        /// <summary>
        /// Custom drawing for hovered and pressed links only; other states keep the bar's own
        /// drawing. Colours differ between normal and DOTYK modes.
        /// </summary>
        private void navBarMenu_CustomDrawLink(object sender, CustomDrawNavBarElementEventArgs e)
        {
            if (e.ObjectInfo.State == ObjectState.Hot || e.ObjectInfo.State == ObjectState.Pressed)
            {
                // Shrinks the rectangle by one pixel on each side, so a 160x40 link at (0,0) gets
                // its gradient in 158x38 at (1,1), leaving a one-pixel frame.
                var rect = e.RealBounds; rect.Inflate(-1, -1);
                var bstr = new StringFormat() { LineAlignment = StringAlignment.Center };
                var info = e.ObjectInfo as NavLinkInfoArgs;
                LinearGradientBrush brush;

                if (e.ObjectInfo.State == ObjectState.Hot)
                {
                    var lpainter = navBarMenu.GetType().GetProperty("LinkPainter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(navBarMenu, null);
                    brush = new LinearGradientBrush(rect, Color.AliceBlue, Color.LightSkyBlue, LinearGradientMode.Horizontal);
                    if (Configuration.DOTYK)
                    {
                        brush = new LinearGradientBrush(rect, Color.FromArgb(180, 192, 192, 192),
                                                            Color.FromArgb(180, 192, 192, 192), LinearGradientMode.Horizontal);
                        // In DOTYK mode the hovered link is first filled with translucent grey
                        // (alpha 180) over its full bounds, then the same grey is drawn as the
                        // gradient inside.
                        e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(180, 192, 192, 192)), e.RealBounds);
                    }
                }
                else
                {
                    brush = new LinearGradientBrush(rect, Color.AliceBlue, Color.LightSkyBlue, LinearGradientMode.Horizontal);
                    // The DodgerBlue full-bounds fill shows only as the one-pixel frame around the
                    // gradient; in DOTYK mode that frame is black around a silver-to-grey
                    // gradient.
                    e.Graphics.FillRectangle(new SolidBrush(Color.DodgerBlue), e.RealBounds);
                    if (Configuration.DOTYK)
                    {
                        brush = new LinearGradientBrush(rect, Color.Silver, Color.Gray, LinearGradientMode.Horizontal);
                        e.Graphics.FillRectangle(new SolidBrush(Color.Black), e.RealBounds);
                    }
                }
                e.Graphics.FillRectangle(brush, rect);
            }

        }
        /// <summary>
        /// The designer enables the timer without setting Interval, so it ticks at the WinForms
        /// default of 100 ms and the shown time changes visibly once a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            tsslTime.Text = DateTime.Now.ToLongTimeString();
        }
        /// <summary>
        /// Depends on the bar's non-public RaiseLinkClicked method found through reflection, so the
        /// link's own LinkClicked handler runs as if the user clicked it.
        /// </summary>
        private void DoSelectLink(NavBarControl navBar, NavBarItemLink link)
        {
            navBar.SelectedLink = link;
            //bind and run the method that raises the LinkClicked event - this will expand and select the target link
            navBar.GetType().GetMethod("RaiseLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(navBar, new object[] { link });
        }
        private void weightDisp1_Load(object sender, EventArgs e)
        {

        }
        private void configuration1_Load(object sender, EventArgs e)
        {

        }
        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {

        }
        private void FormNew_Load(object sender, EventArgs e)
        {

        }
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Layout pass run on resize, on ZmianaRozmiaru from child controls and after start-up
        /// connection. It restores icons, applies fonts, skin and icon sizes for normal or DOTYK
        /// mode, fixes the header and column sizes, then refreshes the weight display, the touch
        /// overlay and the shared skin.
        /// </summary>
        public void Form1_SizeChanged(object sender, EventArgs e)
        {
            // The four fixed items get their original resources back first, so the scaling below
            // starts from full images instead of bitmaps an earlier pass already shrank or padded.
            navBarItem1.LargeImage = Resources.internetDeviceVistaIcon;
            navBarItem7.LargeImage = Resources.Lan;
            navBarItemOthers.LargeImage = Resources.Settings_32x32;
            navBoot.LargeImage = Resources.Default_32x32;

            if (navBarMenu.SelectedLink.ItemName == "UserSet")
            {
                selectedItem = navBarMenu.SelectedLink;
            }

            // Items beyond the four designer items are matched by Name and also get their original
            // images back; unmatched names keep whatever image they have.
            for (int i = 0; i < navBarMenu.Items.Count; i++)
            {
                string g = navBarMenu.Items[i].Name;
                switch (g)
                {
                    case "UserSet":
                        navBarMenu.Items[i].LargeImage = Resources.Control_Panel;
                        break;
                    case "FactorySet":
                        navBarMenu.Items[i].LargeImage = Resources.HardwareChip;
                        break;
                    case "CommSet":
                        navBarMenu.Items[i].LargeImage = Resources.communication;
                        break;
                    case "IOFunc":
                        navBarMenu.Items[i].LargeImage = Resources.menuWeWy;
                        break;
                    case "DynamicSet":
                        navBarMenu.Items[i].LargeImage = Resources.paramWDynamicznych;
                        break;
                    case "ComboSet":
                        navBarMenu.Items[i].LargeImage = Resources.uniwMasa;
                        break;
                    case "AdcInfo":
                        navBarMenu.Items[i].LargeImage = Resources.uniwMasa;
                        break;
                    case "DoseItem":
                        navBarMenu.Items[i].LargeImage = Resources.dozowanieD;
                        break;
                    case "LandItem":
                        navBarMenu.Items[i].LargeImage = Resources.dowazanie;
                        break;
                    case "IOItem":
                        navBarMenu.Items[i].LargeImage = Resources.wewystate;
                        break;
                    case "nvgWykres":
                        navBarMenu.Items[i].LargeImage = Resources.wykres;
                        break;
                    case "nvgSamplesItem":
                        navBarMenu.Items[i].LargeImage = Resources.Notatka;
                        break;
                    case "nvgFiltersChartItem":
                        navBarMenu.Items[i].LargeImage = Resources.WykresFiltry;
                        break;
                    default:
                        break;
                }
            }

            if (!Configuration.DOTYK)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    // A MaximumSize of (0,0) means no limit, so the window may be maximised again
                    // after DOTYK mode forbade it.
                    this.MaximumSize = new Size(0, 0);
                    this.MaximizeBox = true;
                }
                navBarMenu.View = new StandardSkinExplorerBarViewInfoRegistrator("Lilian");

                nvgSettings.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
                navBarItem1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
                navBarItemOthers.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
                string Name = nvgSettings.Caption;
                string Change = string.Empty;

                for (int i = 0; i < navBarMenu.Items.Count; i++)
                {
                    navBarMenu.Items[i].Appearance.Font = Configuration.NormalFont;
                    navBarMenu.Items[i].AppearancePressed.Font = Configuration.NormalFont;
                    navBarMenu.Items[i].AppearanceHotTracked.Font = Configuration.NormalFont;
                    // Every item icon becomes a fresh 48x48 bitmap built from the image restored
                    // above.
                    navBarMenu.Items[i].LargeImage = new Bitmap(navBarMenu.Items[i].LargeImage, new Size(48, 48));
                }
                for (int i = 0; i < navBarMenu.Groups.Count; i++)
                {
                    navBarMenu.Groups[i].Appearance.Font = Configuration.NormalFont;
                }

                // Replaces each line break in the settings caption with a space, undoing the DOTYK
                // wrapping, so "A\nB" becomes "A B".
                for (int i = 0; i < Name.Length; i++)
                {
                    if (Name[i] == '\n')
                    {
                        Change += " ";
                    }
                    else
                    {
                        Change += Name[i];
                    }
                    nvgSettings.Caption = Change;
                }

                // The header is 81 px high and spans the form; the logo panel on its left matches
                // the 163 px navigation column.
                panelControl1.Height = 81;
                panelControl1.Width = this.Width;
                navBarMenu.Width = 163;
                panelControl2.Width = navBarMenu.Width;
                navwidth = panelControl2.Width;
                panelControl2.Dock = DockStyle.Left;
                panelControl2.SendToBack();
            }

            if (Configuration.DOTYK)
            {
                this.MaximizeBox = false;
               
                // Touch mode uses its own nav bar skin; the elements edited below change how that
                // skin draws the scroll arrows, background, group headers, group clients and
                // open/close buttons.
                navBarMenu.View = new StandardSkinExplorerBarViewInfoRegistrator("MySkin_Lilian1");
                navBarMenu.LookAndFeel.SetSkinStyle("MySkin_Lilian1");
                navBarMenu.LookAndFeel.UseDefaultLookAndFeel = false;
                
                Skin skinNavBar = NavBarSkins.GetSkin(navBarMenu.LookAndFeel);

                SkinElement uparrow22 = skinNavBar[NavBarSkins.SkinScrollUp];
                uparrow22.Image.Image = Resources.checkboxbigbutton3;
                uparrow22.Image.ImageCount = 12;
              
                // Scroll arrows use a 12-frame button image and are at least as wide as the bar
                // and 63 px high.
                uparrow22.Size.MinSize = new Size(navBarMenu.Width, 63);

                SkinElement upArrow = skinNavBar[NavBarSkins.SkinScrollDown];
                upArrow.Image.Image = Resources.checkboxbigbutton3;
                upArrow.Image.ImageCount = 12;
                upArrow.Size.MinSize = new Size(navBarMenu.Width, 63);

                SkinElement option = skinNavBar[NavBarSkins.SkinBackground];
                option.Color.BackColor = Color.FromArgb(255, Color.Silver);
                option.Border.Thin.Right = 1;
                option.Border.SetBorderColor(Color.Black);

                SkinElement option1 = skinNavBar[NavBarSkins.SkinGroupClient];
                option1.Image.Image = null;
                option1.Color.BackColor = Color.FromArgb(155, Color.Silver);

               option1.Border.Thin.Left = 1;
               option1.Border.Thin.Bottom = 1;
               option1.Border.SetBorderColor(Color.Black);

                SkinElement option11 = skinNavBar[NavBarSkins.SkinGroupHeader];
                option11.Image.Image = null;
                option11.Color.BackColor = Color.FromArgb(255, Color.Silver);
                option11.Border.Thin.All =1;
                option11.Border.SetBorderColor(Color.Black);

                SkinElement option2 = skinNavBar[NavBarSkins.SkinGroupCloseButton];
                option2.Image.Image = null;
                option2.Color.BackColor = Color.FromArgb(150, Color.Silver);
                option2.Color.GradientMode = LinearGradientMode.Vertical;

                SkinElement option3 = skinNavBar[NavBarSkins.SkinGroupOpenButton];
                option3.Image.Image = null;
                option3.Color.BackColor = Color.FromArgb(150, Color.Silver);
                option3.Color.GradientMode = LinearGradientMode.Vertical;

                nvgSettings.Appearance.Font = Configuration.NormalFont;
                navBarItem1.Appearance.Font = Configuration.NormalFont;
                navBarItem7.Appearance.Font = Configuration.NormalFont;
                navBarItemOthers.Appearance.Font = Configuration.NormalFont;
                navBoot.Appearance.Font = Configuration.NormalFont;
                string Name = nvgSettings.Caption;
                string Change = string.Empty;


                bool ChangeIs = true;
                // A zero height would give zero-sized bitmaps, so icon rebuilding is skipped until
                // the bar has been laid out.
                if (navBarMenu.Height != 0)
                {
                    // A quarter of the form width, for example 894 / 4 = 223 px; the column is set
                    // back to 163 px further down, but the tiles built here keep this width.
                    navBarMenu.Width = this.Width / 4;
                    panelControl2.Width = navBarMenu.Width;
                    navwidth = panelControl2.Width;

                    // Tile size per item: with the bar 596 px high and 223 px wide, each tile is
                    // 223x74 and the icon is scaled to 74x74.
                    Bitmap image = new Bitmap(navwidth, navBarMenu.Height / 8);

                    for (int i = 0; i < navBarMenu.Items.Count; i++)
                    {
                        navBarMenu.Items[i].Appearance.Font = Configuration.NormalFont;
                        navBarMenu.Items[i].AppearancePressed.Font = Configuration.NormalFont;
                        navBarMenu.Items[i].AppearanceHotTracked.Font = Configuration.NormalFont;

                        if (navBarMenu.Height != 0)
                        {
                            Bitmap image2 = new Bitmap(navBarMenu.Items[i].LargeImage, navBarMenu.Height / 8, navBarMenu.Height / 8);
                            Bitmap grayscale = new Bitmap(navwidth, navBarMenu.Height / 8);
                            using (Graphics gr = Graphics.FromImage(grayscale))
                            {
                                gr.DrawImage(image, image.Width, image.Height);
                                // Centres the icon on the tile: x = 223/2 - 74/2 = 74 and y = 37 -
                                // 37 = 0 for the sizes above.
                                gr.DrawImage(image2, image.Width / 2 - image2.Width / 2, image.Height / 2 - image2.Height / 2);
                            }
                            navBarMenu.Items[i].LargeImage = grayscale;

                        }

                    }
                }
                
                // Touch mode does not allow a maximised window, so a maximised form is returned to
                // normal.
                if (WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    

                }
             
                for (int i = 0; i < navBarMenu.Groups.Count; i++)
                {
                    navBarMenu.Groups[i].Appearance.Font = Configuration.BoldNormalFont;
                }

                //------wymuszanie przejscia do nowej linii gdy nazwa za długa------
                Size textSize = TextRenderer.MeasureText(nvgSettings.Caption, Configuration.BoldNormalFont);
                string s = nvgSettings.Caption;
                for (int i = 0; i < s.Length; i++)
                {
                    if (s[i] == '\n')
                    {
                        ChangeIs = true;
                        break;
                    }
                }
                // When the caption plus its small icon and 25 px of padding reaches 163 px, or the
                // caption already holds a line break, each space becomes a line break, so "A B"
                // becomes "A\nB".
                if (textSize.Width + nvgSettings.SmallImage.Width + 25 >= 163 | ChangeIs)
                {
                    for (int i = 0; i < Name.Length; i++)
                    {
                        if (Name[i] == ' ')
                        {
                            Change += "\n";
                        }
                        else
                        {
                            Change += Name[i];
                        }
                        nvgSettings.Caption = Change;
                    }
                }
                else if (ChangeIs == false)
                {
                    for (int i = 0; i < Name.Length; i++)
                    {
                        if (Name[i] == '\n')
                        {
                            Change += " ";
                        }
                        else
                        {
                            Change += Name[i];
                        }
                        nvgSettings.Caption = Change;

                    }
                }

                // Layout is suspended while the header's height and width change so it is laid out
                // once.
                panelControl1.SuspendLayout();
                panelControl1.Height = 81; panelControl1.Width = this.Width;
                panelControl1.ResumeLayout();
                navBarMenu.Width = 163;
                panelControl2.Width = navBarMenu.Width;
                navwidth = panelControl2.Width;
                panelControl2.Dock = DockStyle.Left;
                panelControl2.SendToBack();
                
            }

            // The weight display resizes itself after the header size is settled.
            weightDisp1.WeightDisp_SizeChanged(true);
            // The open touch overlay is repositioned to the new form size; touchInterface1 is null
            // unless the overlay has been opened.
            if (oknoDotykInterface){
                dotykInterface1_Refresch();
            }
            // The shared skin is set after the nav bar's own skin so both modes end with matching
            // panels and buttons.
            setSkinforAll();
            connectDevice1.buttonPaint();
            FormNew.stateFormNew = this.WindowState;
        }
        /// <summary>
        /// Opens the touch overlay for the control that raised the event, unless one is already
        /// open. It is 60% of the header width and 70% of the form height, centred horizontally;
        /// for a 894 px header that is 536 px wide at Left 179. The display, header and workspace
        /// are disabled until dotykInterface1_Close.
        /// </summary>
        private void dotykInterface1_Load(object sender, PaintEventArgs e)
        {
            if(!oknoDotykInterface){
            touchInterface1 = new TouchInterface();

            touchInterface1.Left = (panelControl1.Width - panelControl1.Width * 60 / 100) / 2;
            touchInterface1.Name = "dotykInterface1";
            touchInterface1.Size = new Size(panelControl1.Width * 60 / 100, this.Height * 70 / 100);
            // Centred vertically in the space made of the display's channel bar height plus the
            // workspace height.
            touchInterface1.Top = (weightDisp1.sbCh1o4.Height + panelWorkSpace.Height) / 2 - touchInterface1.Height/2;
            touchInterface1.plusButtons(sender);
            // Added after plusButtons, so its buttons exist before the first paint.
            Controls.Add(touchInterface1);
            touchInterface1.BringToFront();
            touchInterface1.Show();

            oknoDotykInterface = true;
            weightDisp1.Enabled = false;
            panelControl1.Enabled = false;
            panelWorkSpace.Enabled = false;
            }
        }
        /// <summary>
        /// Removes the overlay and re-enables the panels only if one is open, then always raises
        /// refreshWindowInterface.
        /// </summary>
        private void dotykInterface1_Close(object sender, EventArgs e)
        {
            if (oknoDotykInterface)
            {
                Controls.Remove(touchInterface1);
                weightDisp1.Enabled = true;
                panelControl1.Enabled = true;
                panelWorkSpace.Enabled = true;
                oknoDotykInterface = false;
            }
            if (refreshWindowInterface != null)
            {
                refreshWindowInterface(sender, null);
            }
            
        }
        /// <summary>
        /// Public so other code can resize the overlay; it keeps the same size rules as opening but
        /// puts Top just under the header rather than centring it.
        /// </summary>
        public void dotykInterface1_Refresch()
        {
            touchInterface1.Size = new Size(panelControl1.Width * 60 / 100, this.Height * 70 / 100);
            touchInterface1.Left = (panelControl1.Width - panelControl1.Width * 60 / 100) / 2;
            touchInterface1.Top = panelControl1.Height;
            if (oknoDotykInterface)
            {
             touchInterface1.refresh_button();
            }
        }
        /// <summary>
        /// Opens the numeric keyboard for the sending control unless one is already open, sized at
        /// 60% of the header width and 75% of the form height. Size is set before Left and Top
        /// because both are computed from Width and Height; unlike the touch overlay, the weight
        /// display stays enabled.
        /// </summary>
        private void numericKeyboard1_load(object sender, PaintEventArgs e)
        {
            if (!oknoNumericKeyboard)
            {
                numericKeyboard1 = new NumericKeyboard();
                Controls.Add(numericKeyboard1);
                numericKeyboard1.Size = new Size(panelControl1.Width * 60 / 100, this.Height * 75 / 100);

                
                numericKeyboard1.set(sender);
                numericKeyboard1.numericKeyboardButtons_Add(3, 15, true);
                // Centred horizontally on the workspace panel and vertically in the same band as
                // the touch overlay.
                numericKeyboard1.Left = panelWorkSpace.Left + panelWorkSpace.Width / 2 - numericKeyboard1.Width / 2;
                numericKeyboard1.Top = (weightDisp1.sbCh1o4.Height + panelWorkSpace.Height) / 2 - numericKeyboard1.Height / 2;
                numericKeyboard1.BringToFront();
                numericKeyboard1.Show();
                panelControl1.Enabled = false;
                panelWorkSpace.Enabled = false;
                oknoNumericKeyboard = true;
            }
        }
        /// <summary>
        /// Passes the sender's text form to the open keyboard; numericKeyboard1 must exist before
        /// this runs.
        /// </summary>
        private void updateValueToKeyboard(object sender, EventArgs e)
        {
            numericKeyboard1.set(sender.ToString());
        }
        /// <summary>
        /// Removes the keyboard and re-enables the header and workspace, lets the weight display
        /// re-evaluate its button state, then raises refreshWindowInterface whether or not a
        /// keyboard was open.
        /// </summary>
        private void numericKeyboard1_Close(object sender, EventArgs e)
        {
            if (oknoNumericKeyboard)
            {
                Controls.Remove(numericKeyboard1);
                panelControl1.Enabled = true;
                panelWorkSpace.Enabled = true;
                oknoNumericKeyboard = false;
                weightDisp1.WeightDispButton_CheckedChanged();
            }
            if (refreshWindowInterface != null)
            {
                refreshWindowInterface(sender, null);
            }
        }
        /// <summary>
        /// Last step of a hidden DOTYK click sequence: WeightDisp.click1, Configuration.click2 and
        /// then click3 from a nav bar click must all be set. It then opens the system on-screen
        /// keyboard and logs the device in; in every DOTYK case the three flags are cleared.
        /// </summary>
        private void panelControl2_MouseClick(object sender, MouseEventArgs e)
        {
            if (Configuration.DOTYK)
            {
                if (WeightDisp.click1 == true && Configuration.click2 == true && click3 == true)
                {
                    Process.Start("osk.exe");
                    if (device != null)
                    {
                        device.LogIn();
                    }
                    selectedItem = navBarMenu.SelectedLink;
                    WeightDisp.click1 = false;
                    Configuration.click2 = false;
                    click3 = false;
                }
                else
                {
                    WeightDisp.click1 = false;
                    Configuration.click2 = false;
                    click3 = false;
                }
            }
        }
        private void configuration1_Click(object sender, EventArgs e)
        {
          
          
        }
        /// <summary>
        /// Sets click3 only when the first two steps are already set; a nav bar click at any other
        /// point clears all three, so the sequence must be done in order.
        /// </summary>
        private void navBarMenu_Click(object sender, EventArgs e)
        {
            if (Configuration.DOTYK)
            {
                if (WeightDisp.click1 == true && Configuration.click2 == true && click3 == false)
                {
                    click3 = true;
                }
                else
                {
                    WeightDisp.click1 = false;
                    Configuration.click2 = false;
                    click3 = false;
                }
            }

        }
        /// <summary>
        /// Sets the application-wide default skin for the mode: in DOTYK mode the common group
        /// panel and button elements are restyled with black borders, silver fills and a 12-frame
        /// button image; otherwise the workspace returns to the default look and fills the form.
        /// </summary>
        private void setSkinforAll()
        {
            if (Configuration.DOTYK)
            {
                UserLookAndFeel.Default.Dispose();
                UserLookAndFeel.Default.SkinName = "MySkin_Caramel2";
                Skin skinCommon = CommonSkins.GetSkin(panelWorkSpace.LookAndFeel);
                SkinElement upArrow = skinCommon[CommonSkins.SkinGroupPanelTop];
                upArrow.Image.Image = null;
                upArrow.Border.Thin.All = 1;
                upArrow.Border.SetBorderColor(Color.Black);
                upArrow.Color.BackColor = Color.FromArgb(50, Color.Silver);
                SkinElement upArrow1 = skinCommon[CommonSkins.SkinGroupPanelCaptionTop];
                upArrow1.Image.Image = null;
                upArrow1.Border.Thin.All = 1;
                upArrow1.Border.SetBorderColor(Color.Black);
                upArrow1.Color.BackColor = Color.FromArgb(255, Color.Silver);

                SkinElement upArrow2 = skinCommon[CommonSkins.SkinGroupPanel];
                upArrow2.Image.Image = null;
                upArrow.Border.Thin.All = 1;
                upArrow.Border.SetBorderColor(Color.Black);
                upArrow2.Color.BackColor = Color.FromArgb(255, Color.Silver);

                SkinElement info = skinCommon[CommonSkins.SkinButton];
                info.Image.Image = Resources.checkboxbigbutton3;
                info.Image.ImageCount = 12;
            }
            else if (!Configuration.DOTYK)
            {
                UserLookAndFeel.Default.Dispose();
                UserLookAndFeel.Default.SkinName = "Caramel";
                panelWorkSpace.LookAndFeel.SetSkinStyle("Caramel");
                panelWorkSpace.LookAndFeel.UseDefaultLookAndFeel = true;
                panelWorkSpace.Dock = DockStyle.Fill;
            }
        }
        /// <summary>
        /// Unlocks the bootloader item. It returns true only when the input box returns OK and the
        /// typed text equals the fixed key exactly; cancelling or any other text returns false
        /// without a message.
        /// </summary>
        public bool BootEnable()
        {
            string Value = "";
            if (input.InputBox(LangMng.GetValue("UnlockBoot"), LangMng.GetValue("GiveKey"), ref Value ) == DialogResult.OK)
            {
                if (Value == "<BOOT_UNLOCK_KEY>")
                {
                    MessBoxDlg.Show(LangMng.GetValue("UnlockedBoot"), LangMng.GetValue("Message"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Raised by MW01 devices only; after the device reports boot success it links again and
        /// the version and product code in the status bar are rebuilt from the new values.
        /// </summary>
        private void device_BootOk(object sender, EventArgs e)
        {
            device.TryConnect();
            tsslSoftVer.Text = LangMng.GetValue("SoftVer") + ": " + device.SoftVersion;
            if (device.ProductIDCode != String.Empty)
            {
                tsslSoftVer.Text += " " + LangMng.GetValue("ProdCode") + ": " + device.ProductIDCode;
            }
            tsslSoftVer.Image = Resources.cd;
        }
    }

}
