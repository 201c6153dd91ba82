using System;
using DeviceStandIn;
using MwManager;
using MwManager.Device;
using MwManager.Manage;
using MwManager.Utils;
using MwManager.Weight;
using Xunit;
using static UI;

public class DeviceTests
{
    /// <summary>Creates the device class as FormNew does for the stand-in's type.</summary>
    static IDevice Create(Harness h, ModuleType type)
    {
        new MwManager.GUI.WeightDisp();   // FormNew's mass display, which the MW-04 screens reach through WeightDisp.Instance
        switch (type)
        {
            case ModuleType.MW01: return new MW01_Device(ref h.WorkSpace, h.Interface, h.NavBar);
            case ModuleType.MWMH: return new MWMH_Device(ref h.WorkSpace, h.Interface, h.NavBar);
            // Every other type, MW-04 in the theory, is driven by PUE5v2_Device.
            default: return new PUE5v2_Device(ref h.WorkSpace, h.Interface, h.NavBar);
        }
    }

    [Theory]
    [InlineData(ModuleType.MW01, "PRJ215 MW01", DeviceType.MW01)]
    [InlineData(ModuleType.MW04, "MW-04", DeviceType.MW04)]
    [InlineData(ModuleType.MWMH, "PRJ368 MWMH", DeviceType.MWMH)]
    public void ConnectsReadsMassZeroesTaresAndSaves(ModuleType type, string name, DeviceType devType)
    {
        using (var h = new Harness(type))
        {
            h.Server.Module.SoftVersion = "3.25";
            h.Server.Module.ProductCode = "P-77";
            IDevice device = Create(h, type);
            Assert.True(device.TryConnect());
            Assert.Equal(name, device.Name);
            Assert.Equal(devType, device.DevType);
            Assert.Equal("3.25", device.SoftVersion);
            Assert.Equal(type == ModuleType.MWMH ? "" : "P-77", device.ProductIDCode);
            Assert.True(device.Initialize(ConnectionModes.ONLINE));

            // Only standard readings are kept; last is written by the reading callback and read by
            // Pump's conditions.
            Measurement last = null;
            ((IWeight)device).RegisterMassRequest((m, platform, notStandard) => { if (!notStandard) last = m; });
            h.Server.SetLoad(1, 1.25);
            Assert.True(Pump(() => last != null && !last.Offline && Math.Abs(last.netto - 1.25f) < 0.001f));

            ((IWeight)device).Zero();
            Assert.True(Pump(() => Math.Abs(last.netto) < 0.001f));
            // After zeroing at 1.25, a load of 2.0 shows net 0.75; taring moves that 0.75 into the
            // tare and leaves net 0.
            h.Server.SetLoad(1, 2.0);
            ((IWeight)device).Tare();
            Assert.True(Pump(() => Math.Abs(last.netto) < 0.001f && Math.Abs(last.tare - 0.75f) < 0.001f));

            Assert.True(device.SaveParamsToFram());
            Assert.True(device.RestoreParamsFromFramToRam());
            Assert.True(device.RefreshParamsAll());
            device.Dispose();
            // Disposing the device closes its interface.
            Assert.False(h.Interface.IsOpen);
        }
    }

    [Fact]
    public void AParameterWrittenAndSavedIsReadBack()
    {
        using (var h = new Harness(ModuleType.MW01))
        {
            var device = new MW01_Device(ref h.WorkSpace, h.Interface, h.NavBar);
            Assert.True(device.TryConnect() && device.Initialize(ConnectionModes.ONLINE));
            var comm = new Mw01Communication(h.Interface);
            // 12.5 goes to RAM and then FRAM; the 3 written afterwards reaches RAM only, so
            // restoring from FRAM must bring 12.5 back.
            device.deviceParams.Params.masa_odwaznika_kal = 12.5f;
            Assert.True(comm.SaveParams(device.deviceParams.Params));
            Assert.True(device.SaveParamsToFram());
            device.deviceParams.Params.masa_odwaznika_kal = 3f;
            Assert.True(comm.SaveParams(device.deviceParams.Params));
            Assert.True(device.RestoreParamsFromFramToRam() && device.RefreshParamsAll());
            Assert.Equal(12.5f, device.deviceParams.Params.masa_odwaznika_kal);
            device.Dispose();
        }
    }

    [Fact]
    public void ADeviceErrorCodeIsShownTranslated()
    {
        using (var h = new Harness(ModuleType.MW01))
        {
            var device = new MW01_Device(ref h.WorkSpace, h.Interface, h.NavBar);
            Assert.True(device.TryConnect() && device.Initialize(ConnectionModes.ONLINE));
            // A calibration mass of 0 makes the FRAM save fail, and the recorded box must hold the
            // translated text of BladParamMasaOdwaznika, not the bare key.
            device.deviceParams.Params.masa_odwaznika_kal = 0f;
            Assert.True(new Mw01Communication(h.Interface).SaveParams(device.deviceParams.Params));
            Assert.False(device.SaveParamsToFram());
            Assert.Contains(h.Boxes, b => b.Contains(LangMng.GetValue("BladParamMasaOdwaznika")) && !b.Contains("BladParamMasaOdwaznika"));
            device.Dispose();
        }
    }
}

public class LanguageTests
{
    [Fact]
    public void LoadsEachLanguageAndFallsBackToTheDefault()
    {
        var lang = new LangMng();
        int changes = 0;
        lang.LanguageChanged += (s, e) => changes++;
        Assert.True(lang.Initialize());
        Assert.True(lang.LoadLanguage("en.lng"));
        string english = LangMng.GetValue("BladWParam");
        Assert.Equal("en.lng", LangMng.CurrentLanguage);
        // An unknown file fails; the default language is pl.lng, and its text differs from the
        // English one.
        Assert.False(lang.LoadLanguage("xx.lng"));
        Assert.True(lang.LoadDefaultLanguage());
        Assert.Equal("pl.lng", LangMng.CurrentLanguage);
        Assert.NotEqual(english, LangMng.GetValue("BladWParam"));
        // A missing key comes back unchanged.
        Assert.Equal("NoSuchKey", LangMng.GetValue("NoSuchKey"));
        // Initialize and the three loads together raise exactly two LanguageChanged events.
        Assert.Equal(2, changes);
    }
}
