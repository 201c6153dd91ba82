using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
using static UI;

/// <summary>The MWMH jobs, driven through MWMH_Device's screens as a user would.</summary>
public class MwmhTests
{
    /// <summary>MWMH_Device connected as FormNew does.</summary>
    sealed class Rig : Screens<MWMH_Device>
    {
        public Rig(ModuleType type = ModuleType.MWMH) : base(type)
        {
            Server.Module.SoftVersion = "26";
            Device = new MWMH_Device(ref WorkSpace, Interface, NavBar);
            Connect(true);
        }

        /// <summary>The device's RAM image, read anew.</summary>
        public MWMHParams Ram()
        {
            // A new MwmhCommunication reads the parameters straight from the device, so assertions
            // see what the screens wrote, not what they hold.
            var p = new MWMHParams();
            Assert.True(new MwmhCommunication(Interface).ReadParams(p));
            return p;
        }
    }

    [Theory]
    [InlineData(ModuleType.MWMH, DeviceType.MWMH)]
    [InlineData(ModuleType.MWMHD, DeviceType.MWMHD)]
    public void ScreensAreNavItemsShownByTheirLinksAndGoneOnDispose(ModuleType type, DeviceType devType)
    {
        using (var r = new Rig(type))
        {
            Assert.Equal(devType, r.Device.DevType);
            // Items and groups pair by index: each item must sit in the group at the same
            // position.
            var items = new[] { "UserSet", "FactorySet", "DoseItem", "LandItem", "IOFunc", "nvgSamplesItem" };
            var groups = new[] { "nvgParams", "nvgParams", "nvgDosing", "nvgDosing", "nvgInOut", "nvgChart" };
            for (int i = 0; i < items.Length; i++)
            {
                NavBarGroup g = r.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == groups[i]);
                NavBarItem it = g.ItemLinks.Cast<NavBarItemLink>().Single(l => l.Item.Name == items[i]).Item;
                // Each group is visible, and each item has a large image and its translated
                // caption.
                Assert.True(g.Visible && it.LargeImage != null && it.Caption == LangMng.GetValue(items[i]));
                Assert.NotNull(r.Show(items[i]));
            }
            // After a language change and a communication stop, disposing must remove the items,
            // empty the work space and hide the dosing group again.
            r.Device.LanguageChanged();
            r.Device.CommunicationStop();
            r.Device.Dispose();
            Assert.Empty(r.NavBar.Items);
            Assert.Empty(r.WorkSpace.Controls);
            Assert.False(r.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == "nvgDosing").Visible);
        }
    }

    [Fact]
    public void UserParametersFilterTypeWithItsParameterListAnalogFilterAndExtendedUnit()
    {
        using (var r = new Rig())
        {
            MWMHParams p = r.Ram();
            // The filter state is set to 4 on the device, and RefreshParamsAll loads it into the
            // screens before the page is shown.
            p.analog_filter_state = 4;
            Assert.True(new MwmhCommunication(r.Interface).SaveParams(p) && r.Device.RefreshParamsAll());
            Control page = r.Show("UserSet");
            var typ = F<LookUpEdit>(page, "cmbFiltrTyp");
            // Picking the third filter type makes the parameter list the static list at index 2,
            // and stores Filtr_typ 2.
            typ.EditValue = ((string[])typ.Properties.DataSource)[2];
            Assert.Same(ListCollection.lFiltrParametrMWMH_Statyczny[2], F<LookUpEdit>(page, "cmbFiltrParametr").Properties.DataSource);
            // Checking cbFilter2 and clicking sbExtendDiv together take analog_filter_state from 4
            // to 6.
            F<CheckBox>(page, "cbFilter2").Checked = true;
            Click(page, "sbExtendDiv");
            MWMHParams ram = r.Ram();
            Assert.Equal(2, ram.Filtr_typ);
            Assert.Equal(6, ram.analog_filter_state);
            // The screens write RAM only, so nothing counts as saved yet, and no box was raised.
            Assert.False(r.Device.IsParamsSaved);
            Assert.Empty(r.Boxes);
        }
    }

    [Fact]
    public void FactoryParametersUnlockedByLogInAndDefaultsRestored()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            XtraTabControl tab = F<XtraTabControl>(page, "xtraTab");
            // The second tab stays hidden until the GOD level is loaded and hides again at SIMPLE.
            Assert.False(tab.TabPages[1].PageVisible);
            r.Device.LoadPermLevel(UserPerm.GOD);
            Assert.True(tab.TabPages[1].PageVisible && F<TextEdit>(page, "txtNumerFabryczny").Enabled);
            // Typing 15 and leaving the editor writes zakres_wagi to RAM at once; sbDomyslne then
            // restores 6 there, reports DefaultOk and shows 6 in the editor.
            Type(page, "txtZakresWagi", "15");
            Assert.Equal(15f, r.Ram().zakres_wagi);
            Click(page, "sbDomyslne");
            Assert.True(r.Boxed("DefaultOk"));
            Assert.Equal(6f, r.Ram().zakres_wagi);
            Assert.Equal("6", F<TextEdit>(page, "txtZakresWagi").Text);
            r.Device.LoadPermLevel(UserPerm.SIMPLE);
            Assert.False(tab.TabPages[1].PageVisible);
        }
    }

    [Fact]
    public void FactoryCalibrationSetsStartMassAndFactor()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            r.Server.SetLoad(1, 2.0);
            Click(page, "btnWyznaczMaseStart");
            Assert.Equal(0, r.Server.Module.Net(1), 3);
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
            // Threshold 2 with a load of 1.9 gives a measured deviation of 0.1, compared to three
            // decimals, in the linearity read back from the device.
            Type(page, "txtProg1", "2");
            r.Server.SetLoad(1, 1.9);
            Click(page, "btnLine1");
            var lin = new BaseLinearity();
            Assert.True(new MwmhCommunication(r.Interface).ReadLinearity(lin));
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
            // The harness answers each run's prompts; the recorded boxes prove that the first and
            // fourth temperature points, both parabola prompts and both success messages appeared.
            Click(page, "btnWyznaczWspTemp");
            Assert.True(r.Boxed("TempPoint0") && r.Boxed("TempPoint3") && r.Boxed("ProcesWyznaczaniaWspTemperaturyOK"));
            Click(page, "btnWyznaczWspParaboli");
            Assert.True(r.Boxed("ParabolaTakeOffMass") && r.Boxed("ParabolaPutMass") && r.Boxed("ParabolaSetCoeffProcessOK"));
            // The temperature divisions are on the fabric tab; at 21.5 degrees the field reads
            // 2150, that is 21.5 times 100, once polling after the check catches up.
            F<XtraTabControl>(page, "xtraTab").SelectedTabPage = F<XtraTabPage>(page, "xtraTabPageFabric");
            r.Server.Module.Temperature = 21.5;
            F<CheckEdit>(page, "cbGetDzialkiTemp").Checked = true;
            Assert.True(Pump(() => F<TextEdit>(page, "txtDzialkiTemp").Text == "2150"));
        }
    }

    [Fact]
    public void DosingModesAndOutputsPerStageWrittenReadBackAndStarted()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("DoseItem");
            // Index 1 is set on three mode combos, two thresholds are typed and two stage outputs
            // checked, then sbZapis writes them.
            foreach (string cmb in new[] { "cmbDowazanie", "cmbDwuetapowe", "cmbTarowanie" })
                F<LookUpEdit>(page, cmb).ItemIndex = 1;
            Type(page, "txtProg1", "1.5");
            Type(page, "txtProg2", "3");
            F<CheckEdit>(page, "chF2").Checked = true;
            F<CheckEdit>(page, "chP3").Checked = true;
            Click(page, "sbZapis");
            // The tare mode and chF2 are changed on screen only, so sbOdczyt must bring back the
            // written values.
            F<LookUpEdit>(page, "cmbTarowanie").ItemIndex = 0;
            F<CheckEdit>(page, "chF2").Checked = false;
            Click(page, "sbOdczyt");
            Assert.True(F<LookUpEdit>(page, "cmbTarowanie").ItemIndex == 1 && F<CheckEdit>(page, "chF2").Checked && F<CheckEdit>(page, "chP3").Checked);
            Assert.Equal("3", F<TextEdit>(page, "txtProg2").Text);
            // Starting the dose shows in lblStatus, which updates asynchronously, hence Pump.
            Click(page, "sbStart");
            Assert.True(Pump(() => F<LabelControl>(page, "lblStatus").Text == LangMng.GetValue("StatusDozowanie")));
        }
    }

    [Fact]
    public void NegativeDosingThresholdIsReverted()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("DoseItem");
            // A negative threshold is refused, and the editor goes back to 0.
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
            r.Server.Module.Outputs = 1;
            // The indicator is reached as object, so StateIndex is read by reflection.
            Assert.True(Pump(() => F<object>(page, "stateIndicatorComponent2").GetType().GetProperty("StateIndex").GetValue(F<object>(page, "stateIndicatorComponent2")).Equals(1)));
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
            r.Server.SetLoad(1, 1.0);
            Click(dose, "sbWe1");
            Assert.Equal(0, r.Server.Module.Net(1), 3);
        }
    }

    [Fact]
    public void SamplesCollectedAndSavedUnlessTheTimeWarningIsAnsweredNo()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("nvgSamplesItem");
            r.Server.SetLoad(1, 1.25);
            // Answering No to the time warning shows CannotInterrupt and writes no file; answering
            // Yes saves 100 lines, the first "1.25;0".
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
            r.Server.SetLoad(1, 1.5);
            // Hold keeps DynamicMassSave open until it has one weighing, so the test can click its
            // own sbSave; the single saved line ends with the mass as 1.500 kg.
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
            // Saving to a file writes an INI whose HEADER names version 1 and device MWMH, and
            // whose FACTORY key 012 holds 6.
            Click(page, "sbSaveToFile");
            var ini = new IniFile(r.FilePath);
            Assert.True(ini.IniReadValue("HEADER", "FileVersion") == "1" && ini.IniReadValue("HEADER", "Device") == "MWMH");
            Assert.Equal("6", ini.IniReadValue("FACTORY", "012"));
            // Typing 4 and then reading the file back reports ReadOK and restores the saved 2.5
            // into RAM.
            Type(page, "txtProg1", "4");
            Click(page, "sbRead");
            Assert.True(r.Boxed("ReadOK"));
            Assert.Equal(2.5f, r.Ram().prog_1);
        }
    }
}
