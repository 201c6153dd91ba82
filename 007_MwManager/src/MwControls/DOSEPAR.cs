/*
 * Mutable holder pairing two float levels with two integer outputs; no logic.
 */
namespace MwManager.MwControls
{
    public class DOSEPAR
    {
        public float level1;
        public float level2;
        public int out1;
        public int out2;
    }
}
