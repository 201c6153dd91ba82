using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using MwManager.Device;
using MwManager.Forms;
using MwManager.Interface;
using MwManager.Manage;
using MwManager.Utils;
using MwManager.Weight;

namespace MwManager
{
    /// <summary>
    /// Базовый класс Модуля взвешивания
    /// </summary>
    public abstract class BaseWeightModule
    {
        #region PermLevelChanged event
        /// <summary>
        /// Событие: Изменение уровня разрешения
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Аргумент</param>
        /// </summary>
        public event EventHandler PermLevelChanged;

        /// <summary>
        /// Метод: Вычисление события OnPermLevelChanged
        /// (вызывается при изменении уровня разрешения)
        /// <param name="e">Аргумент</param>
        /// </summary>
        protected void OnPermLevelChanged(EventArgs e)
        {
            // Only derived modules can raise this, because the method is protected. With no
            // subscribers the null check makes the call do nothing. Otherwise handlers run
            // synchronously on the caller's thread, in subscription order.
            if (PermLevelChanged != null)
                PermLevelChanged(this, e);
        }

        #endregion

        #region ConnectionBroke event
        /// <summary>
        /// Событие: Обрыв связи
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Аргумент</param>
        /// </summary>
        public event EventHandler ConnectionBroke;

        /// <summary>
        /// Метод: Вычисление события ConnectionBroke
        /// (вызывается при обрыве связи)
        /// <param name="e">Аргумент</param>
        /// </summary>
        protected void OnConnectionBroke(EventArgs e)
        {
            // The module itself is the sender, so one handler can serve several modules and tell
            // them apart. An exception thrown by a handler reaches the code that reported the
            // break.
            if (ConnectionBroke != null)
                ConnectionBroke(this, e);
        }

        #endregion

        #region Reconnected event
        /// <summary>
        /// Событие: Связь востановлена
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Аргумент</param>
        /// </summary>
        public event EventHandler Reconnected;

        /// <summary>
        /// Метод: Вычисление события Reconnected
        /// (вызывается при востановлении разорванной связи)
        /// <param name="e">Аргумент</param>
        /// </summary>
        protected void OnReconnected(EventArgs e)
        {
            // This mirrors ConnectionBroke. Listeners that disabled controls on a break can
            // restore them here.
            if (Reconnected != null)
                Reconnected(this, e);
        }

        #endregion

        #region Device core shared by MW01_Device, MWMH_Device and PUE5v2_Device
        protected readonly PanelControl workSpace;
        protected readonly NavBarControl navBar;
        protected readonly IInterface devInterface;
        protected readonly BaseMwCommunication comm;
        System.Windows.Forms.Timer massTimer;
        MassRequest massRequest;
        bool pollFailed;
        readonly List<Control> pages = new List<Control>();
        readonly List<NavBarItem> navItems = new List<NavBarItem>();
        readonly List<NavBarGroup> navGroups = new List<NavBarGroup>();

        protected BaseWeightModule(PanelControl workSpace, IInterface devInterface, NavBarControl navBar, BaseMwCommunication comm)
        {
            this.workSpace = workSpace;
            this.devInterface = devInterface;
            this.navBar = navBar;
            this.comm = comm;
        }

        public event EventHandler Disconnect, BootOk, BootOn;

        public virtual int ActChannel { get { return 0; } }
        public virtual int MaxChannel { get { return 0; } }
        public UserPerm PermLevel { get; private set; } = UserPerm.SIMPLE;
        public string Name { get; private set; } = string.Empty;
        public string Description { get { return Name; } }
        public DeviceType DevType { get; protected set; }
        /// <summary>
        /// Always with '.' as separator; "0.0" until TryConnect, so offline callers can parse it.
        /// </summary>
        public string SoftVersion { get; private set; } = "0.0";
        public float fSoftVersion { get { return ToFloat(SoftVersion); } }
        public string ProductIDCode { get; set; } = string.Empty;
        public string ServiceVersion { get; private set; } = string.Empty;
        public float fSerVer { get { return ToFloat(ServiceVersion); } }
        public int HardVer { get; private set; }
        public float BootVer { get; private set; }
        public float FileVersion { get; set; } = 1.0f;
        public virtual bool IsParamsSaved { get; set; } = true;
        public ConnectionModes ConnectionMode { get; private set; }
        public bool AskRegular { get; set; } = true;
        public bool AskForDzialki { get; set; }
        public bool AskForDzialkiTemp { get; set; }
        /// <summary>
        /// Reddish while the last poll of the active platform failed.
        /// </summary>
        public BackStyle Style { get { return pollFailed ? BackStyle.Reddish : BackStyle.Neutral; } }

        static float ToFloat(string s)
        {
            float f;
            return float.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
        }

        /// <summary>
        /// Identification: name, versions and product code. The derived class sets DevType from Name.
        /// </summary>
        public virtual bool TryConnect()
        {
            string intro, softVer, servVer, prodId;
            if (!comm.TryConnect(out intro, out softVer))
                return false;
            Name = intro;
            SoftVersion = softVer.Replace(',', '.');
            if (comm.GetSevData(out servVer, out prodId))
            {
                ServiceVersion = servVer;
                ProductIDCode = prodId;
            }
            HardVer = comm.GetVerHard();
            BootVer = comm.GetVerBoot();
            return true;
        }

        /// <summary>
        /// ONLINE reads the device (ReadAll), then creates the pages and starts the mass polling;
        /// OFFLINE does no I/O and creates the pages only.
        /// </summary>
        public virtual bool Initialize(ConnectionModes mode)
        {
            ConnectionMode = mode;
            if (mode == ConnectionModes.ONLINE && !ReadAll())
                return false;
            CreatePages();
            if (mode == ConnectionModes.ONLINE)
            {
                devInterface.ConnectionLost += devInterface_ConnectionLost;
                int speed = devInterface.GetMassRequestSpeed();
                if (speed > 0)
                {
                    massTimer = new System.Windows.Forms.Timer { Interval = speed };
                    massTimer.Tick += massTimer_Tick;
                    massTimer.Start();
                }
            }
            LoadPermLevel(UserPerm.SIMPLE);
            return true;
        }

        /// <summary>
        /// Reads the parameter image, the linearity and the dynamic parameters into the holder.
        /// </summary>
        protected abstract bool ReadAll();

        /// <summary>
        /// Creates the device's screens (AddPage); called by Initialize in both modes.
        /// </summary>
        protected virtual void CreatePages() { }

        /// <summary>
        /// One poll; called by the timer only while AskRegular is set and the link is free.
        /// </summary>
        protected abstract void PollMass();

        void massTimer_Tick(object sender, EventArgs e)
        {
            if (AskRegular && !comm.IsBusy)
                PollMass();
        }

        /// <summary>
        /// False once CommunicationStop or Dispose ran, e.g. from a ConnectionBroke handler inside a poll.
        /// </summary>
        protected bool Polling { get { return massTimer != null && massTimer.Enabled; } }

        /// <summary>
        /// Builds the Measurement from a 4/0 frame (9 fields: [3] net, [4] tare, [5] unit index,
        /// [6] status word, [7] state) and hands it to the registered handlers. A frame of another
        /// shape, or a failed read (masa null), only turns Style reddish.
        /// </summary>
        protected void DeliverMass(string masa, string dzialki, byte platformId, bool notStandard)
        {
            string[] f = masa == null ? new string[0] : masa.Split('\t');
            if (!notStandard)
                pollFailed = f.Length != 9;
            if (f.Length != 9)
                return;
            Measurement m = new Measurement();
            int status, state, unit;
            float.TryParse(f[3], NumberStyles.Float, CultureInfo.InvariantCulture, out m.netto);
            float.TryParse(f[4], NumberStyles.Float, CultureInfo.InvariantCulture, out m.tare);
            int.TryParse(f[5], out unit);
            int.TryParse(f[6], out status);
            int.TryParse(f[7], out state);
            m.Offline = false;
            m.currentValue = m.netto;
            m.fraction = (byte)(f[3].IndexOf('.') < 0 ? 0 : f[3].Length - f[3].IndexOf('.') - 1);
            m.IsStable = comm.CzyStabilne(status);
            m.IsZero = m.netto == 0;
            m.state = (WState)state;
            m.ChannelIsPresent = true;
            m.currentUnit = m.calibUnit = unit >= 0 && unit < units.Length ? units[unit] : Zalvolia.Measurment.MassUnitId.Undefined;
            m.dzialki = dzialki;
            if (massRequest != null)
                massRequest(m, platformId, notStandard);
        }

        /// <summary>
        /// Unit coding of the device (jednostka_biezaca): 0 kg, 1 g, 2 lb, 3 t, 4 oz.
        /// </summary>
        static readonly Zalvolia.Measurment.MassUnitId[] units = { Zalvolia.Measurment.MassUnitId.Kilogram,
            Zalvolia.Measurment.MassUnitId.Gram, Zalvolia.Measurment.MassUnitId.Funt, Zalvolia.Measurment.MassUnitId.Tona, Zalvolia.Measurment.MassUnitId.Uncja };

        /// <summary>
        /// One field of a whole reply; the reply itself (e.g. "-") when it is shorter.
        /// </summary>
        protected static string Field(string reply, int index)
        {
            string[] f = reply.Split('\t');
            return f.Length > index ? f[index] : reply;
        }

        public void RegisterMassRequest(MassRequest function) { massRequest += function; }
        public void DropMassRequest(MassRequest function) { massRequest -= function; }

        public virtual void Zero() { comm.ZerujWage(); }
        public virtual void Tare() { comm.TarujWage(); }
        public void ChangeUnit() { comm.ChangeUnit(); }

        void devInterface_ConnectionLost(object sender, EventArgs e)
        {
            OnConnectionBroke(EventArgs.Empty);
        }

        /// <summary>
        /// A refused key changes nothing; result 1 gives ADVANCED, 2 gives GOD.
        /// </summary>
        public bool LogIn()
        {
            string key = string.Empty;
            int result = 0;
            if (input.InputBox(LangMng.GetValue("LogIn"), LangMng.GetValue("GiveKey"), ref key) != DialogResult.OK
                || !comm.OdblokujParametry(key, ref result) || result < 1)
                return false;
            LoadPermLevel(result == 2 ? UserPerm.GOD : UserPerm.ADVANCED);
            return true;
        }

        public UserPerm CheckPermLevel() { return PermLevel; }

        public virtual void LoadPermLevel(UserPerm UserPermLevel)
        {
            PermLevel = UserPermLevel;
            OnPermLevelChanged(EventArgs.Empty);
        }

        public virtual bool SaveParamsToFram()
        {
            bool dynamic = DevType == DeviceType.MW01D || DevType == DeviceType.MWMHD;
            return comm.TestParametrow() && (!dynamic || comm.TestDynamicParams()) && comm.SaveRamToFram();
        }

        public bool RestoreParamsFromFramToRam() { return comm.FramToRam(); }

        public bool RefreshParamsAll()
        {
            if (!ReadAll())
                return false;
            RefreshParams(ParamGroup.ALL, true, false);
            return true;
        }

        public virtual void RefreshParams(ParamGroup GropFlags, bool Update, bool MakeRed) { }
        public virtual void SaveParamsToFile() { }
        public virtual void ReadParamsFromFile() { }

        /// <summary>
        /// Asks for a file, writes the header (FileVersion and the device type) and then the
        /// screens' sections through writeScreens, and reports the result.
        /// </summary>
        protected void SaveToFile(string filterKey, string extension, Func<IniFile, bool> writeScreens)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = LangMng.GetValue(filterKey), DefaultExt = extension, AddExtension = true };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            bool ok;
            try
            {
                // A fresh file, so no section of an older one is left behind.
                System.IO.File.Delete(dialog.FileName);
                IniFile file = new IniFile(dialog.FileName);
                file.IniWriteValue("HEADER", "FileVersion", FileVersion.ToString(CultureInfo.InvariantCulture));
                file.IniWriteValue("HEADER", "Device", DevType.ToString());
                ok = writeScreens(file);
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
                ok = false;
            }
            Report(ok, "SaveOK", "SaveFail2");
        }

        /// <summary>
        /// Asks for a file written by SaveToFile and refuses a newer version; readScreens gets the
        /// groups the level allows (all from ADVANCED up, simpleGroups below), and the result is
        /// reported.
        /// </summary>
        protected void ReadFromFile(string filterKey, SavingParamGroups simpleGroups, Func<IniFile, SavingParamGroups, float, bool> readScreens)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = LangMng.GetValue(filterKey) };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            IniFile file = new IniFile(dialog.FileName);
            float version;
            if (!Utilities.CheckVersion(file.IniReadValue("HEADER", "FileVersion"), FileVersion, out version))
            {
                MessBoxDlg.Show(LangMng.GetValue("WrongFileVersion"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SavingParamGroups groups = PermLevel == UserPerm.ADVANCED || PermLevel == UserPerm.GOD ? SavingParamGroups.ALL : simpleGroups;
            Report(readScreens(file, groups, version), "ReadOK", "ReadFailed");
        }

        static void Report(bool ok, string okKey, string failKey)
        {
            if (ok)
                MessBoxDlg.Show(LangMng.GetValue(okKey), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessBoxDlg.Show(LangMng.GetValue(failKey), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        public virtual void UpdateAOutUnit() { }
        public virtual bool BootView() { return false; }
        public virtual void Show() { }
        public virtual void OnChannelChange(object sender, EventArgs e) { }

        public virtual void CommunicationStop()
        {
            if (massTimer != null)
                massTimer.Stop();
        }

        /// <summary>
        /// Raises BootOk when completed, otherwise BootOn (for the MW01 bootloader page).
        /// </summary>
        protected void OnBoot(bool completed)
        {
            EventHandler handler = completed ? BootOk : BootOn;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void DoDisconnect()
        {
            if (Disconnect != null)
                Disconnect(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows a device screen: hidden, docked into workSpace and reached through a NavBarItem
        /// (Name = itemName, caption from LangMng) in the navBar group named groupName, which is
        /// made visible. Clicking or pressing the item hides the other workSpace children, shows
        /// the page and calls onEnter. Dispose removes all of it.
        /// </summary>
        protected NavBarItem AddPage(Control page, string itemName, string groupName, Image icon, Action onEnter)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            workSpace.Controls.Add(page);
            page.BringToFront();
            pages.Add(page);
            NavBarItem item = new NavBarItem { Name = itemName, Caption = LangMng.GetValue(itemName), LargeImage = icon };
            NavBarLinkEventHandler show = delegate
            {
                foreach (Control ctrl in workSpace.Controls)
                    ctrl.Visible = false;
                navBar.Visible = true;
                page.Visible = true;
                if (onEnter != null)
                    onEnter();
            };
            item.LinkClicked += show;
            item.LinkPressed += show;
            navBar.Items.Add(item);
            foreach (NavBarGroup group in navBar.Groups)
                if (group.Name == groupName)
                {
                    group.ItemLinks.Add(new NavBarItemLink(item));
                    group.Visible = true;
                    navGroups.Add(group);
                }
            navItems.Add(item);
            return item;
        }

        public virtual void LanguageChanged()
        {
            foreach (NavBarItem item in navItems)
                item.Caption = LangMng.GetValue(item.Name);
        }

        /// <summary>
        /// Stops the polling, closes the interface and removes the pages and nav items.
        /// </summary>
        public virtual void Dispose()
        {
            // Hidden first: the pages stop their own polling timers when they are hidden.
            foreach (Control page in pages)
                page.Visible = false;
            CommunicationStop();
            if (massTimer != null)
                massTimer.Dispose();
            massTimer = null;
            massRequest = null;
            devInterface.ConnectionLost -= devInterface_ConnectionLost;
            devInterface.CloseInterface();
            foreach (NavBarGroup group in navGroups)
            {
                for (int i = group.ItemLinks.Count - 1; i >= 0; i--)
                    if (navItems.Contains(group.ItemLinks[i].Item))
                        group.ItemLinks.RemoveAt(i);
                group.Visible = false;
            }
            foreach (NavBarItem item in navItems)
            {
                navBar.Items.Remove(item);
                item.Dispose();
            }
            foreach (Control page in pages)
            {
                workSpace.Controls.Remove(page);
                page.Dispose();
            }
            pages.Clear();
            navItems.Clear();
            navGroups.Clear();
        }

        #endregion
    }
}
