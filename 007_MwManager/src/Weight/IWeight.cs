/*
 * Weighing state codes, a background style and a scale contract. IWeight offers tare, zero and
 * unit change commands and holds MassRequest handlers.
 */
using System.Windows.Forms;

namespace MwManager.Weight
{
    public enum WState
    {
        WG_OK = 0,
        WG_ZEROWANIE_POCZATKOWE = 1,
        WG_ZEROWANIE_POCZATKOWE_LH = 2,
        WG_FULL = 3,
        WG_NULL = 4,
        WG_ZEROWANIE = 5,
        WG_TAROWANIE = 6,
        WG_ERR_ZEROWANIA = 7,
        WG_ERR_TAROWANIA = 8,
        WG_ERR_CZAS_OPERACJI = 9,
        WG_WZN_WSP_KAL = 10,
        WG_WZN_MASY_STRT=11
    }

    public enum BackStyle : int { Neutral, Reddish }

    /// <summary>
    /// A handler receives a Measurement, a platform id and a notStandard flag.
    /// </summary>
    public delegate void MassRequest(Measurement meas, byte PlatformId, bool notStandard);

    public interface IWeight
    {
        BackStyle Style { get; }
        void Tare ();
        void Zero ();
        void ChangeUnit ();
        void RegisterMassRequest(MassRequest function);
        /// <summary>
        /// Takes a MassRequest delegate, presumably the one given to RegisterMassRequest, to detach
        /// it.
        /// </summary>
        void DropMassRequest(MassRequest function);
    }
}
