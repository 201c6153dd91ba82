/*
 * Speaks a tab-separated text protocol to a weighing module, leaving the byte framing to
 * subclasses through SendPrepareData and DecodeFrame. Every request begins with CommandGroup and a
 * Command id, for example "4\t1\t" for GetKind; the decoded reply is split on tabs, and its second
 * field carries the value. Every method except Reset and SetMode checks that the first reply field
 * echoes the command id. Variable reads and writes go through GetVar and SetVar, mode changes
 * through SetMode, and GetMeasurment combines several variable reads into one MassMeas. The
 * parameter map is fetched by LoadParMap and cached in m_Map, where CalibUnitId, CalibRange and
 * GetSerialNumber load it on first use.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Zalvolia.Measurment.Weights
{
    internal abstract class MW02 : Weight
    {
        /// <summary>
        /// Ids sent as the second request field; replies echo them as their first field.
        /// </summary>
        protected enum Command
        {
            GetVersion = 0,
            GetKind = 1,
            Restart = 2,
            Parameters = 3,
            Var = 4,
            Mode = 5
        }

        /// <summary>
        /// Values are the implicit positions 0 to 11 and are sent as the variable index, so
        /// inserting or reordering members changes which variable the module is asked for.
        /// </summary>
        public enum VarKind
        {
            Netto,
            Tare,
            BaseUnit,
            Fraction,
            DivisionNoFilter,
            DivisionFilter,
            Mode,
            OperationState,
            LongTimeState,
            State,
            VisibleMode,
            AccessLevel
        }

        /// <summary>
        /// GetVarAccessLevel casts the parsed number directly, so a value not listed here yields an
        /// unnamed enum value rather than an error.
        /// </summary>
        public enum VarAccessLevel
        {
            Operator = 0,
            AdvOperator = 1,
            Administrator = 2,
            Legalizer = 3,
            Production = 4,
            FullAccess = 5,
            AdvProduction = 6,
            Full = 7,
            NoAccess = 10
        }
        /// <summary>
        /// Zero is Ok and the named error states are negative, so GetVarLongTimeState parses the
        /// value as a signed int.
        /// </summary>
        public enum VarLongTimeState
        {
            Ok = 0,
            OperationTimeError = -5,
            TaroingOutOfRange = -6,
            ZeroingOutOfRange = -7
        }
        /// <summary>
        /// Bit layout of the module's State variable; GetMeasurment copies Zero, Stable, Range2,
        /// Range3, Full, Null and LH into MeasFlags bits at different positions, while Tare and
        /// Weighting are not carried over.
        /// </summary>
        [Flags]
        public enum VarState
        {
            Zero = 0x01,
            Stable = 0x02,
            Tare = 0x04,
            Range2 = 0x08,
            Range3 = 0x10,
            Weighting = 0x20,
            Full = 0x40,
            Null = 0x80,
            LH = 0x100
        }
        public enum VarOperationState
        {
            Ok = 0,
            Full = 0x01,
            Null = 0x02,
            LH = 0x08
        }

        /// <summary>
        /// Third field of a Var request: 0 reads, 1 writes, and a write adds the value as a fifth
        /// field.
        /// </summary>
        protected enum VarAccessKind
        {
            Read = 0,
            Write = 1
        }
        /// <summary>
        /// Third field of a Parameters request; LoadPar sends CopyRomToRam and LoadParMap sends
        /// ReadMap.
        /// </summary>
        protected enum ParAccessKind
        {
            ReadRam = 0x00,
            WriteRam = 0x01,
            CopyRomToRam = 0x02,
            CopyRamToRom = 0x03,
            DefaultsToRam = 0x04,
            ReadMap = 0x05,
            WriteMap = 0x06
        }

        /// <summary>
        /// First field of every request; MW02RS and MW02UDP reject replies whose command group
        /// differs.
        /// </summary>
        protected const byte CommandGroup = 0x04;

        /// <summary>
        /// Module address; MW02RS embeds it as two hex digits and checks the reply against it,
        /// while MW02UDP writes it as one header byte.
        /// </summary>
        protected byte Address;

        /// <summary>
        /// Returns a copy so callers cannot alter the cached map; unlike CalibUnitId it never
        /// triggers a load, so it returns null until LoadParMap has run.
        /// </summary>
        public ParametersMap ParamMap
        {
            get
            {
                if (m_Map == null)
                    return null;
                return (ParametersMap)m_Map.Clone();
            }
        }
        /// <summary>
        /// Null until the first LoadParMap; a later successful LoadParMap replaces it, and a
        /// failing one leaves the old map in place.
        /// </summary>
        protected ParametersMap m_Map;

        /// <summary>
        /// Loads the parameter map on first use, so reading this property can cost two round trips
        /// and throws whatever LoadParMap throws; a unit code outside 0 to 2 yields Undefined.
        /// </summary>
        public override MassUnitId CalibUnitId
        {
            get
            {
                if (m_Map == null)
                    LoadParMap();
                return m_Map.Unit;
            }
        }

        /// <summary>
        /// Lazy-loaded like CalibUnitId; returns the first float of the map.
        /// </summary>
        public override float CalibRange
        {
            get
            {
                if (m_Map == null)
                    LoadParMap();
                return m_Map.Zakres_wagi;
            }
        }

        public enum ParAutoZeroRng : byte
        {
            R0_1 = 0,
            R0_2 = 1,
            R0_25 = 2,
            R0_5 = 3,
            R1 = 4,
            R2 = 5,
            R2_5 = 6,
            R5 = 7
        }

        /// <summary>
        /// Implicit values 0 to 14 match the byte stored in Dzialka_div1 to Dzialka_div3; a byte
        /// above 14 casts to an unnamed value.
        /// </summary>
        public enum ParDivision : byte
        {
            D0_001,
            D0_002,
            D0_005,
            D0_01,
            D0_02,
            D0_05,
            D0_1,
            D0_2,
            D0_5,
            D1,
            D2,
            D5,
            D10,
            D20,
            D50
        }
        public enum ParKind
        {
            BasicUnit,
            Division1,
            Division2,
            Division3,
            MaximalRange,
            Range2Point,
            Range3Point,
            AutozeroRange,
            Autozero,
            CalibMass,
            StartMass,
            CalibFactor,
            GravCor,
            Ran,
            FilterRange,
            MedianFilter,
            FactoryNumber,
            CalibCounter,
            ModuleAddress
        }

        /// <summary>
        /// Values 6 and 7 are unnamed; GetVarMode casts whatever the module reports, so such a
        /// value equals none of these members.
        /// </summary>
        public enum Mode
        {
            InitialZeroing = 0x0,
            Zeroing = 0x1,
            Taroing = 0x2,
            SettingInitialMass = 0x3,
            SettingCalibrationFactor = 0x4,
            StaticWeighting = 0x5,
            ThoroughWeighting = 0x8
        }

        /// <summary>
        /// m_Map starts null, so the first calibration or serial-number query fetches the map.
        /// </summary>
        public MW02(IComChannel ch, byte address)
            : base(ch)
        {
            Address = address;
            m_Map = null;
        }

        /// <summary>
        /// Sends "4\t1\t"; a decoded reply such as "1\tname\t" splits into "1", "name" and a
        /// trailing empty field, so r[1] is the kind text.
        /// </summary>
        public override String GetKind()
        {
            int cmd = (int)Command.GetKind;
            string resp = SendCommand(String.Format("{0}\t{1}\t", CommandGroup, cmd));
            string[] r = resp.Split('\t');
            // int.Parse throws FormatException if the first field is not a number, for instance on
            // an empty reply.
            int id = int.Parse(r[0]);

            if (cmd != id)
                throw new Exception(String.Format("Incorrect response command. C:{0} R:{1}", cmd, id));

            return r[1];
        }

        /// <summary>
        /// Same exchange as GetKind with command id 0; r[1] is the version text.
        /// </summary>
        public override String GetVersion()
        {
            int cmd = (int)Command.GetVersion;
            string resp = SendCommand(String.Format("{0}\t{1}\t", CommandGroup, cmd));
            string[] r = resp.Split('\t');
            int id = int.Parse(r[0]);

            if (cmd != id)
                throw new Exception(String.Format("Incorrect response command. C:{0} R:{1}", cmd, id));

            return r[1];
        }

        /// <summary>
        /// Posts "4\t2\t" without waiting for or decoding a reply, so no acknowledgement or echo
        /// check is made.
        /// </summary>
        public override void Reset()
        {
            int cmd = (int)Command.Restart;

            PostCommand(String.Format("{0}\t{1}\t", CommandGroup, cmd));
        }

        /// <summary>
        /// Reads the mode first; while the module is zeroing or taroing, it returns only the
        /// matching flag, with zero values and Gram as the base unit. Otherwise it performs five
        /// more variable reads, each a separate round trip. Any exception along the way, including
        /// a timeout, frame error, parse error or unknown unit, is caught and turned into an
        /// Offline measurement with zeros.
        /// </summary>
        public override MassMeas GetMeasurment()
        {
            try
            {
                float netto = 0;
                float tara = 0;
                MassUnitId u = MassUnitId.Gram;
                byte ff = 0;
                Mode m = GetVarMode();
                MeasFlags flags = MeasFlags.Correct;

                if (m == Mode.Zeroing)
                    flags |= MeasFlags.Zeroing;
                else if (m == Mode.Taroing)
                    flags |= MeasFlags.Taroing;
                else
                {
                    netto = GetVarNetto();
                    tara = GetVarTare();
                    u = GetVarBaseUnit();
                    VarState state = GetVarState();
                    ff = GetVarFraction();
                    // Each VarState bit is tested separately; for example, a State of 0x42 (Full
                    // and Stable) gives MeasFlags Full | Stable, which is 0x0A.
                    if ((state & VarState.Full) == VarState.Full)
                        flags |= MeasFlags.Full;
                    if ((state & VarState.LH) == VarState.LH)
                        flags |= MeasFlags.LH;
                    if ((state & VarState.Null) == VarState.Null)
                        flags |= MeasFlags.Null;
                    if ((state & VarState.Stable) == VarState.Stable)
                        flags |= MeasFlags.Stable;
                    if ((state & VarState.Range2) == VarState.Range2)
                        flags |= MeasFlags.Range2;
                    if ((state & VarState.Range3) == VarState.Range3)
                        flags |= MeasFlags.Range3;
                    if ((state & VarState.Zero) == VarState.Zero)
                        flags |= MeasFlags.Zero;
                }
                // CurrentUnit falls back to the calibration unit, which may call LoadParMap;
                // because that runs inside the try, a failed map load also yields the Offline
                // result.
                MassUnit bu = MassUnit.GetUnit(u);
                MassUnit measu = CurrentUnit;
                // Only netto is converted from the module's base unit to the current unit; tara is
                // passed on unconverted.
                float converted = measu.ConvertFrom(netto, bu);
                return new MassMeas(ff, netto, tara, converted, bu, measu, flags);
            }
            catch (Exception)
            {
                // Offline is the only flag set; any partial readings gathered before the failure
                // are discarded.
                MeasFlags flags = MeasFlags.Offline;

                return new MassMeas(0, 0, 0, 0, MassUnitId.Gram, MassUnitId.Gram, flags);
            }
        }

        /// <summary>
        /// Lazy-loads the map like CalibUnitId, but unlike GetMeasurment it lets communication
        /// errors reach the caller; the result is NumerFabryczny as a decimal string.
        /// </summary>
        public override String GetSerialNumber()
        {
            if(m_Map == null)
                LoadParMap();

            return  m_Map.NumerFabryczny.ToString();
        }

        /// <summary>
        /// True only means the Mode command went through without an exception; it does not wait for
        /// zeroing to finish, which GetMeasurment reports through the Zeroing flag while the module
        /// is in that mode.
        /// </summary>
        public override bool Zero()
        {
            try
            {
                SetMode(Mode.Zeroing);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same as Zero with Mode.Taroing; progress shows as the Taroing flag in GetMeasurment.
        /// </summary>
        public override bool Tare()
        {
            try
            {
                SetMode(Mode.Taroing);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a read request such as "4\t4\t0\t0\t" for Netto and returns the second reply
        /// field as raw text, leaving parsing to the typed getters.
        /// </summary>
        public String GetVar(VarKind kind)
        {
            int cmd = (int)Command.Var;
            int op = (int)VarAccessKind.Read;
            int _kind = (int)kind;
            string req = String.Format("{0}\t{1}\t{2}\t{3}\t", CommandGroup, cmd, op, _kind);
            string resp = SendCommand(req);
            string[] r = resp.Split('\t');
            int id = int.Parse(r[0]);

            if (cmd != id)
                throw new Exception(String.Format("Incorrect response command. C:{0} R:{1}", cmd, id));

            return r[1];
        }

        public VarAccessLevel GetVarAccessLevel()
        {
            return (VarAccessLevel)short.Parse(GetVar(VarKind.AccessLevel));
        }
        /// <summary>
        /// Uses the same 0, 1, 2 codes as ParametersMap.Unit, but throws on any other code, where
        /// Unit returns Undefined.
        /// </summary>
        public MassUnitId GetVarBaseUnit()
        {
            switch (int.Parse(GetVar(VarKind.BaseUnit)))
            {
                case 0:
                    return MassUnitId.Gram;

                case 1:
                    return MassUnitId.Kilogram;

                case 2:
                    return MassUnitId.Funt;

                default:
                    throw new Exception("Incorrect unit id");
            }
        }
        public int GetVarDivisionFilter()
        {
            return int.Parse(GetVar(VarKind.DivisionFilter));

        }
        public int GetVarDivisionNoFilter()
        {
            return int.Parse(GetVar(VarKind.DivisionNoFilter));
        }

        /// <summary>
        /// Parsed as byte, so a negative value or one above 255 throws OverflowException;
        /// GetMeasurment passes the result into MassMeas as ff.
        /// </summary>
        public byte GetVarFraction()
        {
            return byte.Parse(GetVar(VarKind.Fraction));
        }

        public VarLongTimeState GetVarLongTimeState()
        {
            return (VarLongTimeState)int.Parse(GetVar(VarKind.LongTimeState));
        }

        public Mode GetVarMode()
        {
            return (Mode)int.Parse(GetVar(VarKind.Mode));
        }

        public float GetVarNetto()
        {
            // InvariantCulture keeps '.' as the decimal separator, so "12.5" parses to 12.5 even
            // when the current culture uses a comma.
            return float.Parse(GetVar(VarKind.Netto), CultureInfo.InvariantCulture);
        }

        public VarOperationState GetVarOperationState()
        {
            return (VarOperationState)int.Parse(GetVar(VarKind.OperationState));
        }
        public VarState GetVarState()
        {
            return (VarState)int.Parse(GetVar(VarKind.State));
        }
        public float GetVarTare()
        {

            return float.Parse(GetVar(VarKind.Tare), CultureInfo.InvariantCulture);
        }
        public Mode GetVarVisibleMode()
        {
            return (Mode)int.Parse(GetVar(VarKind.VisibleMode));
        }

        /// <summary>
        /// value is formatted by String.Format with the current culture, so callers pass
        /// pre-formatted text for floats, as SetVarTare does; the reply is checked only for the
        /// echoed command id.
        /// </summary>
        public void SetVar(VarKind kind, object value)
        {
            int cmd = (int)Command.Var;
            int op = (int)VarAccessKind.Write;
            int _kind = (int)kind;
            string req = String.Format("{0}\t{1}\t{2}\t{3}\t{4}\t"
                , CommandGroup, cmd, op, _kind, value);
            string resp = SendCommand(req);
            string[] r = resp.Split('\t');
            int id = int.Parse(r[0]);

            if (cmd != id)
                throw new Exception(String.Format("Incorrect response command. C:{0} R:{1}", cmd, id));

        }
        public void SetVarTare(float value)
        {
            // For 1.5f the request is "4\t4\t1\t1\t1.5\t".
            SetVar(VarKind.Tare, value.ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Sends, for example, "4\t5\t1\t" for Zeroing; only DecodeFrame's checks apply to the
        /// reply, and its fields are not read.
        /// </summary>
        public void SetMode(Mode mode)
        {
            String req = String.Format("{0}\t{1}\t{2}\t", CommandGroup, (int)Command.Mode, (int)mode);
            SendCommand(req);
        }

        /// <summary>
        /// Reads the Mode variable through Command.Var instead of sending Command.Mode.
        /// </summary>
        public Mode GetMode()
        {
            return GetVarMode();
        }

        /// <summary>
        /// Issues the CopyRomToRam parameter operation and only checks the echoed command id.
        /// </summary>
        private void LoadPar()
        {
            // Sends "4\t3\t2\t"; LoadParMap calls this before every map read, so each load takes
            // two round trips.
            int cmd = (int)Command.Parameters;
            int op = (int)ParAccessKind.CopyRomToRam;
            string req = String.Format("{0}\t{1}\t{2}\t", CommandGroup, cmd,op);

            string resp = SendCommand(req);

            string[] r = resp.Split('\t');
            int id = int.Parse(r[0]);

            if (cmd != id)
                throw new Exception(String.Format("Incorrect response command. C:{0} R:{1}", cmd, id));
        }

        /// <summary>
        /// The second reply field is the map as a hex string, two characters per byte; it is parsed
        /// into a new ParametersMap, which replaces the cache only after both exchanges and the
        /// parse succeed.
        /// </summary>
        public void LoadParMap()
        {
            LoadPar();
            int cmd = (int)Command.Parameters;
            int op = (int)ParAccessKind.ReadMap;
            String req = String.Format("{0}\t{1}\t{2}\t", CommandGroup, cmd,op);

            string resp = SendCommand(req);
            string[] r = resp.Split('\t');
            int id = int.Parse(r[0]);

            if (cmd != id)
                throw new Exception(String.Format("Incorrect response command. C:{0} R:{1}", cmd, id));

            m_Map = new ParametersMap(r[1]);
        }

        /// <summary>
        /// Mirrors the module's 49-byte parameter block field by field. Read and Write process the
        /// fields in declaration order with the little-endian BinaryReader and BinaryWriter, so
        /// moving, adding or resizing a field shifts every later offset. The six floats take bytes
        /// 0 to 23, the three division bytes 24 to 26, the Int32 27 to 30, the ten single bytes 31
        /// to 40, and the two UInt32 values 41 to 48.
        /// </summary>
        public class ParametersMap : ICloneable
        {
            public Single Zakres_wagi;
            public Single Prog_zakresu2_wagi;
            public Single Prog_zakresu3_wagi;
            public Single Masa_odwaznika_kal;
            public Single Gcor;
            public Single Wsp_kalibracji;

            private byte Dzialka_div1;
            private byte Dzialka_div2;
            private byte Dzialka_div3;

            public Int32 Masa_startowa_w_dzialkach;
            private byte Jednostka_podstawowa;
            public byte Ran;

            private byte Autozero;
            private byte Zakres_autozera;
            public byte Legalizowana;
            public byte Zakres_filtru;
            private byte Filtr_medianowy;
            public byte Czas_stabilnosci;
            public byte Zakres_stabilnosci;
            public byte Moj_adres;
            public UInt32 NumerFabryczny;
            public UInt32 LicznikKalibracji;

            /// <summary>
            /// The getter maps codes 0, 1, 2 to Gram, Kilogram, Funt and any other code to
            /// Undefined; the setter accepts only those three and throws ArgumentException for the
            /// rest.
            /// </summary>
            public MassUnitId Unit
            {
                get
                {
                    switch (Jednostka_podstawowa)
                    {
                        case 0:
                            return MassUnitId.Gram;
                        case 1:
                            return MassUnitId.Kilogram;
                        case 2:
                            return MassUnitId.Funt;
                        default:
                            return MassUnitId.Undefined; 
                    }
                }
                set
                {
                    switch (value)
                    {
                        case MassUnitId.Gram:
                            Jednostka_podstawowa = 0;
                            break;
                        case  MassUnitId.Kilogram:
                            Jednostka_podstawowa = 1;
                            break;
                        case MassUnitId.Funt:
                            Jednostka_podstawowa = 2;
                            break;


                        default:
                            throw new ArgumentException(
                                String.Format("Allowed only {0}, {1} and {2}"
                                , MassUnitId.Gram, MassUnitId.Kilogram, MassUnitId.Funt));
                    }
                }
            }
            /// <summary>
            /// The division properties do no range check, so the raw byte round-trips unchanged.
            /// </summary>
            public ParDivision Division1
            {
                get
                {
                    return (ParDivision)Dzialka_div1;
                }
                set
                {
                    Dzialka_div1 = (byte)value;
                }
            }
            public ParDivision Division2
            {
                get
                {
                    return (ParDivision)Dzialka_div2;
                }
                set
                {
                    Dzialka_div2 = (byte)value;
                }
            }
            public ParDivision Division3
            {
                get
                {
                    return (ParDivision)Dzialka_div3;
                }
                set
                {
                    Dzialka_div3 = (byte)value;
                }
            }
            public ParAutoZeroRng AutoZeroRange
            {
                get
                {
                    return (ParAutoZeroRng)Zakres_autozera;
                }
                set
                {
                    Zakres_autozera = (byte)value;
                }
            }
            /// <summary>
            /// Only a stored 1 counts as enabled; any other byte reads false, and writing the
            /// property back normalises it to 0 or 1.
            /// </summary>
            public Boolean AutoZeroEnabled
            {
                get
                {
                    return (Autozero == 1) ? true : false;
                }
                set
                {
                    Autozero = (value) ? (byte)1 : (byte)0;
                }
            }
            /// <summary>
            /// Same 1-only rule as AutoZeroEnabled.
            /// </summary>
            public Boolean MedianFilterEnabled
            {
                get
                {
                    return (Filtr_medianowy == 1) ? true : false;
                }
                set
                {
                    Filtr_medianowy = (value) ? (byte)1 : (byte)0;
                }
            }

            /// <summary>
            /// Leaves every field zero, so the auto-zero and median-filter properties read false
            /// and Unit reads Gram.
            /// </summary>
            public ParametersMap()
            {
            }
            public ParametersMap(string hexstream)
            {
                Read(hexstream);
            }
            public ParametersMap(byte[] data)
            {
                Read(data);
            }
            /// <summary>
            /// Takes two hex characters per byte, so "0A1F" gives 0x0A, 0x1F; an odd trailing
            /// character is ignored and a non-hex pair throws FormatException.
            /// </summary>
            public void Read(string hexstream)
            {
                byte[] data = new byte[hexstream.Length / 2];
                for (int I = 0; I < data.Length; I++)
                {
                    data[I] = Convert.ToByte(hexstream.Substring(I << 1, 2), 16);
                }
                Read(data);
            }
            /// <summary>
            /// Expects at least 49 bytes; a shorter array throws EndOfStreamException after the
            /// fields before the cut have already been overwritten, and bytes past 49 are ignored.
            /// </summary>
            public void Read(byte[] data)
            {
                MemoryStream ms = new MemoryStream(data);
                BinaryReader reader = new BinaryReader(ms, Encoding.ASCII);
                try
                {
                    Zakres_wagi = reader.ReadSingle();
                    Prog_zakresu2_wagi = reader.ReadSingle();
                    Prog_zakresu3_wagi = reader.ReadSingle();
                    Masa_odwaznika_kal = reader.ReadSingle();
                    Gcor = reader.ReadSingle();
                    Wsp_kalibracji = reader.ReadSingle();
                    Dzialka_div1 = reader.ReadByte();
                    Dzialka_div2 = reader.ReadByte();
                    Dzialka_div3 = reader.ReadByte();
                    Masa_startowa_w_dzialkach = reader.ReadInt32();
                    Jednostka_podstawowa = reader.ReadByte();
                    Ran = reader.ReadByte();
                    Autozero = reader.ReadByte();
                    Zakres_autozera = reader.ReadByte();
                    Legalizowana = reader.ReadByte();
                    Zakres_filtru = reader.ReadByte();
                    Filtr_medianowy = reader.ReadByte();
                    Czas_stabilnosci = reader.ReadByte();
                    Zakres_stabilnosci = reader.ReadByte();
                    Moj_adres = reader.ReadByte();
                    NumerFabryczny = reader.ReadUInt32();
                    LicznikKalibracji = reader.ReadUInt32();
                }
                finally
                {
                    reader.Close();
                    ms.Dispose();
                }
            }
            /// <summary>
            /// destination must hold at least 49 bytes, because a MemoryStream over a fixed array
            /// cannot grow and writing past its end throws NotSupportedException; fields go out in
            /// the order Read consumes them.
            /// </summary>
            public void Write(byte[] destination)
            {
                MemoryStream ms = new MemoryStream(destination);
                BinaryWriter writer = new BinaryWriter(ms, Encoding.ASCII);
                try
                {
                    writer.Write(Zakres_wagi);
                    writer.Write(Prog_zakresu2_wagi);
                    writer.Write(Prog_zakresu3_wagi);
                    writer.Write(Masa_odwaznika_kal);
                    writer.Write(Gcor);
                    writer.Write(Wsp_kalibracji);
                    writer.Write(Dzialka_div1);
                    writer.Write(Dzialka_div2);
                    writer.Write(Dzialka_div3);
                    writer.Write(Masa_startowa_w_dzialkach);
                    writer.Write(Jednostka_podstawowa);
                    writer.Write(Ran);
                    writer.Write(Autozero);
                    writer.Write(Zakres_autozera);
                    writer.Write(Legalizowana);
                    writer.Write(Zakres_filtru);
                    writer.Write(Filtr_medianowy);
                    writer.Write(Czas_stabilnosci);
                    writer.Write(Zakres_stabilnosci);
                    writer.Write(Moj_adres);
                    writer.Write(NumerFabryczny);
                    writer.Write(LicznikKalibracji);
                    writer.Flush();
                }
                finally
                {
                    writer.Close();
                    ms.Dispose();
                }
            }
            /// <summary>
            /// Serialises into exactly 49 bytes and emits each as two uppercase hex digits, giving
            /// 98 characters that Read(string) parses back.
            /// </summary>
            public string ToHex()
            {
                byte[] map = new byte[49];
                Write(map);

                StringBuilder sb = new StringBuilder(map.Length << 1);
                for (int I = 0; I < map.Length; I++)
                {
                    sb.Append(map[I].ToString("X2"));
                }
                return sb.ToString();
            }

            #region ICloneable Members

            /// <summary>
            /// MemberwiseClone gives an independent copy because every field is a value type.
            /// </summary>
            public object Clone()
            {
                return MemberwiseClone();
            }

            #endregion
        }
    }
}
