using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DeviceStandIn;
using MwManager;
using MwManager.Device;
using MwManager.GUI;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using Xunit;

/// <summary>The MWMH jobs, driven through MWMH_Device's screens as a user would.</summary>
public class MwmhTests
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// The stand-in, a shown form with the work space and nav bar, and MWMH_Device connected as
    /// FormNew does. Boxes are answered here: Yes/No with YesNo, file dialogs with FilePath, others OK.
    /// </summary>
    sealed class Rig : IDisposable
    {
        public readonly Harness H;
        public readonly MWMH_Device Device;
        public DialogResult YesNo = DialogResult.Yes;
        public string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tmp");
        /// <summary>Keeps a modal form open while true.</summary>
        public Func<Form, bool> Hold = f => false;
        readonly Form form = new Form();
        readonly Timer closer = new Timer { Interval = 30 };

        public Rig(ModuleType type = ModuleType.MWMH)
        {
            H = new Harness(type);
            ((Timer)typeof(Harness).GetField("closer", Any).GetValue(H)).Stop();
            H.Server.Module.SoftVersion = "26";
            form.Controls.Add(H.WorkSpace);
            form.Controls.Add(H.NavBar);
            form.Show();
            closer.Tick += (s, e) => Answer();
            closer.Start();
            Device = new MWMH_Device(ref H.WorkSpace, H.Interface, H.NavBar);
            Assert.True(Device.TryConnect() && Device.Initialize(ConnectionModes.ONLINE));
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
                H.Boxes.Add(Texts(f));
                f.DialogResult = MessageBoxButtons.YesNo.Equals(f.GetType().GetField("fButs", Any)?.GetValue(f)) ? YesNo : DialogResult.OK;
                f.Close();
            }
        }

        static string Texts(Control c) { return c.Text + "|" + string.Join("|", c.Controls.Cast<Control>().Select(Texts)); }

        /// <summary>Clicks the nav item and returns the page it shows.</summary>
        public Control Show(string item)
        {
            NavBarItem it = H.NavBar.Items.Cast<NavBarItem>().Single(i => i.Name == item);
            typeof(NavBarControl).GetMethod("RaiseLinkClicked", Any).Invoke(H.NavBar, new object[] { it.Links[0] });
            return H.WorkSpace.Controls.Cast<Control>().Single(c => c.Visible);
        }

        /// <summary>The device's RAM image, read anew.</summary>
        public MWMHParams Ram()
        {
            var p = new MWMHParams();
            Assert.True(new MwmhCommunication(H.Interface).ReadParams(p));
            return p;
        }

        public bool Boxed(string key) { return H.Boxes.Any(b => b.Contains(LangMng.GetValue(key))); }

        public void Dispose()
        {
            closer.Dispose();
            Device.Dispose();
            form.Dispose();
            H.Dispose();
            File.Delete(FilePath);
        }
    }

    static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

    static void Click(object o, string name) { typeof(Control).GetMethod("OnClick", Any).Invoke(F<Control>(o, name), new object[] { EventArgs.Empty }); }

    /// <summary>Types the text into the editor and leaves it.</summary>
    static void Type(object o, string name, string text)
    {
        TextEdit e = F<TextEdit>(o, name);
        ((TextBox)typeof(TextEdit).GetField("Box", Any).GetValue(e)).Text = text;
        typeof(TextEdit).GetMethod("OnValidated", Any).Invoke(e, new object[] { EventArgs.Empty });
    }

    [Theory]
    [InlineData(ModuleType.MWMH, DeviceType.MWMH)]
    [InlineData(ModuleType.MWMHD, DeviceType.MWMHD)]
    public void ScreensAreNavItemsShownByTheirLinksAndGoneOnDispose(ModuleType type, DeviceType devType)
    {
        using (var r = new Rig(type))
        {
            Assert.Equal(devType, r.Device.DevType);
            var items = new[] { "UserSet", "FactorySet", "DoseItem", "LandItem", "IOFunc", "nvgSamplesItem" };
            var groups = new[] { "nvgParams", "nvgParams", "nvgDosing", "nvgDosing", "nvgInOut", "nvgChart" };
            for (int i = 0; i < items.Length; i++)
            {
                NavBarGroup g = r.H.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == groups[i]);
                NavBarItem it = g.ItemLinks.Cast<NavBarItemLink>().Single(l => l.Item.Name == items[i]).Item;
                Assert.True(g.Visible && it.LargeImage != null && it.Caption == LangMng.GetValue(items[i]));
                Assert.NotNull(r.Show(items[i]));
            }
            r.Device.LanguageChanged();
            r.Device.CommunicationStop();
            r.Device.Dispose();
            Assert.Empty(r.H.NavBar.Items);
            Assert.Empty(r.H.WorkSpace.Controls);
            Assert.False(r.H.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == "nvgDosing").Visible);
        }
    }

    [Fact]
    public void UserParametersFilterTypeWithItsParameterListAnalogFilterAndExtendedUnit()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("UserSet");
            var typ = F<LookUpEdit>(page, "cmbFiltrTyp");
            typ.EditValue = ((string[])typ.Properties.DataSource)[2];
            Assert.Same(ListCollection.lFiltrParametrMWMH_Statyczny[2], F<LookUpEdit>(page, "cmbFiltrParametr").Properties.DataSource);
            F<CheckBox>(page, "cbFilter2").Checked = true;
            Click(page, "sbExtendDiv");
            MWMHParams ram = r.Ram();
            Assert.Equal(2, ram.Filtr_typ);
            Assert.Equal(2, ram.analog_filter_state);
            Assert.False(r.Device.IsParamsSaved);
            Assert.Empty(r.H.Boxes);
        }
    }

    [Fact]
    public void FactoryParametersUnlockedByLogInAndDefaultsRestored()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            XtraTabControl tab = F<XtraTabControl>(page, "xtraTab");
            Assert.False(tab.TabPages[1].PageVisible);
            r.Device.LoadPermLevel(UserPerm.GOD);
            Assert.True(tab.TabPages[1].PageVisible && F<TextEdit>(page, "txtNumerFabryczny").Enabled);
            Type(page, "txtZakresWagi", "15");
            Assert.Equal(15f, r.Ram().zakres_wagi);
            Click(page, "sbDomyslne");
            Assert.True(r.Boxed("DefaultOk"));
            Assert.Equal(6f, r.Ram().zakres_wagi);
            Assert.Equal("6", F<TextEdit>(page, "txtZakresWagi").Text);
        }
    }

    [Fact]
    public void FactoryCalibrationSetsStartMassAndFactor()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            r.H.Server.SetLoad(1, 2.0);
            Click(page, "btnWyznaczMaseStart");
            Assert.Equal(0, r.H.Server.Module.Net(1), 3);
            Click(page, "btnWyznaczWspKal");
            Assert.True(r.Boxed("ProcesWyznaczaniaWK"));
            Assert.Equal(Utilities.RedField, F<TextEdit>(page, "txtWspKalibracji").BackColor);
            Assert.False(r.Device.IsParamsSaved);
        }
    }

    [Fact]
    public void LinearityThresholdTypedAndDeviationMeasured()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            r.Device.LoadPermLevel(UserPerm.ADVANCED);
            Type(page, "txtProg1", "2");
            r.H.Server.SetLoad(1, 1.9);
            Click(page, "btnLine1");
            var lin = new BaseLinearity();
            Assert.True(new MwmhCommunication(r.H.Interface).ReadLinearity(lin));
            Assert.Equal(2f, lin.prog_1);
            Assert.Equal(0.1f, lin.odchylka_1, 3);
        }
    }

    [Fact]
    public void TemperatureCoefficientAndParabolaWithTheirPromptsAndTemperatureDivisions()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            r.Device.LoadPermLevel(UserPerm.ADVANCED);
            Click(page, "btnWyznaczWspTemp");
            Assert.True(r.Boxed("TempPoint0") && r.Boxed("TempPoint3") && r.Boxed("ProcesWyznaczaniaWspTemperaturyOK"));
            Click(page, "btnWyznaczWspParaboli");
            Assert.True(r.Boxed("ParabolaTakeOffMass") && r.Boxed("ParabolaPutMass") && r.Boxed("ParabolaSetCoeffProcessOK"));
            F<XtraTabControl>(page, "xtraTab").SelectedTabPage = F<XtraTabPage>(page, "xtraTabPageFabric");
            r.H.Server.Module.Temperature = 21.5;
            F<CheckEdit>(page, "cbGetDzialkiTemp").Checked = true;
            Assert.True(Harness.Pump(() => F<TextEdit>(page, "txtDzialkiTemp").Text == "2150"));
        }
    }

    [Fact]
    public void DosingModesAndOutputsPerStageWrittenReadBackAndStarted()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("DoseItem");
            foreach (string cmb in new[] { "cmbDowazanie", "cmbDwuetapowe", "cmbTarowanie" })
                F<LookUpEdit>(page, cmb).ItemIndex = 1;
            Type(page, "txtProg1", "1.5");
            Type(page, "txtProg2", "3");
            F<CheckEdit>(page, "chF2").Checked = true;
            F<CheckEdit>(page, "chP3").Checked = true;
            Click(page, "sbZapis");
            F<LookUpEdit>(page, "cmbTarowanie").ItemIndex = 0;
            F<CheckEdit>(page, "chF2").Checked = false;
            Click(page, "sbOdczyt");
            Assert.True(F<LookUpEdit>(page, "cmbTarowanie").ItemIndex == 1 && F<CheckEdit>(page, "chF2").Checked && F<CheckEdit>(page, "chP3").Checked);
            Assert.Equal("3", F<TextEdit>(page, "txtProg2").Text);
            Click(page, "sbStart");
            Assert.True(Harness.Pump(() => F<LabelControl>(page, "lblStatus").Text == LangMng.GetValue("StatusDozowanie")));
        }
    }

    [Fact]
    public void NegativeDosingThresholdIsReverted()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("DoseItem");
            Type(page, "txtProg1", "-2");
            Assert.Equal("0", F<TextEdit>(page, "txtProg1").Text);
        }
    }

    [Fact]
    public void LandrynkiThresholdWrittenAndOutputLampLit()
    {
        using (var r = new Rig())
        {
            Control io = r.Show("IOFunc");
            var f7 = F<LookUpEdit>(io, "cmbF7");
            f7.EditValue = ((string[])f7.Properties.DataSource)[4];
            Control page = r.Show("LandItem");
            Type(page, "txtProg1", "2.5");
            Assert.Equal(2.5f, r.Ram().prog_1);
            r.H.Server.Module.Outputs = 1;
            Assert.True(Harness.Pump(() => F<object>(page, "stateIndicatorComponent2").GetType().GetProperty("StateIndex").GetValue(F<object>(page, "stateIndicatorComponent2")).Equals(1)));
        }
    }

    [Fact]
    public void InputFunctionReachesDosingSimulationButton()
    {
        using (var r = new Rig())
        {
            Control io = r.Show("IOFunc");
            var f1 = F<LookUpEdit>(io, "cmbF1");
            f1.EditValue = ((string[])f1.Properties.DataSource)[2];
            Assert.Equal(2, r.Ram().wejscie_0);
            Control dose = r.Show("DoseItem");
            Assert.Equal(LangMng.GetValue("Tarowanie"), F<Control>(dose, "sbWe1").Text);
            r.H.Server.SetLoad(1, 1.0);
            Click(dose, "sbWe1");
            Assert.Equal(0, r.H.Server.Module.Net(1), 3);
        }
    }

    [Fact]
    public void SamplesCollectedAndSavedUnlessTheTimeWarningIsAnsweredNo()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("nvgSamplesItem");
            r.H.Server.SetLoad(1, 1.25);
            r.YesNo = DialogResult.No;
            Click(page, "sbSave");
            Assert.True(r.Boxed("CannotInterrupt") && !File.Exists(r.FilePath));
            r.YesNo = DialogResult.Yes;
            Click(page, "sbSave");
            string[] lines = File.ReadAllLines(r.FilePath);
            Assert.Equal(100, lines.Length);
            Assert.Equal("1.25;0", lines[0]);
        }
    }

    [Fact]
    public void WeighingsRecordedAndSaved()
    {
        using (var r = new Rig(ModuleType.MWMHD))
        {
            Control page = r.Show("nvgSamplesItem");
            F<SpinEdit>(page, "seWeightNum").EditValue = 1;
            r.H.Server.SetLoad(1, 1.5);
            r.Hold = f => f is DynamicMassSave && F<List<string>>(f, "weighings").Count < 1;
            Click(page, "sbWeightAndSave");
            var dialog = F<DynamicMassSave>(page, "dynamicMassSave");
            Click(dialog, "sbSave");
            Assert.EndsWith("1.500 kg", File.ReadAllLines(r.FilePath).Single());
            Assert.True(r.Device.AskRegular);
        }
    }

    [Fact]
    public void AllParametersSavedToAFileAndLoadedBack()
    {
        using (var r = new Rig())
        {
            r.Device.LoadPermLevel(UserPerm.GOD);
            Control page = r.Show("LandItem");
            Type(page, "txtProg1", "2.5");
            Click(page, "sbSaveToFile");
            var ini = new IniFile(r.FilePath);
            Assert.True(ini.IniReadValue("HEADER", "FileVersion") == "1" && ini.IniReadValue("HEADER", "Device") == "MWMH");
            Assert.Equal("6", ini.IniReadValue("FACTORY", "012"));
            Type(page, "txtProg1", "4");
            Click(page, "sbRead");
            Assert.True(r.Boxed("ReadOK"));
            Assert.Equal(2.5f, r.Ram().prog_1);
        }
    }
}
