namespace MwManager.Device
{
    /// <summary>
    /// Stored in one byte; UNSET is the default value, so a fresh field has no device type.
    /// </summary>
    public enum DeviceType : byte
    {
        UNSET,
        MW01,
        PUE7,
        HY,
        PUEC41,
        PUE5,
        ME01,
        MW01D, // MW01 with dose options completed
        MW04,
        MWMH,
        MWMHD
    }
}
