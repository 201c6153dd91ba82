/*
 * Collects, as virtual byte properties, the settings shared by every module parameter image; being
 * abstract, it leaves Size and the stream write and read steps of ToASCIStringStremable to
 * subclasses, which decide where each byte sits in the hex image.
 */
namespace MwManager.Parameters
{
    /// <summary>
    /// Parameter image of a module, with the settings every module type exposes.
    /// </summary>
    public abstract class BaseDeviceParameters : ToASCIStringStremable
    {
        protected BaseDeviceParameters()
        {
        }

        public virtual byte Autozerowanie { get; set; }
        public virtual byte Beep { get; set; }
        public virtual byte Filtr_parametr { get; set; }
        public virtual byte Filtr_typ { get; set; }
        public virtual byte Filtr_medianowy { get; set; }
        public virtual byte Zakres_filtru_sredniej_kroczacej { get; set; }
        public virtual byte Jednostka_kalibracyjna { get; set; }
        public virtual byte Predkosc_przetwornika { get; set; }
        public virtual byte Dzialka_wagi { get; set; }
    }
}
