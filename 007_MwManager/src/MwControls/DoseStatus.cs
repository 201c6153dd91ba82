/*
 * Dose cycle state codes for two device families, with negative error values.
 */
namespace MwManager.MwControls
{
    enum DoseStatus
    {
        DOSE_STOP = 0,
        DOSE_DOSE,
        DOSE_BREAK,
        DOSE_END,
        DOSE_ERROR = -2
    }

    enum MWMHDoseStatus
    {
        DOSE_STOP = 0,
        DOSE_TAROING,
        DOSE_DOSE,
        /// <summary>
        /// The explicit 4 makes DOSE_END 5, and 3 has no name.
        /// </summary>
        DOSE_BREAK=4,
        DOSE_END,
        DOSE_TAROING_ERROR = -1,
        DOSE_START_ERROR = -2,
        DOSE_ERROR = -3
    }
}
