/*
 * Holds a dynamic parameter set as seventeen 32-bit fields, reads and writes it through the reader
 * and writer of BaseDynamicParameters, and checks it against allowed ranges. ReadFromStream and
 * SmarkajDoStrumienia handle the fields in the same order, which gives the 68-byte Size. Five
 * overriding properties expose fields under the base class's common names. CheckDynamicParams
 * depends on the filter list in ListCollection, because the upper limit of the filter parameter
 * follows from the chosen filter type.
 */
using System;
using System.Drawing;
using MwManager.GUI;
using MwManager.Interface;
using MwManager.Parameters;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MwManager.Utils;

namespace MwManager.Parameters
{
    public class MW01DynamicParams: BaseDynamicParameters
    {
         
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
        public UInt32 Filtr_typ;
        public UInt32 AUTOZERO_dyn_tryb;
        public UInt32 Bezwladnosc_sensora_czas;
        public UInt32 Tryb_oddania_masy_dynamicznej;
        public UInt32 Funkcja_WE2;
          
             
           

          public override Int32 Size
        {
            get
            {
                // Twelve UInt32, one Int32 and four float fields at four bytes each: 17 × 4 = 68;
                // update it whenever a field is added or removed.
                return 68;
            }
        }

        public override uint Probkowanie
        {
            get { return Filtr_probkowanie; }
            set { Filtr_probkowanie = value; }
        }

        public override uint FiltrTyp
        {
            get { return Filtr_typ; }
            set { Filtr_typ = value; }
        }

        public override uint FiltrParametr
        {
            get { return Filtr_parameter; }
            set { Filtr_parameter = value; }
        }

        public override uint CzasZwloki
        {
            get { return Czas_zwloki; }
            set { Czas_zwloki = value; }
        }

        public override uint CzasPomiaru
        {
            get { return Czas_pomiaru; }
            set { Czas_pomiaru = value; }
        }
      
      
        public MW01DynamicParams GetCopy()
        {
            // Shallow copy; every field declared here is a value type, so editing the copy leaves
            // these fields of the original unchanged.
            return (MW01DynamicParams)this.MemberwiseClone();
        }

        public bool CheckDynamicParams()
        {
            bool result = true;

            // Checked first because Filtr_typ is used as a list index on the next line, where an
            // out-of-range type would throw.
            if (Filtr_typ >= ListCollection.lFiltrParametr.Count)
                return false;
            // Example: if the chosen filter type's entry has length 5, Filtr_parameter may be 0 to
            // 4.
            uint filterMaxParam = (uint)(ListCollection.lFiltrParametr[(int)Filtr_typ].Length - 1);

            // && skips the remaining checks once one fails; every range includes both limits.
            result = result && CheckSingleParam<UInt32>(Filtr_probkowanie, 0, 9);
            result = result && CheckSingleParam<UInt32>(AUTOZERO_dyn_Zakres_w_dzialkach, 0, 50);
            result = result && CheckSingleParam<UInt32>(AUTOZERO_dyn_Liczba_probek, 0, 4000);
            result = result && CheckSingleParam<UInt32>(Dop_odchylka_kalibr_w_dzialkach, 1, 2000);
            result = result && CheckSingleParam<UInt32>(Czas_zwloki, 1, 999);
            result = result && CheckSingleParam<UInt32>(Czas_pomiaru, 1, 999);
            result = result && CheckSingleParam<Int32>(Korekta_dynamiczna, -2000, 2000);
            // Integer literal limits convert to float; a NaN value compares below every number, so
            // it fails the lower-limit test.
            result = result && CheckSingleParam<Single>(Wspolczynnik_czasu_zwloki, 0, 300);
            result = result && CheckSingleParam<Single>(Wspolczynnik_czasu_pomiaru, 0, 300);
            result = result && CheckSingleParam<Single>(Wymag_czesc_przebiegu_masy, 1, 100);
            result = result && CheckSingleParam<Single>(Dop_zwiekszenie_odchylenia, 0, 5000);
            // Caps the filter type at 7 even when the filter list has more entries.
            result = result && CheckSingleParam<UInt32>(Filtr_typ, 0, 7);
            result = result && CheckSingleParam<UInt32>(Filtr_parameter, 0, filterMaxParam);
            result = result && CheckSingleParam<UInt32>(AUTOZERO_dyn_tryb, 0, 1);
            result = result && CheckSingleParam<UInt32>(Bezwladnosc_sensora_czas, 0, 10000);
            result = result && CheckSingleParam<UInt32>(Tryb_oddania_masy_dynamicznej, 1, 2);
			result = result && CheckSingleParam<UInt32>(Funkcja_WE2, 0, 1);
            return result;
        }
        /// <summary>
        /// Generic inclusive range test built on IComparable.CompareTo, which takes object, so each
        /// limit is boxed and must be the same type as the value.
        /// </summary>
        private bool CheckSingleParam<T>(T value, T lowerLimit, T upperLimit) where T : System.IComparable
        {
            return value.CompareTo(lowerLimit) >= 0 && value.CompareTo(upperLimit) <= 0;
        }

        /// <summary>
        /// The order must match SmarkajDoStrumienia exactly; adding or moving a field in only one
        /// of the two methods shifts every later value.
        /// </summary>
        protected override void ReadFromStream()
        {
          
            Filtr_parameter =(UInt32) reader.ReadUInt32();
            Filtr_probkowanie = (UInt32)reader.ReadUInt32();
            AUTOZERO_dyn_Zakres_w_dzialkach = (UInt32)reader.ReadUInt32();
            AUTOZERO_dyn_Liczba_probek = (UInt32)reader.ReadUInt32();
            Dop_odchylka_kalibr_w_dzialkach = (UInt32)reader.ReadUInt32();
            Czas_zwloki = (UInt32)reader.ReadUInt32();
            Czas_pomiaru = (UInt32)reader.ReadUInt32();
            Korekta_dynamiczna =(int) reader.ReadInt32();
            Wspolczynnik_czasu_zwloki =(float) reader.ReadSingle();
            Wspolczynnik_czasu_pomiaru = reader.ReadSingle();
            Wymag_czesc_przebiegu_masy = reader.ReadSingle();
            Dop_zwiekszenie_odchylenia = reader.ReadSingle();
            Filtr_typ = (UInt32) reader.ReadUInt32();
            AUTOZERO_dyn_tryb = (UInt32)reader.ReadUInt32();
            Bezwladnosc_sensora_czas = (UInt32)reader.ReadUInt32();
            Tryb_oddania_masy_dynamicznej = (UInt32)reader.ReadUInt32();
            Funkcja_WE2 = (UInt32)reader.ReadUInt32();
         
        }

        /// <summary>
        /// Writes the fields in the order ReadFromStream reads them; each Write call takes the
        /// field's own type, so every value stays in its 32-bit form.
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
         
        }

     
    }
}
