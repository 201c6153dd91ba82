/*
 * Static helpers: hex and byte conversions, IP packing and checks, unique file naming, MD5 and
 * version checks, decoding of sample records, and wait timing. GetDivFactor and GetMassFormat
 * split the division index into the same ranges, so values scaled by one print with matching
 * decimals from the other.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MwManager.Utils {
    public static class Utilities {
        public static Color RedField;
        public static int MaxButtSize, MinButtSizse;

        static Utilities() {
            MaxButtSize = 170;
            MinButtSizse = 140;
            RedField = Color.FromArgb(255, 200, 200);
        }

        /// <summary>
        /// Maps a list position to a unit; any index outside 0 to 5 gives Undefined.
        /// </summary>
        public static Zalvolia.Measurment.MassUnitId UnitFromList(int id) {
            switch (id) {
                case 0: return Zalvolia.Measurment.MassUnitId.Gram;
                case 1: return Zalvolia.Measurment.MassUnitId.Kilogram;
                case 2: return Zalvolia.Measurment.MassUnitId.Funt;
                case 3: return Zalvolia.Measurment.MassUnitId.Tona;
                case 4: return Zalvolia.Measurment.MassUnitId.Tone;
                case 5: return Zalvolia.Measurment.MassUnitId.Uncja;
            }
            return Zalvolia.Measurment.MassUnitId.Undefined;
        }
        /// <summary>
        /// Reads the 8 hex characters at _Offset. The loop stores the pairs last-first and
        /// Array.Reverse restores string order, so on a little-endian machine the first pair is the
        /// low byte. Example: "0000803F" gives 0x3F800000, which is 1.0f.
        /// </summary>
        public static float HexToFloat(String _HexString, int _Offset) {
            String str = _HexString.Substring(_Offset, 8);
            byte[] bb = new byte[str.Length / 2];
            for (int z = str.Length - 2, x = 0; z >= 0; z -= 2, x++) {
                bb[x] = byte.Parse(str.Substring(z, 2), System.Globalization.NumberStyles.HexNumber);
            }
            Array.Reverse(bb);
            return BitConverter.ToSingle(bb, 0);
        }
        /// <summary>
        /// Takes the same 8 characters, but without the reverse, and ToUInt16 reads only bb[0] and
        /// bb[1]. The result is therefore the last two pairs, with the last pair as the low byte.
        /// Example: "0000012C" gives 0x012C = 300.
        /// </summary>
        public static int HexToInt(String _HexString, int _Offset) {
            String str = _HexString.Substring(_Offset, 8);
            byte[] bb = new byte[str.Length / 2];
            for (int z = str.Length - 2, x = 0; z >= 0; z -= 2, x++) {
                bb[x] = byte.Parse(str.Substring(z, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return BitConverter.ToUInt16(bb, 0);
        }
        /// <summary>
        /// Bumps a trailing number in parentheses until no file path\name.ext exists: "report"
        /// becomes "report(2)", then "report(3)". Pieces are rejoined without their parentheses, so
        /// "a(1)b(4)" becomes "a1b(5)". The name returned has no path or extension.
        /// </summary>
        public static string FindName(string path, string name, string ext) {
            char[] sep = { '(', ')' };
            while (File.Exists(path + "\\" + name + "." + ext)) {
                string[] sp = name.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                int number;
                if (sp.Length > 0 && Int32.TryParse(sp[sp.Length - 1], out number)) {
                    number++;
                    name = String.Empty;
                    for (int i = 0; i <= sp.Length - 2; i++) {
                        name += sp[i];
                    }
                    name += "(" + number + ")";
                }
                else {
                    name += "(2)";
                }
            }
            return name;
        }

        public static bool CheckIP(string address) {
            string[] splitted = address.Split(new char[] { '.' });
            if (splitted.Length != 4) {
                return false;
            }
            byte num;
            foreach (string str in splitted) {
                if (!Byte.TryParse(str, out num)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// False for an empty hash, a file of 1,000,000 bytes or more, or a "[HSH]" marker that is
        /// missing or at position 0. Otherwise it compares hash, case-sensitively, with the
        /// uppercase hex MD5 of the ASCII bytes of the text before the marker.
        /// </summary>
        public static bool CheckHash(string hash, string filename) {
            bool ok = true;
            FileInfo info = new FileInfo(filename);
            if (hash == String.Empty) {
                ok = false;
            }
            else if (info.Length >= 1000000) {
                ok = false;
            }
            else {
                StreamReader sr = new StreamReader(info.OpenRead());
                string readed = sr.ReadToEnd();
                sr.Close();
                int hindex = readed.IndexOf("[HSH]");
                if (hindex <= 0) {
                    ok = false;
                }
                else {
                    // zaczynamy sprawdzanie
                    string data = readed.Substring(0, hindex);
                    System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    byte[] datadig = Encoding.ASCII.GetBytes(data);
                    datadig = md5.ComputeHash(datadig);
                    StringBuilder sb = new StringBuilder();
                    foreach (byte b in datadig) {
                        sb.Append(b.ToString("X2"));
                    }
                    string realhash = sb.ToString();
                    if (hash != realhash) ok = false;
                }
            }
            return ok;
        }

        public static bool CheckVersion(string readed, float actualVersion, out float readedVersion) {
            // Parsed with the invariant culture, so "1.5" works under any locale; true only when
            // the read version is not newer, e.g. 1.5 against 2.0.
            if (!float.TryParse(readed, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out readedVersion)) {
                return false;
            }
            if (readedVersion > actualVersion) {
                return false;
            }

            return true;
        }

        public static UInt32 BytesToIp(byte b1, byte b2, byte b3, byte b4) {
            return (UInt32)b4 << 24 | (UInt32)b3 << 16 | (UInt32)b2 << 8 | b1;
        }
        public static string IpMaskToString(uint ip) {
            StringBuilder builder = new StringBuilder(16);
            builder.Append((ip & 0xFF).ToString());
            builder.Append('.');
            builder.Append(((ip >> 8) & 0xFF).ToString());
            builder.Append('.');
            builder.Append(((ip >> 16) & 0xFF).ToString());
            builder.Append('.');
            builder.Append(((ip >> 24) & 0xFF).ToString());
            return builder.ToString();
        }

        public static string ConvertBytesToASCIIString(ref byte[] buffer) {
            StringBuilder builder = new StringBuilder(buffer.Length << 1);
            for (int i = 0; i < buffer.Length; i++) {
                builder.Append(buffer[i].ToString("x2"));
            }
            return builder.ToString();
        }
        public static int ConvertASCIIStringToBytes(string ASCIIString, ref byte[] buffer) {
            // Decodes only as many pairs as fit in buffer and returns that count; an odd trailing
            // character is ignored, and bytes past the count keep their old values.
            int returnval = Math.Min(ASCIIString.Length / 2, buffer.Length);
            for (int i = 0; i < returnval; i++) {
                buffer[i] = Convert.ToByte(ASCIIString.Substring(i << 1, 2), 16);
            }
            return returnval;
        }


        /// <summary>
        /// Each record is 5 bytes: a little-endian Int32 raw value, then a state byte. Values are
        /// divided by GetDivFactor (index 3 and raw 12345 give 123.45) and become chart points at x
        /// = sample number.
        /// </summary>
        public static bool PrepareData(Parameters.SingleStat statistic, ref string ASCIIsamples, int samplesCount, byte indexDzialki) {
            int _div = GetDivFactor(indexDzialki);

            byte[] buffer = new byte[samplesCount * 5];
            // Text shorter than samplesCount*10 characters leaves the rest of the buffer zero, so
            // those records read as 0.
            Utilities.ConvertASCIIStringToBytes(ASCIIsamples, ref buffer);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.MemoryStream(buffer));

            statistic.SetOfPoints = new DevExpress.XtraCharts.SeriesPoint[samplesCount];

            byte actual = 0;
            int valueReaded = 0;
            double dblValueReaded = 0D;

            try {
                for (int i = 0; i < statistic.SetOfPoints.Length; i++) {
                    valueReaded = reader.ReadInt32();
                    actual = reader.ReadByte();
                    dblValueReaded = valueReaded / (double)_div;

                    if (dblValueReaded > statistic.maxValue)
                        statistic.maxValue = dblValueReaded;

                    statistic.SetOfPoints[i] =
                        new DevExpress.XtraCharts.SeriesPoint((double)i, new double[] { dblValueReaded });

                    // The first nonzero state byte marks activation; it is recorded only while the
                    // field is still negative.
                    if (statistic.sensorActivatedSampleNr < 0 && actual > 0) {
                        statistic.sensorActivatedSampleNr = i;
                    }
                    // Deactivation is the first zero state byte after activation; because it is
                    // checked after the activation test, it can never fall on the activating
                    // sample.
                    if (statistic.sensorActivatedSampleNr >= 0 && statistic.sensorDeactivatedSampleNr <= 0 && actual == 0) {
                        statistic.sensorDeactivatedSampleNr = i;
                    }
                }
            }
            catch {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same record layout as PrepareData, but fills caller arrays that need
        /// samplesCount entries; an exception silently stops filling at that sample.
        /// </summary>
        public static void PrepareSamples(ref double[] data, ref int[] ioState, ref string ASCIIsamples, int samplesCount, byte indexDzialki) {
            byte[] buffer = new byte[samplesCount * 5];
            Utilities.ConvertASCIIStringToBytes(ASCIIsamples, ref buffer);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.MemoryStream(buffer));

            int valueReaded = 0;
            int _div = GetDivFactor(indexDzialki);

            try {
                for (int i = 0; i < samplesCount; i++) {
                    valueReaded = reader.ReadInt32();
                    ioState[i] = reader.ReadByte();
                    data[i] = ((double)valueReaded) / _div;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Index 0–2 gives 1000, 3–5 gives 100, 6–8 gives 10 and anything else 1, matching F3, F2
        /// and F1 in GetMassFormat, which returns "" from index 9 up.
        /// </summary>
        private static int GetDivFactor(byte indexDzialki) {
            switch (indexDzialki) {
                case (0):
                case (1):
                case (2):
                    return 1000;
                case (3):
                case (4):
                case (5):
                    return 100;
                case (6):
                case (7):
                case (8):
                    return 10;
                default:
                    return 1;
            }
        }
        /// <summary>
        /// Scales a per-filter count as count / probkowanie * 1500 ms; subfiltr matters only for
        /// filtr 5. Results below 2500 return 2500, others get 500 added: filtr 2 at 100 gives
        /// 4100, and filtr 0 at 50 gives 1920, so 2500.
        /// </summary>
        public static int GetSleepingTime(UInt32 filtr, UInt32 subfiltr, double probkowanie) {
            int sleeping = 0;

            switch (filtr) {
                case (0): sleeping = (int)((64D / probkowanie) * 1500); break;
                case (1): sleeping = (int)((32D / probkowanie) * 1500); break;
                case (2): sleeping = (int)((240D / probkowanie) * 1500); break;
                case (3): sleeping = (int)((240D / probkowanie) * 1500); break;
                case (4): sleeping = (int)((240D / probkowanie) * 1500); break;
                case (5): {
                        switch (subfiltr) {
                            case (1): sleeping = (int)((30D / probkowanie) * 1500); break;
                            case (2): sleeping = (int)((62D / probkowanie) * 1500); break;
                            case (3): sleeping = (int)((102D / probkowanie) * 1500); break;
                            case (4): sleeping = (int)((202D / probkowanie) * 1500); break;
                            case (5): sleeping = (int)((302D / probkowanie) * 1500); break;
                        }
                    } break;
                case (6): sleeping = (int)((128D / probkowanie) * 1500); break;
                // Exactly 2500 is not below the floor, so unknown filters return 3000.
                default: sleeping = (int)2500; break;
            }
            if (sleeping < 2500) return 2500;
            return (sleeping + 500);
        }

        /// <summary>
        /// Pumps messages every 10 ms until interval ms have passed, so other event handlers may
        /// run before this returns; even an interval of zero runs one round.
        /// </summary>
        public static void WaitInterval(int interval) {
            DateTime start = DateTime.Now;
            DateTime end;
            TimeSpan delta;
            do {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                end = DateTime.Now;
                delta = end.Subtract(start);
            } while (delta.TotalMilliseconds < interval);
        }

        public static string GetMassFormat(byte index_dzialki) {
            string @string = "";
            if (index_dzialki < 3)
                @string = "F3";
            else if (index_dzialki < 6)
                @string = "F2";
            else if (index_dzialki < 9)
                @string = "F1";
            return @string;
        }

        /// <summary>
        /// Keeps only digits: "a1b2" gives 12 and "-5" gives 5. Null gives 0, text with no digits
        /// throws FormatException, and too many digits throw OverflowException.
        /// </summary>
        public static int StringToInt(string str) {
            StringBuilder sb = new StringBuilder();
            if (str != null) {
                for (int i = 0; i < str.Length; i++) {
                    if (str[i] >= '0' && str[i] <= '9') sb.Append(str[i]);
                }
                return Convert.ToInt32(sb.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Zero-fills wyj, then copies the ASCII bytes of wej truncated to its length: "AB" into 4
        /// bytes gives 41 42 00 00, and non-ASCII characters become '?'.
        /// </summary>
        public static void Txt2ArrBytes(string wej, ref byte[] wyj) {
            byte[] tmp;
            tmp = Encoding.ASCII.GetBytes(wej);
            Array.Clear(wyj, 0, wyj.Length);
            if (tmp.Length >= wyj.Length) {
                Array.Copy(tmp, wyj, wyj.Length);
            }
            else {
                Array.Copy(tmp, wyj, tmp.Length);
            }
        }

    }
}
