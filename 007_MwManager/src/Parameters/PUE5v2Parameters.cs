/*
 * Holds the configuration records that are exchanged with weighing devices as fixed-layout binary
 * blocks, along with two small containers for dynamic-calibration statistics. PUE5v2Params and
 * MW01Params each write their fields in a fixed order through the inherited writer and read them
 * back in the same order through the inherited reader. Any change to one side of a write/read pair
 * has to be made to the other as well, and to the Size the record reports. PUE5v2Params keeps four
 * channel records and routes its per-channel property overrides through actChIdx.
 * MW01DeviceParameters bundles an MW01Params with a BaseLinearity table, which stores six
 * threshold/deviation pairs.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Drawing;

namespace MwManager.Parameters
{
    /// <summary>
    /// Four-channel device record. Per-channel settings live in ChnParams and per-channel factory
    /// values live in fabryczne. The remaining fields are device-wide. The overridden properties of
    /// the base class read and write whichever channel actChIdx selects.
    /// </summary>
    public class PUE5v2Params : BaseDeviceParameters
    {
        /// <summary>
        /// Settings for one measuring channel. An instance is serialized as one 83-byte block,
        /// assuming four-byte floats and ints: 16 four-byte floats, 4 four-byte ints and 15 single
        /// bytes. adc_used_backup is not part of that block.
        /// </summary>
        public class PUE5v2ChannelParams
        {
            public float wsp_kalibracji;
            public byte dzialka_wagi;
            public byte dzialka2_wagi;
            public byte dzialka3_wagi;
            public float zakres_wagi;
            public float prog_zakresu2;
            public float prog_zakresu3;
            public byte zakres_autozera;
            public byte autozerowanie;		// 0 - Off 1 - On
            public byte zakres_stabilnosci;
            public byte czas_stabilnosci;
            public byte ran;
            /// <summary>
            /// Written and read as four consecutive ints in index order 0 to 3. The array length
            /// must stay 4.
            /// </summary>
            public int[] masa_startowa = new int[4];
            public float masa_odwaznika_kal;
            public byte jednostka_kalibracyjna;
            public byte jednostka_biezaca;
            public byte filtr_medianowy;
            public byte zakres_filtru_sredniej_kroczacej;
            public byte znacznik_cyfry;
            public byte adc_used;
            public byte adc_used_backup; // no need to save in FRAM

            /// <summary>
            /// Reports whether bit adc of adc_used differs from the same bit of adc_used_backup.
            /// Because the backup is refreshed on load and in afterSaveToFram, the result reflects
            /// changes made since the last load or save.
            /// </summary>
            public bool isAdcChanged(int adc)
            {
                // Worked example: adc = 2 gives mask 4. With adc_used 0b0101 and a backup of
                // 0b0001, bit 2 differs, so the method returns true.
                int mask = (byte)Math.Pow(2, adc);
                return ((adc_used & mask) != (adc_used_backup & mask));
            }


            /// <summary>
            /// Occupies one byte in the channel block, placed between the four correction factors
            /// and strefa_zera.
            /// </summary>
            public byte future_1;

            public float[] wsp_korekcji = new float[4];
            /// <summary>
            /// The stream order is strefa_zera, prog_lo, prog_1, prog_2. This differs from the
            /// declaration order here, so follow the write/read methods and not this layout.
            /// </summary>
            public float prog_lo;
            public float prog_1;
            public float prog_2;
            public float strefa_zera;
        };

        /// <summary>
        /// Factory calibration values for one channel. The device record writes them as wsp_kal
        /// followed by the four masa_start ints, 20 bytes per channel.
        /// </summary>
        public class PUE5v2ChannelParamsFab
        {
            public float wsp_kal;
            public int[] masa_start = new int[4];
        };

        /// <summary>
        /// Device-wide fields. They are serialized after the four channel blocks, in the order used
        /// by SmarkajDoStrumienia.
        /// </summary>
        public float gcor;
        public int nr_fabryczny;
        public byte beep;
        public byte legalizowana;
        public int licznik_zapisow;
        public byte adres_modulu;
        public byte predkosc_przetwornika;
        /// <summary>
        /// Only the per-channel znacznik_cyfry is written and read. This device-level field takes
        /// no part in the stream.
        /// </summary>
        public byte znacznik_cyfry;
        public byte predkosc_rs232;
        public byte predkosc_rs485;
        /// <summary>
        /// These ten bytes are only carried through the stream. They are written and read back
        /// unchanged between predkosc_rs485's routing arrays and modbus_comm.
        /// </summary>
        byte future_0;
        byte future_1;
        byte future_2;
        byte future_3;
        byte future_4;
        byte future_5;
        byte future_6;
        byte future_7;
        byte future_8;
        byte future_9;
        /// <summary>
        /// Travels as a single byte. It is cast to byte on write and cast back on read, with no
        /// range check.
        /// </summary>
        public en_modbus_comm modbus_comm;
        public byte modbus_reg_offset;
        public uint ip_address;
        public uint subnet_mask;
        public uint gateway_mask;
        public int eth_port;
        public int eth_timeout;
        /// <summary>
        /// The constructor fills all four slots. The channel write/read methods dereference each
        /// slot without null checks.
        /// </summary>
        public PUE5v2ChannelParams[] ChnParams = new PUE5v2ChannelParams[4];

        /// <summary>
        /// Index of the channel the overridden properties act on. It is not serialized, starts at
        /// 0, and must stay within 0..3, or those properties throw on the array access.
        /// </summary>
        public int actChIdx;

        public byte lcd_display;

        public byte ninputs;
        public byte noutputs;

        /// <summary>
        /// Four routing tables of four entries each. CheckParams limits them to 0..4, 0..3, 0..7
        /// and 0..3 respectively.
        /// </summary>
        public byte[] f_wejscie = new byte[4];
        public byte[] f_wej_idx = new byte[4];
        public byte[] f_wyjscie = new byte[4];
        public byte[] f_wyj_idx = new byte[4];

        /// <summary>
        /// A second set of routing tables with the same limits. They are serialized after
        /// ninputs/noutputs, not next to the first set.
        /// </summary>
        public byte[] f_wejscied = new byte[4];
        public byte[] f_wej_idxd = new byte[4];
        public byte[] f_wyjscied = new byte[4];
        public byte[] f_wyj_idxd = new byte[4];

        public PUE5v2ChannelParamsFab[] fabryczne = new PUE5v2ChannelParamsFab[4];

        public uint modbus_port;

        public byte addModule;

        /// <summary>
        /// Allocates the four channel records and the four factory records. ReadFromStream later
        /// fills them in place, so it depends on this allocation.
        /// </summary>
        public PUE5v2Params() : base()
        {
            ChnParams[0] = new PUE5v2ChannelParams();
            ChnParams[1] = new PUE5v2ChannelParams();
            ChnParams[2] = new PUE5v2ChannelParams();
            ChnParams[3] = new PUE5v2ChannelParams();

            // Calling PUE5v2Fab again replaces all four factory records with fresh zeroed objects
            // and discards whatever values they held.
            PUE5v2Fab();
        }

        public void PUE5v2Fab()
        {
            fabryczne[0] = new PUE5v2ChannelParamsFab();
            fabryczne[1] = new PUE5v2ChannelParamsFab();
            fabryczne[2] = new PUE5v2ChannelParamsFab();
            fabryczne[3] = new PUE5v2ChannelParamsFab();
        }

        /// <summary>
        /// Marks the current adc_used bits of every channel as saved, so isAdcChanged returns false
        /// for all bits until adc_used changes again.
        /// </summary>
        public void afterSaveToFram()
        {
            ChnParams[0].adc_used_backup = ChnParams[0].adc_used;
            ChnParams[1].adc_used_backup = ChnParams[1].adc_used;
            ChnParams[2].adc_used_backup = ChnParams[2].adc_used;
            ChnParams[3].adc_used_backup = ChnParams[3].adc_used;
        }

        public override int Size
        {
            // Assuming four-byte floats and ints, 421 covers everything except the factory block:
            // 332 for four 83-byte channels plus 89 device-wide bytes. 80 is the factory block, 4
            // channels × (4 + 4×4) bytes, for 501 in total, matching SmarkajDoStrumienia.
            get { return (421+80); }
        }

        public override byte Autozerowanie
        {
            // Like the other channel-backed overrides, this one acts on ChnParams[actChIdx], so
            // the caller must set actChIdx before reading or writing.
            get { return ChnParams[actChIdx].autozerowanie; }
            set { ChnParams[actChIdx].autozerowanie = value; }
        }
        public override byte Beep
        {
            get { return beep; }
            set { beep = value; }
        }
        /// <summary>
        /// This device keeps no value for this setting. The getter returns 0 and the setter
        /// discards what it is given; Filtr_typ behaves the same way.
        /// </summary>
        public override byte Filtr_parametr
        {
            get { return 0; }
            set { }
        }
        public override byte Filtr_typ
        {
            get { return 0; }
            set { }
        }
        public override byte Filtr_medianowy
        {
            get { return ChnParams[actChIdx].filtr_medianowy; }
            set { ChnParams[actChIdx].filtr_medianowy = value; }
        }
        public override byte Zakres_filtru_sredniej_kroczacej
        {
            get { return ChnParams[actChIdx].zakres_filtru_sredniej_kroczacej; }
            set { ChnParams[actChIdx].zakres_filtru_sredniej_kroczacej = value; }
        }
        public override byte Jednostka_kalibracyjna
        {
            get { return ChnParams[actChIdx].jednostka_kalibracyjna; }
            set { ChnParams[actChIdx].jednostka_kalibracyjna = value; }
        }
        public override byte Predkosc_przetwornika
        {
            get { return predkosc_przetwornika; }
            set { predkosc_przetwornika = value; }
        }
        public override byte Dzialka_wagi
        {
            get { return ChnParams[actChIdx].dzialka_wagi; }
            set { ChnParams[actChIdx].dzialka_wagi = value; }
        }

        /// <summary>
        /// Range-checks one channel. It returns false if any listed byte field lies outside its
        /// inclusive limits. Float and int fields are not checked.
        /// </summary>
        private bool CheckParams(ref PUE5v2ChannelParams cp)
        {
            bool ret = true;

            // Each result is combined with &= rather than &&, so every check runs even after an
            // earlier failure. Only the combined result is returned.
            ret &= CheckSingleParam(cp.dzialka_wagi, 0, 14);
            ret &= CheckSingleParam(cp.dzialka2_wagi, 0, 14);
            ret &= CheckSingleParam(cp.dzialka3_wagi, 0, 14);
            ret &= CheckSingleParam(cp.zakres_autozera, 0, 7);
            ret &= CheckSingleParam(cp.autozerowanie, 0, 1);
            ret &= CheckSingleParam(cp.zakres_stabilnosci, 0, 7);
            ret &= CheckSingleParam(cp.czas_stabilnosci, 0, 9);
            ret &= CheckSingleParam(cp.ran, 0, 2);
            ret &= CheckSingleParam(cp.jednostka_kalibracyjna, 0, 3);
            ret &= CheckSingleParam(cp.filtr_medianowy, 0, 5);
            ret &= CheckSingleParam(cp.zakres_filtru_sredniej_kroczacej, 0, 4);

            return ret;
        }
        /// <summary>
        /// Validates all four channels, the device-wide bytes, and both sets of routing tables. A
        /// single out-of-range value makes the whole result false.
        /// </summary>
        public bool CheckParams()
        {
            bool ret = true;

            ret &= CheckParams(ref ChnParams[0]);
            ret &= CheckParams(ref ChnParams[1]);
            ret &= CheckParams(ref ChnParams[2]);
            ret &= CheckParams(ref ChnParams[3]);

            // Beep returns the beep field, so this checks the same byte that is serialized.
            ret &= CheckSingleParam(Beep, 0, 1);
            ret &= CheckSingleParam(legalizowana, 0, 1);
            ret &= CheckSingleParam(predkosc_przetwornika, 0, 8);
            ret &= CheckSingleParam(predkosc_rs232, 0, 7);
            ret &= CheckSingleParam(predkosc_rs485, 0, 7);

            for (int i = 0; i < 4; i++)
            {
                ret &= CheckSingleParam(f_wejscie[i], 0, 4);
                ret &= CheckSingleParam(f_wej_idx[i], 0, 3);
                ret &= CheckSingleParam(f_wyjscie[i], 0, 7);
                ret &= CheckSingleParam(f_wyj_idx[i], 0, 3);
            }

            for (int i = 0; i < 4; i++)
            {
                ret &= CheckSingleParam(f_wejscied[i], 0, 4);
                ret &= CheckSingleParam(f_wej_idxd[i], 0, 3);
                ret &= CheckSingleParam(f_wyjscied[i], 0, 7);
                ret &= CheckSingleParam(f_wyj_idxd[i], 0, 3);
            }

            return ret;
        }

        /// <summary>
        /// The bounds are inclusive. Since every caller passes 0 as the lower limit and the value
        /// is a byte, in practice only the upper limit can fail.
        /// </summary>
        bool CheckSingleParam(byte value, byte lowerLimit, byte upperLimit)
        {
            return ((value >= lowerLimit) && (value <= upperLimit));
        }
        /// <summary>
        /// Writes one channel block in the fixed order that ReadFromStream(ref ...) reads.
        /// Reordering, adding or removing a write shifts every later field for the device reading
        /// the block.
        /// </summary>
        private void SmarkajDoStrumienia(PUE5v2ChannelParams cp)
        {
            writer.Write(cp.wsp_kalibracji);
            writer.Write(cp.dzialka_wagi);
            writer.Write(cp.dzialka2_wagi);
            writer.Write(cp.dzialka3_wagi);
            writer.Write(cp.zakres_wagi);
            writer.Write(cp.prog_zakresu2);
            writer.Write(cp.prog_zakresu3);
            writer.Write(cp.zakres_autozera);
            writer.Write(cp.autozerowanie);
            writer.Write(cp.zakres_stabilnosci);
            writer.Write(cp.czas_stabilnosci);
            writer.Write(cp.ran);
            writer.Write(cp.masa_startowa[0]);
            writer.Write(cp.masa_startowa[1]);
            writer.Write(cp.masa_startowa[2]);
            writer.Write(cp.masa_startowa[3]);
            writer.Write(cp.masa_odwaznika_kal);
            writer.Write(cp.jednostka_kalibracyjna);
            writer.Write(cp.jednostka_biezaca);
            writer.Write(cp.filtr_medianowy);
            writer.Write(cp.zakres_filtru_sredniej_kroczacej);
            writer.Write(cp.znacznik_cyfry);
            writer.Write(cp.adc_used);
            writer.Write(cp.wsp_korekcji[0]);
            writer.Write(cp.wsp_korekcji[1]);
            writer.Write(cp.wsp_korekcji[2]);
            writer.Write(cp.wsp_korekcji[3]);
            writer.Write(cp.future_1);
            writer.Write(cp.strefa_zera);
            writer.Write(cp.prog_lo);
            writer.Write(cp.prog_1);
            writer.Write(cp.prog_2);
        }
        /// <summary>
        /// Mirror of the channel writer. It consumes the same 83 bytes in the same order and fills
        /// the existing array objects of cp rather than allocating new ones.
        /// </summary>
        private void ReadFromStream(ref PUE5v2ChannelParams cp)
        {
            cp.wsp_kalibracji = reader.ReadSingle();
            cp.dzialka_wagi = reader.ReadByte();
            cp.dzialka2_wagi = reader.ReadByte();
            cp.dzialka3_wagi = reader.ReadByte();
            cp.zakres_wagi = reader.ReadSingle();
            cp.prog_zakresu2 = reader.ReadSingle();
            cp.prog_zakresu3 = reader.ReadSingle();
            cp.zakres_autozera = reader.ReadByte();
            cp.autozerowanie = reader.ReadByte();
            cp.zakres_stabilnosci = reader.ReadByte();
            cp.czas_stabilnosci = reader.ReadByte();
            cp.ran = reader.ReadByte();
            cp.masa_startowa[0] = reader.ReadInt32();
            cp.masa_startowa[1] = reader.ReadInt32();
            cp.masa_startowa[2] = reader.ReadInt32();
            cp.masa_startowa[3] = reader.ReadInt32();
            cp.masa_odwaznika_kal = reader.ReadSingle();
            cp.jednostka_kalibracyjna = reader.ReadByte();
            cp.jednostka_biezaca = reader.ReadByte();
            cp.filtr_medianowy = reader.ReadByte();
            cp.zakres_filtru_sredniej_kroczacej = reader.ReadByte();
            cp.znacznik_cyfry = reader.ReadByte();
            cp.adc_used = reader.ReadByte();
            // After a load, the backup matches the loaded value, so isAdcChanged starts out
            // reporting no changes.
            cp.adc_used_backup = cp.adc_used;
            cp.wsp_korekcji[0] = reader.ReadSingle();
            cp.wsp_korekcji[1] = reader.ReadSingle();
            cp.wsp_korekcji[2] = reader.ReadSingle();
            cp.wsp_korekcji[3] = reader.ReadSingle();
            cp.future_1 = reader.ReadByte();
            cp.strefa_zera = reader.ReadSingle();
            cp.prog_lo = reader.ReadSingle();
            cp.prog_1 = reader.ReadSingle();
            cp.prog_2 = reader.ReadSingle();
        }
        /// <summary>
        /// Writes the full record: the four channel blocks in index order, then the device-wide
        /// fields, the routing tables, the reserved bytes, network settings, the second routing
        /// set, the factory block, modbus_port and addModule.
        /// </summary>
        protected override void SmarkajDoStrumienia()
        {
            SmarkajDoStrumienia(ChnParams[0]);
            SmarkajDoStrumienia(ChnParams[1]);
            SmarkajDoStrumienia(ChnParams[2]);
            SmarkajDoStrumienia(ChnParams[3]);
            writer.Write(gcor);
            writer.Write(nr_fabryczny);
            writer.Write(beep);
            writer.Write(legalizowana);
            writer.Write(licznik_zapisow);
            writer.Write(adres_modulu);
            writer.Write(predkosc_przetwornika);
            writer.Write(predkosc_rs232);
            writer.Write(predkosc_rs485);

            // Each routing array is written as its own block of four bytes rather than interleaved
            // by index.
            for (int i = 0; i < 4; i++)
                writer.Write(f_wejscie[i]);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wej_idx[i]);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wyjscie[i]);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wyj_idx[i]);

            writer.Write(future_0);
            writer.Write(future_1);
            writer.Write(future_2);
            writer.Write(future_3);
            writer.Write(future_4);
            writer.Write(future_5);
            writer.Write(future_6);
            writer.Write(future_7);
            writer.Write(future_8);
            writer.Write(future_9);
            writer.Write((byte)modbus_comm);
            writer.Write(modbus_reg_offset);
            writer.Write(ip_address);
            writer.Write(subnet_mask);
            writer.Write(gateway_mask);
            writer.Write(eth_port);
            writer.Write(eth_timeout);
            writer.Write(ninputs);
            writer.Write(noutputs);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wejscied[i]);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wej_idxd[i]);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wyjscied[i]);

            for (int i = 0; i < 4; i++)
                writer.Write(f_wyj_idxd[i]);

            // Factory data is interleaved per channel: wsp_kal followed by that channel's four
            // masa_start ints, repeated for channels 0 to 3.
            for (int i = 0; i < 4; i++)
            {
                writer.Write(fabryczne[i].wsp_kal);
                for (int j = 0; j < 4; j++)
                    writer.Write(fabryczne[i].masa_start[j]);
            }
            writer.Write(modbus_port);
            writer.Write(addModule);
        }
        /// <summary>
        /// Reads the record in exactly the order SmarkajDoStrumienia writes it. actChIdx,
        /// lcd_display and the device-level znacznik_cyfry are left untouched.
        /// </summary>
        protected override void ReadFromStream()
        {
            ReadFromStream(ref ChnParams[0]);
            ReadFromStream(ref ChnParams[1]);
            ReadFromStream(ref ChnParams[2]);
            ReadFromStream(ref ChnParams[3]);
            gcor = reader.ReadSingle();
            nr_fabryczny = reader.ReadInt32();
            // Assigning through Beep stores into beep, the same field the writer emits.
            Beep = reader.ReadByte();
            legalizowana = reader.ReadByte();
            licznik_zapisow = reader.ReadInt32();
            adres_modulu = reader.ReadByte();
            predkosc_przetwornika = reader.ReadByte();
            predkosc_rs232 = reader.ReadByte();
            predkosc_rs485 = reader.ReadByte();

            for (int i = 0; i < 4; i++)
                f_wejscie[i] = reader.ReadByte();

            for (int i = 0; i < 4; i++)
                f_wej_idx[i] = reader.ReadByte();

            for (int i = 0; i < 4; i++)
                f_wyjscie[i] = reader.ReadByte();

            for (int i = 0; i < 4; i++)
                f_wyj_idx[i] = reader.ReadByte();


            future_0 = reader.ReadByte();
            future_1 = reader.ReadByte();
            future_2 = reader.ReadByte();
            future_3 = reader.ReadByte();
            future_4 = reader.ReadByte();
            future_5 = reader.ReadByte();
            future_6 = reader.ReadByte();
            future_7 = reader.ReadByte();
            future_8 = reader.ReadByte();
            future_9 = reader.ReadByte();
            // Any byte value is accepted and cast to the enum, including values the enum does not
            // name.
            modbus_comm = (en_modbus_comm)reader.ReadByte();
            modbus_reg_offset = reader.ReadByte();
            ip_address = reader.ReadUInt32();
            subnet_mask = reader.ReadUInt32();
            gateway_mask = reader.ReadUInt32();
            eth_port = reader.ReadInt32();
            eth_timeout = reader.ReadInt32();
            ninputs = reader.ReadByte();
            noutputs = reader.ReadByte();
            
            for (int i = 0; i < 4; i++)
            f_wejscied[i] = reader.ReadByte();

            for (int i = 0; i < 4; i++)
            f_wej_idxd[i] = reader.ReadByte();

            for (int i = 0; i < 4; i++)
            f_wyjscied[i] = reader.ReadByte();

            for (int i = 0; i < 4; i++)
            f_wyj_idxd[i] = reader.ReadByte();

            // Fills the factory objects created by PUE5v2Fab. If those slots had been replaced
            // with null, this loop would throw.
            for (int i = 0; i < 4; i++)
            {
                fabryczne[i].wsp_kal = reader.ReadSingle();
                for (int j = 0; j < 4; j++)
                    fabryczne[i].masa_start[j] = reader.ReadInt32();
            }
            modbus_port = reader.ReadUInt32();
            addModule = reader.ReadByte();
        }
    }

/*-------------------------------------------------------------------------------------------------------C O N F I G U R A T I O N--*/
    public class SingleStat
    {
        /// <summary>
        /// One dynamic-measurement record: the sampled chart points, two timing values, the sample
        /// indices at which a sensor switched on and off, and the peak value.
        /// </summary>
        public SeriesPoint[] SetOfPoints;
        public uint czas_zwloki;
        public uint czas_pomiaru;
        /// <summary>
        /// Both sample indices start at -1, so a caller can tell "no edge seen" apart from sample
        /// 0.
        /// </summary>
        public int sensorActivatedSampleNr = -1;
        public int sensorDeactivatedSampleNr = -1;
        /// <summary>
        /// Starts at double.MinValue, so the first real sample compared against it becomes the
        /// maximum.
        /// </summary>
        public double maxValue = double.MinValue;

        /// <summary>
        /// SetOfPoints is left null here and must be assigned before the points are used.
        /// </summary>
        public SingleStat(uint czas_zwloki, uint czas_pomiaru)
        {
            this.czas_zwloki = czas_zwloki;
            this.czas_pomiaru = czas_pomiaru;
        }

        /// <summary>
        /// Returns an independent copy. Each point is cloned individually, so editing the copy's
        /// points leaves the original's points unchanged. A null SetOfPoints stays null in the
        /// copy.
        /// </summary>
        public SingleStat GetCopy()
        {
            SingleStat retSS = new SingleStat(czas_zwloki, czas_pomiaru);
            if (SetOfPoints != null)
            {
                retSS.SetOfPoints = new SeriesPoint[SetOfPoints.Length];
                for (int i = 0; i < SetOfPoints.Length; i++)
                {
                    // Clone returns object, so the cast back to SeriesPoint is needed to store the
                    // result in the typed array.
                    retSS.SetOfPoints[i]=(SeriesPoint)SetOfPoints[i].Clone();
                }
            }
            retSS.sensorActivatedSampleNr = sensorActivatedSampleNr;
            retSS.sensorDeactivatedSampleNr = sensorDeactivatedSampleNr;
            retSS.maxValue = maxValue;
            return retSS;
        }
    }

    /// <summary>
    /// Fixed set of three statistic slots, accessed through a bounds-checked indexer. The slots
    /// start as null until assigned.
    /// </summary>
    public class DynamicCalibStats
    {
        public SingleStat[] statistics = new SingleStat[3];

        /// <summary>
        /// Indices 0..2 are valid. Any other index, negative or too large, throws
        /// IndexOutOfRangeException for both get and set.
        /// </summary>
        public SingleStat this[int i]
        {
            get
            {
                if ((i >= 0) && (i < statistics.Length)) return statistics[i];
                else throw new IndexOutOfRangeException();
            }
            set
            {
                if ((i >= 0) && (i < statistics.Length)) statistics[i] = value;
                else throw new IndexOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Groups the parameter record and linearity table for one device. It adds a dynamic-parameter
    /// record only for the MW01D type.
    /// </summary>
    public class MW01DeviceParameters : IDisposable
    {
        public MW01Params Params;
        public BaseLinearity Linearity;
        public MW01DynamicParams Dynamic;

        Device.DeviceType devType;
        public Device.DeviceType TypeOfDevice
        {
            get { return devType; }
        }

        public MW01DeviceParameters(Device.DeviceType type)
        {
            Params = new MW01Params();
            Linearity = new BaseLinearity();
            devType = type;
            // For every other device type, Dynamic stays null, so callers must check for null
            // before using it.
            if (type == Device.DeviceType.MW01D) Dynamic = new MW01DynamicParams();
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes Params and Linearity. Dynamic is not disposed here.
        /// </summary>
        public void Dispose()
        {
            Params.Dispose();
            Linearity.Dispose();
        }
        #endregion
        
    }


    /// <summary>
    /// Single-channel device record serialized as one fixed-order block. Compared with
    /// PUE5v2Params, it holds one masa_startowa int, named input/output bytes, Profibus addressing,
    /// a 20-byte network name and a ten-entry analog-output table.
    /// </summary>
    public class MW01Params : BaseDeviceParameters
    {
        public float gcor;
        public float wsp_kalibracji;
        public byte dzialka_wagi;
        public byte dzialka2_wagi;
        public byte dzialka3_wagi;
        public float zakres_wagi;
        public float prog_zakresu2;
        public float prog_zakresu3;
        public byte zakres_autozera;
        /// <summary>
        /// The private byte fields are reached through the base-class overrides below. The stream
        /// methods and CheckParams go through those properties.
        /// </summary>
        private byte autozerowanie;     // 0 - Off 1 - On
        public byte zakres_stabilnosci;
        public byte czas_stabilnosci;
        public byte ran;
        public byte lcd_display;
        public byte modBusCom;
        public byte modBusRegOffset;
        public int masa_startowa;
        public float masa_odwaznika_kal;
        public byte jednostka_kalibracyjna;
        public byte jednostka_biezaca;
        public int nr_fabryczny;
        private byte filtr_medianowy;
        private byte zakres_filtru_sredniej_kroczacej;
        private byte beep;              // 0 - Off 1 - On
        public byte legalizowana;       // 0 - niezalegalizowana, 1 - zalegalizowana
        public int licznik_zapisow;     // Max value = 65535
        public byte adres_modulu;       // Nr at RS485 bus
        public byte znacznik_cyfry;     // 0x00 - Disabled, 0x01 - Enabled
        public byte predkosc_rs232;
        public byte predkosc_rs485;
        public byte wejscie_0;
        public byte wejscie_1;
        public byte wejscie_2;
        public byte wejscie_3;
        public byte wyjscie_0;
        public byte wyjscie_1;
        public byte wyjscie_2;
        public byte wyjscie_3;
        public byte predkosc_przetwornika;
        public int eth_timeout;                 // milisecond time-out for synchronous TCP client socket transactions
        public UInt32 gateway_mask;                 // gateway ip adress mask - host byte order
        public UInt32 subnet_mask;                  // subnet ip adress mask - host byte order
        public UInt32 ip_address;                   // own device ip adress - host byte order
        public int eth_port;                    // local ethernet port
        public float prog_lo;
        public float prog_1;
        public float prog_2;
        public float wsp_kal_fabryczny;
        public int masa_strt_fabryczna;
        public UInt32 modbusport;               // modbus ethernet TCP port
        public UInt32 prof_ip;                      // profibus ip adress - host byte order
        public UInt32 prof_mask;
        public UInt32 prof_gate;
        public byte lcd_type;
        public byte AOutCfg;
        public byte AddModule;
        /// <summary>
        /// Always exactly 20 bytes are written and read, whatever the array holds, so the array
        /// must keep at least 20 elements.
        /// </summary>
        public byte[] netname = new byte[20];

        /// <summary>
        /// Ten entries, each serialized as prog followed by odchylka.
        /// </summary>
        public Linear[] Aout = new Linear[10];

        public override int Size
        {
            get { return (240); }
        }

        public override byte Autozerowanie
        {
            get { return autozerowanie; }
            set { autozerowanie = value; }
        }
        public override byte Beep
        {
            get { return beep; }
            set { beep = value; }
        }
        /// <summary>
        /// Constant 0 on read. Assignments are discarded, as with Filtr_typ.
        /// </summary>
        public override byte Filtr_parametr
        {
            get { return 0; }
            set {}
        }
        public override byte Filtr_typ
        {
            get { return 0; }
            set {}
        }
        public override byte Filtr_medianowy
        {
            get { return filtr_medianowy; }
            set { filtr_medianowy = value; }
        }
        public override byte Zakres_filtru_sredniej_kroczacej
        {
            get { return zakres_filtru_sredniej_kroczacej; }
            set { zakres_filtru_sredniej_kroczacej = value; }
        }
        public override byte Jednostka_kalibracyjna
        {
            get { return jednostka_kalibracyjna; }
            set { jednostka_kalibracyjna = value; }
        }
        public override byte Predkosc_przetwornika
        {
            get { return predkosc_przetwornika; }
            set { predkosc_przetwornika = value; }
        }
        public override byte Dzialka_wagi
        {
            get { return dzialka_wagi; }
            set { dzialka_wagi = value; }
        }

        /// <summary>
        /// Range-checks the byte settings with inclusive upper limits. All checks run because the
        /// results are combined with &amp;=. It returns false if any single value is out of range.
        /// </summary>
        public bool CheckParams()
        {
            bool ret = true;

            ret &= CheckSingleParam(dzialka_wagi, 0, 14);
            ret &= CheckSingleParam(dzialka2_wagi, 0, 14);
            ret &= CheckSingleParam(dzialka3_wagi, 0, 14);
            ret &= CheckSingleParam(zakres_autozera, 0, 7);
            ret &= CheckSingleParam(Autozerowanie, 0, 1);
            ret &= CheckSingleParam(zakres_stabilnosci, 0, 7);
            ret &= CheckSingleParam(czas_stabilnosci, 0, 9);
            ret &= CheckSingleParam(ran, 0, 2);
            ret &= CheckSingleParam(lcd_display, 0, 4);
            ret &= CheckSingleParam(jednostka_kalibracyjna, 0, 3);
            ret &= CheckSingleParam(Filtr_medianowy, 0, 5);
            ret &= CheckSingleParam(Zakres_filtru_sredniej_kroczacej, 0, 4);
            ret &= CheckSingleParam(Beep, 0, 1);
            ret &= CheckSingleParam(legalizowana, 0, 1);
            ret &= CheckSingleParam(predkosc_rs232, 0, 7);
            ret &= CheckSingleParam(predkosc_rs485, 0, 7);
            ret &= CheckSingleParam(wejscie_0, 0, 5);
            ret &= CheckSingleParam(wejscie_1, 0, 5);
            ret &= CheckSingleParam(wyjscie_0, 0, 8);
            ret &= CheckSingleParam(wyjscie_1, 0, 8);
            ret &= CheckSingleParam(wyjscie_2, 0, 8);
            ret &= CheckSingleParam(predkosc_przetwornika, 0, 9);
            ret &= CheckSingleParam(modBusCom, 0, 5);
            return ret;
        }

        bool CheckSingleParam(byte value, byte lowerLimit, byte upperLimit)
        {
            return ((value >= lowerLimit) && (value <= upperLimit));
        }

        /// <summary>
        /// Writes the record in the fixed order ReadFromStream expects. The zero bytes written here
        /// are placeholders that keep the following fields at their expected offsets.
        /// </summary>
        protected override void SmarkajDoStrumienia()
        {
            writer.Write(gcor);
            writer.Write(wsp_kalibracji);
            writer.Write(dzialka_wagi);
            writer.Write(dzialka2_wagi);
            writer.Write(dzialka3_wagi);
            // After 4+4+3 bytes, this zero brings the offset to 12, so zakres_wagi starts on a
            // four-byte boundary.
            writer.Write((byte)0);			// Counter loops
            writer.Write(zakres_wagi);
            writer.Write(prog_zakresu2);
            writer.Write(prog_zakresu3);
            writer.Write(zakres_autozera);
            writer.Write(Autozerowanie);
            writer.Write(zakres_stabilnosci);
            writer.Write(czas_stabilnosci);
            writer.Write(ran);
            writer.Write(lcd_display);
            writer.Write(modBusCom);
            writer.Write(modBusRegOffset);
            writer.Write(masa_startowa);
            writer.Write(masa_odwaznika_kal);
            writer.Write(jednostka_kalibracyjna);
            writer.Write(jednostka_biezaca);
            // These two zeros move the offset from 42 to 44, where nr_fabryczny begins. The reader
            // skips them.
            writer.Write((byte)0);			// Licznik zapisow
            writer.Write((Byte)0);			// Licznik zapisow
            writer.Write(nr_fabryczny);
            writer.Write(Filtr_medianowy);
            writer.Write(Zakres_filtru_sredniej_kroczacej);
            writer.Write(Beep);
            writer.Write(legalizowana);		/* Status zalegalizowania przetwornika (0/1) */
            // Written as a four-byte int even though the field is declared as int with a 16-bit
            // range noted.
            writer.Write(licznik_zapisow);	/* 0 - 65535 */
            writer.Write(adres_modulu);		/* nr na szynie RS485 */
            writer.Write(znacznik_cyfry);	
            writer.Write(predkosc_rs232);
            writer.Write(predkosc_rs485);
            writer.Write(wejscie_0);
            writer.Write(wejscie_1);
            writer.Write(wejscie_2);
            writer.Write(wejscie_3);
            writer.Write(wyjscie_0);
            writer.Write(wyjscie_1);
            writer.Write(wyjscie_2);
            writer.Write(wyjscie_3);
            writer.Write(predkosc_przetwornika);
            // Three zero bytes take the offset from 69 to 72 before the four-byte network fields.
            writer.Write((Byte) 0);
            writer.Write((Byte) 0);
            writer.Write((Byte) 0);
            // The cast keeps the same four-byte bit pattern. ReadFromStream reads it back as
            // Int32, so negative values round-trip.
            writer.Write((UInt32) eth_timeout);
            writer.Write(gateway_mask);
            writer.Write(subnet_mask);
            writer.Write(ip_address);
            writer.Write((UInt32) eth_port);
            writer.Write(prog_lo);
            writer.Write(prog_1);
            writer.Write(prog_2);
            writer.Write(wsp_kal_fabryczny);
            writer.Write(masa_strt_fabryczna);
            writer.Write(modbusport);
            writer.Write(prof_ip);
            writer.Write(prof_mask);
            writer.Write(prof_gate);

            for (int i = 0; i < 20; i++)
                writer.Write(netname[i]);

            writer.Write(lcd_type);
            // Three zero bytes after lcd_type bring the offset from 149 to 152 before the
            // analog-output table.
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((byte)0);

            // The table is written in index order 0..9, with eight bytes per entry if floats take
            // four bytes.
            for (int i = 0; i < 10; i++ )
            {
                writer.Write(Aout[i].prog);
                writer.Write(Aout[i].odchylka);
            }
            writer.Write(AOutCfg);
            writer.Write(AddModule);
        }
        /// <summary>
        /// Consumes the fields in the same order SmarkajDoStrumienia wrote them. The placeholder
        /// bytes are read and discarded rather than stored.
        /// </summary>
        protected override void ReadFromStream()
        {
            gcor = reader.ReadSingle();
            wsp_kalibracji = reader.ReadSingle();
            dzialka_wagi = reader.ReadByte();
            dzialka2_wagi = reader.ReadByte();
            dzialka3_wagi = reader.ReadByte();
            reader.ReadByte();	// Counter loops
            zakres_wagi = reader.ReadSingle();
            prog_zakresu2 = reader.ReadSingle();
            prog_zakresu3 = reader.ReadSingle();
            zakres_autozera = reader.ReadByte();
            // Assigning through the property stores into the private autozerowanie field.
            Autozerowanie = reader.ReadByte();
            zakres_stabilnosci = reader.ReadByte();
            czas_stabilnosci = reader.ReadByte();
            ran = reader.ReadByte();
            lcd_display = reader.ReadByte();
            modBusCom = reader.ReadByte();
            modBusRegOffset = reader.ReadByte();
            masa_startowa = reader.ReadInt32();
            masa_odwaznika_kal = reader.ReadSingle();
            jednostka_kalibracyjna = reader.ReadByte();
            jednostka_biezaca = reader.ReadByte();
            reader.ReadByte();			// Licznik zapisow
            reader.ReadByte();			// Licznik zapisow
            nr_fabryczny = reader.ReadInt32();
            Filtr_medianowy = reader.ReadByte();
            Zakres_filtru_sredniej_kroczacej = reader.ReadByte();
            Beep = reader.ReadByte();
            legalizowana = reader.ReadByte();	/* Status zalegalizowania przetwornika (0/1) */
            licznik_zapisow = reader.ReadInt32();	/* 0 - 65535 */
            adres_modulu = reader.ReadByte();	/* nr na szynie RS485 */
            znacznik_cyfry = reader.ReadByte();
            predkosc_rs232 = reader.ReadByte();
            predkosc_rs485 = reader.ReadByte();
            wejscie_0 = reader.ReadByte();		/* od 0 do 5 */
            wejscie_1 = reader.ReadByte();		/* od 0 do 5 */
            wejscie_2 = reader.ReadByte();		/* od 0 do 5 */
            wejscie_3 = reader.ReadByte();		/* od 0 do 5 */
            wyjscie_0 = reader.ReadByte();		/* od 0 do 8 */
            wyjscie_1 = reader.ReadByte();		/* od 0 do 8 */
            wyjscie_2 = reader.ReadByte();		/* od 0 do 8 */
            wyjscie_3 = reader.ReadByte();		/* od 0 do 8 */
            predkosc_przetwornika = reader.ReadByte();
            reader.ReadByte();
            reader.ReadByte();
            reader.ReadByte();
            // The UInt32 written by the writer is read back as Int32. The four bytes are
            // identical, so no information is lost.
            eth_timeout = reader.ReadInt32();
            gateway_mask = reader.ReadUInt32();
            subnet_mask = reader.ReadUInt32();
            ip_address = reader.ReadUInt32();
            eth_port = reader.ReadInt32();
            prog_lo = reader.ReadSingle();
            prog_1 = reader.ReadSingle();
            prog_2 = reader.ReadSingle();
            wsp_kal_fabryczny = reader.ReadSingle();
            masa_strt_fabryczna = reader.ReadInt32();
            modbusport= reader.ReadUInt32();
            prof_ip= reader.ReadUInt32();
            prof_mask = reader.ReadUInt32();
            prof_gate = reader.ReadUInt32();

            for (int i = 0; i < 20; i++)
                netname[i] = reader.ReadByte();

            lcd_type = reader.ReadByte();
            reader.ReadByte();
            reader.ReadByte();
            reader.ReadByte();

            // Writes into the existing Aout entries in place, reading prog and then odchylka for
            // each of the ten entries.
            for (int i = 0; i < 10; i++ )
            {
                Aout[i].prog = reader.ReadSingle();
                Aout[i].odchylka = reader.ReadSingle();

            }
            AOutCfg = reader.ReadByte();
            AddModule = reader.ReadByte();
        }
    }
    /*-------------------------------------------------------------------------------------------------------C O N F I G U R A T I O N--*/
    public class BaseLinearity : ToASCIStringStremable
    {
        /// <summary>
        /// Six threshold/deviation pairs, serialized as prog_n followed by odchylka_n for n = 1..6.
        /// </summary>
        public float prog_1;
        public float odchylka_1;
        public float prog_2;
        public float odchylka_2;
        public float prog_3;
        public float odchylka_3;
        public float prog_4;
        public float odchylka_4;
        public float prog_5;
        public float odchylka_5;
        public float prog_6;
        public float odchylka_6;

        public override int Size
        {
            // 12 floats × 4 bytes = 48, the number of bytes SmarkajDoStrumienia writes if floats
            // take four bytes.
            get { return (48); }
        }


        /// <summary>
        /// The order interleaves each threshold with its deviation. ReadFromStream depends on this
        /// same order.
        /// </summary>
        protected override void SmarkajDoStrumienia()
        {
            writer.Write(prog_1);
            writer.Write(odchylka_1);
            writer.Write(prog_2);
            writer.Write(odchylka_2);
            writer.Write(prog_3);
            writer.Write(odchylka_3);
            writer.Write(prog_4);
            writer.Write(odchylka_4);
            writer.Write(prog_5);
            writer.Write(odchylka_5);
            writer.Write(prog_6);
            writer.Write(odchylka_6);
        }
        protected override void ReadFromStream()
        {
            prog_1 = reader.ReadSingle();
            odchylka_1 = reader.ReadSingle();
            prog_2 = reader.ReadSingle();
            odchylka_2 = reader.ReadSingle();
            prog_3 = reader.ReadSingle();
            odchylka_3 = reader.ReadSingle();
            prog_4 = reader.ReadSingle();
            odchylka_4 = reader.ReadSingle();
            prog_5 = reader.ReadSingle();
            odchylka_5 = reader.ReadSingle();
            prog_6 = reader.ReadSingle();
            odchylka_6 = reader.ReadSingle();
        }
    }
}
