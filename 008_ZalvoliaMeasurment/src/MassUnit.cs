/*
 * Describes a mass unit by a multiplier relative to the gram, whose entry is 1, together with a
 * display symbol and name. Predefined units live in a static table keyed by MassUnitId and get
 * their symbol and name lazily from localized resources. Custom units are built with both strings
 * given and never appear in the table. Conversion multiplies a value by from.Multi / to.Multi, and
 * the id-based overloads first resolve the ids to units through the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Zalvolia.Measurment.Properties;

namespace Zalvolia.Measurment
{
    public class MassUnit : IFormattable
    {
        /// <summary>
        /// Size of one unit in grams, going by the table below, where Gram is 1 and Kilogram is
        /// 1000.
        /// </summary>
        private float m_Multi;
        private string m_Symbol;
        private string m_Name;
        private MassUnitId m_UnitId;

        public MassUnitId UnitId 
        { 
            get {return m_UnitId;}
        }
        /// <summary>
        /// Only for table entries; Custom ids need the public constructor that supplies a symbol
        /// and a name.
        /// </summary>
        internal MassUnit(MassUnitId un, float multi)
        {
            if(un == MassUnitId.Custom)
                throw new ArgumentException("Unit of this kind required full constructor");
            m_Multi = multi;
            m_UnitId = un;
            m_Symbol = null;
            m_Name = null;
        }
        public MassUnit(float multi, string symbol, string name)
        {
            m_Multi = multi;
            m_UnitId = MassUnitId.Custom;
            m_Symbol = symbol;
            m_Name = name;
        }
        /// <summary>
        /// Looked up once under "un_sym_" plus the id name and cached until UpdateLanguage clears
        /// it; Custom units return the symbol they were built with.
        /// </summary>
        public string Symbol 
        {
            get
            {
                if (m_Symbol == null && m_UnitId != MassUnitId.Custom)
                    m_Symbol = Resource.ResourceManager.GetString("un_sym_" + m_UnitId.ToString());
                return m_Symbol;
            } 
        }
        public string Name 
        {
            get
            {
                if (m_Name == null && m_UnitId != MassUnitId.Custom)
                    m_Name = Resource.ResourceManager.GetString("un_name_" + m_UnitId.ToString());
                return m_Name;
            }
        }
        public float Multi { get { return m_Multi; } }
        /// <summary>
        /// Ids go through GetUnit, so an id missing from the table yields null, which GetRatio
        /// treats as a ratio of 1.
        /// </summary>
        public float ConvertTo(float value, MassUnitId to)
        { return Convert(value, this, GetUnit(to)); }
        public float ConvertTo(float value, MassUnit to)
        { return Convert(value, this, to); }
        public float ConvertFrom(float value, MassUnitId from)
        { return Convert(value, GetUnit(from), this); }
        public float ConvertFrom(float value, MassUnit from)
        { return Convert(value, from, this); }
        /// <summary>
        /// Unlike the overloads above, this indexes the table directly, so an id missing from it
        /// throws KeyNotFoundException.
        /// </summary>
        public float Convert(float value, MassUnitId from, MassUnitId to)
        {
            if (from == MassUnitId.Custom || to == MassUnitId.Custom)
                throw new InvalidOperationException("Custom units can't be prcessed by this method");
            return Convert(value, units[from], units[to]);
        }
        public float GetRatio(MassUnitId from, MassUnitId to)
        {
            if (from == MassUnitId.Custom || to == MassUnitId.Custom)
                throw new InvalidOperationException("Custom units can't be prcessed by this method");
            return GetRatio(units[from], units[to]);
        }
        public Mass GetMass(float value)
        {
            return new Mass(value, this);
        }
        /// <summary>
        /// Dropping the cached strings makes the next Symbol or Name read fetch them again from the
        /// resources, which follow the current UI culture.
        /// </summary>
        internal void UpdateLanguage()
        {
            if (UnitId != MassUnitId.Custom)
            {
                m_Symbol = null;
                m_Name = null;
            }
        }
        public override string ToString()
        {
            return Symbol;
        }
        static private char[] formatters = new char[] { 'S', 'D', 'E', 'M', ' '};
        /// <summary>
        /// Maps S to the symbol, D to the name, E to the integer id and M to the multiplier; spaces
        /// are kept and every other character is dropped. Example: "S D" becomes "{0} {1}", which
        /// is the symbol, a space and the name. pr is not passed on, so M follows the current
        /// culture.
        /// </summary>
        public string ToString(string format, IFormatProvider pr)
        {
            if (format == null || format.Length < 1)
                return this.Symbol;
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            int frm;
            while ((frm = format.IndexOfAny(formatters, pos)) >= 0)
            {
                switch(format[frm])
                {
                case 'S':
                    sb.Append("{0}");
                    break;
                case 'D':
                    sb.Append("{1}");
                    break;
                case 'E':
                    sb.Append("{2}");
                    break;
                case 'M':
                    sb.Append("{3}");
                    break;
                default:
                    sb.Append(format[frm]);
                    break;
                }
                pos = frm + 1;
            }
            return String.Format(sb.ToString(), this.Symbol, this.Name, (int)this.UnitId, this.Multi);
        }

        #region Units Definition

        /// <summary>
        /// Filled once by the static constructor and only read afterwards.
        /// </summary>
        private static Dictionary<MassUnitId, MassUnit> units = new Dictionary<MassUnitId, MassUnit>();

        static MassUnit()
        {
            // Кастомную единицу в словарь добавлять не нужно
            units.Add(MassUnitId.Undefined, new MassUnit(MassUnitId.Undefined, 0f));
            units.Add(MassUnitId.Gram, new MassUnit(MassUnitId.Gram, 1f));
            units.Add(MassUnitId.Kilogram, new MassUnit(MassUnitId.Kilogram, 1000f));
            units.Add(MassUnitId.Niuton, new MassUnit(MassUnitId.Niuton, 101.9716f));
            units.Add(MassUnitId.Funt, new MassUnit(MassUnitId.Funt, 453.592f));
            units.Add(MassUnitId.Tona, new MassUnit(MassUnitId.Tona, 1000000f));
            units.Add(MassUnitId.Uncja, new MassUnit(MassUnitId.Uncja, 28.35f));
            units.Add(MassUnitId.Kwintal, new MassUnit(MassUnitId.Kwintal, 100000f));
            units.Add(MassUnitId.Karat, new MassUnit(MassUnitId.Karat, 0.2f));
            units.Add(MassUnitId.Gran, new MassUnit(MassUnitId.Gran, 0.06479891f));
        }

        /// <summary>
        /// Linear search over the localized symbols, so a match depends on the current resource
        /// strings; it returns the first hit or null.
        /// </summary>
        static public MassUnit GetUnit(string symbol)
        {
            foreach(KeyValuePair<MassUnitId, MassUnit> p in units)
                if (p.Value.Symbol == symbol)
                    return p.Value;
            return null;
        }
        static public MassUnit GetUnit(MassUnitId u)
        {
            if (u == MassUnitId.Custom)
                throw new ArgumentException("Can't get custom unit");
            if (units.ContainsKey(u))
                return units[u];
            return null;
        }
        #endregion Units Definition



        /// <summary>
        /// Example: 2.5 in Kilogram converted to Gram is 2.5 * 1000 / 1 = 2500.
        /// </summary>
        static public float Convert(float value, MassUnit from, MassUnit to)
        {
            return value * GetRatio(from, to);
        }

        static public float GetRatio(MassUnit from, MassUnit to)
        {
            // A missing unit, or a unit whose id has the value 0, leaves the value unchanged with
            // a ratio of 1.
            if (from == null || to == null || to.UnitId == 0 || from.UnitId == 0)
                return 1f;
            return (from.Multi) / (to.Multi);
        }
    }
}
