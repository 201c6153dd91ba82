namespace MwManager.Parameters
{
    /// <summary>
    /// Dynamic-weighing image of a module, with the settings the calibration window needs.
    /// </summary>
    public abstract class BaseDynamicParameters : ToASCIStringStremable
    {
        public virtual uint Probkowanie { get; set; }
        public virtual uint FiltrTyp { get; set; }
        public virtual uint FiltrParametr { get; set; }
        public virtual uint CzasZwloki { get; set; }
        public virtual uint CzasPomiaru { get; set; }
    }
}
