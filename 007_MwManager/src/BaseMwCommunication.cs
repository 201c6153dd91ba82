/*
 * Supplies a base class whose virtual methods give each device operation a do-nothing default, so
 * derived classes override only the operations their device supports. Bool methods return false,
 * int and float methods return 0, and WyznaczWspTemperatury returns -1. Out parameters get neutral
 * values, mostly empty strings. Ref parameters are left as the caller passed them, apart from the
 * two that are cleared. The IInterface given to the constructor reaches only the inherited
 * ActualInterface field. No member here calls it or touches IsBusy, so calls may come in any
 * order.
 */
namespace MwManager
{
    using MwManager.Interface;
    using MwManager.Parameters;

    /// <summary>
    /// The class is not abstract, so it can be created directly; such an instance answers every
    /// call with its defaults.
    /// </summary>
    public class BaseMwCommunication : BaseCommunication
    {
        #region Fields

        /// <summary>
        /// This property is separate from the inherited ActualInterface field. The constructor does
        /// not assign it, so it stays null unless it is set afterwards or overridden.
        /// </summary>
        public virtual IInterface Interface { get; set; }
        /// <summary>
        /// An auto-property that defaults to false. Nothing in this class sets or reads it, so any
        /// busy tracking belongs to overrides or callers.
        /// </summary>
        public virtual bool IsBusy { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Forwards the interface to the base constructor, which stores it in ActualInterface.
        /// </summary>
        public BaseMwCommunication( IInterface Interface )
            : base( Interface )
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Both outputs are empty strings when the default returns false, so callers must check the
        /// return value before using them.
        /// </summary>
        public virtual bool TryConnect( out string IntroductionStr, out string SoftVer )
        {
            IntroductionStr = "";
            SoftVer = "";
            return false;
        }

        public virtual bool SetChannel( int channel )
        {
            return false;
        }

        /// <summary>
        /// masa defaults to an empty string but dzialki defaults to "-", so a caller showing both
        /// sees a dash for the second value. askForDzialki is ignored here.
        /// </summary>
        public virtual bool GetMass( out string masa, out string dzialki, bool askForDzialki )
        {
            masa = "";
            dzialki = "-";
            return false;
        }

        /// <summary>
        /// This channel-specific overload has the same defaults. It does not delegate to SetChannel
        /// or to the other overload, so overriding one leaves this one still returning false.
        /// </summary>
        public virtual bool GetMass( out string masa, out string dzialki, bool askForDzialki, int channel )
        {
            masa = "";
            dzialki = "-";
            return false;
        }

        public virtual bool DefaultParams()
        {
            return false;
        }

        public virtual bool SaveRamToFram()
        {
            return false;
        }

        public virtual bool ChangeUnit()
        {
            return false;
        }

        public virtual bool ChangeUnit( int index )
        {
            return false;
        }

        public virtual bool SaveParams( BaseDeviceParameters Params )
        {
            return false;
        }

        public virtual bool ReadParams( BaseDeviceParameters parametry )
        {
            return false;
        }

        /// <summary>
        /// The three overloads are independent. Each returns false and leaves Komunikat, and
        /// wait4more where present, unchanged, so a subclass must override every overload it wants
        /// to support.
        /// </summary>
        public virtual bool WyznaczWspKal( ref string Komunikat )
        {
            return false;
        }

        public virtual bool WyznaczWspKal( ref string Komunikat, string addparam )
        {
            return false;
        }

        public virtual bool WyznaczWspKal( ref string Komunikat, ref bool wait4more, string addparam )
        {
            return false;
        }

        /// <summary>
        /// Same pattern as WyznaczWspKal: the ref strings are untouched and the result is false.
        /// </summary>
        public virtual bool WyznaczWspKalUser( ref string Komunikat )
        {
            return false;
        }

        public virtual bool WyznaczWspKalUser( ref string Komunikat, string addparam )
        {
            return false;
        }

        public virtual bool WyznaczWspKalUser( ref string Komunikat, ref bool wait4more, string addparam )
        {
            return false;
        }

        public virtual bool WyznaczMaseStartowa( ref string Komunikaty )
        {
            return false;
        }

        public virtual bool WyznaczMaseStartowaUser( ref string Komunikaty )
        {
            return false;
        }

        public virtual bool OdczytajOdwaznikKalibracyjny( ref string Odpowiedz )
        {
            return false;
        }

        public virtual bool ZerujWage()
        {
            return false;
        }

        public virtual bool TarujWage()
        {
            return false;
        }

        public virtual bool WpiszTareDoWagi( string WartTary )
        {
            return false;
        }

        /// <summary>
        /// Int-returning queries have no separate success flag, so a default 0 looks the same as a
        /// 0 reported by a device.
        /// </summary>
        public virtual int AddModuleStatus()
        {
            return 0;
        }

        public virtual int ComModul()
        {
            return 0;
        }

        /// <summary>
        /// Float versions return 0 by default, as GetVerBoot does.
        /// </summary>
        public virtual float ServVer()
        {
            return 0;
        }

        public virtual bool ReadLinearity( BaseLinearity liniowosc )
        {
            return false;
        }

        /// <summary>
        /// result is a ref int that the default leaves unchanged, so it keeps whatever value the
        /// caller initialised.
        /// </summary>
        public virtual bool OdblokujParametry( string _key, ref int result )
        {
            return false;
        }

        /// <summary>
        /// BadValue is set to true alongside the false result, so a caller that checks only
        /// BadValue also sees failure.
        /// </summary>
        public virtual bool SaveLinearity( BaseLinearity liniowosc, out bool BadValue )
        {
            BadValue = true;
            return false;
        }

        public virtual bool CzyStabilne( int _status )
        {
            return false;
        }

        public virtual bool TestParametrow()
        {
            return false;
        }

        public virtual bool FramToRam()
        {
            return false;
        }

        public virtual bool SetBootloaderMode( string code, ref string response )
        {
            return false;
        }

        public virtual bool Bootloader()
        {
            return false;
        }

        public virtual bool BootloaderDyn()
        {
            return false;
        }

        public virtual bool wejscie_w_bootloader_ARM()
        {
            return false;
        }

        public virtual bool wyjscie_z_bootloadera_ARM()
        {
            return false;
        }

        /// <summary>
        /// None of the arguments are read, and the ref array comes back to the caller unchanged.
        /// </summary>
        public virtual bool wyslij_strone_ARM( int nr_strony, ref byte[] tablica, int rozmiar_danych )
        {
            return false;
        }

        /// <summary>
        /// Returns sbyte -1 instead of false and clears Komunikaty. The calibration methods above,
        /// by contrast, leave their ref message untouched.
        /// </summary>
        public virtual sbyte WyznaczWspTemperatury(ref string Komunikaty, int nr_punktu)
        {
            Komunikaty = string.Empty;
            return -1;
        }

        /// <summary>
        /// Clears komunikat to string.Empty before returning false.
        /// </summary>
        public virtual bool WyznaczPunktParaboli(ref string komunikat, int nr_punktu)
        {
            komunikat = string.Empty;
            return false;
        }

        /// <summary>
        /// The default yields false with point number 0 and mass 0.
        /// </summary>
        public virtual bool PobierzNastepnyPunktParaboli( out int nr_punktu, out float masa_odwaznika )
        {
            nr_punktu = 0;
            masa_odwaznika = 0;
            return false;
        }

        /// <summary>
        /// dzialkiTemp uses the same "-" default as dzialki in GetMass.
        /// </summary>
        public virtual bool GetDzialkiTemperatury(out string dzialkiTemp)
        {
            dzialkiTemp = "-";
            return false;
        }

        public virtual bool ZablokujParametry()
        {
            return false;
        }
        
        public virtual bool ExtendDiv()
        {
            return false;
        }

        public virtual bool Tmpcmd()
        {
            return false;
        }

        public virtual bool SetModulTime(string time)
        {
            return false;
        }

        public virtual bool GetModulTime(out string time)
        {
            time = "";
            return false;
        }

        /// <summary>
        /// Both outputs are string.Empty, the same value as the "" used by other methods.
        /// </summary>
        public virtual bool GetSevData(out string ServVer, out string ProdIDCode)
        {
            ServVer = string.Empty;
            ProdIDCode = string.Empty;
            return false;
        }

        public virtual bool GetAParams(out string result)
        {
            result = string.Empty;
            return false;
        }

        /// <summary>
        /// par is ignored and result is emptied.
        /// </summary>
        public virtual bool SetAParams(out string result, string par)
        {
            result = string.Empty;
            return false;
        }

        public virtual bool SaveAParams()
        {
            return false;
        }

        public virtual bool SaveMass2Alibi()
        {
            return false;
        }

        public virtual bool GetAlibiInfo(out string result)
        {
            result = string.Empty;
            return false;
        }

        /// <summary>
        /// The default neither checks nor uses id.
        /// </summary>
        public virtual bool GetAlibiRec(uint id, out string result)
        {
            result = string.Empty;
            return false;
        }

        public virtual float GetVerBoot()
        {
            return 0;
        }

        public virtual int GetVerHard()
        {
            return 0;
        }

        public virtual bool SetDosing(string ControlValue, string ThresAndOutputs)
        {
            return false;
        }

        /// <summary>
        /// ControlValue is ignored and response is emptied.
        /// </summary>
        public virtual bool GetDosing(string ControlValue, out string response)
        {
            response = "";
            return false;
        }

        public virtual bool StartDosing()
        {
            return false;
        }

        public virtual bool StopDosing()
        {
            return false;
        }

        public virtual bool GetDosingStatus(out string result)
        {
            result = "";
            return false;
        }

        public virtual bool GetInputsOutputs(out string result)
        {
            result = "";
            return false;
        }

        public virtual bool SetOutput(string OutMask, string state, out string result)
        {
            result = "";
            return false;
        }

        public virtual bool ReadDynamicParams(BaseDynamicParameters dynamicParams)
        {
            return false;
        }

        public virtual bool SaveDynamicParams(BaseDynamicParameters dynamicParams)
        {
            return false;
        }

        public virtual bool DefaultDynamicParams()
        {
            return false;
        }

        public virtual bool TestDynamicParams()
        {
            return false;
        }

        /// <summary>
        /// count and timeout are unused here, and samples keeps its incoming contents.
        /// </summary>
        public virtual bool CollectSamples(int count, ref string samples, int timeout)
        {
            return false;
        }

        public virtual bool CollectCalibSamples(ref string samples, int timeout)
        {
            return false;
        }

        public virtual bool IsDynamicCalibrationPossible()
        {
            return false;
        }

        public virtual bool InterruptCallibration()
        {
            return false;
        }

        public virtual bool GetStaticReferenceMass()
        {
            return false;
        }

        public virtual bool SwitchToDynamicMode()
        {
            return false;
        }

        /// <summary>
        /// response keeps its incoming value when the default returns false, as it does in
        /// GetDynamicMass.
        /// </summary>
        public virtual bool GetDynamicCalibrationStatus(ref string response)
        {
            return false;
        }

        public virtual bool StartDynamicWeighting()
        {
            return false;
        }

        public virtual bool StopDynamicWeighting()
        {
            return false;
        }

        public virtual bool GetDynamicMass(ref string response)
        {
            return false;
        }

        #endregion
    }
}
