using System;
using Zalvolia.Measurment;

namespace MwManager.Weight
{
    /// <summary>
    /// Wynik pomiaru natychmiastowy
    /// </summary>
    public class Measurement
    {
        public byte fraction;      //ilosc miejsc po przecinku 
        public WState state;         //ogólny stan wagi(błąd tarowania, czyli przeciażenie naczynia, 
                            //błąd zerowania, czyli za duża waga w naczyniu,
                            //inne stany nieokreślone jako błędy
        public String dzialki;     //dodatkowa informacja o jednostce (działki, kg, g, n itd.
        public bool zakres1;  //czy pomiar w zakresie dowazenia - informacja dla AUTO07, czy jest odrzutnik
        public bool zakres2;      //czy pomiar w zakresie dodatniej tolerancji - ważenie dokładne.
        public bool zakres3;      //czy pomiar wewnątrz zakresu dopuszczalnej zafałszowanej nadwagi niedopuszczalnej, ale nie aż błędnej
        public bool IsStable;     //czy pomiar jest ustabilizowany
        public bool IsZero;        //czy waga jest dobrze wyzerowana
        public bool ChannelIsPresent;   //czy jest obecny na wejsciu hopera poziom
        public float currentValue;   //aktualnie zmierzona wartość jako słupek + tłumik
        public float netto, tare;
        public Zalvolia.Measurment.MassUnitId currentUnit;
        public Zalvolia.Measurment.MassUnitId calibUnit;

        public bool Offline; // wariant: offline, jeli nie w ruchu
        public bool MultiADC;
        public string MassADC1, MassADC2, MassADC3, MassADC4;
        public string DzialkiADC1, DzialkiADC2, DzialkiADC3, DzialkiADC4;

        /// <summary>
        /// zakres1, IsZero and ChannelIsPresent stay false and DzialkiADC1..4 stay null. Offline
        /// starts true.
        /// </summary>
        public Measurement()
        {
            fraction = 0;
            state = WState.WG_NULL;
            dzialki = String.Empty;
            zakres2 = false;
            zakres3 = false;
            IsStable = false;
            currentValue = 0;
            netto = 0;
            tare = 0;
            currentUnit = MassUnitId.Undefined;
            calibUnit = MassUnitId.Undefined;
            Offline = true;
            MultiADC = false;
            MassADC1 = String.Empty;
            MassADC2 = String.Empty;
            MassADC3 = String.Empty;
            MassADC4 = String.Empty;
        }

        /// <summary>
        /// Gross mass is derived: netto 12.5 plus tare 0.5 gives 13.0.
        /// </summary>
        public float Brutto { get { return netto + tare; } }

        public MassMeas ToMassMeas()
        {
            // The starting value 0x00010 survives only when state matches no case below and no
            // other flag is added afterwards.
            MeasFlags set = (MeasFlags) 0x00010;
            switch (state)
            {
                case WState.WG_NULL:
                    set = MeasFlags.Null;
                    break;
                case WState.WG_FULL:
                    set = MeasFlags.Full;
                    break;
                case WState.WG_OK:
                    // WG_OK clears everything, including the starting bit.
                    set = 0;
                    break;
                case WState.WG_TAROWANIE:
                    set = MeasFlags.Taroing;
                    break;
                case WState.WG_ZEROWANIE:
                    set = MeasFlags.Zeroing;
                    break;
                case WState.WG_ZEROWANIE_POCZATKOWE_LH:
                    set = MeasFlags.LH;
                    break;
                case WState.WG_ERR_TAROWANIA:
                    set = MeasFlags.ErrTaroing;
                    break;
                case WState.WG_ERR_ZEROWANIA:
                    set = MeasFlags.ErrZeroing;
                    break;
                case WState.WG_ERR_CZAS_OPERACJI:
                    set = MeasFlags.ErrTime;
                    break;
            }
            // Only these four booleans feed the flags; zakres1 and ChannelIsPresent are not
            // carried over.
            if (IsStable) set |= MeasFlags.Stable;
            if (IsZero) set |= MeasFlags.Zero;
            if (zakres2) set |= MeasFlags.Overload;
            if (zakres3) set |= MeasFlags.ToleranceLimit;
            // Any bit other than 0x00010 removes it. For example, an unmatched state with IsStable
            // yields Stable alone.
            if (((int)set | 0x00010) != 0x00010) set = unchecked(set & (MeasFlags)(~0x00010)); // other flags present: drop the default flag
            // currentValue and currentUnit fill both value arguments and both unit arguments.
            // netto and calibUnit are not passed.
            return new MassMeas(fraction, currentValue, tare, currentValue, currentUnit, currentUnit, set)
            {
                MultiADC = MultiADC,
                MassADC1 = MassADC1,
                MassADC2 = MassADC2,
                MassADC3 = MassADC3,
                MassADC4 = MassADC4,
            };
        }
    }

    public class Units
    {
        public Zalvolia.Measurment.MassUnit Kilogram;
        public Zalvolia.Measurment.MassUnit Gram;
        public Zalvolia.Measurment.MassUnit Funt;

        /// <summary>
        /// MassUnit factors are in grams: 1 kg = 1000 g, 1 lb = 453.59238 g.
        /// </summary>
        public Units()
        {
            Kilogram = new MassUnit(1000.0f, "kg", "Kilogram");
            Gram = new MassUnit(1.0f, "g", "Gram");
            Funt = new MassUnit(453.59238f, "lb", "Funt");
        }
    }
}
