namespace Zalvolia.Measurment.Weights
{
    /// <summary>
    /// Error byte of a UDP reply (MW02UDP): zero is success, the failures are negative.
    /// </summary>
    public enum ABMErrorId : sbyte
    {
        None = 0,
        Timeout = -1,
        CRC = -2,
        Way = -3,
        Code = -4,
        PortBusy = -5,
        Other = -6
    }

    /// <summary>
    /// Frame type byte of a UDP request (MW02UDP).
    /// </summary>
    public enum ABMFrameType : byte
    {
        RS = 0
    }
}
