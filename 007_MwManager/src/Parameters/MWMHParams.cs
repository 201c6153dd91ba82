using System;

namespace MwManager.Parameters
{
    /// <summary>
    /// Settings record of the MWMH weighing module, kept in the device's binary layout.
    /// SmarkajDoStrumienia and ReadFromStream must walk the fields in exactly the same order, with
    /// the same widths and the same padding bytes. Moving, adding or retyping a field here without
    /// changing both methods shifts every later offset.
    /// </summary>
    public class MWMHParams : BaseDeviceParameters
    {
        /// <summary>
        /// Wzmocnienie akwizytora [b]
        /// </summary>
        public float gcor;

        /// <summary>
        /// Zadana wartość działki [float]
        /// </summary>
        public float wsp_kalibracji;

        /// <summary>
        /// Dokładność wyświetlania wagi: 0 - 1e-006 do 8 - 10
        /// </summary>
        public byte dzialka_wagi;

        /// <summary>
        ///  Dokładność wyświetlania wagi - zakres 2: 0 - 1e-006 do 8 - 10
        /// </summary>
        public byte dzialka2_wagi;

        /// <summary>
        /// Dokładność wyświetlania wagi - zakres 3: 0 - 1e-006 do 8 - 10
        /// </summary>
        public byte dzialka3_wagi;

        /// <summary>
        /// Zakres kalibracyjny wagi - zakres 1 [float]
        /// </summary>
        public float zakres_wagi;

        /// <summary>
        /// Pierwszy próg wyjściowy dla zakresu 2 [float]
        /// </summary>
        public float prog_zakresu2;

        /// <summary>
        /// Pierwszy próg wyjściowy dla zakresu 3 [float]
        /// </summary>
        public float prog_zakresu3;

        /// <summary>
        /// Zakres autozerowania  ((b) ma być 0 - 50[%])
        /// </summary>
        public byte zakres_autozera;

        /// <summary>
        /// Autozerowanie [flaga]
        /// </summary>
        private byte autozerowanie;

        /// <summary>
        /// Zakres stabilności [(b] ma być 0 - 50[%])
        /// </summary>
        public byte zakres_stabilnosci;

        /// <summary>
        /// Czas stabilności [b] (s) (0 – 9)
        /// </summary>
        public byte czas_stabilnosci;

        /// <summary>
        /// Głośność przetwarzania oraz subtelności w ADC (Rough – Smooth Noise Reduction) [b] ma być 0, 1 lub 2
        /// </summary>
        public byte ran;

        /// <summary>
        /// tryb wyświetlacza [b] (OFF - 0, ON push to zero - 1, ON continuous - 2)
        /// </summary>
        public byte lcd_display;

        /// <summary>
        /// Przyszłe sprawy
        /// </summary>
        public byte future_1;
        public byte future_2;

        /// <summary>
        /// wartość masy startowej
        /// </summary>
        public Int32 masa_startowa;

        /// <summary>
        /// Ciężar odważnika kalibracyjnego
        /// </summary>
        public float masa_odwaznika_kal;

        /// <summary>
        /// Jednostka masy ważonej (0 – kg/ 1 – g/ 2 – lb/ 3 – t)
        /// </summary>
        public byte jednostka_kalibracyjna;

        /// <summary>
        /// Jednostka zamienna masy ważonej
        /// </summary>
        public byte jednostka_biezaca;

        /// <summary>
        /// numer fabryczny
        /// </summary>
        public Int32 nr_fabryczny;

        /// <summary>
        /// Filtr medianowy – wartość [b] ma być 0, 1, 3 lub 5
        /// </summary>
        private byte filtr_medianowy;

        /// <summary>
        /// Zakres filtru średniej kroczącej [b} ma być 1 – 7
        /// </summary>
        private byte zakres_filtru_sredniej_kroczacej;

        /// <summary>
        /// Dźwięk przetwornika [b] (0 – wyłączony, 1 – włączony)
        /// </summary>
        private byte beep;

        /// <summary>
        /// Stan legalizacji przetwornika (0 – nie jest zalegalizowane, 1 – jest zalegalizowane)
        /// </summary>
        public byte legalizowana;

        /// <summary>
        /// Liczba zapisów do pamięci EEPROM [int]
        /// </summary>
        public Int32 licznik_zapisow;

        /// <summary>
        /// Adres modułu [b] ((0-127))
        /// </summary>
        public byte adres_modulu;

        /// <summary>
        /// Szybkość magistrali CAN [b]:
        /// 0- 10 kb/s bitrate 5 usek, 1- 25 kb/s bitrate 5 usek, 2- 50 kb/s bitrate 5 usek, 3- 100 kb/s bitrate 5 usek,
        /// 4- 250 kb/s bitrate 5 usek, 5- 500 kb/s bitrate 5 usek, 6- 800 kb/s bitrate 5 usek, 7- 1000 kb/s bitrate 5 usek
        /// </summary>
        public byte predkosc_can;

        /// <summary>
        /// Szybkość magistrali RS232 [b]:
        /// 1200 -0, 2400 - 1, 4800 – 2, 9600 - 3, 19200 - 4, 38400 - 5, 57600 - 6, 115200 - 7
        /// </summary>
        public byte predkosc_rs232;

        /// <summary>
        /// Szybkość magistrali RS485 [b] – analogicznie jak wyżej
        /// </summary>
        public byte predkosc_rs485;

        public byte wejscie_0;
        public byte wejscie_1;
        public byte wejscie_2;
        public byte wejscie_3;
        public byte wejscie_4;
        public byte wejscie_5;

        public byte wyjscie_0;
        public byte wyjscie_1;
        public byte wyjscie_2;
        public byte wyjscie_3;
        public byte wyjscie_4;
        public byte wyjscie_5;

        /// <summary>
        /// Prędkość przetwornika w trybie statycznym; ma być tylko 1, 2, 3 lub 8
        /// </summary>
        public byte predkosc_przetwornika;

        /// <summary>
        /// Filtr parametr [b] (0 – 7)
        /// </summary>
        public byte filtr_parametr;

        /// <summary>
        /// Filtr typ [b] (0 – 8)
        /// </summary>
        public byte filtr_typ;

        /// <summary>
        /// Ethernet timeout [F] przyszła wersja, timeout ethernet (1 – 5000 ms)
        /// </summary>
        public Int32 eth_timeout;

        /// <summary>
        /// Ethernet Gateway mask [F] przyszła wersja
        /// </summary>
        public UInt32 gateway_mask;

        /// <summary>
        /// Ethernet Subnet mask [F] przyszła wersja
        /// </summary>
        public UInt32 subnet_mask;

        /// <summary>
        /// Adres IP dla połączenia przez Ethernet [F] przyszła wersja
        /// </summary>
        public UInt32 ip_address;

        /// <summary>
        /// Port IP dla połączenia przez Ethernet [F] przyszła wersja
        /// </summary>
        public Int32 eth_port;

        /// <summary>
        /// Pierwszy próg wyjściowy - LO
        /// </summary>
        public float prog_lo;

        /// <summary>
        /// Drugi próg wyjściowy - set_point 1
        /// </summary>
        public float prog_1;
        /// <summary>
        /// Trzeci próg wyjściowy - set_point 2
        /// </summary>
        public float prog_2;

        /// <summary>
        /// Paraboliczna korekcja wybierania siły na podstawie wyniku
        /// w porcjach po 0.000001 (y = A0 +B0*m2)
        /// </summary>
        public float wsp_a0_paraboli;

        /// <summary>
        /// Współczynnik B0, może zawierać wartości dodatnie i ujemne
        /// </summary>
        public float wsp_b0_paraboli;

        /// <summary>
        /// Mnożnik, (np. dla 10 – 10xdziałka)
        /// </summary>
        public float mnoznik_paraboli;

        /// <summary>
        /// zakres do którego działa korekcja paraboliczna
        /// </summary>
        public Int32 zakres_paraboli;

        /// <summary>
        /// Flaga która inicjuje wyjście analogowe DAC przy uruchomieniu przetwornika
        /// </summary>
        public byte dac_output;

        /// <summary>
        /// Analogowy filtr dolnoprzepustowy. Może przyjmować dwa wartości,
        /// 0x00 – wyłączony - dla masy od 0 do 500 Hz
        /// 0x01- włączony - dla masy od 0 do 5Hz
        /// </summary>
        public byte analog_filter_state;

        /// <summary>
        /// Typ korekcji parabolicznej (0x00-3 punktowa funkcja kwadratowa (wyznaczanie na podstawie punktów 0, 25%, 100% Xmax, 0x01- wielokrotna funkcja kwadratowa)
        /// </summary>
        public byte typ_paraboli;

        public byte future_3;
        
        /// <summary>
        /// Współczynnik kompensacji wpływu zmian temperatury na punkt zerowy
        /// </summary>
        public double wsp_temp_zera;

        /// <summary>
        /// Współczynnik kompensacji wpływu zmian temperatury na czułość
        /// </summary>
        public double wsp_temp_czulosc;

        /// <summary>
        /// Temperatura przetwornika podczas odważania
        /// </summary>
        public double temp_kalibracji;

        /// <summary>
        /// Minimalny filtr
        /// </summary>
        public Int32 filtr_def_min_rozmiar;

        /// <summary>
        /// Górny filtr średnioczęstkowy
        /// </summary>
        public Int32 filtr_def_gorny_sred_rozmiar;

        /// <summary>
        /// Górny filtr maksymalny
        /// </summary>
        public Int32 filtr_def_gorny_max_rozmiar;

        /// <summary>
        /// Dolny filtr średnioczęstkowy
        /// </summary>
        public Int32 filtr_def_dolny_sred_rozmiar;

        /// <summary>
        /// Dolny filtr maksymalny
        /// </summary>
        public Int32 filtr_def_dolny_max_rozmiar;

        /// <summary>
        /// górny zakres dolnego filtru
        /// </summary>
        public Int32 zakres_dolny_filtru;

        /// <summary>
        /// ? badanie nachylenia
        /// </summary>
        public Int32 badanie_nachylenia;

        /// <summary>
        /// Górny próg zapinania filtrów
        /// </summary>
        public float prog_gorny_zapinania_filtru;

        /// <summary>
        /// Dolny próg zapinania filtrów
        /// </summary>
        public float prog_dolny_zapinania_filtru;

        /// <summary>
        /// Próg rozpinania filtrów
        /// </summary>
        public float prog_rozpinania_filtru;

        /// <summary>
        /// Mnożnik filtra dla górnej progu
        /// </summary>
        public float mnoznik_wypelniania_filtru_gorny;

        /// <summary>
        /// Mnożnik filtra dla dolnego progu
        /// </summary>
        public float mnoznik_wypelniania_filtru_dolny;

        /// <summary>
        /// Alfa minimalna, wartość wychodzi z przeliczeń - nie ustawiamy tej wartości
        /// </summary>
        public float alfa_min;

        /// <summary>
        /// Alfa maksymalna, wartość wychodzi z przeliczeń - nie ustawiamy tej wartości
        /// </summary>
        public float alfa_max;

        /// <summary>
        /// Mnożnik dla filtru wykładniczego dla dolnego progu
        /// </summary>
        public float mnoznik_wykladniczego_dolny;

        /// <summary>
        /// Mnożnik dla filtru wykładniczego dla górnego progu
        /// </summary>
        public float mnoznik_wykladniczego_gorny;

        /// <summary>
        /// Maksimum zmiarki przetwornika
        /// </summary>
        public byte wypelnianie_fil_wart_usred;

        /// <summary>
        /// Dlugosc sredniej nachylenia
        /// </summary>
        public byte dlugosc_sredniej_nachylenia;

        /// <summary>
        /// Przyszła wersja -  analog_moc: moc wejścia analogowego 1 - 100mW 2 - 250mW
        /// </summary>
        public byte future_4;

        /// <summary>
        /// Przyszła wersja -  analog_volt: zakres wejścia 1 - 2V 2 - 2.5V 3 - 3.3V 4 - 5V
        /// </summary>
        public byte future_5;

        /// <summary>
        /// Przyszła wersja -  analog_med_on: włączenie filtru medianowego dla wejścia analogowego: 0 - nie (domyślne), 1 - tak
        /// </summary>
        public byte future_6;

        /// <summary>
        /// Byte length of the record as the base class sees it. It has to change together with any
        /// change to the write and read sequences below.
        /// </summary>
        public override int Size
        {
            get
            {
                return 224;
            }
        }

        /// <summary>
        /// The overrides in this group give the base class access to the private backing fields.
        /// The stream methods go through them for Autozerowanie, Beep, Filtr_medianowy and
        /// Zakres_filtru_sredniej_kroczacej.
        /// </summary>
        public override byte Autozerowanie
        {
            get
            {
                return autozerowanie;
            }

            set
            {
                autozerowanie = value;
            }
        }

        public override byte Beep
        {
            get
            {
                return beep;
            }

            set
            {
                beep = value;
            }
        }

        public override byte Filtr_parametr
        {
            get
            {
                return filtr_parametr;
            }

            set
            {
                filtr_parametr = value;
            }
        }

        public override byte Filtr_typ
        {
            get
            {
                return filtr_typ;
            }

            set
            {
                filtr_typ = value;
            }
        }

        public override byte Filtr_medianowy
        {
            get
            {
                return filtr_medianowy;
            }

            set
            {
                filtr_medianowy = value;
            }
        }

        public override byte Zakres_filtru_sredniej_kroczacej
        {
            get
            {
                return zakres_filtru_sredniej_kroczacej;
            }

            set
            {
                zakres_filtru_sredniej_kroczacej = value;
            }
        }

        public override byte Jednostka_kalibracyjna
        {
            get
            {
                return jednostka_kalibracyjna;
            }

            set
            {
                jednostka_kalibracyjna = value;
            }
        }

        public override byte Predkosc_przetwornika
        {
            get
            {
                return predkosc_przetwornika;
            }

            set
            {
                predkosc_przetwornika = value;
            }
        }

        public override byte Dzialka_wagi
        {
            get
            {
                return dzialka_wagi;
            }

            set
            {
                dzialka_wagi = value;
            }
        }

        #region Methods

        /// <summary>
        /// Checks only the byte-wide settings. Floats, Int32 values, addresses and the CAN,
        /// filter-type and filter-parameter bytes are not checked here.
        /// </summary>
        public bool CheckParams()
        {
            // Uses &= rather than returning early, so every check runs. The result is false if any
            // single value is out of range.
            bool Result = true;
            Result &= CheckSingleParam(dzialka_wagi, 0, 14);
            Result &= CheckSingleParam(dzialka2_wagi, 0, 14);
            Result &= CheckSingleParam(dzialka3_wagi, 0, 14);
            Result &= CheckSingleParam(zakres_autozera, 0, 7);
            Result &= CheckSingleParam(Autozerowanie, 0, 1);
            Result &= CheckSingleParam(zakres_stabilnosci, 0, 7);
            Result &= CheckSingleParam(czas_stabilnosci, 0, 9);
            Result &= CheckSingleParam(ran, 0, 2);
            Result &= CheckSingleParam(lcd_display, 0, 2);
            Result &= CheckSingleParam(jednostka_kalibracyjna, 0, 3);
            Result &= CheckSingleParam(Filtr_medianowy, 0, 5);
            Result &= CheckSingleParam(Zakres_filtru_sredniej_kroczacej, 0, 4);
            Result &= CheckSingleParam(Beep, 0, 1);
            Result &= CheckSingleParam(legalizowana, 0, 1);
            Result &= CheckSingleParam(predkosc_rs232, 0, 7);
            Result &= CheckSingleParam(predkosc_rs485, 0, 7);
            Result &= CheckSingleParam(wejscie_0, 0, 4);
            Result &= CheckSingleParam(wejscie_1, 0, 4);
            Result &= CheckSingleParam(wejscie_2, 0, 4);
            Result &= CheckSingleParam(wejscie_3, 0, 4);
            Result &= CheckSingleParam(wejscie_4, 0, 4);
            Result &= CheckSingleParam(wejscie_5, 0, 4);
            Result &= CheckSingleParam(wyjscie_0, 0, 7);
            Result &= CheckSingleParam(wyjscie_1, 0, 7);
            Result &= CheckSingleParam(wyjscie_2, 0, 7);
            Result &= CheckSingleParam(wyjscie_3, 0, 7);
            Result &= CheckSingleParam(wyjscie_4, 0, 7);
            Result &= CheckSingleParam(wyjscie_5, 0, 7);
            Result &= CheckSingleParam(predkosc_przetwornika, 0, 9);
            return Result;
        }

        /// <summary>
        /// Both limits are inclusive, so CheckSingleParam(7, 0, 7) returns true.
        /// </summary>
        private bool CheckSingleParam(byte value, byte lowerLimit, byte upperLimit)
        {
            return (value >= lowerLimit && value <= upperLimit);
        }

        /// <summary>
        /// Every Write here is fixed width: float and Int32 take 4 bytes, double takes 8, and byte
        /// takes 1. Each call must mirror the matching Read in ReadFromStream.
        /// </summary>
        protected override void SmarkajDoStrumienia()
        {
            writer.Write(gcor);

            writer.Write(wsp_kalibracji);
            writer.Write(dzialka_wagi);
            writer.Write(dzialka2_wagi);
            writer.Write(dzialka3_wagi);
            // Padding byte after the three display-precision bytes. With it, zakres_wagi starts at
            // offset 12 (4 + 4 + 3 + 1) and stays 4-byte aligned.
            writer.Write((byte)0);
            writer.Write(zakres_wagi);
            writer.Write(prog_zakresu2);
            writer.Write(prog_zakresu3);
            writer.Write(zakres_autozera);

            writer.Write(Autozerowanie);
            writer.Write(zakres_stabilnosci);
            writer.Write(czas_stabilnosci);
            writer.Write(ran);
            writer.Write(lcd_display);
            writer.Write(future_1);
            writer.Write(future_2);
            writer.Write(masa_startowa);
            writer.Write(masa_odwaznika_kal);
            writer.Write(jednostka_kalibracyjna);
            writer.Write(jednostka_biezaca);
            // Two padding bytes after the two unit bytes. They bring nr_fabryczny to offset 44,
            // which is a multiple of 4.
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write(nr_fabryczny);
            writer.Write(Filtr_medianowy);
            writer.Write(Zakres_filtru_sredniej_kroczacej);

            writer.Write(Beep);
            writer.Write(legalizowana);
            writer.Write(licznik_zapisow);
            writer.Write(adres_modulu);
            writer.Write(predkosc_can);
            writer.Write(predkosc_rs232);
            writer.Write(predkosc_rs485);
            writer.Write(wejscie_0);
            writer.Write(wejscie_1);
            writer.Write(wejscie_2);
            writer.Write(wejscie_3);
            writer.Write(wejscie_4);
            writer.Write(wejscie_5);
            writer.Write(wyjscie_0);
            writer.Write(wyjscie_1);
            writer.Write(wyjscie_2);
            writer.Write(wyjscie_3);
            writer.Write(wyjscie_4);
            writer.Write(wyjscie_5);
            writer.Write(predkosc_przetwornika);
            writer.Write(filtr_parametr);
            writer.Write(filtr_typ);
            // Padding byte after predkosc_przetwornika, filtr_parametr and filtr_typ. It puts
            // eth_timeout at offset 76.
            writer.Write((byte)0);
            // Written as uint, so it takes the same 4 bytes as an Int32. A negative value keeps
            // its bit pattern, and ReadInt32 reads it back unchanged.
            writer.Write((uint)eth_timeout);
            writer.Write(gateway_mask);
            writer.Write(subnet_mask);
            writer.Write(ip_address);
            writer.Write((uint)eth_port);
            writer.Write(prog_lo);
            writer.Write(prog_1);
            writer.Write(prog_2);
            writer.Write(wsp_a0_paraboli);
            writer.Write(wsp_b0_paraboli);
            writer.Write(mnoznik_paraboli);
            writer.Write(zakres_paraboli);
            writer.Write(dac_output);
            writer.Write(analog_filter_state);
            writer.Write(typ_paraboli);
            writer.Write(future_3);
            // The three doubles start at offset 128 (124 + 4 flag bytes), which keeps them 8-byte
            // aligned.
            writer.Write(wsp_temp_zera);
            writer.Write(wsp_temp_czulosc);
            writer.Write(temp_kalibracji);
            writer.Write(filtr_def_min_rozmiar);
            writer.Write(filtr_def_gorny_sred_rozmiar);
            writer.Write(filtr_def_gorny_max_rozmiar);
            writer.Write(filtr_def_dolny_sred_rozmiar);
            writer.Write(filtr_def_dolny_max_rozmiar);
            writer.Write(zakres_dolny_filtru);
            writer.Write(badanie_nachylenia);
            writer.Write(prog_gorny_zapinania_filtru);
            writer.Write(prog_dolny_zapinania_filtru);
            writer.Write(prog_rozpinania_filtru);
            writer.Write(mnoznik_wypelniania_filtru_gorny);
            writer.Write(mnoznik_wypelniania_filtru_dolny);
            writer.Write(alfa_min);
            writer.Write(alfa_max);
            writer.Write(mnoznik_wykladniczego_dolny);
            writer.Write(mnoznik_wykladniczego_gorny);
            writer.Write(wypelnianie_fil_wart_usred);
            writer.Write(dlugosc_sredniej_nachylenia);
            writer.Write(future_4);
            writer.Write(future_5);
            writer.Write(future_6);
        }

        /// <summary>
        /// Mirrors SmarkajDoStrumienia step for step. A missing or extra read here misplaces every
        /// field that follows it.
        /// </summary>
        protected override void ReadFromStream()
        {
            gcor = reader.ReadSingle();
            wsp_kalibracji = reader.ReadSingle();
            dzialka_wagi = reader.ReadByte();
            dzialka2_wagi = reader.ReadByte();
            dzialka3_wagi = reader.ReadByte();
            // Skips the padding byte written after dzialka3_wagi. Its value is discarded.
            reader.ReadByte();
            zakres_wagi = reader.ReadSingle();
            prog_zakresu2 = reader.ReadSingle();
            prog_zakresu3 = reader.ReadSingle();
            zakres_autozera = reader.ReadByte();

            Autozerowanie = reader.ReadByte();
            zakres_stabilnosci = reader.ReadByte();
            czas_stabilnosci = reader.ReadByte();
            ran = reader.ReadByte();
            lcd_display = reader.ReadByte();
            future_1 = reader.ReadByte();
            future_2 = reader.ReadByte();
            masa_startowa = reader.ReadInt32();
            masa_odwaznika_kal = reader.ReadSingle();
            jednostka_kalibracyjna = reader.ReadByte();
            jednostka_biezaca = reader.ReadByte();
            // Skips the two padding bytes that come before nr_fabryczny.
            reader.ReadByte();
            reader.ReadByte();
            nr_fabryczny = reader.ReadInt32();
            Filtr_medianowy = reader.ReadByte();
            Zakres_filtru_sredniej_kroczacej = reader.ReadByte();

            Beep = reader.ReadByte();
            legalizowana = reader.ReadByte();
            licznik_zapisow = reader.ReadInt32();
            adres_modulu = reader.ReadByte();
            predkosc_can = reader.ReadByte();
            predkosc_rs232 = reader.ReadByte();
            predkosc_rs485 = reader.ReadByte();
            wejscie_0 = reader.ReadByte();
            wejscie_1 = reader.ReadByte();
            wejscie_2 = reader.ReadByte();
            wejscie_3 = reader.ReadByte();
            wejscie_4 = reader.ReadByte();
            wejscie_5 = reader.ReadByte();
            wyjscie_0 = reader.ReadByte();
            wyjscie_1 = reader.ReadByte();
            wyjscie_2 = reader.ReadByte();
            wyjscie_3 = reader.ReadByte();
            wyjscie_4 = reader.ReadByte();
            wyjscie_5 = reader.ReadByte();
            predkosc_przetwornika = reader.ReadByte();
            filtr_parametr = reader.ReadByte();
            filtr_typ = reader.ReadByte();
            // Skips the padding byte that comes before eth_timeout.
            reader.ReadByte();
            eth_timeout = reader.ReadInt32();
            gateway_mask = reader.ReadUInt32();
            subnet_mask = reader.ReadUInt32();
            ip_address = reader.ReadUInt32();
            eth_port = reader.ReadInt32();
            prog_lo = reader.ReadSingle();
            prog_1 = reader.ReadSingle();
            prog_2 = reader.ReadSingle();
            wsp_a0_paraboli = reader.ReadSingle();
            wsp_b0_paraboli = reader.ReadSingle();
            mnoznik_paraboli = reader.ReadSingle();
            zakres_paraboli = reader.ReadInt32();
            dac_output = reader.ReadByte();
            analog_filter_state = reader.ReadByte();
            typ_paraboli = reader.ReadByte();
            future_3 = reader.ReadByte();
            wsp_temp_zera = reader.ReadDouble();
            wsp_temp_czulosc = reader.ReadDouble();
            temp_kalibracji = reader.ReadDouble();
            filtr_def_min_rozmiar = reader.ReadInt32();
            filtr_def_gorny_sred_rozmiar = reader.ReadInt32();
            filtr_def_gorny_max_rozmiar = reader.ReadInt32();
            filtr_def_dolny_sred_rozmiar = reader.ReadInt32();
            filtr_def_dolny_max_rozmiar = reader.ReadInt32();
            zakres_dolny_filtru = reader.ReadInt32();
            badanie_nachylenia = reader.ReadInt32();
            prog_gorny_zapinania_filtru = reader.ReadSingle();
            prog_dolny_zapinania_filtru = reader.ReadSingle();
            prog_rozpinania_filtru = reader.ReadSingle();
            mnoznik_wypelniania_filtru_gorny = reader.ReadSingle();
            mnoznik_wypelniania_filtru_dolny = reader.ReadSingle();
            alfa_min = reader.ReadSingle();
            alfa_max = reader.ReadSingle();
            mnoznik_wykladniczego_dolny = reader.ReadSingle();
            mnoznik_wykladniczego_gorny = reader.ReadSingle();
            wypelnianie_fil_wart_usred = reader.ReadByte();
            dlugosc_sredniej_nachylenia = reader.ReadByte();
            future_4 = reader.ReadByte();
            future_5 = reader.ReadByte();
            future_6 = reader.ReadByte();
        }
        #endregion
    }
}
