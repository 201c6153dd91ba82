using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using MwManager.GUI;
using MwManager.Utils;
using Xunit;

/// <summary>
/// The program's main window, started as Program does, with its connection settings
/// (ConDevSet.ini beside the program) pointing at a device stand-in on this machine.
/// </summary>
sealed class Shell : IDisposable
{
    public readonly Server Server;
    public readonly FormNew Form;
    readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
    public readonly System.Collections.Generic.List<string> Boxes = new System.Collections.Generic.List<string>();
    public Func<Form, DialogResult> Answer = f => DialogResult.OK;

    public static string Ini => Path.Combine(Application.StartupPath, "ConDevSet.ini");

    public Shell(ModuleType type, string bus = "1", string devType = null)
    {
        Server = new Server(new DeviceStandIn.Module(type), 0);
        Server.Start();
        File.WriteAllText(Ini, "[Connection]\nDevType=" + (devType ?? (type == ModuleType.MW04 ? "MW04" : "MW01")) + "\nBus=" + bus
            + "\nIPAdress=127.0.0.1\nTCPport=" + Server.Port + "\n");
        Form = new FormNew();
        Form.Show();
        closer.Tick += (s, e) => CloseBoxes();
        closer.Start();
        Pump(() => false, 300);
    }

    void CloseBoxes()
    {
        foreach (Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            if (f.Modal)
            {
                Boxes.Add(f.GetType().Name + ":" + Texts(f));
                f.DialogResult = Answer(f);
            }
    }

    static string Texts(Control c)
    {
        string s = c.Text;
        foreach (Control child in c.Controls)
            s += "|" + Texts(child);
        return s;
    }

    public T Field<T>(string name) => (T)typeof(FormNew).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
    public void Call(string name, params object[] args) => typeof(FormNew).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

    public static bool Pump(Func<bool> until, int ms = 5000) => Harness.Pump(until, ms);

    public void Dispose()
    {
        closer.Dispose();
        Form.Dispose();
        Server.Stop();
    }
}

public class ShellTests
{
    static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
    /// <summary>Raises the button's Click, as a user's click does.</summary>
    static void Click(object o, string button) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(o, button), new object[] { EventArgs.Empty });
    static string Status(Shell s, string label) => Get<ToolStripStatusLabel>(s.Form, label).Text;

    static void Connect(Shell s)
    {
        s.Call("connectDevice1_TryConnect", s.Form, EventArgs.Empty);
        Assert.True(Shell.Pump(() => s.Field<object>("device") != null));
    }

    static MwManager.Weight.Measurement Mass(Shell s) => Get<MwManager.Weight.Measurement>(s.Field<object>("weightDisp1"), "LastMeasurement");

    [Fact]
    public void StartsInTheDefaultLanguageAndSavesIt()
    {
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
            s.Server.SetLoad(1, 1.5);
            Assert.True(Shell.Pump(() => Mass(s) != null && Math.Abs(Mass(s).netto - 1.5f) < 0.001f));
            var disp = s.Field<object>("weightDisp1");
            Click(disp, "sbZero");
            Assert.True(Shell.Pump(() => Math.Abs(Mass(s).netto) < 0.001f));
            s.Server.SetLoad(1, 2.0);
            Click(disp, "sbTare");
            Assert.True(Shell.Pump(() => Math.Abs(Mass(s).tare - 0.5f) < 0.001f && Math.Abs(Mass(s).netto) < 0.001f));
            Click(disp, "sbInfo");
            Assert.Contains(s.Boxes, b => b.StartsWith("About:"));
            s.Call("connectDevice1_Disconnect", s.Form, EventArgs.Empty);
            Assert.Null(s.Field<object>("device"));
            Assert.Equal("MwManager", s.Form.Text);
        }
    }

    [Fact]
    public void ConnectsOffline()
    {
        using (var s = new Shell(ModuleType.MW01, "3"))
        {
            Connect(s);
            Assert.Equal(MwManager.Utils.ConnectionModes.OFFLINE, s.Field<MwManager.Device.IDevice>("device").ConnectionMode);
            Assert.True(Shell.Pump(() => Mass(s) == null, 1000));
        }
    }
}
