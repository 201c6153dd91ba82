/*
 * Checks the measurement library and two of its controls by building values directly, with no
 * device behind them. MassTests converts Mass values between units and formats Mass, MassUnit and
 * MassMeas through their format strings. It also expects exceptions for a bad format string and
 * for units that cannot be resolved. ControlTests follows a BarCntrl's state as its value and
 * offset move, and gives a WghtCtrl measurements to check the range it shows and that it can draw.
 */
using System;
using System.Globalization;
using Xunit;
using Zalvolia.Controls;
using Zalvolia.Controls.Bases;
using Zalvolia.Measurment;

public class MassTests
{
    [Fact]
    public void MassConvertsBetweenUnitsAndFormats()
    {
        var m = new Mass(2.5f, MassUnitId.Kilogram);
        Assert.Equal(2500f, m.GetValue(MassUnitId.Gram));
        Assert.Equal("2.50 Кг", m.ToString("V0.00 U", CultureInfo.InvariantCulture));
        // With format "RV" the value 2.5 prints as "2", so the rounding it applies lands on 2
        // here.
        Assert.Equal("2", m.ToString("RV", CultureInfo.InvariantCulture));
        Assert.Equal(0.001f, MassUnit.GetUnit(MassUnitId.Gram).ConvertTo(1f, MassUnitId.Kilogram), 6);
        // One kilogram expressed in the Niuton unit is 9.807, compared to three decimals.
        Assert.Equal(9.807f, MassUnit.GetUnit(MassUnitId.Kilogram).ConvertTo(1f, MassUnitId.Niuton), 3);
        Assert.Equal("Кг Килограмм", MassUnit.GetUnit(MassUnitId.Kilogram).ToString("S (D)", null));
    }

    [Fact]
    public void MassMeasFormatsWithItsFlags()
    {
        var kg = MassUnit.GetUnit(MassUnitId.Kilogram);
        var g = MassUnit.GetUnit(MassUnitId.Gram);
        // Net 1.5 and tare 0.25 appear in the "N" and "T" parts below; the last of the three flags
        // is the one that sets IsStable.
        var m = new MassMeas(2, 1.5f, 0.25f, 1500f, kg, g, false, false, true);
        Assert.True(m.IsStable);
        Assert.Equal("1.50 Кг", m.ToString());
        Assert.Equal("1.50", m.ToString("NF", CultureInfo.InvariantCulture));
        // "BF" gives the gross: net 1.5 plus tare 0.25 makes 1.75.
        Assert.Equal("1.75", m.ToString("BF", CultureInfo.InvariantCulture));
        Assert.Equal("1.50 Кг0.25 Кг", m.ToString("NT", CultureInfo.InvariantCulture));
        // The first flag shows "NULL", the second "FULL" and MeasFlags.Offline "----", whatever
        // the values.
        Assert.Equal("NULL", new MassMeas(2, 0f, 0f, 0f, kg, kg, true, false, false).ToString("N", null));
        Assert.Equal("FULL", new MassMeas(2, 0f, 0f, 0f, kg, kg, false, true, false).ToString());
        Assert.Equal("----", new MassMeas(2, 0f, 0f, 0f, MassUnitId.Kilogram, MassUnitId.Kilogram, MeasFlags.Offline).ToString("N", null));
    }

    [Fact]
    public void FormattingAndUnitErrorsAreReported()
    {
        var kg = MassUnit.GetUnit(MassUnitId.Kilogram);
        Assert.Throws<FormatException>(() => new Mass(1f, kg).ToString("RxV"));
        // A unit that cannot be resolved, as MassUnitId.Custom or a null MassUnit, fails with
        // ArgumentNullException, while GetUnit(Custom) itself throws ArgumentException.
        Assert.Throws<ArgumentNullException>(() => new MassMeas(0, 0f, 0f, 0f, MassUnitId.Custom, MassUnitId.Kilogram, MeasFlags.Correct));
        Assert.Throws<ArgumentNullException>(() => new MassMeas(0, 0f, 0f, 0f, null, kg, MeasFlags.Correct));
        Assert.Throws<ArgumentException>(() => MassUnit.GetUnit(MassUnitId.Custom));
    }
}

public class ControlTests
{
    [Fact]
    public void BarReportsStateChangesOnce()
    {
        var bar = new BarCntrl { Min = 0, Max = 100, Low = 20, High = 80 };
        var seen = new System.Collections.Generic.List<BaseBar.PosState>();
        // The handler receives the state being left, so the list records old states.
        bar.StateChange += (s, old) => seen.Add(old);
        bar.Value = 90;
        // 95 is still High, so no second event fires.
        bar.Value = 95;
        Assert.Equal(BaseBar.PosState.High, bar.ValueState);
        // After the offset the state is High combined with AboveMax, one more change, whose event
        // carries High.
        bar.ValueOffset = 20;
        Assert.Equal(BaseBar.PosState.High | BaseBar.PosState.AboveMax, bar.ValueState);
        Assert.Equal(new[] { BaseBar.PosState.Correct, BaseBar.PosState.High }, seen.ToArray());
    }

    [Fact]
    public void WeightControlShowsAMeasurement()
    {
        using (var ctrl = new WghtCtrl { Width = 300, Height = 80 })
        {
            ctrl.Meas = new MassMeas(2, 1.25f, 0.5f, 1.25f, MassUnitId.Kilogram, MassUnitId.Kilogram, MeasFlags.Stable | MeasFlags.Range2);
            // MeasFlags.Range2 gives range 2; the offline measurement below drops it back to 1.
            Assert.Equal(2, ctrl.CurrentRange);
            using (var bmp = new System.Drawing.Bitmap(300, 80))
                ctrl.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, 300, 80));
            ctrl.Meas = new MassMeas(2, 0f, 0f, 0f, MassUnitId.Kilogram, MassUnitId.Kilogram, MeasFlags.Offline);
            Assert.Equal(1, ctrl.CurrentRange);
        }
    }
}
