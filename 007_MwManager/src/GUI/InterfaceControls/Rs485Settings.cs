/*
 * Edits RS-485 serial link settings. It fills lookup editors with the machine's port names and
 * fixed lists of speeds, parity, data bits and stop bits, applies defaults, then overlays values
 * read from an INI file. Only the port, the speed index and the address are written back. Check
 * opens a SerialPort with the chosen values and reports any failure as a text key, while Params
 * packs the current choices into an Rs485Param. In touch mode, taps raise static events that open
 * an on-screen picker; the picked value returns through FormNew.refreshWindowInterface and is
 * routed by InterfaceSettings.selectedWindow.
 */
namespace MwManager.GUI.InterfaceControls
{
    using MwManager;
    using MwManager.GUI.Controls;
    using AppControls = MwManager.GUI.Controls.AppControls;
    using MwManager.Manage;
    using MwManager.MwControls;
    using MwManager.Parameters;
    using MwManager.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public class Rs485Settings : UserControl
    {
        public static string wartosDoUstawienia = string.Empty;
        /// <summary>
        /// The list arrays are static, so they are shared by every instance and rebuilt by each
        /// constructor call in Initialize before being bound as editor data sources.
        /// </summary>
        public static int[] SpeedList;
        public static int[] DataBits;
        public static string[] Parity;
        public static string[] StopBits;
        /// <summary>
        /// Refreshed by every SetDefault call; only its first entry is used, as the default port.
        /// </summary>
        public static string[] ports;
        /// <summary>
        /// The INI file last passed to LoadSettings or SettingsFile. It is kept so that
        /// LoadSettings() and the restore button can reapply saved values on top of the defaults.
        /// </summary>
        private IniFile settingsFile;
        private IContainer components;
        private GroupControl gUstPortRs;
        private Label lblSzybkosc;
        private Label lbPort;
        private Label lblParzystosc;
        private Label lblBityStopu;
        private Label lblBityDanych;
        private SimpleButton sbPrzywroc;
        private CustomConfigurationLookUpEdit cmbBityStopu;
        private CustomConfigurationLookUpEdit cmbBityDanych;
        private CustomConfigurationLookUpEdit cmbParzystosc;
        private CustomConfigurationLookUpEdit cmbSzybkosc;
        private CustomConfigurationLookUpEdit cmbPorts;
        private Label lblAdres;
        private CustomConfigurationSpinEdit seAdres;
        /// <summary>
        /// Static, so one caption is shared by all instances. It holds the label text of the editor
        /// that was last tapped in touch mode, for the picker window to show.
        /// </summary>
        public static string windowName = string.Empty;
        public static string wybranyInterfejs = string.Empty;

        /// <summary>
        /// Raised in touch mode when the port or speed editor is tapped. The editor is the sender
        /// and the event arguments are null.
        /// </summary>
        public static event PaintEventHandler WyswietlDotykInterface;

        /// <summary>
        /// Raised in touch mode when the address spin editor is clicked. The editor is the sender
        /// and the event arguments are null.
        /// </summary>
        public static event PaintEventHandler PaintNumericKeyboard1;

        public Rs485Settings()
        {
            // The order matters: the designer code must create the editors before Initialize binds
            // their data sources and applies the defaults.
            this.InitializeComponent();
            this.Initialize();
        }

        /// <summary>
        /// Puts every editor back to a fixed default. If no serial port is present, the port editor
        /// keeps whatever value it already had. The speed 57600 equals the entry 0xe100 in
        /// SpeedList, so the lookup finds a matching row.
        /// </summary>
        public void SetDefault()
        {
            ports = SerialPort.GetPortNames();

            if (ports.Length != 0)
            {
                this.cmbPorts.EditValue = ports[0];
            }

            this.cmbSzybkosc.EditValue = 57600;
            this.cmbParzystosc.EditValue = "None";
            this.cmbBityDanych.EditValue = 8;
            this.cmbBityStopu.EditValue = "1";
            this.seAdres.EditValue = 1;
        }

        /// <summary>
        /// Replaces the designer's fixed captions with texts looked up by key, so this method must
        /// run after construction for the captions to follow the current language.
        /// </summary>
        public void ChangeLanguage()
        {
            this.gUstPortRs.Text = Manage.LangMng.GetValue("gUstPortRs485");
            this.lbPort.Text     = Manage.LangMng.GetValue("lbPort");
            this.lblSzybkosc.Text = Manage.LangMng.GetValue("lblSzybkosc");
            this.lblParzystosc.Text = Manage.LangMng.GetValue("lblParzystosc");
            this.lblBityDanych.Text = Manage.LangMng.GetValue("lblBityDanych");
            this.lblBityStopu.Text  = Manage.LangMng.GetValue("lblBityStopu");
            this.sbPrzywroc.Text    = Manage.LangMng.GetValue("sbPrzywroc");
            this.lblAdres.Text      = Manage.LangMng.GetValue("RsAddress");
        }

        /// <summary>
        /// Writes only the port name, the speed and the address. The speed is stored as the
        /// editor's row index into SpeedList, not as the baud rate, and LoadSettings reads it back
        /// the same way. Parity, data bits and stop bits are not written.
        /// </summary>
        public void SaveSettings(IniFile Settings)
        {
            Settings.IniWriteValue("Connection", "Port2", this.cmbPorts.Text);
            Settings.IniWriteValue("Connection", "Speed2", this.cmbSzybkosc.ItemIndex.ToString());
            Settings.IniWriteValue("Connection", "RsAddress", this.seAdres.EditValue.ToString());
        }

        /// <summary>
        /// Resets to the defaults first, so any key missing from the file leaves its default in
        /// place. The file is reapplied only if one was set earlier.
        /// </summary>
        public void LoadSettings()
        {
            this.SetDefault();
            if (this.settingsFile != null)
            {
                this.LoadSettings(settingsFile);
            }
        }

        /// <summary>
        /// Also stores Settings for later reloads. A saved port is applied only if it is still
        /// among the current port names; otherwise the default port stays.
        /// </summary>
        public void LoadSettings(IniFile Settings)
        {
            this.settingsFile = Settings;

            try
            {
                string newValue = this.settingsFile.IniReadValue("Connection", "Port2");
                foreach (string str2 in SerialPort.GetPortNames())
                {
                    if (str2 == newValue)
                    {
                        this.cmbPorts.EditValue = newValue;
                        break;
                    }
                }

                // Speed2 holds a row index. For example, "3" selects 9600, the fourth entry of
                // SpeedList. A non-numeric value makes int.Parse throw, and the catch below then
                // logs it and skips reading the address.
                newValue = this.settingsFile.IniReadValue("Connection", "Speed2");
                if (newValue != string.Empty)
                {
                    this.cmbSzybkosc.ItemIndex = int.Parse(newValue);
                }

                newValue = this.settingsFile.IniReadValue("Connection", "RsAddress");
                byte num;
                // The value must parse as a byte and be non-zero, so only 1 to 255 is accepted,
                // the same range as the spin editor's limits. Anything else keeps the current
                // address.
                if (((newValue != string.Empty) && byte.TryParse(newValue, out num)) && ((num > 0) && (num <= 0xff)))
                {
                    this.seAdres.EditValue = num;
                }
            }

            catch (Exception exception)
            {
                Utils.Logger.Log(exception.ToString());
            }
        }

        /// <summary>
        /// Tests the chosen settings by actually opening a port built from them. It returns true
        /// only if Open succeeds. On failure, Error receives a short key for the caller to
        /// translate, and each exception type maps to its own key.
        /// </summary>
        public bool Check(ref string Error)
        {
            Error = string.Empty;

            bool flag = false;
            SerialPort port = new SerialPort();

            try
            {
                port.PortName = this.cmbPorts.Text;
                port.BaudRate = int.Parse(this.cmbSzybkosc.Text);
                port.DataBits = int.Parse(this.cmbBityDanych.Text);
                // The row index is cast directly to the enum. For parity, the list order None,
                // Odd, Even, Mark, Space follows the numeric order of the Parity enum.
                port.StopBits = (StopBits)this.cmbBityStopu.ItemIndex;
                port.Parity = (Parity)this.cmbParzystosc.ItemIndex;
                port.Open();

                flag = true;
            }

            catch (InvalidOperationException)
            {
                Error = "AlreadyOpened";
                flag = false;
            }

            catch (ArgumentOutOfRangeException)
            {
                Error = "WrongProperties";
                flag = false;
            }

            catch (UnauthorizedAccessException)
            {
                Error = "AccessDenied";
                flag = false;
            }

            catch (Exception)
            {
                Error = "OtherPortException";
                flag = false;
            }

            finally
            {
                // Runs on success and on every failure path, so the test never leaves the port
                // held open after Check returns.
                port.Close();
            }

            return flag;
        }

        /// <summary>
        /// Builds the fixed value lists, binds them to the editors, sorts the port list, applies
        /// the defaults and hooks the shared refresh event.
        /// </summary>
        private void Initialize()
        {
            // The baud rates are written partly in hex. For example, 0x4b00 is 19200 and 0x1c200
            // is 115200, so the list runs in ascending order from 1200 to 115200.
            SpeedList    = new int[] { 1200, 2400, 4800, 9600, 0x4b00, 0x9600, 0xe100, 0x1c200 };

            DataBits     = new int[] { 7, 8 };

            Parity       = new string[] { "None", "Odd", "Even", "Mark", "Space" };

            // 1.5.ToString() uses the current culture's decimal separator, so this entry's text
            // can differ between machines.
            StopBits     = new string[] { "None", "1", 1.5.ToString(), "2" };
            this.cmbPorts.Properties.DataSource = SerialPort.GetPortNames();

            // compare reads the port array from DataSource, so the data source must be assigned
            // before this call.
            this.compare();

            int length = SerialPort.GetPortNames().Length;
            // The drop-down shows at most 8 rows. For example, 12 ports give 8 visible rows with
            // scrolling, and 3 ports give 3 rows.
            this.cmbPorts.Properties.DropDownRows = (length > 8) ? 8 : length;
            this.cmbPorts.Properties.ForceInitialize();

            this.cmbSzybkosc.Properties.DataSource = SpeedList;
            this.cmbSzybkosc.Properties.ForceInitialize();

            this.cmbParzystosc.Properties.DataSource = Parity;
            this.cmbParzystosc.Properties.ForceInitialize();

            this.cmbBityDanych.Properties.DataSource = DataBits;
            this.cmbBityDanych.Properties.ForceInitialize();

            this.cmbBityStopu.Properties.DataSource = StopBits;
            this.cmbBityStopu.Properties.ForceInitialize();

            // The defaults are applied only after all data sources are bound, so each default
            // value can match a row in its lookup.
            this.SetDefault();

            FormNew.refreshWindowInterface += this.rs485_Refresh;
            // FormNew.refreshWindowInterface is static, so the handler is removed on dispose. This
            // stops a disposed control from being kept alive by the event and from reacting to
            // later picks.
            this.Disposed += delegate { FormNew.refreshWindowInterface -= this.rs485_Refresh; };
        }

        private int cutString(string toCut)
        {
            string value = string.Empty;
            for (int i = 3; i < toCut.Length; i++)
            {
                value = value + toCut[i];
            }
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Sorts the port names by the number after "COM" instead of by text, so COM10 comes after
        /// COM3 rather than before it. After each swap, the index is set to -1; the loop increment
        /// then makes it 0, so the scan restarts from the start. For example, [COM10, COM3, COM1]
        /// becomes [COM3, COM10, COM1], then [COM3, COM1, COM10], then [COM1, COM3, COM10].
        /// </summary>
        private void compare()
        {
            if (this.cmbPorts.Properties.DataSource is string[])
            {
                string[] strArray = this.cmbPorts.Properties.DataSource as string[];
                for (int i = 0; i < (strArray.Length - 1); i++)
                {
                    try
                    {
                        if ((i + 1) <= strArray.Length)
                        {
                            int num1;
                            int num2 = int.Parse(strArray[i].Replace("COM", ""));
                            // A name whose remainder is not a number makes int.Parse throw. The
                            // empty catch then skips that pair and leaves it in its current order.
                            if (num2 > (num1 = int.Parse(strArray[i + 1].Replace("COM", ""))))
                            {
                                strArray[i] = "COM" + num1;
                                strArray[i + 1] = "COM" + num2;
                                i = -1;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // The sorted array is written back as the data source, so the drop-down shows the
                // numeric order.
                this.cmbPorts.Properties.DataSource = strArray;
            }
        }

        /// <summary>
        /// Reads the current editor choices into a new Rs485Param. If any parse or conversion
        /// fails, the error is logged and the object is returned with only the fields set before
        /// the failure.
        /// </summary>
        private Rs485Param GetParameters()

        {
            Rs485Param parameters = new Rs485Param();

            try
            {
                parameters.PortName = this.cmbPorts.Text;
                parameters.BoundRate = int.Parse(this.cmbSzybkosc.Text);
                parameters.DataBits = int.Parse(this.cmbBityDanych.Text);
                parameters.StopBits = (StopBits)this.cmbBityStopu.ItemIndex;
                parameters.Parity = (Parity)this.cmbParzystosc.ItemIndex;
                parameters.adress = Convert.ToByte(this.seAdres.EditValue);
            }

            catch (Exception exception)
            {
                Utils.Logger.Log(exception.ToString());
            }

            return parameters;
        }

        /// <summary>
        /// Restores the defaults and then the values saved in the remembered file. This is the same
        /// sequence as LoadSettings().
        /// </summary>
        private void sbPrzywroc_Click(object sender, EventArgs e)
        {
            this.SetDefault();
            if (this.settingsFile != null)
            {
                this.LoadSettings(settingsFile);
            }
        }

        /// <summary>
        /// Runs on every repaint of the port editor and reapplies either the touch layout or the
        /// normal layout, depending on AppControls.Configuration.DOTYK, so switching modes takes
        /// effect at the next paint.
        /// </summary>
        private void cmbPorts_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.cmbPorts.ClosePopup();
                this.cmbPorts.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                this.cmbPorts.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.cmbPorts.Properties.Buttons[0].Visible = false;
                this.cmbPorts.Properties.AutoHeight = false;
                this.cmbPorts.Height = 40;
                this.cmbPorts.IsTouch = true;
                // The handler is removed before being added because this code runs on every paint.
                // Without the removal, each repaint would add one more subscription and a tap
                // would fire the handler many times.
                this.cmbPorts.buttonClickEvent -= new EventHandler(this.cmbPorts_Properties_Click);
                this.cmbPorts.buttonClickEvent += new EventHandler(this.cmbPorts_Properties_Click);
                this.cmbPorts.Location = new System.Drawing.Point(15, 50);
                this.lbPort.Left   = this.cmbPorts.Left;
                this.cmbPorts.Font = AppControls.Configuration.BoldBigFont;
                this.lbPort.Font   = AppControls.Configuration.BoldBigFont;
            }
            if (!AppControls.Configuration.DOTYK)
            {
                this.cmbPorts.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                this.cmbPorts.Properties.Buttons[0].Visible = true;
                this.cmbPorts.IsTouch = false;
                this.cmbPorts.Properties.AutoHeight = true;
                this.cmbPorts.Location = new System.Drawing.Point(12, 45);
                this.lbPort.Left = this.cmbPorts.Left;
                this.cmbPorts.LookAndFeel.SetSkinStyle("Caramel");
                // 0x5c by 0x18 is 92 by 24 pixels, the designer's editor width.
                this.cmbPorts.Size = new Size(0x5c, 0x18);
                this.cmbPorts.Font = AppControls.Configuration.MediumFont;
                this.lbPort.Font   = AppControls.Configuration.MediumFont;
            }
        }

        private void cmbSzybkosc_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.cmbSzybkosc.ClosePopup();
                this.cmbSzybkosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                this.cmbSzybkosc.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.cmbSzybkosc.Properties.Buttons[0].Visible = false;
                this.cmbSzybkosc.Properties.AutoHeight = false;
                this.cmbSzybkosc.Height = 40;
                this.cmbSzybkosc.IsTouch = true;
                this.cmbSzybkosc.buttonClickEvent -= new EventHandler(this.cmbSzybkosc_Properties_Click);
                this.cmbSzybkosc.buttonClickEvent += new EventHandler(this.cmbSzybkosc_Properties_Click);
                // The touch layout chains the editors from the port editor's position. For
                // example, with the port editor at left 15 and width 92, the speed editor goes to
                // 15 + 92 + 5 = 112.
                this.cmbSzybkosc.Location = new Point(this.cmbPorts.Left + this.cmbPorts.Width + 5, 50);
                this.lblSzybkosc.Left = this.cmbSzybkosc.Left;
                this.lblSzybkosc.Font = AppControls.Configuration.BoldBigFont;
                this.cmbSzybkosc.Font = AppControls.Configuration.BoldBigFont;
            }
            if (!AppControls.Configuration.DOTYK)
            {
                this.cmbSzybkosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                this.cmbSzybkosc.Location = new System.Drawing.Point(119, 45);
                this.cmbSzybkosc.Properties.Buttons[0].Visible = true;
                this.cmbSzybkosc.Properties.AutoHeight = true;
                this.cmbSzybkosc.IsTouch = false;
                this.lblSzybkosc.Left = this.cmbSzybkosc.Left;
                this.cmbSzybkosc.LookAndFeel.SetSkinStyle("Caramel");
                this.cmbSzybkosc.Size = new Size(0x5c, 0x18);
                this.lblSzybkosc.Font = AppControls.Configuration.MediumFont;
                this.cmbSzybkosc.Font = AppControls.Configuration.MediumFont;
            }
        }

        private void cmbParzystosc_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.cmbParzystosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                this.cmbParzystosc.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.cmbParzystosc.Properties.Buttons[0].Visible = false;
                this.cmbParzystosc.Properties.AutoHeight = false;
                this.cmbParzystosc.Height = 40;
                this.cmbParzystosc.IsTouch = true;
                // The third editor in the row sits at left 15 + 2 × 92 + 10 = 209 when the port
                // editor is at left 15 with width 92.
                this.cmbParzystosc.Location = new Point((this.cmbPorts.Left + (this.cmbPorts.Width * 2)) + 10, 50);
                this.lblParzystosc.Left = this.cmbParzystosc.Left;
                this.cmbParzystosc.Font = AppControls.Configuration.BoldBigFont;
                this.lblParzystosc.Font = AppControls.Configuration.BoldBigFont;
            }
            if (!AppControls.Configuration.DOTYK)
            {
                this.cmbParzystosc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                this.cmbParzystosc.Location = new System.Drawing.Point(230, 45);
                this.cmbParzystosc.Properties.Buttons[0].Visible = true;
                this.cmbParzystosc.Properties.AutoHeight = true;
                this.cmbParzystosc.IsTouch = false;
                this.lblParzystosc.Left = this.cmbParzystosc.Left;
                this.cmbParzystosc.LookAndFeel.SetSkinStyle("Caramel");
                this.cmbParzystosc.Size = new Size(0x5c, 0x18);
                this.cmbParzystosc.Font = AppControls.Configuration.MediumFont;
                this.lblParzystosc.Font = AppControls.Configuration.MediumFont;
            }
        }

        private void cmbBityDanych_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.cmbBityDanych.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                this.cmbBityDanych.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.cmbBityDanych.Properties.Buttons[0].Visible = false;
                this.cmbBityDanych.Properties.AutoHeight = false;
                this.cmbBityDanych.Height = 40;
                this.cmbBityDanych.IsTouch = true;
                // The fourth editor in the row sits at left 15 + 3 × 92 + 15 = 306 when the port
                // editor is at left 15 with width 92.
                this.cmbBityDanych.Location = new Point((this.cmbPorts.Left + (this.cmbPorts.Width * 3)) + 15, 50);
                this.lblBityDanych.Left = this.cmbBityDanych.Left;
                this.cmbBityDanych.Font = AppControls.Configuration.BoldBigFont;
                this.lblBityDanych.Font = AppControls.Configuration.BoldBigFont;
            }
            if (!AppControls.Configuration.DOTYK)
            {
                this.cmbBityDanych.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                // 0x151, 0x2d is (337, 45), the designer's x position for this editor with the
                // row's y of 45.
                this.cmbBityDanych.Location = new System.Drawing.Point(0x151, 0x2d);
                this.cmbBityDanych.Properties.Buttons[0].Visible = true;
                this.cmbBityDanych.Properties.AutoHeight = true;
                this.cmbBityDanych.IsTouch = false;
                this.lblBityDanych.Left = this.cmbBityDanych.Left;
                this.cmbBityDanych.LookAndFeel.SetSkinStyle("Caramel");
                this.cmbBityDanych.Size = new Size(0x5c, 0x18);
                this.cmbBityDanych.Font = AppControls.Configuration.MediumFont;
                this.lblBityDanych.Font = AppControls.Configuration.MediumFont;
            }
        }

        private void cmbBityStopu_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.cmbBityStopu.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                this.cmbBityStopu.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.cmbBityStopu.Properties.Buttons[0].Visible = false;
                this.cmbBityStopu.Properties.AutoHeight = false;
                this.cmbBityStopu.Height = 40;
                this.cmbBityStopu.IsTouch = true;
                // The fifth editor in the row sits at left 15 + 4 × 92 + 20 = 403 when the port
                // editor is at left 15 with width 92.
                this.cmbBityStopu.Location = new Point((this.cmbPorts.Left + (this.cmbPorts.Width * 4)) + 20, 50);
                this.lblBityStopu.Left = this.cmbBityStopu.Left;
                this.cmbBityStopu.Font = AppControls.Configuration.BoldBigFont;
                this.lblBityStopu.Font = AppControls.Configuration.BoldBigFont;
            }
            if (!AppControls.Configuration.DOTYK)
            {
                this.cmbBityStopu.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
                // 0x1ba, 0x2d is (442, 45), the designer's x position for this editor with the
                // row's y of 45.
                this.cmbBityStopu.Location = new System.Drawing.Point(0x1ba, 0x2d);
                this.cmbBityStopu.Properties.Buttons[0].Visible = true;
                this.cmbBityStopu.Properties.AutoHeight = true;
                this.cmbBityStopu.IsTouch = false;
                this.lblBityStopu.Left = this.cmbBityStopu.Left;
                this.cmbBityStopu.LookAndFeel.SetSkinStyle("Caramel");
                this.cmbBityStopu.Size = new Size(0x5c, 0x18);
                this.cmbBityStopu.Font = AppControls.Configuration.MediumFont;
                this.lblBityStopu.Font = AppControls.Configuration.MediumFont;
            }
        }

        private void seAdres_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.seAdres.LookAndFeel.SetSkinStyle("MySkin_Caramel1");
                this.seAdres.Properties.AutoHeight = false;
                this.seAdres.Size = new Size(120, 40);
                this.seAdres.IsTouch = true;
                // Places the address editor below the group's middle. With the group at top 0 and
                // height 124, and the editor 40 high, its top becomes 0 + 62 + 20 + 5 = 87.
                this.seAdres.Top = (this.gUstPortRs.Top + (this.gUstPortRs.Height / 2)) + (this.seAdres.Height / 2) + 5;
                // The label's right edge is aligned to x 370, where the editor starts, so the
                // label ends just where the editor begins.
                this.lblAdres.Left = 370 - this.lblAdres.Width;
                this.seAdres.Left = 370;
                this.seAdres.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
                this.lblAdres.Font = AppControls.Configuration.BoldBigFont;
                this.seAdres.Font = AppControls.Configuration.BoldBigFont;
            }
            if (!AppControls.Configuration.DOTYK)
            {
                this.seAdres.LookAndFeel.SetSkinStyle("Caramel");
                this.seAdres.Properties.AutoHeight = true;
                this.seAdres.Width = 0x5c;
                this.seAdres.IsTouch = false;
                this.seAdres.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Horizontal;
                // 0x1ba, 0x51 is (442, 81), and 0x16f is 367, the designer's x for the label.
                this.seAdres.Location = new Point(0x1ba, 0x51);
                this.lblAdres.Left = 0x16f;
                this.lblAdres.Font = AppControls.Configuration.MediumFont;
                this.seAdres.Font = AppControls.Configuration.MediumFont;
            }
        }

        /// <summary>
        /// Sets the group caption font and the font of every label in the group for the current
        /// mode. The editors' own Paint handlers also set the font of the label paired with each
        /// editor.
        /// </summary>
        private void gUstPortRs_Paint(object sender, PaintEventArgs e)
        {
            if (AppControls.Configuration.DOTYK)
            {
                this.gUstPortRs.AppearanceCaption.Font = AppControls.Configuration.BigFont;
                foreach (Control control in this.gUstPortRs.Controls)
                {
                    if (control is Label)
                    {
                        control.Font = AppControls.Configuration.BigFont;
                    }
                }
            }
            else
            {
                this.gUstPortRs.AppearanceCaption.Font = AppControls.Configuration.MediumFont;

                foreach (Control control in this.gUstPortRs.Controls)
                {
                    if (control is Label)
                    {
                        control.Font = AppControls.Configuration.MediumFont;
                    }
                }
            }
        }

        /// <summary>
        /// In touch mode, records which editor asked for input and its caption, then raises the
        /// static event with the editor as sender. The delegate is copied to a local first, so it
        /// cannot become null between the check and the call.
        /// </summary>
        private void cmbPorts_Properties_Click(object sender, EventArgs e)
        {
            this.cmbPorts.Refresh();
            if (AppControls.Configuration.DOTYK)
            {
                InterfaceSettings.selectedWindow = "cmbPorts";
                windowName = this.lbPort.Text;
                PaintEventHandler wyswietlDotykInterface = WyswietlDotykInterface;
                if (wyswietlDotykInterface != null)
                {
                    wyswietlDotykInterface(this.cmbPorts, null);
                }
            }
        }

        private void cmbSzybkosc_Properties_Click(object sender, EventArgs e)
        {
            this.cmbSzybkosc.Refresh();
            if (AppControls.Configuration.DOTYK)
            {
                InterfaceSettings.selectedWindow = "cmbSzybkosc";
                windowName = this.lblSzybkosc.Text;
                PaintEventHandler wyswietlDotykInterface = WyswietlDotykInterface;
                if (wyswietlDotykInterface != null)
                {
                    wyswietlDotykInterface(this.cmbSzybkosc, null);
                }
            }
        }

        /// <summary>
        /// Unlike the combo handlers, this one sets the selection tag and caption in both modes,
        /// but it raises the keyboard event only in touch mode.
        /// </summary>
        private void seAdres_Click(object sender, EventArgs e)
        {
            InterfaceSettings.selectedWindow = "seAdres";
            windowName = this.lblAdres.Text;
            if (AppControls.Configuration.DOTYK && (PaintNumericKeyboard1 != null))
            {
                PaintNumericKeyboard1(this.seAdres, null);
            }
        }

        /// <summary>
        /// The shared refresh event carries the picked value as the sender, and its text "Exit"
        /// means the picker was closed without a choice. The value is applied only if this editor
        /// is the one recorded in selectedWindow.
        /// </summary>
        private void cmbPorts_Refresh(object sender, EventArgs e)
        {
            if ((InterfaceSettings.selectedWindow == "cmbPorts") &&
                 !sender.ToString().Equals("Exit"))
            {
                this.cmbPorts.Text = sender.ToString();
                this.cmbPorts.ClosePopup();
            }
        }

        private void cmbSzybkosc_Refresh(object sender, EventArgs e)
        {
            if ((InterfaceSettings.selectedWindow == "cmbSzybkosc") && !sender.ToString().Equals("Exit"))
            {
                this.cmbSzybkosc.Text = sender.ToString();
                this.cmbSzybkosc.ClosePopup();
            }
        }

        /// <summary>
        /// The refresh event is shared by several interface controls. This control reacts only
        /// while "RS 485" is the active interface, a flag set by the Enter handler. It offers the
        /// value to all three editors, and the selectedWindow tag decides which one takes it.
        /// </summary>
        private void rs485_Refresh(object sender, EventArgs e)
        {
            if (InterfaceSettings.wybranyInterfejs == "RS 485")
            {
                this.cmbPorts_Refresh(sender, null);
                cmbSzybkosc_Refresh(sender, null);
                this.seAdres_Refresh(sender, null);
            }
        }

        private void seAdres_Refresh(object sender, EventArgs e)
        {
            if ( (InterfaceSettings.selectedWindow == "seAdres") && !sender.ToString().Equals("Exit") )
            {
                this.seAdres.EditValue = sender.ToString();
                InterfaceSettings.selectedWindow = string.Empty;
            }
        }

        /// <summary>
        /// Marks this control as the active interface when it gets focus, which enables
        /// rs485_Refresh.
        /// </summary>
        public void Rs485Settings_Enter(object sender, EventArgs e)
        {
            InterfaceSettings.wybranyInterfejs = "RS 485";
        }

        /// <summary>
        /// Each read builds a new Rs485Param from the editors' values at that moment.
        /// </summary>
        public Rs485Param Params
        {
            get
            {
                return this.GetParameters();
            }
            set
            {
            }
        }

        /// <summary>
        /// Lets the owner provide the INI file without loading it. A later LoadSettings() or a
        /// restore click then reapplies its values over the defaults.
        /// </summary>
        public IniFile SettingsFile
        {
            set
            {
                this.settingsFile = value;
            }
        }

        private void cmbBityDanych_EditValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The parity, data bits and stop bits editors are created disabled, so only the port,
        /// speed and address can be changed in the UI, and the restore button starts hidden. The
        /// group caption set here is replaced by ChangeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.gUstPortRs = new GroupControl();
            this.lblAdres = new Label();
            this.seAdres = new CustomConfigurationSpinEdit();
            this.cmbBityStopu = new CustomConfigurationLookUpEdit();
            this.cmbBityDanych = new CustomConfigurationLookUpEdit();
            this.cmbParzystosc = new CustomConfigurationLookUpEdit();
            this.cmbSzybkosc = new CustomConfigurationLookUpEdit();
            this.cmbPorts = new CustomConfigurationLookUpEdit();
            this.sbPrzywroc = new SimpleButton();
            this.lblBityStopu = new Label();
            this.lblBityDanych = new Label();
            this.lblParzystosc = new Label();
            this.lblSzybkosc = new Label();
            this.lbPort = new Label();
            ((ISupportInitialize)this.gUstPortRs).BeginInit();
            this.gUstPortRs.SuspendLayout();
            ((ISupportInitialize)this.seAdres.Properties).BeginInit();
            ((ISupportInitialize)this.cmbBityStopu.Properties).BeginInit();
            ((ISupportInitialize)this.cmbBityDanych.Properties).BeginInit();
            ((ISupportInitialize)this.cmbParzystosc.Properties).BeginInit();
            ((ISupportInitialize)this.cmbSzybkosc.Properties).BeginInit();
            ((ISupportInitialize)this.cmbPorts.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // gUstPortRs
            // 
            this.gUstPortRs.AppearanceCaption.Font = new Font("Tahoma", 10.5F);
            this.gUstPortRs.AppearanceCaption.Options.UseFont = true;
            this.gUstPortRs.Controls.Add(this.lblAdres);
            this.gUstPortRs.Controls.Add(this.seAdres);
            this.gUstPortRs.Controls.Add(this.cmbBityStopu);
            this.gUstPortRs.Controls.Add(this.cmbBityDanych);
            this.gUstPortRs.Controls.Add(this.cmbParzystosc);
            this.gUstPortRs.Controls.Add(this.cmbSzybkosc);
            this.gUstPortRs.Controls.Add(this.cmbPorts);
            this.gUstPortRs.Controls.Add(this.sbPrzywroc);
            this.gUstPortRs.Controls.Add(this.lblBityStopu);
            this.gUstPortRs.Controls.Add(this.lblBityDanych);
            this.gUstPortRs.Controls.Add(this.lblParzystosc);
            this.gUstPortRs.Controls.Add(this.lblSzybkosc);
            this.gUstPortRs.Controls.Add(this.lbPort);
            this.gUstPortRs.Dock = DockStyle.Fill;
            this.gUstPortRs.Location = new Point(0, 0);
            this.gUstPortRs.Name = "gUstPortRs";
            this.gUstPortRs.Size = new Size(545, 124);
            this.gUstPortRs.TabIndex = 0;
            this.gUstPortRs.Text = "Ustawienia portu Rs232";
            this.gUstPortRs.Paint += new PaintEventHandler(this.gUstPortRs_Paint);
            // 
            // lblAdres
            // 
            this.lblAdres.AutoSize = true;
            this.lblAdres.Font = new Font("Tahoma", 10.5F);
            this.lblAdres.Location = new Point(367, 89);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new Size(42, 17);
            this.lblAdres.TabIndex = 186;
            this.lblAdres.Text = "Adres";
            // 
            // seAdres
            // 
            this.seAdres.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seAdres.IsTouch = false;
            this.seAdres.Location = new Point(442, 82);
            this.seAdres.Name = "seAdres";
            this.seAdres.Properties.Appearance.Font = new Font("Tahoma", 10.5F);
            this.seAdres.Properties.Appearance.Options.UseFont = true;
            this.seAdres.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.seAdres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAdres.Properties.Mask.EditMask = "\\d{1,}";
            this.seAdres.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seAdres.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
            this.seAdres.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seAdres.Size = new Size(92, 26);
            this.seAdres.TabIndex = 185;
            this.seAdres.Click += new EventHandler(this.seAdres_Click);
            this.seAdres.Paint += new PaintEventHandler(this.seAdres_Paint);
            // 
            // cmbBityStopu
            // 
            this.cmbBityStopu.Enabled = false;
            this.cmbBityStopu.EnterMoveNextControl = true;
            this.cmbBityStopu.IsTouch = false;
            this.cmbBityStopu.Location = new Point(442, 46);
            this.cmbBityStopu.Name = "cmbBityStopu";
            this.cmbBityStopu.Properties.AllowFocused = false;
            this.cmbBityStopu.Properties.Appearance.Font = new Font("Tahoma", 10.5F);
            this.cmbBityStopu.Properties.Appearance.Options.UseFont = true;
            this.cmbBityStopu.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cmbBityStopu.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBityStopu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbBityStopu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBityStopu.Properties.DropDownRows = 4;
            this.cmbBityStopu.Properties.NullText = "";
            this.cmbBityStopu.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbBityStopu.Properties.PopupWidth = 100;
            this.cmbBityStopu.Properties.ShowFooter = false;
            this.cmbBityStopu.Properties.ShowHeader = false;
            this.cmbBityStopu.Properties.ShowLines = false;
            this.cmbBityStopu.Size = new Size(92, 26);
            this.cmbBityStopu.TabIndex = 180;
            this.cmbBityStopu.Paint += new PaintEventHandler(this.cmbBityStopu_Paint);
            // 
            // cmbBityDanych
            // 
            this.cmbBityDanych.Enabled = false;
            this.cmbBityDanych.IsTouch = false;
            this.cmbBityDanych.Location = new Point(337, 46);
            this.cmbBityDanych.Name = "cmbBityDanych";
            this.cmbBityDanych.Properties.AllowFocused = false;
            this.cmbBityDanych.Properties.Appearance.Font = new Font("Tahoma", 10.5F);
            this.cmbBityDanych.Properties.Appearance.Options.UseFont = true;
            this.cmbBityDanych.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cmbBityDanych.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBityDanych.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbBityDanych.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBityDanych.Properties.DropDownRows = 2;
            this.cmbBityDanych.Properties.NullText = "";
            this.cmbBityDanych.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbBityDanych.Properties.PopupWidth = 100;
            this.cmbBityDanych.Properties.ShowFooter = false;
            this.cmbBityDanych.Properties.ShowHeader = false;
            this.cmbBityDanych.Properties.ShowLines = false;
            this.cmbBityDanych.Size = new Size(92, 26);
            this.cmbBityDanych.TabIndex = 179;
            this.cmbBityDanych.EditValueChanged += new EventHandler(this.cmbBityDanych_EditValueChanged);
            this.cmbBityDanych.Paint += new PaintEventHandler(this.cmbBityDanych_Paint);
            // 
            // cmbParzystosc
            // 
            this.cmbParzystosc.Enabled = false;
            this.cmbParzystosc.IsTouch = false;
            this.cmbParzystosc.Location = new Point(230, 46);
            this.cmbParzystosc.Name = "cmbParzystosc";
            this.cmbParzystosc.Properties.AllowFocused = false;
            this.cmbParzystosc.Properties.Appearance.Font = new Font("Tahoma", 10.5F);
            this.cmbParzystosc.Properties.Appearance.Options.UseFont = true;
            this.cmbParzystosc.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cmbParzystosc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbParzystosc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbParzystosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParzystosc.Properties.DropDownRows = 5;
            this.cmbParzystosc.Properties.NullText = "";
            this.cmbParzystosc.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbParzystosc.Properties.PopupWidth = 100;
            this.cmbParzystosc.Properties.ShowFooter = false;
            this.cmbParzystosc.Properties.ShowHeader = false;
            this.cmbParzystosc.Properties.ShowLines = false;
            this.cmbParzystosc.Size = new Size(92, 26);
            this.cmbParzystosc.TabIndex = 178;
            this.cmbParzystosc.Paint += new PaintEventHandler(this.cmbParzystosc_Paint);
            // 
            // cmbSzybkosc
            // 
            this.cmbSzybkosc.IsTouch = false;
            this.cmbSzybkosc.Location = new Point(119, 46);
            this.cmbSzybkosc.Name = "cmbSzybkosc";
            this.cmbSzybkosc.Properties.AllowFocused = false;
            this.cmbSzybkosc.Properties.Appearance.Font = new Font("Tahoma", 10.5F);
            this.cmbSzybkosc.Properties.Appearance.Options.UseFont = true;
            this.cmbSzybkosc.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cmbSzybkosc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbSzybkosc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbSzybkosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSzybkosc.Properties.DropDownRows = 5;
            this.cmbSzybkosc.Properties.NullText = "";
            this.cmbSzybkosc.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbSzybkosc.Properties.PopupWidth = 100;
            this.cmbSzybkosc.Properties.ShowFooter = false;
            this.cmbSzybkosc.Properties.ShowHeader = false;
            this.cmbSzybkosc.Properties.ShowLines = false;
            this.cmbSzybkosc.Properties.Click += new EventHandler(this.cmbSzybkosc_Properties_Click);
            this.cmbSzybkosc.Size = new Size(92, 26);
            this.cmbSzybkosc.TabIndex = 177;
            this.cmbSzybkosc.Paint += new PaintEventHandler(this.cmbSzybkosc_Paint);
            // 
            // cmbPorts
            // 
            this.cmbPorts.IsTouch = false;
            this.cmbPorts.Location = new Point(12, 46);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Properties.AllowFocused = false;
            this.cmbPorts.Properties.Appearance.Font = new Font("Tahoma", 10.5F);
            this.cmbPorts.Properties.Appearance.Options.UseFont = true;
            this.cmbPorts.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cmbPorts.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPorts.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmbPorts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPorts.Properties.DropDownRows = 2;
            this.cmbPorts.Properties.NullText = "";
            this.cmbPorts.Properties.PopupFormMinSize = new Size(10, 10);
            this.cmbPorts.Properties.PopupWidth = 100;
            this.cmbPorts.Properties.ShowFooter = false;
            this.cmbPorts.Properties.ShowHeader = false;
            this.cmbPorts.Properties.ShowLines = false;
            this.cmbPorts.Properties.Click += new EventHandler(this.cmbPorts_Properties_Click);
            this.cmbPorts.Size = new Size(92, 26);
            this.cmbPorts.TabIndex = 176;
            this.cmbPorts.Paint += new PaintEventHandler(this.cmbPorts_Paint);
            // 
            // sbPrzywroc
            // 
            this.sbPrzywroc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sbPrzywroc.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.sbPrzywroc.Appearance.Options.UseFont = true;
            this.sbPrzywroc.Image = global::MwManager.Properties.Resources.Default_32x32;
            this.sbPrzywroc.Location = new Point(10, 87);
            this.sbPrzywroc.Name = "sbPrzywroc";
            this.sbPrzywroc.Size = new Size(205, 30);
            this.sbPrzywroc.TabIndex = 112;
            this.sbPrzywroc.Text = "Przywróć domyślne";
            this.sbPrzywroc.Visible = false;
            this.sbPrzywroc.Click += new EventHandler(this.sbPrzywroc_Click);
            // 
            // lblBityStopu
            // 
            this.lblBityStopu.AutoSize = true;
            this.lblBityStopu.Font = new Font("Tahoma", 10.5F);
            this.lblBityStopu.Location = new Point(445, 26);
            this.lblBityStopu.Name = "lblBityStopu";
            this.lblBityStopu.Size = new Size(70, 17);
            this.lblBityStopu.TabIndex = 110;
            this.lblBityStopu.Text = "Bity stopu";
            // 
            // lblBityDanych
            // 
            this.lblBityDanych.AutoSize = true;
            this.lblBityDanych.Font = new Font("Tahoma", 10.5F);
            this.lblBityDanych.Location = new Point(340, 26);
            this.lblBityDanych.Name = "lblBityDanych";
            this.lblBityDanych.Size = new Size(81, 17);
            this.lblBityDanych.TabIndex = 108;
            this.lblBityDanych.Text = "Bity danych";
            // 
            // lblParzystosc
            // 
            this.lblParzystosc.AutoSize = true;
            this.lblParzystosc.Font = new Font("Tahoma", 10.5F);
            this.lblParzystosc.Location = new Point(233, 26);
            this.lblParzystosc.Name = "lblParzystosc";
            this.lblParzystosc.Size = new Size(74, 17);
            this.lblParzystosc.TabIndex = 106;
            this.lblParzystosc.Text = "Parzystość";
            // 
            // lblSzybkosc
            // 
            this.lblSzybkosc.AutoSize = true;
            this.lblSzybkosc.Font = new Font("Tahoma", 10.5F);
            this.lblSzybkosc.Location = new Point(122, 26);
            this.lblSzybkosc.Name = "lblSzybkosc";
            this.lblSzybkosc.Size = new Size(66, 17);
            this.lblSzybkosc.TabIndex = 104;
            this.lblSzybkosc.Text = "Szybkość";
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Font = new Font("Tahoma", 10.5F);
            this.lbPort.Location = new Point(15, 26);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new Size(34, 17);
            this.lbPort.TabIndex = 103;
            this.lbPort.Text = "Port";
            // 
            // Rs485Settings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gUstPortRs);
            this.Name = "Rs485Settings";
            this.Size = new Size(545, 124);
            this.Enter += new EventHandler(this.Rs485Settings_Enter);
            ((ISupportInitialize)this.gUstPortRs).EndInit();
            this.gUstPortRs.ResumeLayout(false);
            this.gUstPortRs.PerformLayout();
            ((ISupportInitialize)this.seAdres.Properties).EndInit();
            ((ISupportInitialize)this.cmbBityStopu.Properties).EndInit();
            ((ISupportInitialize)this.cmbBityDanych.Properties).EndInit();
            ((ISupportInitialize)this.cmbParzystosc.Properties).EndInit();
            ((ISupportInitialize)this.cmbSzybkosc.Properties).EndInit();
            ((ISupportInitialize)this.cmbPorts.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
