using System.Collections.Generic;

namespace MwManager.Parameters
{
    /// <summary>
    /// Lookup lists behind the parameter editors. Unless stated otherwise, the position of an entry
    /// is the value stored in the parameter image, so the order must not change.
    /// </summary>
    public static class ListCollection
    {
        #region Units

        /// <summary>
        /// Indexed by jednostka_kalibracyjna (0 kg, 1 g, 2 lb, 3 t).
        /// </summary>
        public static readonly string[] lJednostkaKalibracyjna = new string[] { "kg", "g", "lb", "t" };

        /// <summary>
        /// Same coding as lJednostkaKalibracyjna; used for text that follows a mass.
        /// </summary>
        public static readonly string[] lJednostka = new string[] { "kg", "g", "lb", "t" };

        /// <summary>
        /// Indexed by the current (display) unit, e.g. the unit byte of an alibi record.
        /// </summary>
        public static readonly string[] lJednostkaBiezaca = new string[] { "kg", "g", "lb", "t", "oz" };

        #endregion

        #region Scale settings

        /// <summary>
        /// Scale division, index 0..14 (dzialka_wagi); matches Utilities.GetMassFormat.
        /// </summary>
        public static readonly string[] lDzialkaWagi = Divisions();
        public static readonly string[] lDzialkaWagi2 = Divisions();
        public static readonly string[] lDzialkaWagi3 = Divisions();

        /// <summary>
        /// Autozero range in divisions, index 0..7 (zakres_autozera).
        /// </summary>
        public static readonly string[] lZakresAutozera = DivisionRanges();

        /// <summary>
        /// Stability range in divisions, index 0..7 (zakres_stabilnosci).
        /// </summary>
        public static readonly string[] lZakresStabilnosci = DivisionRanges();

        /// <summary>
        /// Stability time in seconds, index 0..9 (czas_stabilnosci).
        /// </summary>
        public static readonly string[] lCzasStabilnosci = new string[] { "0 s", "1 s", "2 s", "3 s", "4 s", "5 s", "6 s", "7 s", "8 s", "9 s" };

        /// <summary>
        /// Noise reduction level, index 0..2 (ran).
        /// </summary>
        public static readonly string[] lRan = new string[] { "0", "1", "2" };

        #endregion

        #region Converter and filters

        /// <summary>
        /// Converter rate in Hz, index 0..9 (predkosc_przetwornika, Filtr_probkowanie). Callers
        /// parse the entries as numbers, so they hold digits only.
        /// </summary>
        public static readonly string[] lPredkoscPrzetwornikaMW01 = new string[] { "10", "25", "50", "100", "200", "400", "800", "1600", "3200", "6400" };
        public static readonly string[] lPredkoscPrzetwornikaMWMH = new string[] { "10", "25", "50", "100", "200", "400", "800", "1600", "3200", "6400" };

        /// <summary>
        /// Extra time allowed when collecting samples, per converter rate index (0.1 = +10 %).
        /// </summary>
        public static readonly float[] timeoutPercentages = new float[] { 0.1f, 0.1f, 0.1f, 0.1f, 0.15f, 0.2f, 0.3f, 0.5f, 0.75f, 1.0f };

        /// <summary>
        /// Sample counts offered for collecting samples; parsed as int.
        /// </summary>
        public static readonly string[] lSamplesCount = new string[] { "100", "200", "500", "1000", "2000", "5000", "10000" };

        /// <summary>
        /// MW01 dynamic filter types, index 0..7 (Filtr_typ).
        /// </summary>
        public static readonly string[] lFiltrTyp = Numbers(8);

        /// <summary>
        /// MW01 dynamic filter parameters, one list per filter type (Filtr_parameter is the
        /// position in the list of its type). Type 5 takes parameters 0..5, see
        /// Utilities.GetSleepingTime.
        /// </summary>
        public static readonly List<string[]> lFiltrParametr = FilterParams(8);

        /// <summary>
        /// MWMH filter types, index 0..8, for the static filter (filtr_typ).
        /// </summary>
        public static readonly string[] lFiltrTypMWMH_Statyczny = Numbers(9);

        /// <summary>
        /// MWMH static filter parameters (filtr_parametr, 0..7), one list per filter type.
        /// </summary>
        public static readonly List<string[]> lFiltrParametrMWMH_Statyczny = FilterParams(9);

        /// <summary>
        /// MWMH dynamic filter parameters, one list per filter type 0..8.
        /// </summary>
        public static readonly List<string[]> lFiltrParametrMWMH = FilterParams(9);

        #endregion

        #region Communication

        /// <summary>
        /// Serial baud rates, index 0..7 (predkosc_rs232, predkosc_rs485).
        /// </summary>
        public static readonly string[] SpeedList = new string[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        #endregion

        #region Error codes

        /// <summary>
        /// Code returned by the parameter check (3/4) -> language key naming the wrong parameter.
        /// The codes count the fields of the parameter image from 1.
        /// </summary>
        public static readonly Dictionary<string, string> lBledyParametrow = new Dictionary<string, string>
        {
            { "1", "BladParamGcor" },
            { "2", "BladParamWspKalibracji" },
            { "3", "BladParamDzialka1" },
            { "4", "BladParamDzialka2" },
            { "5", "BladParamDzialka3" },
            { "6", "BladParamZakresWagi" },
            { "7", "BladParamProgZakresu2" },
            { "8", "BladParamProgZakresu3" },
            { "9", "BladParamZakresAutozera" },
            { "10", "BladParamAutozerowanie" },
            { "11", "BladParamZakresStabilnosci" },
            { "12", "BladParamCzasStabilnosci" },
            { "13", "BladParamRan" },
            { "14", "BladParamWyswietlacz" },
            { "15", "BladParamMasaStartowa" },
            { "16", "BladParamMasaOdwaznika" },
            { "17", "BladParamJednostkaKalibracyjna" },
            { "18", "BladParamJednostkaBiezaca" },
            { "19", "BladParamNumerFabryczny" },
            { "20", "BladParamFiltrMedianowy" },
            { "21", "BladParamFiltrSredniejKroczacej" },
            { "22", "BladParamBeep" },
            { "23", "BladParamLegalizacja" },
            { "24", "BladParamAdresModulu" },
            { "25", "BladParamPredkoscRs232" },
            { "26", "BladParamPredkoscRs485" },
            { "27", "BladParamWejscia" },
            { "28", "BladParamWyjscia" },
            { "29", "BladParamPredkoscPrzetwornika" },
            { "30", "BladParamFiltrTyp" },
            { "31", "BladParamFiltrParametr" },
            { "32", "BladParamEthernet" },
            { "33", "BladParamProgi" },
            { "34", "BladParamModbus" }
        };

        /// <summary>
        /// Code returned by the dynamic parameter check (3/52) -> language key. The codes count
        /// the fields of the dynamic image from 1 (18..22 exist only on MWMH).
        /// </summary>
        public static readonly Dictionary<string, string> lBledyParametrowDynamicznych = new Dictionary<string, string>
        {
            { "1", "BladDynFiltrParametr" },
            { "2", "BladDynProbkowanie" },
            { "3", "BladDynAutozeroZakres" },
            { "4", "BladDynAutozeroLiczbaProbek" },
            { "5", "BladDynDopOdchylka" },
            { "6", "BladDynCzasZwloki" },
            { "7", "BladDynCzasPomiaru" },
            { "8", "BladDynKorekta" },
            { "9", "BladDynWspCzasuZwloki" },
            { "10", "BladDynWspCzasuPomiaru" },
            { "11", "BladDynCzescPrzebiegu" },
            { "12", "BladDynZwiekszenieOdchylenia" },
            { "13", "BladDynFiltrTyp" },
            { "14", "BladDynAutozeroTryb" },
            { "15", "BladDynBezwladnosc" },
            { "16", "BladDynTrybOddaniaMasy" },
            { "17", "BladDynFunkcjaWe2" },
            { "18", "BladDynRzad" },
            { "19", "BladDynOmega0" },
            { "20", "BladDynOmegaInf" },
            { "21", "BladDynNalpha" },
            { "22", "BladDynProbkaWyniku" }
        };

        #endregion

        #region Builders

        /// <summary>
        /// 0.001, 0.002, 0.005, ... 50 in the current culture.
        /// </summary>
        private static string[] Divisions()
        {
            double[] values = new double[] { 0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 50 };
            string[] result = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = values[i].ToString();
            return result;
        }

        private static string[] DivisionRanges()
        {
            double[] values = new double[] { 0.1, 0.2, 0.25, 0.5, 1, 2, 2.5, 5 };
            string[] result = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = values[i].ToString() + " d";
            return result;
        }

        private static string[] Numbers(int count)
        {
            string[] result = new string[count];
            for (int i = 0; i < count; i++)
                result[i] = i.ToString();
            return result;
        }

        /// <summary>
        /// Parameters 0..7 for every filter type, 0..5 for type 5.
        /// </summary>
        private static List<string[]> FilterParams(int types)
        {
            List<string[]> result = new List<string[]>();
            for (int i = 0; i < types; i++)
                result.Add(Numbers(i == 5 ? 6 : 8));
            return result;
        }

        #endregion
    }
}
