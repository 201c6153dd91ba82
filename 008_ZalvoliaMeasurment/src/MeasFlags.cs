/*
 * Bit flags describing the state of one measurement; MW02.GetMeasurment builds them from the
 * module's mode and State bits, or sets Offline alone when reading fails.
 */
using System;

namespace Zalvolia.Measurment
{
    [Flags]
    public enum MeasFlags
    {
        /// <summary>
        /// Zero value: it means no other flag is set and cannot be tested with a bitwise AND.
        /// </summary>
        Correct = 0,
        Stable = 0x02,
        Null = 0x04,
        Full = 0x08,
        Offline = 0x10,
        LH = 0x20,
        Range2 = 0x40,
        Range3 = 0x80,
        Zeroing = 0x100,
        Taroing = 0x200,
        Zero = 0x400,
        ErrZeroing = 0x800,
        ErrTaroing = 0x1000,
        ErrTime = 0x2000,
        Rng1 = 0x4000,
        RngBetween1_2 = 0x8000,
        ErrEvtConv = 0x10000,
        ErrNotCalibrated = 0x20000,
        ErrUnderloaded = 0x40000,
        Overload = 0x80000,
        ToleranceLimit = 0x100000,
        Ready = 0x200000,
        MasterReset = 0x400000
    }
}
