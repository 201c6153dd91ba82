using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DeviceStandIn;
using MwManager.Device;
using MwManager.Interface;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using Xunit;
using static UI;

/// <summary>Reaching into the program's forms as a user would, and pumping the message loop.</summary>
static class UI
{
    public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>The named field, declared by the object's class or a base class.</summary>
    public static T F<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
            if (f != null)
                return (T)f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    /// <summary>Raises the control's Click, as a user's click does.</summary>
    public static void Click(object o, string name) { Click(F<Control>(o, name)); }
    public static void Click(Control c) { typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }); }

    /// <summary>Types the text into the editor and leaves it.</summary>
    public static void Type(object o, string name, string text)
    {
        TextEdit e = F<TextEdit>(o, name);
        ((TextBox)typeof(TextEdit).GetField("Box", Any).GetValue(e)).Text = text;
        var args = new System.ComponentModel.CancelEventArgs();
        typeof(TextEdit).GetMethod("OnValidating", Any).Invoke(e, new object[] { args });
        typeof(TextEdit).GetMethod("OnValidated", Any).Invoke(e, new object[] { EventArgs.Empty });
    }

    public static string Texts(Control c) { return c.Text + "|" + string.Join("|", c.Controls.Cast<Control>().Select(Texts)); }

    public static bool Pump(Func<bool> until, int ms = 5000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            if (until())
                return true;
            Thread.Sleep(10);
        }
        return false;
    }
}

/// <summary>
/// A device stand-in on a free loopback port. The modal boxes the program opens are answered and
/// recorded (type, texts and string fields, where Mono's MessageBox keeps its text): a form Hold
/// is true for stays open (Hold may drive it), file dialogs get FilePath, text boxes Key, Yes/No
/// boxes YesNo, others OK.
/// </summary>
class StandIn : IDisposable
{
    public readonly Server Server;
    public readonly List<string> Boxes = new List<string>();
    public string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tmp");
    public string Key;
    public DialogResult YesNo = DialogResult.Yes;
    public Func<Form, bool> Hold = f => false;
    readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 30 };

    public StandIn(ModuleType type)
    {
        // The program's log folder, which ships beside it.
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Log"));
        Server = new Server(new DeviceStandIn.Module(type), 0);
        Server.Start();
        closer.Tick += (s, e) => Answer();
        closer.Start();
    }

    void Answer()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!f.Modal || Hold(f))
                continue;
            FieldInfo owner = f.GetType().GetFields(Any).FirstOrDefault(x => typeof(CommonDialog).IsAssignableFrom(x.FieldType));
            if (owner != null)
            {
                object dialog = owner.GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = FilePath;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                continue;
            }
            Boxes.Add(f.GetType().Name + ":" + Texts(f) + string.Join("|", f.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
            foreach (TextBox t in f.Controls.OfType<TextBox>())
                t.Text = Key;
            f.DialogResult = (f.GetType().GetField("fButs", Any)?.GetValue(f) + "").StartsWith("YesNo") ? YesNo : DialogResult.OK;
            f.Close();
        }
    }

    public bool Boxed(string key) { return Boxes.Any(b => b.Contains(LangMng.GetValue(key))); }

    public virtual void Dispose()
    {
        closer.Dispose();
        Server.Stop();
        File.Delete(FilePath);
    }
}

/// <summary>The stand-in with the program's Ethernet interface to it, a work space and a nav bar with FormNew's groups.</summary>
class Harness : StandIn
{
    public readonly IInterface Interface;
    public PanelControl WorkSpace = new PanelControl();
    public NavBarControl NavBar = new NavBarControl();

    static Harness()
    {
        var lang = new LangMng();
        lang.Initialize();
        lang.LoadDefaultLanguage();
    }

    public Harness(ModuleType type) : base(type)
    {
        Interface = new Ethernet(new EthernetParam { address = "127.0.0.1", Port = Server.Port });
        foreach (string group in new[] { "nvgSettings", "nvgParams", "nvgCommunication", "nvgDosing", "nvgInOut", "nvgChart", "navMemAlibi" })
            NavBar.Groups.Add(new NavBarGroup { Name = group });
    }
}

/// <summary>The harness on a shown form, and a device class on its work space and nav bar as FormNew makes it.</summary>
class Screens<T> : Harness where T : IDevice
{
    public T Device;
    public readonly Form Form = new Form();

    public Screens(ModuleType type) : base(type)
    {
        Form.Controls.Add(WorkSpace);
        Form.Controls.Add(NavBar);
        Form.Show();
    }

    protected void Connect(bool online)
    {
        Assert.True((!online || Device.TryConnect()) && Device.Initialize(online ? ConnectionModes.ONLINE : ConnectionModes.OFFLINE));
    }

    /// <summary>Clicks the nav item and returns the page it shows.</summary>
    public Control Show(string item)
    {
        NavBarItem it = NavBar.Items.Cast<NavBarItem>().Single(i => i.Name == item);
        typeof(NavBarControl).GetMethod("RaiseLinkClicked", Any).Invoke(NavBar, new object[] { it.Links[0] });
        return WorkSpace.Controls.Cast<Control>().Single(c => c.Visible);
    }

    public override void Dispose()
    {
        Device.Dispose();
        Form.Dispose();
        base.Dispose();
    }
}
