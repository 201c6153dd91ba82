/*
 * Starts the real main window, FormNew, against a DeviceStandIn server on this machine, and checks
 * connection, measurement display, settings persistence, language, touch pickers and error
 * reporting. Shell writes the connection INI before building the form, so every test begins from a
 * known bus, device type and TCP port. Tests reach private handlers and fields by name through
 * Call and Field instead of clicking hidden buttons. Boxes collects the message boxes shown, and
 * YesNo decides how they are answered. Tests that depend on saved application settings delete
 * config.xml first so they start from defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using MwManager.GUI;
using MwManager.Utils;
using Xunit;
using static UI;

/// <summary>
/// The program's main window, started as Program does, with its connection settings
/// (ConDevSet.ini beside the program) pointing at a device stand-in on this machine.
/// Every box is answered OK unless YesNo is changed.
/// </summary>
sealed class Shell : StandIn
{
    public readonly FormNew Form;

    public static string Ini => Path.Combine(Application.StartupPath, "ConDevSet.ini");

    public Shell(ModuleType type, string bus = "1", string devType = null) : base(type)
    {
        YesNo = DialogResult.OK;
        // Must be written before FormNew is constructed, because a new FormNew loads these
        // settings when it is built. Without devType, MW04 writes "MW04" and every other type
        // writes "MW01", including MWMH. Bus "3" is used for offline and "0" for a serial port.
        File.WriteAllText(Ini, "[Connection]\nDevType=" + (devType ?? (type == ModuleType.MW04 ? "MW04" : "MW01")) + "\nBus=" + bus
            + "\nIPAdress=127.0.0.1\nTCPport=" + Server.Port + "\n");
        Form = new FormNew();
        Form.Show();
        // A condition that never holds, so the form gets 300 of message processing to finish
        // starting.
        Pump(() => false, 300);
    }

    public T Field<T>(string name) => F<T>(Form, name);
    /// <summary>
    /// Looks up a private instance method of FormNew by name and invokes it on this form with the
    /// given arguments.
    /// </summary>
    public void Call(string name, params object[] args) => typeof(FormNew).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

    public override void Dispose()
    {
        Form.Dispose();
        base.Dispose();
    }
}

public class ShellTests
{
    static string Status(Shell s, string label) => F<ToolStripStatusLabel>(s.Form, label).Text;

    /// <summary>
    /// Runs the connect button's handler and waits until the form's device field is set.
    /// </summary>
    static void Connect(Shell s)
    {
        s.Call("connectDevice1_TryConnect", s.Form, EventArgs.Empty);
        Assert.True(Pump(() => s.Field<object>("device") != null));
    }

    /// <summary>
    /// The last measurement held by weightDisp1; null until one arrives, so callers check null
    /// before reading it.
    /// </summary>
    static MwManager.Weight.Measurement Mass(Shell s) => F<MwManager.Weight.Measurement>(s.Field<object>("weightDisp1"), "LastMeasurement");

    [Fact]
    public void StartsInTheDefaultLanguageAndSavesIt()
    {
        // Removing config.xml forces the default language, which the form then saves: a fresh
        // Config reads back pl.lng.
        File.Delete("config.xml");
        using (var s = new Shell(ModuleType.MW01))
        {
            Assert.Equal("pl.lng", MwManager.Manage.LangMng.CurrentLanguage);
            Assert.StartsWith(MwManager.Manage.LangMng.GetValue("StartTime") + ": ", Status(s, "tsslStartTime"));
            Assert.StartsWith("Version ", Status(s, "toolStripStatusLabel2"));
            var config = new Config<AppSettings>();
            Assert.True(config.Read());
            Assert.Equal("pl.lng", config.Data.Language);
        }
    }

    /// <summary>
    /// After connecting, the title ends with the device name and the version label shows the
    /// module's version and product code.
    /// </summary>
    [Theory]
    [InlineData(ModuleType.MW01, "PRJ215 MW01")]
    [InlineData(ModuleType.MW04, "MW-04")]
    public void ConnectsOverTcpShowsTheMassZeroesTaresAndDisconnects(ModuleType type, string name)
    {
        using (var s = new Shell(type))
        {
            s.Server.Module.ProductCode = "P-9";
            Connect(s);
            Assert.EndsWith(" " + name, s.Form.Text);
            Assert.Contains(s.Server.Module.SoftVersion, Status(s, "tsslSoftVer"));
            Assert.Contains("P-9", Status(s, "tsslSoftVer"));
            // Zero with 1.5 on the scale makes net 0; raising the load to 2.0 and taring gives
            // tare 2.0 − 1.5 = 0.5 with net 0 again.
            s.Server.SetLoad(1, 1.5);
            Assert.True(Pump(() => Mass(s) != null && Math.Abs(Mass(s).netto - 1.5f) < 0.001f));
            var disp = s.Field<object>("weightDisp1");
            Click(disp, "sbZero");
            Assert.True(Pump(() => Math.Abs(Mass(s).netto) < 0.001f));
            s.Server.SetLoad(1, 2.0);
            Click(disp, "sbTare");
            Assert.True(Pump(() => Math.Abs(Mass(s).tare - 0.5f) < 0.001f && Math.Abs(Mass(s).netto) < 0.001f));
            Click(disp, "sbInfo");
            Assert.Contains(s.Boxes, b => b.StartsWith("About:"));
            // Disconnecting clears device and restores the plain "MwManager" title.
            s.Call("connectDevice1_Disconnect", s.Form, EventArgs.Empty);
            Assert.Null(s.Field<object>("device"));
            Assert.Equal("MwManager", s.Form.Text);
        }
    }

    /// <summary>
    /// The INI says MW01, but clicking cbPUE5v2 selects MW04 and raises SelectedDeviceChanged
    /// exactly once, so the connection that follows is to an MW-04.
    /// </summary>
    [Fact]
    public void TheMw04ButtonChoosesMw04AndItConnects()
    {
        using (var s = new Shell(ModuleType.MW04, devType: "MW01"))
        {
            var chose = F<ChoseDevice>(s.Field<object>("connectDevice1"), "choseDevice1");
            int changed = 0;
            chose.SelectedDeviceChanged += (o, e) => changed++;
            Click(chose, "cbPUE5v2");
            Assert.Equal(MwManager.Device.DeviceType.MW04, chose.SelectedDevice);
            Assert.Equal(1, changed);
            Connect(s);
            Assert.EndsWith(" MW-04", s.Form.Text);
        }
    }

    /// <summary>
    /// Registers the four skin assemblies and expects exactly these four names, compared in sorted
    /// order.
    /// </summary>
    [Fact]
    public void TheSkinAssembliesGiveTheFourSkinsTheProgramNames()
    {
        foreach (Type t in new[] { typeof(DevExpress.UserSkins.SkinProject1), typeof(DevExpress.UserSkins.SkinProject2), typeof(DevExpress.UserSkins.SkinProject3), typeof(DevExpress.UserSkins.SkinProject4) })
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(t.Assembly);
        Assert.Equal(new[] { "MySkin_Caramel1", "MySkin_Caramel2", "MySkin_Caramel3", "MySkin_Lilian1" }, DevExpress.Skins.SkinManager.Default.RegisteredSkins.OrderBy(n => n));
    }

    /// <summary>
    /// Bus "3" connects in OFFLINE mode, where no measurement is expected on the display.
    /// </summary>
    [Fact]
    public void ConnectsOffline()
    {
        using (var s = new Shell(ModuleType.MW01, "3"))
        {
            Connect(s);
            Assert.Equal(MwManager.Utils.ConnectionModes.OFFLINE, s.Field<MwManager.Device.IDevice>("device").ConnectionMode);
            Assert.True(Pump(() => Mass(s) == null, 1000));
        }
    }

    [Fact]
    public void ConnectsAnMwmhThroughFormNewsOwnConnect()
    {
        using (var s = new Shell(ModuleType.MWMH))
        {
            var param = new MwManager.Parameters.EthernetParam { address = "127.0.0.1", Port = s.Server.Port };
            s.Call("ConnectDevice", MwManager.Device.DeviceType.MWMH, MwManager.GUI.InterfaceEnum.TCP, param);
            Assert.IsType<MwManager.Device.MWMH_Device>(s.Field<object>("device"));
            Assert.EndsWith(" PRJ368 MWMH", s.Form.Text);
            Assert.Contains(s.Field<DevExpress.XtraNavBar.NavBarControl>("navBarMenu").Items.Cast<DevExpress.XtraNavBar.NavBarItem>(), i => i.Name == "UserSet");
            s.Server.SetLoad(1, 0.5);
            Assert.True(Pump(() => Mass(s) != null && Math.Abs(Mass(s).netto - 0.5f) < 0.001f));
        }
    }

    /// <summary>
    /// The interface settings control inside connectDevice1, holding the serial, RS-485 and
    /// Ethernet panels.
    /// </summary>
    static object Settings(Shell s) => F<object>(F<object>(s.Form, "connectDevice1"), "interfaceSettings1");

    /// <summary>
    /// Ticking the configuration's touch box switches cmbInterface to touch use. The picker opens
    /// twice: once picking Offline, once closed with simpleButton1. Both times the combo ends at
    /// "Offline" and the picker is removed from the form; on the second pass that is the value kept
    /// from the first.
    /// </summary>
    [Fact]
    public void InTouchModeTheInterfaceListIsPickedFromTheTouchPicker()
    {
        using (var s = new Shell(ModuleType.MW04))
        {
            var touch = F<DevExpress.XtraEditors.CheckEdit>(s.Field<object>("configuration1"), "checkEdit1");
            touch.Checked = true;
            try
            {
                var combo = F<MwManager.MwControls.CustomConfigurationLookUpEdit>(Settings(s), "cmbInterface");
                Assert.True(Pump(() => combo.IsTouch));
                foreach (string button in new[] { "Offline", "Exit" })
                {
                    Click(combo, "touchButton");
                    var picker = s.Form.Controls.OfType<MwManager.GUI.InterfaceControls.TouchInterface>().Single();
                    // Gives the new picker time to lay out before its buttons are clicked.
                    Pump(() => false, 200);
                    if (button == "Exit")
                        Click(picker, "simpleButton1");
                    else
                        Click(F<DevExpress.XtraEditors.SimpleButton[]>(picker, "simpleButtonTab").Single(b => b.Text == button));
                    Assert.Equal("Offline", combo.Text);
                    Assert.DoesNotContain(s.Form.Controls.Cast<Control>(), c => c == picker);
                }
            }
            finally { touch.Checked = false; }
        }
    }

    /// <summary>
    /// The port is entered on the on-screen keypad: the box is cleared, 4009 typed, the caret moved
    /// to the start and Delete pressed. The port must still read "4009" after Enter, with TCP/IP
    /// still chosen and the Ethernet panel still visible.
    /// </summary>
    [Fact]
    public void InTouchModeAPortFromTheKeypadKeepsTheTcpPanel()
    {
        using (var s = new Shell(ModuleType.MW04))
        {
            var touch = F<DevExpress.XtraEditors.CheckEdit>(s.Field<object>("configuration1"), "checkEdit1");
            touch.Checked = true;
            try
            {
                var combo = F<MwManager.MwControls.CustomConfigurationLookUpEdit>(Settings(s), "cmbInterface");
                var ethernet = F<Control>(Settings(s), "ethernetSettings1");
                Assert.True(Pump(() => combo.IsTouch));
                Assert.Equal("TCP/IP", combo.Text);
                Click(ethernet, "sePort");
                var keypad = s.Form.Controls.OfType<MwManager.GUI.Forms.Controls.NumericKeyboard>().Single();
                var keys = F<DevExpress.XtraEditors.SimpleButton[]>(keypad, "simpleButtonTab");
                var box = F<DevExpress.XtraEditors.TextEdit>(keypad, "textEdit1");
                box.Text = "";
                foreach (char c in "4009")
                    Click(keys.Single(b => b.Text == c.ToString()));
                box.SelectionStart = 0;
                Click(keys.Single(b => b.Text == "Delete"));
                Click(keys.Single(b => b.Text == "Enter"));
                Assert.Equal("4009", F<DevExpress.XtraEditors.TextEdit>(ethernet, "sePort").Text);
                Assert.Equal("TCP/IP", combo.Text);
                Assert.True(ethernet.Visible);
            }
            finally { touch.Checked = false; }
        }
    }

    [Fact]
    public void ConnectionSettingsAreSavedAndLoadedBack()
    {
        using (var s = new Shell(ModuleType.MW01))
        {
            var settings = Settings(s);
            var rs = F<object>(settings, "rsSettings1");
            F<DevExpress.XtraEditors.LookUpEdit>(rs, "cmbSzybkosc").ItemIndex = 6;
            var rs485 = F<object>(settings, "rs485Settings1");
            F<DevExpress.XtraEditors.LookUpEdit>(rs485, "cmbSzybkosc").ItemIndex = 5;
            F<DevExpress.XtraEditors.SpinEdit>(rs485, "seAdres").EditValue = 7;
            var ini = new IniFile(Shell.Ini);
            F<object>(settings, "rsSettings1").GetType().GetMethod("SaveSettings").Invoke(rs, new object[] { ini });
            rs485.GetType().GetMethod("SaveSettings").Invoke(rs485, new object[] { ini });
            F<DevExpress.XtraEditors.TextEdit>(F<object>(settings, "ethernetSettings1"), "teAddress").EditValue = "127.0.0.2";
            F<object>(s.Form, "connectDevice1").GetType().GetMethod("SaveSettings").Invoke(F<object>(s.Form, "connectDevice1"), null);
        }
        Assert.Equal("6", new IniFile(Shell.Ini).IniReadValue("Connection", "Speed"));
        // Built outside Shell, so it is disposed explicitly in the finally block.
        var form = new FormNew();
        try
        {
            var settings = F<object>(F<object>(form, "connectDevice1"), "interfaceSettings1");
            Assert.Equal(6, F<DevExpress.XtraEditors.LookUpEdit>(F<object>(settings, "rsSettings1"), "cmbSzybkosc").ItemIndex);
            Assert.Equal(5, F<DevExpress.XtraEditors.LookUpEdit>(F<object>(settings, "rs485Settings1"), "cmbSzybkosc").ItemIndex);
            Assert.Equal("7", F<DevExpress.XtraEditors.SpinEdit>(F<object>(settings, "rs485Settings1"), "seAdres").EditValue.ToString());
            Assert.Equal("127.0.0.2", F<DevExpress.XtraEditors.TextEdit>(F<object>(settings, "ethernetSettings1"), "teAddress").EditValue);
            Assert.Equal(MwManager.GUI.InterfaceEnum.TCP, ((MwManager.GUI.ConnectDevice)F<object>(form, "connectDevice1")).InterfaceType);
        }
        finally { form.Dispose(); }
    }

    /// <summary>
    /// Cancelling the ParamsNotSaved prompt on disconnect keeps the device. Answering No while
    /// closing still shows that prompt and ends with no device.
    /// </summary>
    [Fact]
    public void UnsavedParametersArePromptedOnDisconnectAndClose()
    {
        using (var s = new Shell(ModuleType.MW01))
        {
            Connect(s);
            var device = s.Field<MwManager.Device.IDevice>("device");
            device.IsParamsSaved = false;
            s.YesNo = DialogResult.Cancel;
            s.Call("connectDevice1_Disconnect", s.Form, EventArgs.Empty);
            Assert.NotNull(s.Field<object>("device"));
            s.YesNo = DialogResult.No;
            s.Form.Close();
            Assert.Contains(s.Boxes, b => b.Contains(MwManager.Manage.LangMng.GetValue("ParamsNotSaved")));
            Assert.Null(s.Field<object>("device"));
        }
    }

    [Fact]
    public void ALostConnectionOffersToReconnect()
    {
        using (var s = new Shell(ModuleType.MW01))
        {
            Connect(s);
            int port = s.Server.Port;
            Server again = null;
            string offered = null;
            s.Hold = f =>
            {
                if (f is ConnectionLost)
                {
                    offered = string.Join(",", f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Select(b => b.Tag));
                    Click(f, "sbReconnect");
                    again = new Server(new DeviceStandIn.Module(ModuleType.MW01), port);
                    again.Start();
                }
                return false;
            };
            // Stopping the server is what causes the lost connection. The test then waits up to
            // 15000 for a device and an enabled form again, and the new server is stopped in
            // finally.
            s.Server.Stop();
            try
            {
                Assert.True(Pump(() => again != null && s.Field<object>("device") != null && s.Form.Enabled, 15000));
                Assert.EndsWith(" PRJ215 MW01", s.Form.Text);
                Assert.Equal("Reconnect,ShowOptions,AppClose", offered);
            }
            finally { again?.Stop(); }
        }
    }

    /// <summary>
    /// Picking English switches to en.lng and relabels sbPolacz. A second Shell must start in
    /// en.lng, so the choice was stored; Polski is picked at the end so later tests start in the
    /// default language.
    /// </summary>
    [Fact]
    public void TheLanguagePageSwitchesLanguageAndItIsRemembered()
    {
        File.Delete("config.xml");
        using (var s = new Shell(ModuleType.MW01))
        {
            var chose = F<ChoseLanguage>(F<object>(s.Form, "lang1"), "choseLanguage1");
            chose.SelectItem("English");
            Assert.Equal("en.lng", MwManager.Manage.LangMng.CurrentLanguage);
            Assert.Equal("Connect", F<Control>(F<object>(s.Form, "connectDevice1"), "sbPolacz").Text);
        }
        using (var s = new Shell(ModuleType.MW01))
        {
            Assert.Equal("en.lng", MwManager.Manage.LangMng.CurrentLanguage);
            F<ChoseLanguage>(F<object>(s.Form, "lang1"), "choseLanguage1").SelectItem("Polski");
        }
    }

    /// <summary>
    /// Ticking ceTryConnect and applying saves TryConnectOnBoot. The next Shell then connects by
    /// itself, without Connect being called, and config.xml is deleted afterwards so other tests
    /// are unaffected.
    /// </summary>
    [Fact]
    public void SettingsAreSavedAndConnectOnBootConnects()
    {
        File.Delete("config.xml");
        using (var s = new Shell(ModuleType.MW01))
        {
            var conf = F<object>(s.Form, "configuration1");
            F<DevExpress.XtraEditors.CheckEdit>(conf, "ceTryConnect").Checked = true;
            Click(conf, "sbZastosuj");
        }
        try
        {
            var config = new Config<AppSettings>();
            Assert.True(config.Read() && config.Data.TryConnectOnBoot);
            using (var s = new Shell(ModuleType.MW01))
                Assert.True(Pump(() => s.Field<object>("device") != null));
        }
        finally { File.Delete("config.xml"); }
    }

    /// <summary>
    /// Ctrl+Shift+M with a key other than the module's service key leaves SIMPLE; with ServiceKey
    /// the level becomes GOD.
    /// </summary>
    [Fact]
    public void CtrlShiftMLogsInWithTheServiceKeyAndARefusedKeyChangesNothing()
    {
        using (var s = new Shell(ModuleType.MW01))
        {
            Connect(s);
            var device = s.Field<MwManager.Device.IDevice>("device");
            s.Key = "9999";
            var ctrlShiftM = new KeyEventArgs(Keys.M | Keys.Control | Keys.Shift);
            s.Call("FormNew_KeyDown", s.Form, ctrlShiftM);
            Assert.Equal(UserPerm.SIMPLE, device.PermLevel);
            s.Key = s.Server.Module.ServiceKey;
            s.Call("FormNew_KeyDown", s.Form, ctrlShiftM);
            Assert.Equal(UserPerm.GOD, device.PermLevel);
        }
    }

    /// <summary>
    /// Clicking sbCh3o4 makes channel 3 active, and a load put on channel 3 then appears as the
    /// displayed net.
    /// </summary>
    [Fact]
    public void TheChannelButtonsOfMw04SwitchTheChannel()
    {
        using (var s = new Shell(ModuleType.MW04))
        {
            Connect(s);
            Click(s.Field<object>("weightDisp1"), "sbCh3o4");
            Assert.Equal(3, s.Field<MwManager.Device.IDevice>("device").ActChannel);
            s.Server.SetLoad(3, 0.75);
            Assert.True(Pump(() => Mass(s) != null && Math.Abs(Mass(s).netto - 0.75f) < 0.001f));
        }
    }

    /// <summary>
    /// Bus "0" with COM7 chosen gives no device and one of the four port error messages, whichever
    /// the port's state causes.
    /// </summary>
    [Fact]
    public void ASerialPortThatCannotBeOpenedGivesItsErrorAndNoConnection()
    {
        using (var s = new Shell(ModuleType.MW01, "0"))
        {
            F<DevExpress.XtraEditors.LookUpEdit>(F<object>(Settings(s), "rsSettings1"), "cmbPorts").EditValue = "COM7";
            s.Call("connectDevice1_TryConnect", s.Form, EventArgs.Empty);
            Assert.Null(s.Field<object>("device"));
            Assert.Contains(s.Boxes, b => Array.Exists(new[] { "AlreadyOpened", "WrongProperties", "AccessDenied", "OtherPortException" },
                key => b.Contains(MwManager.Manage.LangMng.GetValue(key))));
        }
    }

    [Fact]
    public void AFailingConnectionIsRetriedThenReported()
    {
        using (var s = new Shell(ModuleType.MW01))
        {
            s.Server.Stop();
            s.Call("connectDevice1_TryConnect", s.Form, EventArgs.Empty);
            Assert.Null(s.Field<object>("device"));
            Assert.Contains(s.Boxes, b => b.Contains(MwManager.Manage.LangMng.GetValue("TryConnctFail")));
        }
    }
}
