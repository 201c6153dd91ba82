using System;

namespace MwManager.Enumeratory
{
    /// <summary>
    /// Bit of each converter in PUE5v2 adc_used.
    /// </summary>
    [Flags]
    public enum AdcChannels
    {
        ADC1 = 1,
        ADC2 = 2,
        ADC3 = 4,
        ADC4 = 8
    }
}
