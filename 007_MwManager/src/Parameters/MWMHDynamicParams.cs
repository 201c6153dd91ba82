/*
 * Holds the dynamic-weighing parameter set as a flat record of fields that moves to and from a
 * stream in one fixed order. ReadFromStream fills the fields from the base class's reader, and
 * SmarkajDoStrumienia writes them through its writer in exactly the same sequence. The overridden
 * properties let base-class code reach the sampling, filter type, filter parameter, delay time and
 * measurement time without knowing these field names. CheckDynamicParams validates every range,
 * and GetCopy yields a separate instance for editing.
 */
using System;

namespace MwManager.Parameters
{
    public class MWMHDynamicParams : BaseDynamicParameters
    {
        /// <summary>
        /// Index of the filter parameter; its valid values depend on Filtr_typ, running from 0 to
        /// one less than the length of the ListCollection.lFiltrParametrMWMH entry selected by it.
        /// </summary>
        public UInt32 Filtr_parameter;
        public UInt32 Filtr_probkowanie;

        public UInt32 AUTOZERO_dyn_Zakres_w_dzialkach;
        public UInt32 AUTOZERO_dyn_Liczba_probek;

        public UInt32 Dop_odchylka_kalibr_w_dzialkach;

        public UInt32 Czas_zwloki;
        public UInt32 Czas_pomiaru;

        public Int32 Korekta_dynamiczna;

        public float Wspolczynnik_czasu_zwloki;
        public float Wspolczynnik_czasu_pomiaru;

        public float Wymag_czesc_przebiegu_masy;
        public float Dop_zwiekszenie_odchylenia;

        /// <summary>
        /// Selects the entry of ListCollection.lFiltrParametrMWMH that bounds Filtr_parameter, so
        /// it must be checked against that list before the list is indexed.
        /// </summary>
        public UInt32 Filtr_typ;

        public UInt32 AUTOZERO_dyn_tryb;
        public UInt32 Bezwladnosc_sensora_czas;
        public UInt32 Tryb_oddania_masy_dynamicznej;
        public UInt32 Funkcja_WE2;

        public byte rzad;

        /// <summary>
        /// Spare bytes kept only so they are read and written in their place; skipping them would
        /// shift omega0 and every later field in the stream.
        /// </summary>
        public byte future_1;
        public byte future_2;
        public byte future_3;

        public double omega0;
        public double omegaInf;
        public double nalpha;

        public UInt32 probka_wyniku;

        public override int Size
        {
            get
            {
                return 104;
            }
        }

        public override uint Probkowanie
        {
            get
            {
                return Filtr_probkowanie;
            }

            set
            {
                Filtr_probkowanie = value;
            }
        }

        public override uint FiltrTyp
        {
            get
            {
                return Filtr_typ;
            }

            set
            {
                Filtr_typ = value;
            }
        }

        public override uint FiltrParametr
        {
            get
            {
                return Filtr_parameter;
            }

            set
            {
                Filtr_parameter = value;
            }
        }

        public override uint CzasZwloki
        {
            get
            {
                return Czas_zwloki;
            }

            set
            {
                Czas_zwloki = value;
            }
        }

        public override uint CzasPomiaru
        {
            get
            {
                return Czas_pomiaru;
            }

            set
            {
                Czas_pomiaru = value;
            }
        }

        #region Methods

        /// <summary>
        /// MemberwiseClone makes a shallow copy; every field declared in this class is a value
        /// type, so changing the copy leaves these fields of the original as they were.
        /// </summary>
        public MWMHDynamicParams GetCopy()
        {
            return (MWMHDynamicParams)MemberwiseClone();
        }

        /// <summary>
        /// Returns true only when every field lies in its inclusive range.
        /// </summary>
        public bool CheckDynamicParams()
        {
            bool result = true;
            // Guard first: an out-of-range Filtr_typ would make the list index below throw, so it
            // returns false straight away instead.
            if (Filtr_typ >= ListCollection.lFiltrParametrMWMH.Count)
                return false;

            // Upper limit for Filtr_parameter; for example, if the entry for the chosen filter
            // type has 8 elements, max_param is 7 and values 0 to 7 pass.
            uint max_param = (uint)ListCollection.lFiltrParametrMWMH[(int)Filtr_typ].Length - 1;

            // Using &= rather than && means every check still runs after a failure, and one false
            // leaves result false to the end.
            result &= CheckSingleParam(Filtr_probkowanie, 0u, 9u);
            result &= CheckSingleParam(AUTOZERO_dyn_Zakres_w_dzialkach, 0u, 50u);
            result &= CheckSingleParam(AUTOZERO_dyn_Liczba_probek, 0u, 4000u);
            result &= CheckSingleParam(Dop_odchylka_kalibr_w_dzialkach, 1u, 2000u);
            result &= CheckSingleParam(Czas_zwloki, 1u, 999u);
            result &= CheckSingleParam(Czas_pomiaru, 1u, 999u);
            // The limits are int literals here, so T is int; for the float fields below T becomes
            // float, and for rzad the byte is widened so T is int.
            result &= CheckSingleParam(Korekta_dynamiczna, -2000, 2000);
            result &= CheckSingleParam(Wspolczynnik_czasu_zwloki, 0, 300);
            result &= CheckSingleParam(Wspolczynnik_czasu_pomiaru, 0, 300);
            result &= CheckSingleParam(Wymag_czesc_przebiegu_masy, 1, 100);
            result &= CheckSingleParam(Dop_zwiekszenie_odchylenia, 0, 5000);
            result &= CheckSingleParam(Filtr_typ, 0u, 8u);
            result &= CheckSingleParam(Filtr_parameter, 0u, max_param);
            result &= CheckSingleParam(AUTOZERO_dyn_tryb, 0u, 1u);
            result &= CheckSingleParam(Bezwladnosc_sensora_czas, 0u, 10000u);
            result &= CheckSingleParam(Tryb_oddania_masy_dynamicznej, 1u, 2u);
            result &= CheckSingleParam(Funkcja_WE2, 0u, 1u);
            result &= CheckSingleParam(rzad, 1, 10);
            result &= CheckSingleParam(omega0, 0.01, 1000);
            result &= CheckSingleParam(omegaInf, 0.01, 1000);
            result &= CheckSingleParam(nalpha, 0.001, 10000);
            result &= CheckSingleParam(probka_wyniku, 1u, 1000u);
            return result;
        }

        /// <summary>
        /// Inclusive on both ends: value passes when lowerLimit &lt;= value &lt;= upperLimit, e.g.
        /// Czas_zwloki 999 passes and 1000 fails. The comparison goes through
        /// IComparable.CompareTo, so the arguments are boxed.
        /// </summary>
        private bool CheckSingleParam<T>(T value, T lowerLimit, T upperLimit) where T : IComparable
        {
            return (value.CompareTo(lowerLimit) >= 0) && (value.CompareTo(upperLimit) <= 0);
        }

        /// <summary>
        /// Must read the fields in the same order and with the same types as SmarkajDoStrumienia
        /// writes them; any change to one method has to be mirrored in the other, or every later
        /// field is misread.
        /// </summary>
        protected override void ReadFromStream()
        {
            Filtr_parameter = reader.ReadUInt32();
            Filtr_probkowanie = reader.ReadUInt32();
            AUTOZERO_dyn_Zakres_w_dzialkach = reader.ReadUInt32();
            AUTOZERO_dyn_Liczba_probek = reader.ReadUInt32();
            Dop_odchylka_kalibr_w_dzialkach = reader.ReadUInt32();
            Czas_zwloki = reader.ReadUInt32();
            Czas_pomiaru = reader.ReadUInt32();
            // Korekta_dynamiczna is the only signed integer, so it is read with ReadInt32 to keep
            // negative corrections.
            Korekta_dynamiczna = reader.ReadInt32();
            Wspolczynnik_czasu_zwloki = reader.ReadSingle();
            Wspolczynnik_czasu_pomiaru = reader.ReadSingle();
            Wymag_czesc_przebiegu_masy = reader.ReadSingle();
            Dop_zwiekszenie_odchylenia = reader.ReadSingle();
            Filtr_typ = reader.ReadUInt32();
            AUTOZERO_dyn_tryb = reader.ReadUInt32();
            Bezwladnosc_sensora_czas = reader.ReadUInt32();
            Tryb_oddania_masy_dynamicznej = reader.ReadUInt32();
            Funkcja_WE2 = reader.ReadUInt32();
            rzad = reader.ReadByte();
            future_1 = reader.ReadByte();
            future_2 = reader.ReadByte();
            future_3 = reader.ReadByte();
            omega0 = reader.ReadDouble();
            omegaInf = reader.ReadDouble();
            nalpha = reader.ReadDouble();
            probka_wyniku = reader.ReadUInt32();
        }

        /// <summary>
        /// Writes the fields in the order ReadFromStream expects; the Write overload chosen by each
        /// field's declared type sets how it is encoded, so changing a field's type changes the
        /// stream layout.
        /// </summary>
        protected override void SmarkajDoStrumienia()
        {
            writer.Write(Filtr_parameter);
            writer.Write(Filtr_probkowanie);
            writer.Write(AUTOZERO_dyn_Zakres_w_dzialkach);
            writer.Write(AUTOZERO_dyn_Liczba_probek);
            writer.Write(Dop_odchylka_kalibr_w_dzialkach);
            writer.Write(Czas_zwloki);
            writer.Write(Czas_pomiaru);
            writer.Write(Korekta_dynamiczna);
            writer.Write(Wspolczynnik_czasu_zwloki);
            writer.Write(Wspolczynnik_czasu_pomiaru);
            writer.Write(Wymag_czesc_przebiegu_masy);
            writer.Write(Dop_zwiekszenie_odchylenia);
            writer.Write(Filtr_typ);
            writer.Write(AUTOZERO_dyn_tryb);
            writer.Write(Bezwladnosc_sensora_czas);
            writer.Write(Tryb_oddania_masy_dynamicznej);
            writer.Write(Funkcja_WE2);
            writer.Write(rzad);
            writer.Write(future_1);
            writer.Write(future_2);
            writer.Write(future_3);
            writer.Write(omega0);
            writer.Write(omegaInf);
            writer.Write(nalpha);
            writer.Write(probka_wyniku);
        }

        #endregion
    }
}
