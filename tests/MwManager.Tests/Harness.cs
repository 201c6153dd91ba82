using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DeviceStandIn;
using MwManager.Interface;
using MwManager.Manage;
using MwManager.Parameters;

/// <summary>
/// A device stand-in on a free loopback port and the program's Ethernet interface to it; pumps the
/// message loop for the device's timers and answers the modal boxes the program opens.
/// </summary>
sealed class Harness : IDisposable
{
    public readonly Server Server;
    public readonly IInterface Interface;
    public readonly List<string> Boxes = new List<string>();
    public PanelControl WorkSpace = new PanelControl();
    public NavBarControl NavBar = new NavBarControl();
    readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

    static Harness()
    {
        // The program's log folder, which ships beside it.
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "Log"));
        var lang = new LangMng();
        lang.Initialize();
        lang.LoadDefaultLanguage();
    }

    public Harness(ModuleType type)
    {
        Server = new Server(new Module(type), 0);
        Server.Start();
        Interface = new Ethernet(new EthernetParam { address = "127.0.0.1", Port = Server.Port });
        foreach (string group in new[] { "nvgSettings", "nvgParams", "nvgCommunication", "nvgDosing", "nvgInOut", "nvgChart", "navMemAlibi" })
            NavBar.Groups.Add(new NavBarGroup { Name = group });
        closer.Tick += (s, e) => CloseBoxes();
        closer.Start();
    }

    /// <summary>Closes every open modal box, recording its text.</summary>
    public void CloseBoxes()
    {
        foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            if (f.Modal)
            {
                var texts = new List<string>();
                Collect(f, texts);
                Boxes.Add(string.Join("|", texts));
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
    }

    static void Collect(Control c, List<string> texts)
    {
        texts.Add(c.Text);
        foreach (Control child in c.Controls)
            Collect(child, texts);
    }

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

    public void Dispose()
    {
        closer.Dispose();
        Server.Stop();
    }
}
