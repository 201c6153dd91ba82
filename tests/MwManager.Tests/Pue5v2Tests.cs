using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DeviceStandIn;
using MwManager;
using MwManager.Device;
using MwManager.GUI;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using Xunit;
using static UI;

/// <summary>The MW-04 jobs, driven through PUE5v2_Device's screens as a user would.</summary>
public class Pue5v2Tests
{
    /// <summary>PUE5v2_Device connected as FormNew does, with FormNew's weight display.</summary>
    sealed class Rig : Screens<PUE5v2_Device>
    {
        /// <summary>
        /// The display whose channel buttons Channel() clicks; the device reports the active
        /// channel and mass through it.
        /// </summary>
        public readonly WeightDisp Disp = new WeightDisp();

        /// <summary>
        /// Order matters: the module version is set before the device exists, and the display is
        /// given channel count, change handler and active channel before Connect. Weight and the
        /// mass request are attached only after Connect. With online false the device gets an
        /// OfflineInterface while Connect still receives the flag.
        /// </summary>
        public Rig(ModuleType type = ModuleType.MW04, bool online = true) : base(type)
        {
            Server.Module.SoftVersion = "3.10";
            Form.Controls.Add(Disp);
            // The device adds its items to NavBar and its pages to WorkSpace, which is why the
            // first test can find them there and see them removed on Dispose.
            Device = new PUE5v2_Device(ref WorkSpace, online ? Interface : new MwManager.Interface.OfflineInterface(), NavBar);
            Disp.MaxChannel = Device.MaxChannel;
            Disp.ChannelChanged += Device.OnChannelChange;
            Disp.ActChannel = Device.ActChannel;
            Connect(online);
            Disp.Weight = Device;
            Device.RegisterMassRequest(Disp.MassChanged);
        }

        /// <summary>The device's RAM image, read anew.</summary>
        public PUE5v2Params Ram()
        {
            var p = new PUE5v2Params();
            Assert.True(new Pue5v2Communication(Interface).ReadParams(p));
            return p;
        }

        public override void Dispose()
        {
            // Undoes the subscription made in the constructor, and the device is marked saved
            // before base disposal so teardown is not treated as leaving unsaved changes.
            Disp.ChannelChanged -= Device.OnChannelChange;
            Device.IsParamsSaved = true;
            base.Dispose();
        }
    }

    /// <summary>
    /// Covers MW04 online, MW04M online and MW04 offline; the offline case checks that the screens
    /// exist even without a live link.
    /// </summary>
    [Theory]
    [InlineData(ModuleType.MW04, true)]
    [InlineData(ModuleType.MW04M, true)]
    [InlineData(ModuleType.MW04, false)]
    public void ScreensAreNavItemsShownByTheirLinksAndGoneOnDispose(ModuleType type, bool online)
    {
        using (var r = new Rig(type, online))
        {
            // Parallel arrays: items[i] must appear in group groups[i], e.g. index 4 pairs
            // "CommSet" with "nvgCommunication".
            var items = new[] { "UserSet", "FactorySet", "ComboSet", "AdcInfo", "CommSet", "IOFunc", "IOItem", "DoseItem", "LandItem" };
            var groups = new[] { "nvgParams", "nvgParams", "nvgParams", "nvgParams", "nvgCommunication", "nvgInOut", "nvgInOut", "nvgDosing", "nvgDosing" };
            for (int i = 0; i < items.Length; i++)
            {
                NavBarGroup g = r.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == groups[i]);
                // SingleOrDefault turns a missing item into null instead of throwing, so the one
                // expected absence can be checked.
                NavBarItem it = g.ItemLinks.Cast<NavBarItemLink>().SingleOrDefault(l => l.Item.Name == items[i])?.Item;
                // AdcInfo exists only on MW04M; on MW04 its absence is the expected result.
                if (items[i] == "AdcInfo" && type == ModuleType.MW04)
                {
                    Assert.Null(it);
                    continue;
                }
                // Each item must sit in a visible group, carry a large image and use the LangMng
                // caption for its own name before its page is opened.
                Assert.True(g.Visible && it.LargeImage != null && it.Caption == LangMng.GetValue(items[i]));
                Assert.NotNull(r.Show(items[i]));
            }
            // Language refresh and communication stop run first so that Dispose is checked after
            // both; afterwards neither nav items nor workspace pages may remain.
            r.Device.LanguageChanged();
            r.Device.CommunicationStop();
            r.Device.Dispose();
            Assert.Empty(r.NavBar.Items);
            Assert.Empty(r.WorkSpace.Controls);
        }
    }

    /// <summary>Clicks the weight display's channel button n/4, as the user does.</summary>
    static void Channel(Rig r, int n) { r.Disp.sbChXoX_Click(F<Control>(r.Disp, "sbCh" + n + "o4"), EventArgs.Empty); }

    /// <summary>
    /// Selects by setting EditValue to the index-th string of the lookup's data source, which must
    /// be a string array.
    /// </summary>
    static void Pick(object page, string name, int index)
    {
        var cmb = F<LookUpEdit>(page, name);
        cmb.EditValue = ((string[])cmb.Properties.DataSource)[index];
    }

    [Fact]
    public void UserParametersPerChannelAndChannelSwitchAsksWhenUnsaved()
    {
        using (var r = new Rig())
        {
            // Switching to channel 2 first makes ChnParams[1] the entry the UserSet page edits.
            Channel(r, 2);
            Assert.Equal(2, r.Device.ActChannel);
            Control page = r.Show("UserSet");
            Pick(page, "cmbFiltrMedianowy", 3);
            // The pick reaches RAM at once and only for channel 2; channel 1 still holds 1.
            Assert.True(r.Ram().ChnParams[1].filtr_medianowy == 3 && r.Ram().ChnParams[0].filtr_medianowy == 1);
            // Answering No to the ParamsLoosePossible box cancels the switch, so the active
            // channel stays 2.
            r.YesNo = DialogResult.No;
            Channel(r, 3);
            Assert.True(r.Boxed("ParamsLoosePossible") && r.Device.ActChannel == 2);
            // Answering Yes completes the switch, marks parameters saved and drops the change:
            // channel 2's RAM value is back to 1.
            r.YesNo = DialogResult.Yes;
            Channel(r, 3);
            Assert.True(r.Device.ActChannel == 3 && r.Device.IsParamsSaved && r.Ram().ChnParams[1].filtr_medianowy == 1);
        }
    }

    /// <summary>
    /// A load of 2.0 on channel 2 is calibrated from the UserSet page while channel 2 is active.
    /// The result is a net of 0 to three decimals on channel 2, the calibration box, and unsaved
    /// parameters.
    /// </summary>
    [Fact]
    public void UserCalibrationOnTheActiveChannel()
    {
        using (var r = new Rig())
        {
            Channel(r, 2);
            r.Server.SetLoad(2, 2.0);
            Control page = r.Show("UserSet");
            Click(page, "sbWyznaczWspKalPunkt");
            Assert.True(r.Boxed("ProcesWyznaczaniaWK") && !r.Device.IsParamsSaved);
            Assert.Equal(0, r.Server.Module.Net(2), 3);
        }
    }

    /// <summary>
    /// On MW04M the per-converter calibration with load 2.0 on converter 1 brings its net to 0.
    /// Boxes is cleared so the second Boxed check can only pass for the global calibration's own
    /// box.
    /// </summary>
    [Fact]
    public void FactoryCalibrationPerConverterAndGlobal()
    {
        using (var r = new Rig(ModuleType.MW04M))
        {
            Control page = r.Show("FactorySet");
            r.Server.SetLoad(1, 2.0);
            Click(page, "btnWyznaczWspKalPunkt");
            Assert.Equal(0, r.Server.Module.Net(1), 3);
            Assert.True(r.Boxed("ProcesWyznaczaniaWK"));
            r.Boxes.Clear();
            Click(page, "btnWyznaczWspKalGlob");
            Assert.True(r.Boxed("ProcesWyznaczaniaWK") && !r.Device.IsParamsSaved);
        }
    }

    /// <summary>
    /// The unit shows "kg" by default. Typing 15 writes 15 to channel 1's zakres_wagi, while "abc"
    /// is refused and RAM keeps 15. sbDomyslne restores 6 both in RAM and in the text box.
    /// </summary>
    [Fact]
    public void FactoryParametersWrittenAndDefaultsRestored()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            Assert.Equal("kg", F<LookUpEdit>(page, "cmbJednostkaKalibracyjna").Text);
            Type(page, "txtZakresWagi", "15");
            Assert.Equal(15f, r.Ram().ChnParams[0].zakres_wagi);
            Type(page, "txtZakresWagi", "abc");
            Assert.Equal(15f, r.Ram().ChnParams[0].zakres_wagi);
            Click(page, "sbDomyslne");
            Assert.Equal(6f, r.Ram().ChnParams[0].zakres_wagi);
            Assert.Equal("6", F<TextEdit>(page, "txtZakresWagi").Text);
        }
    }

    /// <summary>
    /// With threshold 1 set to 2 and load 1.9 on channel 2, btnLine1 stores a deviation of 2 − 1.9
    /// = 0.1. The check selects channel 2 before reading linearity back, and it runs inside Pump.
    /// </summary>
    [Fact]
    public void LinearityOnTheActiveChannel()
    {
        using (var r = new Rig())
        {
            Channel(r, 2);
            Control page = r.Show("FactorySet");
            Type(page, "txtProg1", "2");
            r.Server.SetLoad(2, 1.9);
            Click(page, "btnLine1");
            var comm = new Pue5v2Communication(r.Interface);
            var lin = new BaseLinearity();
            Assert.True(Pump(() => comm.SetChannel(2) && comm.ReadLinearity(lin) && Math.Abs(lin.odchylka_1 - 0.1f) < 0.001f));
            Assert.Equal(2f, lin.prog_1);
        }
    }

    /// <summary>
    /// Converter 1 is refused for platform 2 with CannotSetADC and the box is unchecked again.
    /// Moving converter 2 from platform 2 to platform 1 gives adc_used 3 and 0, and the display
    /// hides channel 2's button.
    /// </summary>
    [Fact]
    public void ConverterAssignmentRefusedWhenUsedElsewhereAndSavedWithRestart()
    {
        using (var r = new Rig(ModuleType.MW04M))
        {
            Control page = r.Show("FactorySet");
            F<CheckEdit>(page, "cbWaga2Adc1").Checked = true;
            Assert.True(r.Boxed("CannotSetADC") && !F<CheckEdit>(page, "cbWaga2Adc1").Checked);
            F<CheckEdit>(page, "cbWaga2Adc2").Checked = false;
            F<CheckEdit>(page, "cbWaga1Adc2").Checked = true;
            Assert.True(r.Ram().ChnParams[0].adc_used == 3 && r.Ram().ChnParams[1].adc_used == 0);
            Assert.False(r.Disp.sbCh2o4.Visible);
            // restart is static, so it is cleared before the save to prove sbZapisz sets it and
            // cleared again afterwards for other tests.
            PUE5v2_Device.restart = false;
            Click(page, "sbZapisz");
            Assert.True(r.Boxed("SaveOK") && PUE5v2_Device.restart);
            PUE5v2_Device.restart = false;
        }
    }

    /// <summary>
    /// An empty calibration factor on AdcInfo is refused and the previous text returns. On
    /// ComboSet, tile klocki[2] is the one tied to channel 3, where the load of 1.5 is placed.
    /// </summary>
    [Fact]
    public void ConverterOverviewAndPlatformsWithZeroAndTarePerPlatform()
    {
        using (var r = new Rig(ModuleType.MW04M))
        {
            Control adc = r.Show("AdcInfo");
            string factor = F<TextEdit>(adc, "txtWspKalibracji1").Text;
            Type(adc, "txtWspKalibracji1", "");
            Assert.Equal(factor, F<TextEdit>(adc, "txtWspKalibracji1").Text);
            r.Server.SetLoad(3, 1.5);
            Control page = r.Show("ComboSet");
            var tile = MwManager.GUI.Controls.MwControls.PUE5v2Combo4in1v2.klocki[2];
            // An empty start mass is refused the same way, restoring the earlier text.
            string start = F<TextEdit>(tile, "txtMasaStartowa1").Text;
            Type(tile, "txtMasaStartowa1", "");
            Assert.Equal(start, F<TextEdit>(tile, "txtMasaStartowa1").Text);
            Assert.True(Pump(() => MwManager.GUI.Controls.MwControls.PUE5v2Combo4in1v2.mass3?.netto == 1.5f));
            // Zero on the tile brings channel 3's net to 0; raising the load to 2.5 and taring
            // brings it back to 0.
            Click(tile, "sbZero");
            Assert.Equal(0, r.Server.Module.Net(3), 3);
            r.Server.SetLoad(3, 2.5);
            Click(tile, "sbTare");
            Assert.Equal(0, r.Server.Module.Net(3), 3);
            Assert.Equal(1.0, r.Server.Module.Net(3) + 1.0, 3);
        }
    }

    /// <summary>
    /// Index 4 is written as 4 to predkosc_rs232. Picking index 1 is refused: the combo falls back
    /// to index 3 and RAM never holds 1.
    /// </summary>
    [Fact]
    public void CommunicationSpeedBelow9600Refused()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("CommSet");
            Pick(page, "cmbPredkosc232", 4);
            Assert.Equal(4, r.Ram().predkosc_rs232);
            Pick(page, "cmbPredkosc232", 1);
            Assert.Equal(3, F<LookUpEdit>(page, "cmbPredkosc232").ItemIndex);
            Assert.NotEqual(1, r.Ram().predkosc_rs232);
        }
    }

    [Fact]
    public void InputFunctionReachesDosingAndOutputSwitchedByAClick()
    {
        using (var r = new Rig())
        {
            Control io = r.Show("IOFunc");
            var fi = F<LookUpEdit[]>(io, "cmbFI")[0];
            fi.EditValue = ((string[])fi.Properties.DataSource)[2];
            Assert.Equal(2, r.Ram().f_wejscie[0]);
            Control state = r.Show("IOItem");
            Click(state, "lOut2");
            Assert.True(Pump(() => r.Server.Module.Outputs == 2));
        }
    }

    /// <summary>
    /// The LandItem threshold of 2.5 goes only to channel 2's prog_1, and channel 1 keeps 0.
    /// </summary>
    [Fact]
    public void DosingAndLandrynkiOnTheActiveChannel()
    {
        using (var r = new Rig())
        {
            Channel(r, 2);
            Control land = r.Show("LandItem");
            Type(land, "txtProg1", "2.5");
            Assert.True(r.Ram().ChnParams[1].prog_1 == 2.5f && r.Ram().ChnParams[0].prog_1 == 0f);
            Control dose = r.Show("DoseItem");
            // 1.5 is saved with sbZapis, overwritten on screen with 5, then sbOdczyt reads 1.5
            // back. The comparison uses 1.5.ToString() so the decimal separator follows the
            // current culture.
            Type(dose, "txtProg1", "1.5");
            Click(dose, "sbZapis");
            Type(dose, "txtProg1", "5");
            Click(dose, "sbOdczyt");
            Assert.True(r.Boxed("SaveOK") && F<TextEdit>(dose, "txtProg1").Text == 1.5.ToString());
        }
    }

    /// <summary>
    /// sbSaveToFile writes an INI at r.FilePath whose HEADER names file version 1 and device MW04.
    /// After changing the pick from 4 to 2, sbRead loads the file and RAM is back to 4.
    /// </summary>
    [Fact]
    public void AllParametersSavedToAFileAndLoadedBack()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("UserSet");
            Pick(page, "cmbFiltrMedianowy", 4);
            Click(page, "sbSaveToFile");
            var ini = new IniFile(r.FilePath);
            Assert.True(ini.IniReadValue("HEADER", "FileVersion") == "1" && ini.IniReadValue("HEADER", "Device") == "MW04");
            Pick(page, "cmbFiltrMedianowy", 2);
            Click(page, "sbRead");
            Assert.True(r.Boxed("ReadOK") && r.Ram().ChnParams[0].filtr_medianowy == 4);
        }
    }

    /// <summary>
    /// In touch mode, clicking a field raises a static event instead of editing in place; both
    /// events are hooked to record which control asked. The closing step is FormNew's static
    /// refreshWindowInterface handler, read by reflection and called with the chosen value as
    /// sender.
    /// </summary>
    [Fact]
    public void TouchModeListPickerAndKeypadWriteTheirValues()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            object shown = null;
            System.Windows.Forms.PaintEventHandler open = (s, e) => shown = s;
            MwManager.MwControls.PUE5v2FactoryParams.WyswietlDotykInterface += open;
            MwManager.MwControls.PUE5v2FactoryParams.PaintNumericKeyboard1 += open;
            var close = (EventHandler)typeof(FormNew).GetField("refreshWindowInterface", Any | BindingFlags.Static).GetValue(null);
            MwManager.GUI.Controls.AppControls.Configuration.DOTYK = true;
            try
            {
                Click(page, "cmbRan");
                Assert.Same(F<object>(page, "cmbRan"), shown);
                // Sending "2" closes the list picker for cmbRan and writes 2 to ran; "12" closes
                // the keypad and writes 12 to zakres_wagi.
                close("2", null);
                Assert.Equal(2, r.Ram().ChnParams[0].ran);
                Click(page, "txtZakresWagi");
                Assert.Same(F<object>(page, "txtZakresWagi"), shown);
                close("12", null);
                Assert.Equal(12f, r.Ram().ChnParams[0].zakres_wagi);
            }
            finally
            {
                // DOTYK and both event hooks are static, so they are reset even when an assertion
                // fails.
                MwManager.GUI.Controls.AppControls.Configuration.DOTYK = false;
                MwManager.MwControls.PUE5v2FactoryParams.WyswietlDotykInterface -= open;
                MwManager.MwControls.PUE5v2FactoryParams.PaintNumericKeyboard1 -= open;
            }
        }
    }
}
