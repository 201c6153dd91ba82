/*
 * Holds one weighing result: the netto and tare in the calibration unit, the netto in the current
 * unit, a count of decimal places and a set of status flags. The gross is derived on demand as
 * netto plus tare. Text output checks the flags first, so a Null, Full or Offline measurement
 * prints a fixed marker instead of numbers. Otherwise a composite format is built from the letters
 * N, T, B and C, each becoming a placeholder 0 to 3. string.Format fills these with Netto, Tare,
 * Brutto and NettoCurrent, whose own formatting receives a pattern starting with V and the decimal
 * mask built here.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Zalvolia.Measurment
{
    public class MassMeas : IFormattable
    {
        /// <summary>
        /// Number of decimal places; GetFractionFormat turns it into a mask, such as "0.00" for 2.
        /// </summary>
        private byte m_Fraction;
        private Mass m_NettoCalib;
        private Mass m_NettoCurrent;
        private Mass m_TareCalib;
        /// <summary>
        /// Status bits; the constructors start from MeasFlags.Correct, and the Is properties below
        /// each test one bit or a mask of bits.
        /// </summary>
        private MeasFlags fFlags;
        public bool MultiADC;
        public string MassADC1;
        public string MassADC2;
        public string MassADC3;
        public string MassADC4;

        /// <summary>
        /// Shared by the id-based constructors; Custom ids are refused with an exception before any
        /// Mass is built.
        /// </summary>
        private MassMeas(byte fraction,
            float nettoCalib, float taraCalib, float nettoCurrent,
            MassUnitId unitCalib, MassUnitId unitCurrent)
        {
            if (unitCurrent == MassUnitId.Custom || unitCalib == MassUnitId.Custom)
                throw new ArgumentNullException("Custom MassUnit");
            this.m_Fraction = fraction;
            this.m_NettoCalib = new Mass(nettoCalib, unitCalib);
            this.m_NettoCurrent = new Mass(nettoCurrent, unitCurrent);
            this.m_TareCalib = new Mass(taraCalib, unitCalib);
            this.fFlags = MeasFlags.Correct;
        }
        /// <summary>
        /// Unit-object variant; null units are refused, while Custom units pass because no id check
        /// is made here.
        /// </summary>
        public MassMeas(byte fraction,
            float nettoCalib, float taraCalib, float nettoCurrent,
            MassUnit unitCalib, MassUnit unitCurrent)
        {
            if (unitCalib == null || unitCurrent == null)
                throw new ArgumentNullException("Null MassUnit");
            this.m_Fraction = fraction;
            this.m_NettoCalib = new Mass(nettoCalib, unitCalib);
            this.m_NettoCurrent = new Mass(nettoCurrent, unitCurrent);
            this.m_TareCalib = new Mass(taraCalib, unitCalib);
            this.fFlags = MeasFlags.Correct;
        }
        /// <summary>
        /// The flags requested by the bools are OR-ed onto the Correct value stored by the chained
        /// constructor.
        /// </summary>
        public MassMeas(byte fraction,
            float nettoCalib, float taraCalib, float nettoCurrent,
            MassUnitId unitCalib, MassUnitId unitCurrent,
            bool isnull, bool isfull, bool isstable)
            : this(fraction, nettoCalib, taraCalib, nettoCurrent, unitCalib, unitCurrent)
        {
            if (isnull)
                this.fFlags |= MeasFlags.Null;
            if (isfull)
                this.fFlags|= MeasFlags.Full;
            if (isstable)
                this.fFlags |= MeasFlags.Stable;
        }
        public MassMeas(byte fraction,
            float nettoCalib, float taraCalib, float nettoCurrent,
            MassUnit unitCalib, MassUnit unitCurrent,
            bool isnull, bool isfull, bool isstable)
            : this(fraction, nettoCalib, taraCalib, nettoCurrent, unitCalib, unitCurrent)
        {
            if (isnull)
                this.fFlags |= MeasFlags.Null;
            if (isfull)
                this.fFlags |= MeasFlags.Full;
            if (isstable)
                this.fFlags |= MeasFlags.Stable;
        }
        /// <summary>
        /// Replaces the Correct default entirely with the given flags, so Correct is present only
        /// if the caller includes it.
        /// </summary>
        public MassMeas(byte fraction,
            float nettoCalib, float taraCalib, float nettoCurrent,
            MassUnitId unitCalib, MassUnitId unitCurrent,
            MeasFlags flags)
            : this(fraction, nettoCalib, taraCalib, nettoCurrent, unitCalib, unitCurrent)
        {
            this.fFlags = flags;
        }
        public MassMeas(byte fraction,
            float nettoCalib, float taraCalib, float nettoCurrent,
            MassUnit unitCalib, MassUnit unitCurrent,
            MeasFlags flags)
            : this(fraction, nettoCalib, taraCalib, nettoCurrent, unitCalib, unitCurrent)
        {
            this.fFlags = flags;
        }
        /// <summary>
        /// Null wins over Full, and both win over Offline. For a valid value with Fraction 2, the
        /// pattern becomes "{0:V0.00 U}", and the calibration netto is formatted with it under the
        /// current culture.
        /// </summary>
        public override string ToString()
        {
            if (this.IsNull)
                return "NULL";
            if (this.IsFull)
                return "FULL";
            if (this.IsOffline)
                return "----";
            string res = GetFractionFormat(m_Fraction);
            res = String.Format("{0}0:V{2} U{1}", '{', '}', res);
            res = String.Format(res, this.m_NettoCalib);
            return res;
        }
        /// <summary>
        /// A null or empty format falls back to the default text; otherwise no format provider is
        /// passed on.
        /// </summary>
        public string ToString(string format)
        {
            if (string.IsNullOrEmpty(format))
                return this.ToString();
            return this.ToString(format, null);
        }

        /// <summary>
        /// Letters that start a field in a composite format: N for netto, T for tare, B for brutto
        /// and C for current netto.
        /// </summary>
        static private char[] sFormchars = new char[] { 'N', 'T', 'B', 'C' };
        /// <summary>
        /// Each letter takes the characters after it, up to the next letter, as its subformat. Only
        /// the generated placeholders reach the output, so other text between fields is dropped.
        /// Example: "NT" with Fraction 2 gives "{0:V0.00 U}{1:V0.00 U}".
        /// </summary>
        public string ToString(string format, IFormatProvider prov)
        {
            if ((this.Flags & (MeasFlags.Null | MeasFlags.Full | MeasFlags.Offline)) != 0)
                return this.ToString();
            if (format == null)
                return this.ToString();
            StringBuilder sb = new StringBuilder();
            string fracform = GetFractionFormat(this.m_Fraction);
            int pos;
            // Each pass rescans from the start; the Remove below deletes the processed letter, and
            // the characters that remain are never N, T, B or C, so the loop ends once every
            // letter is consumed.
            while ((pos = format.IndexOfAny(sFormchars)) >= 0)
            {
                int l = pos + 1;
                // A letter that is last gets no lookahead; without a later letter its subformat
                // runs to the end of the string.
                if(l < format.Length)
                    l = format.IndexOfAny(sFormchars, l)-1;
                else
                    l = -1;
                if (l < 0)
                    l = format.Length - 1;
                // l becomes the subformat length. Example "NF2T": pos is 0 and the next letter is
                // at 3, so l = 2 - 0 = 2 and the subformat is "F2".
                l = l - pos;
                string subformat;
                // A letter followed directly by another letter, or standing last, has no
                // subformat; l is set to 1 so that Remove deletes just the letter.
                if(l <= 0)
                {
                    subformat = null;
                    l = 1;
                }
                else
                {
                    subformat = format.Substring(pos + 1, l);
                }
                switch (format[pos])
                {
                case 'N':
                    string fsn = GetValueFormat(0, fracform, subformat);
                    sb.Append(fsn);
                    break;
                case 'T':
                    string fst = GetValueFormat(1, fracform, subformat);
                    sb.Append(fst);
                    break;
                case 'B':
                    string fsb = GetValueFormat(2, fracform, subformat);
                    sb.Append(fsb);
                    break;
                // The current netto gets its own decimal count, scaled by the ratio between the
                // calibration unit and the current unit.
                case 'C':
                    string fsc = GetFractionFormat(this.Fraction, this.NettoCurrent.Unit, this.Netto.Unit);
                    fsc = GetValueFormat(3, fsc, subformat);
                    sb.Append(fsc);
                    break;
                default:
                    throw new FormatException();
                }
                format = format.Remove(pos, l);
            }
            // Placeholder indices 0 to 3 match this argument order, and string.Format hands prov
            // to each Mass's formatting.
            return string.Format(prov, sb.ToString(), this.Netto, this.Tare, this.Brutto, this.NettoCurrent);
        }
        private string GetValueFormat(int indx, string fractionformat, string subform)
        {
            if (string.IsNullOrEmpty(subform))
                return string.Format("{0}{2}:V{3} U{1}", '{', '}', indx, fractionformat);
            if (subform[0] == 'F')
            {
                subform = subform.Remove(0,1);
                return string.Format("{0}{2}:V{3}{4}{1}", '{', '}', indx, fractionformat, subform);
            }
            return string.Format("{0}{2}:{3}{1}", '{', '}', indx, subform);
        }
        /// <summary>
        /// Starts from this.Fraction. The ratio is the calibration unit's multiplier over the
        /// current one. The decimal count is ceil(|log10(10^Fraction / ratio)|), or
        /// ceil(|log10(ratio / 10^Fraction)|) when the ratio is below 1. Example: Fraction 2 and
        /// ratio 10 give 100 / 10 = 10, log10 is 1, and the mask is "0.0"; a ratio of 1 keeps
        /// "0.00".
        /// </summary>
        private string GetFractionFormat(byte fraction, MassUnit def, MassUnit cur)
        {
            double ratio = Math.Round(MassUnit.GetRatio(cur, def), 5);
            double mpower = Math.Pow(10.0, (double)this.Fraction);
            if (ratio < 1.0)
            {
                mpower = 1 / mpower;
                mpower *= ratio;
            }
            else
            {
                mpower /= ratio;
            }
            mpower = Math.Abs(Math.Log10(mpower));
            mpower = Math.Ceiling(mpower);
            return this.GetFractionFormat((byte)mpower);
        }
        /// <summary>
        /// Returns "0" for zero places, otherwise "0." followed by one zero per place; for example,
        /// 3 gives "0.000".
        /// </summary>
        private string GetFractionFormat(byte fraction)
        {
            if (fraction == 0)
                return "0";
            StringBuilder sb = new StringBuilder(fraction + 2);
            sb.Append("0.");
            while(fraction-- > 0)
                sb.Append("0");
            return sb.ToString();
        }

        public Mass Netto { get { return this.m_NettoCalib; } }
        public Mass Tare { get { return this.m_TareCalib; } }
        /// <summary>
        /// Computed on each read as calibration netto plus calibration tare.
        /// </summary>
        public Mass Brutto { get { return this.m_NettoCalib + this.m_TareCalib; } }
        public Mass NettoCurrent { get { return this.m_NettoCurrent; } }
        public MeasFlags Flags { get { return this.fFlags; } }
        public byte Fraction { get { return this.m_Fraction; } }

        public bool IsNull { get { return (this.fFlags & MeasFlags.Null) != 0; } }
        public bool IsFull { get { return (this.fFlags & MeasFlags.Full) != 0; } }
        public bool IsStable { get { return (this.fFlags & MeasFlags.Stable) != 0; } }
        public bool IsOffline { get { return (this.fFlags & MeasFlags.Offline) != 0; } }
        public bool IsZero { get { return (this.fFlags & MeasFlags.Zero) != 0; } }
        public bool IsZeroing { get { return (this.fFlags & MeasFlags.Zeroing) != 0; } }
        public bool IsTaroing { get { return (this.fFlags & MeasFlags.Taroing) != 0; } }
        public bool IsLH { get { return (this.fFlags & MeasFlags.LH) != 0; } }
        public bool IsRange2 {	get	{ return (this.fFlags & MeasFlags.Range2) != 0;	} }
        public bool IsRange3 {	get	{ return (this.fFlags & MeasFlags.Range3) != 0;	} }
        /// <summary>
        /// True when none of Range2, Range3 or Zeroing is set, so a measurement in Zeroing is not
        /// reported as range 1.
        /// </summary>
        public bool IsRange1
        {
            get
            {
                const MeasFlags mask = MeasFlags.Range2 | MeasFlags.Range3 | MeasFlags.Zeroing;
                return (this.fFlags & mask) == 0;
            }
        }
    }
}
