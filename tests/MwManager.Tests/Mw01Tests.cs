/*
 * xUnit tests that drive the MW01 and MW01D screens the way a user would. Each test builds a Rig,
 * which connects an MW01_Device and also opens a separate Mw01Communication over the same
 * interface. The test then opens a page by its nav item name, types into or clicks named controls,
 * and checks three things: what the module reports through Comm, which messages Boxed saw, and the
 * state of the simulated module behind r.Server. Pump is used wherever a screen value changes
 * after the click rather than during it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DeviceStandIn;
using MwManager;
using MwManager.Device;
using MwManager.GUI;
using MwManager.Interface;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using Xunit;
using static UI;

/// <summary>The MW01 / MW01D jobs, driven through MW01_Device's screens as a user would.</summary>
public class Mw01Tests
{
    /// <summary>MW01_Device connected as FormNew does, parameter files ending in .mwp.</summary>
    sealed class Rig : Screens<MW01_Device>
    {
        /// <summary>
        /// Comm shares the device's Interface, so it reads what the screens wrote and serves as the
        /// tests' own view of the module.
        /// </summary>
        public readonly Mw01Communication Comm;

        public Rig(ModuleType type = ModuleType.MW01, bool online = true) : base(type)
        {
            // Parameter files are saved and read through FilePath, so its extension is set before
            // any screen uses it.
            FilePath = Path.ChangeExtension(FilePath, ".mwp");
            Comm = new Mw01Communication(Interface);
            // When offline, only the device gets an OfflineInterface and Comm keeps the real
            // Interface. The device has to exist before Connect runs.
            Device = new MW01_Device(ref WorkSpace, online ? Interface : new OfflineInterface(), NavBar);
            Connect(online);
        }

        /// <summary>The device's RAM image, read anew.</summary>
        public MW01Params Ram()
        {
            // Each call sends a new read, so the result is the module's state at that moment. A
            // failed read fails the test rather than returning defaults.
            var p = new MW01Params();
            Assert.True(Comm.ReadParams(p));
            return p;
        }
    }

    [Theory]
    [InlineData(ModuleType.MW01, DeviceType.MW01)]
    [InlineData(ModuleType.MW01D, DeviceType.MW01D)]
    public void ScreensAreNavItemsShownByTheirLinksAndGoneOnDispose(ModuleType type, DeviceType devType)
    {
        using (var r = new Rig(type))
        {
            Assert.Equal(devType, r.Device.DevType);
            // items and groups are parallel arrays: index i names an item and the group whose
            // links must hold it.
            var items = new[] { "UserSet", "FactorySet", "DynamicSet", "DoseItem", "LandItem", "Alibi" };
            var groups = new[] { "nvgParams", "nvgParams", "nvgParams", "nvgDosing", "nvgDosing", "navMemAlibi" };
            for (int i = 0; i < items.Length; i++)
            {
                NavBarGroup g = r.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == groups[i]);
                NavBarItem it = g.ItemLinks.Cast<NavBarItemLink>().SingleOrDefault(l => l.Item.Name == items[i])?.Item;
                // An item must be present unless it is DynamicSet on a device that is not MW01D.
                // For MW01, "DynamicSet" gives false, so the lookup must return null and the loop
                // skips it.
                Assert.Equal(items[i] != "DynamicSet" || devType == DeviceType.MW01D, it != null);
                if (it == null)
                    continue;
                Assert.True(g.Visible && it.LargeImage != null && it.Caption == LangMng.GetValue(items[i]));
                Assert.NotNull(r.Show(items[i]));
            }
            // The Bootloader item exists, but it starts hidden.
            Assert.False(r.NavBar.Items.Cast<NavBarItem>().Single(i => i.Name == "Bootloader").Visible);
            // Dispose runs after the language refresh and the communication stop. It has to clear
            // every nav item and every workspace control, and hide the Alibi group.
            r.Device.LanguageChanged();
            r.Device.CommunicationStop();
            r.Device.Dispose();
            Assert.Empty(r.NavBar.Items);
            Assert.Empty(r.WorkSpace.Controls);
            Assert.False(r.NavBar.Groups.Cast<NavBarGroup>().Single(x => x.Name == "navMemAlibi").Visible);
        }
    }

    [Fact]
    public void UserParameterWrittenToRamAndSavedToFram()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("UserSet");
            LookUpEdit median = F<LookUpEdit>(page, "cmbFiltrMedianowy");
            // Choosing an entry writes to RAM right away, with no save click. The field turns red
            // and IsParamsSaved drops until Zapisz stores the value.
            median.ItemIndex = 3;
            Assert.Equal(3, r.Ram().Filtr_medianowy);
            Assert.False(r.Device.IsParamsSaved);
            Assert.Equal(Utilities.RedField, median.BackColor);
            Assert.True(F<SimpleButton>(page, "sbZapisz").Enabled);
            Click(page, "sbZapisz");
            Assert.True(r.Boxed("SaveOK") && r.Device.IsParamsSaved);
            Assert.NotEqual(Utilities.RedField, median.BackColor);
            // After a 1 is sent with SaveParams, FramToRam must bring back the 3 that Zapisz
            // stored, which shows the save reached FRAM.
            MW01Params p = r.Ram();
            p.Filtr_medianowy = 1;
            Assert.True(r.Comm.SaveParams(p) && r.Comm.FramToRam());
            Assert.Equal(3, r.Ram().Filtr_medianowy);
        }
    }

    [Fact]
    public void UserCalibrationStartMassAndFactorWithTheWeightPrompt()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("UserSet");
            // With a load of 1.0 in place, determining the start mass must bring the net reading
            // on 1 to 0 within three decimals.
            r.Server.SetLoad(1, 1.0);
            Click(page, "btnWyznaczWspKalUser");
            // All three prompts must appear during the calibration. The new values stay unsaved
            // afterwards.
            Assert.True(r.Boxed("WyznaczanieMasyStartcd") && r.Boxed("PolozOdwaznik") && r.Boxed("OdpowiedzModulu"));
            Assert.Equal(0, r.Server.Module.Net(1), 3);
            Assert.False(r.Device.IsParamsSaved);
        }
    }

    [Fact]
    public void FactoryParameterWrittenUnparsableTextRevertedUnitHandedOnAndDefaultsRestored()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            // Typed text goes to RAM once parsed. Text that cannot be parsed, such as "abc", puts
            // back the last accepted value "12".
            Type(page, "txtZakresWagi", "12");
            Assert.Equal(12f, r.Ram().zakres_wagi);
            Type(page, "txtZakresWagi", "abc");
            Assert.Equal("12", F<TextEdit>(page, "txtZakresWagi").Text);
            F<LookUpEdit>(page, "cmbJednostkaKalibracyjna").ItemIndex = 1;
            // The unit label is the chosen list entry in brackets. The dosing and landrynki pages
            // both pick up the change made here.
            string unit = "[" + ListCollection.lJednostkaKalibracyjna[1] + "]";
            Assert.Equal(1, r.Ram().jednostka_kalibracyjna);
            Assert.Equal(unit, F<Label>(r.Show("DoseItem"), "lUnit1").Text);
            Assert.Equal(unit, F<Label>(r.Show("LandItem"), "lUnit1").Text);
            // Restoring defaults resets zakres_wagi to 6, both in RAM and in the text box.
            Click(page, "sbDomyslne");
            Assert.True(r.Boxed("DefaultOk"));
            Assert.Equal(6f, r.Ram().zakres_wagi);
            Assert.Equal("6", F<TextEdit>(page, "txtZakresWagi").Text);
        }
    }

    [Fact]
    public void FactoryCalibrationStartMassAndFactorWithTheWeightPrompt()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            r.Server.SetLoad(1, 1.0);
            // The start mass is set first, then the factor. Both fields end red and the parameters
            // unsaved.
            Click(page, "btnWyznaczMaseStart");
            Assert.Equal(0, r.Server.Module.Net(1), 3);
            Click(page, "btnWyznaczWspKal");
            Assert.True(r.Boxed("PolozOdwaznik") && r.Boxed("OdpowiedzModulu"));
            Assert.Equal(Utilities.RedField, F<TextEdit>(page, "txtMasaStartowa").BackColor);
            Assert.Equal(Utilities.RedField, F<TextEdit>(page, "txtWspKalibracji").BackColor);
            Assert.False(r.Device.IsParamsSaved);
        }
    }

    [Fact]
    public void LinearityUnlockedByLogInThresholdTypedAndDeviationMeasuredButNotAtTheCalibrationWeight()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("FactorySet");
            // Threshold fields stay disabled until LogIn succeeds with the module's own service
            // key placed in r.Key.
            Assert.False(F<TextEdit>(page, "txtProg1").Enabled);
            r.Key = r.Server.Module.ServiceKey;
            Assert.True(r.Device.LogIn());
            Assert.True(F<TextEdit>(page, "txtProg1").Enabled);
            Type(page, "txtProg1", "2");
            // Threshold 2 with a load of 1.9 gives a measured deviation of 2 − 1.9 = 0.1, checked
            // within three decimals.
            r.Server.SetLoad(1, 1.9);
            Click(page, "btnLine1");
            var lin = new BaseLinearity();
            Assert.True(r.Comm.ReadLinearity(lin));
            Assert.Equal(2f, lin.prog_1);
            Assert.Equal(0.1f, lin.odchylka_1, 3);
            // A second threshold of 5 is refused with MasaProguRoznaOdOdwaznika, and the field
            // falls back to "0".
            Type(page, "txtProg2", "5");
            Assert.True(r.Boxed("MasaProguRoznaOdOdwaznika"));
            Assert.Equal("0", F<TextEdit>(page, "txtProg2").Text);
        }
    }

    [Fact]
    public void DynamicParameterWrittenAndDefaultsRestored()
    {
        using (var r = new Rig(ModuleType.MW01D))
        {
            Control page = r.Show("DynamicSet");
            // Czas_pomiaru 150 reaches the module as soon as it is typed. Restoring defaults then
            // gives 200 both in the module and on the page.
            Type(page, "txtCzas_pomiaru", "150");
            var dyn = new MW01DynamicParams();
            Assert.True(r.Comm.ReadDynamicParams(dyn) && dyn.Czas_pomiaru == 150);
            Click(page, "sbDomyslne");
            Assert.True(r.Boxed("DefaultOk") && r.Comm.ReadDynamicParams(dyn) && dyn.Czas_pomiaru == 200);
            Assert.Equal("200", F<TextEdit>(page, "txtCzas_pomiaru").Text);
            Click(page, "sbSaveToFile");
            // The file just saved is edited by hand: DYNAMIC key 013 becomes 2 and 001 becomes 3.
            // Read must then set Filtr_typ to 2 and Filtr_parameter to 3, and show index 3 in the
            // combo box.
            var file = new IniFile(r.FilePath);
            file.IniWriteValue("DYNAMIC", "013", "2");
            file.IniWriteValue("DYNAMIC", "001", "3");
            Click(page, "sbRead");
            Assert.Equal(3, F<LookUpEdit>(page, "cmbFiltr_parameter").ItemIndex);
            Assert.True(r.Comm.ReadDynamicParams(dyn) && dyn.Filtr_typ == 2 && dyn.Filtr_parameter == 3);
        }
    }

    [Fact]
    public void DynamicCalibrationRunsToItsEndAndTheDynamicMassIsShown()
    {
        using (var r = new Rig(ModuleType.MW01D))
        {
            Control page = r.Show("DynamicSet");
            bool calibrated = false;
            // Hold is handed each form the page opens. For the calibration form it presses OK
            // whenever OK is enabled, and records whether the status text reached CalibStat10. For
            // the mass display it returns true until the mass label starts with "1.500".
            r.Hold = f =>
            {
                if (f is CalibrationFrm)
                {
                    if (F<SimpleButton>(f, "sbOK").Enabled)
                        Click(f, "sbOK");
                    calibrated |= F<LabelControl>(f, "lblUpperText").Text == LangMng.GetValue("CalibStat10");
                    return true;
                }
                return f is DynamicMassDisplay && !F<LabelControl>(f, "lblMass").Text.StartsWith("1.500");
            };
            // A load of 1.5 is what the mass display must end up showing as "1.500".
            r.Server.SetLoad(1, 1.5);
            Click(page, "sbKalibracja");
            // AskRegular must be true again after the calibration, and again after the mass
            // display closes.
            Assert.True(calibrated && r.Device.AskRegular);
            Click(page, "sbShowDynamicMass");
            Assert.Contains(r.Boxes, b => b.Contains("1.500"));
            Assert.True(r.Device.AskRegular);
        }
    }

    [Fact]
    public void DosingThresholdsWrittenStartedAndStoppedWithStatusAndBar()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("DoseItem");
            Type(page, "txtProg1", "1");
            Type(page, "txtProg2", "2");
            F<LookUpEdit>(page, "cmbProgF1").ItemIndex = 0;
            F<LookUpEdit>(page, "cmbProgF2").ItemIndex = 1;
            Click(page, "sbZapis");
            // GetDosing("0") returns a tab-separated record. With thresholds 1 and 2 and function
            // indexes 0 and 1, the record must contain the run 2, 2, 1, 1.
            string dose = null;
            Assert.True(r.Boxed("SaveOK") && r.Comm.GetDosing("0", out dose));
            Assert.Contains("\t2\t2\t1\t1\t", dose);
            Click(page, "sbStart");
            // The status label and the bar change only after the click, so Pump is used until the
            // condition holds.
            Assert.True(Pump(() => F<Label>(page, "lblStatus").Text == LangMng.GetValue("StatusDozowanie")));
            r.Server.SetLoad(1, 1.2);
            // The bar must follow the 1.2 load within 0.001.
            Assert.True(Pump(() => Math.Abs(F<Zalvolia.Controls.BarCntrl>(page, "barCntrl1").Value - 1.2f) < 0.001f));
            Click(page, "sbStop");
            Assert.True(Pump(() => F<Label>(page, "lblStatus").Text == LangMng.GetValue("StatusStop")));
            // Boxes is cleared so the SaveOK below can only come from the second save, with
            // threshold 2 at "0" and function index 7.
            r.Boxes.Clear();
            Type(page, "txtProg2", "0");
            F<LookUpEdit>(page, "cmbProgF2").ItemIndex = 7;
            Click(page, "sbZapis");
            Assert.True(r.Boxed("SaveOK"));
        }
    }

    /// <summary>
    /// A negative first threshold gives P1smaller, and equal thresholds give WrongThres. In both
    /// cases nothing is written: no SaveOK appears and the record keeps its zero run.
    /// </summary>
    [Theory]
    [InlineData("-1", "2", "P1smaller")]
    [InlineData("2", "2", "WrongThres")]
    public void DosingThresholdsRefused(string p1, string p2, string message)
    {
        using (var r = new Rig())
        {
            Control page = r.Show("DoseItem");
            Type(page, "txtProg1", p1);
            Type(page, "txtProg2", p2);
            F<LookUpEdit>(page, "cmbProgF1").ItemIndex = 0;
            F<LookUpEdit>(page, "cmbProgF2").ItemIndex = 1;
            Click(page, "sbZapis");
            string dose = null;
            Assert.True(r.Boxed(message) && r.Comm.GetDosing("0", out dose) && !r.Boxed("SaveOK"));
            Assert.Contains("\t0\t0\t0\t", dose);
        }
    }

    [Fact]
    public void LandrynkiThresholdWrittenAndLampFollowingItsOutput()
    {
        using (var r = new Rig())
        {
            // Output mode 2 is put in RAM and reloaded into the device before LandItem opens, so
            // the page is built with that setting.
            MW01Params p = r.Ram();
            p.wyjscie_0 = 2;
            Assert.True(r.Comm.SaveParams(p) && r.Device.RefreshParamsAll());
            Control page = r.Show("LandItem");
            Type(page, "txtProg1", "1.5");
            Assert.Equal(1.5f, r.Ram().prog_1);
            var lamp = F<DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent>(page, "stateIndicatorComponent1");
            // The lamp's state index has to follow the module's Outputs value, first 1 and then 0.
            r.Server.Module.Outputs = 1;
            Assert.True(Pump(() => lamp.StateIndex == 1));
            r.Server.Module.Outputs = 0;
            Assert.True(Pump(() => lamp.StateIndex == 0));
        }
    }

    [Fact]
    public void AlibiRecordStoredBrowsedExportedAndModuleTimeSynchronised()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("Alibi");
            r.Server.SetLoad(1, 1.5);
            Click(page, "sbZapisz");
            DataGridView grid = F<DataGridView>(page, "dataView");
            // Cell 3 of a grid row holds the stored mass. The row shows up only after the module
            // answers, hence Pump.
            Assert.True(Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(w => Convert.ToString(w.Cells[3].Value).StartsWith("1.5"))));
            // Exporting writes to FilePath, so the extension is switched to .ali first.
            r.FilePath = Path.ChangeExtension(r.FilePath, ".ali");
            Click(page, "sbSaveToFile");
            Assert.True(Pump(() => r.Boxed("EksportAlibi")));
            // With the single stored record, the exported file is 8 + 65 = 73 bytes.
            Assert.Equal(8 + 65, new FileInfo(r.FilePath).Length);
            // The module clock is set back to 2001 first. That way field 2 of the read-back time
            // can only match this year if synchronisation took place.
            Assert.True(r.Comm.SetModulTime("2001\t1\t1\t0\t0\t0"));
            Click(page, "btnTimeSynchro");
            string time;
            Assert.True(r.Comm.GetModulTime(out time));
            Assert.Equal(DateTime.Now.Year.ToString(), time.Split('\t')[2]);
        }
    }

    [Fact]
    public void AlibiStoresAMassAgainAfterTheParametersAreSavedToFram()
    {
        using (var r = new Rig())
        {
            Control alibi = r.Show("Alibi");
            DataGridView grid = F<DataGridView>(alibi, "dataView");
            r.Server.SetLoad(1, 1.5);
            Click(alibi, "sbZapisz");
            Control user = r.Show("UserSet");
            F<LookUpEdit>(user, "cmbFiltrMedianowy").ItemIndex = 3;
            Click(user, "sbZapisz");
            Assert.True(r.Device.IsParamsSaved);
            // Opening Alibi again after the save to FRAM must re-enable storing, and a second mass
            // of 2.5 has to join the 1.5.
            r.Show("Alibi");
            Assert.True(F<SimpleButton>(alibi, "sbZapisz").Enabled);
            r.Server.SetLoad(1, 2.5);
            Click(alibi, "sbZapisz");
            Assert.True(Pump(() => new[] { "1.5", "2.5" }.All(m => grid.Rows.Cast<DataGridViewRow>().Any(w => Convert.ToString(w.Cells[3].Value).StartsWith(m)))));
            // The simulated module's private alibi list, read through F, must hold exactly the two
            // records.
            Assert.Equal(2, F<System.Collections.Generic.List<byte[]>>(r.Server.Module, "alibi").Count);
        }
    }

    [Fact]
    public void AllParametersSavedToAFileLoadedBackOnlineAndOfflineButNotFromANewerVersion()
    {
        // The path is kept outside the first Rig so the offline Rig can read the copy made there.
        string path;
        using (var r = new Rig())
        {
            Control page = r.Show("UserSet");
            F<LookUpEdit>(page, "cmbFiltrMedianowy").ItemIndex = 3;
            Click(page, "sbSaveToFile");
            Assert.True(r.Boxed("SaveOK"));
            var file = new IniFile(r.FilePath);
            Assert.Equal("MW01", file.IniReadValue("HEADER", "Device"));
            // After sbRefresh the module's RAM holds 1 again, so the Read that follows has to
            // bring the 3 back from the file.
            Click(page, "sbRefresh");
            Assert.Equal(1, r.Ram().Filtr_medianowy);
            Assert.True(F<SimpleButton>(page, "sbRead").Enabled);
            Click(page, "sbRead");
            Assert.True(r.Boxed("ReadOK"));
            Assert.Equal(3, r.Ram().Filtr_medianowy);
            // A copy is kept before FileVersion is raised to "2". Read refuses the edited file
            // with WrongFileVersion.
            path = Path.ChangeExtension(r.FilePath, ".old");
            File.Copy(r.FilePath, path);
            file.IniWriteValue("HEADER", "FileVersion", "2");
            Click(page, "sbRead");
            Assert.True(r.Boxed("WrongFileVersion"));
        }
        using (var r = new Rig(ModuleType.MW01, false))
        {
            // With no module connected, reading the copy still has to put index 3 into the combo
            // box.
            r.FilePath = path;
            Control page = r.Show("UserSet");
            Click(page, "sbRead");
            Assert.Equal(3, F<LookUpEdit>(page, "cmbFiltrMedianowy").ItemIndex);
        }
    }

    [Fact]
    public void AFileIndexEqualToItsListsLengthIsSkippedAndTheRestApplied()
    {
        using (var r = new Rig())
        {
            Control page = r.Show("UserSet");
            LookUpEdit median = F<LookUpEdit>(page, "cmbFiltrMedianowy"), average = F<LookUpEdit>(page, "cmbFiltrSredniejK");
            // averageIndex is the next valid index, wrapping at the end: with 4 entries, index 3
            // becomes 0.
            int medianIndex = median.ItemIndex, averageIndex = (average.ItemIndex + 1) % (average.Properties.DataSource as string[]).Length;
            Click(page, "sbSaveToFile");
            var file = new IniFile(r.FilePath);
            // Key 004 gets the list's length, one past its last index, so the median is skipped
            // and keeps its index. Key 005 is still applied to both the page and RAM, with no
            // ReadFailed and Zapisz enabled.
            file.IniWriteValue("USER", "004", (median.Properties.DataSource as string[]).Length.ToString());
            file.IniWriteValue("USER", "005", averageIndex.ToString());
            Click(page, "sbRead");
            Assert.False(r.Boxed("ReadFailed"));
            Assert.Equal(medianIndex, median.ItemIndex);
            Assert.Equal(averageIndex, average.ItemIndex);
            Assert.Equal(averageIndex, r.Ram().Zakres_filtru_sredniej_kroczacej);
            Assert.True(F<SimpleButton>(page, "sbZapisz").Enabled);
        }
    }

    [Fact]
    public void FirmwareSentThroughTheConnectedModuleFromTheBootloaderPage()
    {
        using (var r = new Rig())
        {
            bool bootOk = false;
            r.Device.BootOk += delegate { bootOk = true; };
            Control page = r.Show("Bootloader");
            // A 600-byte zeroed file is sent as the firmware image. Success needs both the BootOk
            // event and the ProgramowanieOk message.
            File.WriteAllBytes(r.FilePath, new byte[600]);
            F<ButtonEdit>(page, "buttonEdit1").Text = r.FilePath;
            Click(page, "btnProgramuj");
            Assert.True(bootOk && r.Boxed("ProgramowanieOk"));
        }
    }

    [Fact]
    public void BootloaderResetPageShowsItsConnectionErrorWithoutAModuleOnThePort()
    {
        using (var r = new Rig())
        using (var boot = new Bootloader_reset())
        {
            // statDevice is static, so its value is set to MW01 just for the click and then put
            // back. With no module on the port, the page must report BladPolaczenia.
            DeviceType chosen = ChoseDevice.statDevice;
            ChoseDevice.statDevice = DeviceType.MW01;
            Click(boot, "buttonEdit1");
            ChoseDevice.statDevice = chosen;
            Assert.True(r.Boxed("BladPolaczenia"));
        }
    }
}
