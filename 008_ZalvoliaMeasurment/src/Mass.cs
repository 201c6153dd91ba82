/*
 * Mass pairs a float value with a MassUnit. The comparison and arithmetic operators bring the
 * right operand into the left operand's unit through GetValue before they compare or combine the
 * raw floats. ToString(format, provider) turns a compact specifier string into a composite format
 * string, then fills it with the value and the unit.
 */
using System;
using System.Diagnostics;
using System.Text;


namespace Zalvolia.Measurment
{
  public class Mass  : ICloneable, IFormattable
  {
    /// <summary>
    /// These are the specifier characters. Any text between one specifier and the next is that
    /// specifier's argument, so a space always ends an argument.
    /// </summary>
    static char[] sFormchars = new char[] { 'R', 'V', 'U', ' ' };

    private float fValue;
    private MassUnit fUnit;

    public Mass( float value , MassUnitId unit )
    {
      fValue = value;
      fUnit = MassUnit.GetUnit(unit);
    }

    public Mass( float value , MassUnit unit )
    {
      if (unit == null)
        throw new ArgumentNullException();
      fValue = value;
      fUnit = unit;
    }

    public float Value
    {
      get { return fValue; }
      set { fValue = value; }
    }

    /// <summary>
    /// This overload asks the target unit to convert from this mass's unit, while the MassUnitId
    /// overload asks this mass's own unit to convert to the target.
    /// </summary>
    public float GetValue( MassUnit u )
    {
      return u.ConvertFrom( fValue , Unit );
    }

    public float GetValue( MassUnitId u )
    {
      return fUnit.ConvertTo( fValue, u );
    }

    public MassUnitId UnitId
    {
      // Reports Undefined instead of throwing when no unit object is set.
      get { return fUnit == null ? MassUnitId.Undefined : fUnit.UnitId; }
    }

    public MassUnit Unit
    {
      get { return fUnit; }
    }

    public void SetUnit(MassUnit u)
    {
      fUnit = u;
    }

    public override string ToString()
    {
      return string.Format("{0} {1}" , fValue, fUnit );
    }

    public string ToString( string format )
    {
      return ToString(format, null);
    }

    public string ToString( string format , IFormatProvider pr)
    {
      // Perform formatting...
      if (format is null || format.Length < 1)
      {
        // An empty or null format falls back to the plain value and unit strings and ignores the
        // provider.
        return string.Format("{0} {1}", Value.ToString(), Unit.ToString());
      }

      StringBuilder cs = new StringBuilder();
      float val = Value;

      // Copy each formatting specification to the output string
      for (; ; )
      {

        // Find the next formatting character
        int i = format.IndexOfAny(sFormchars);
        if (i < 0)
          break;

        // Check for number format
        string digfmt;
        // Example: "R2V0.00 U" gives R with "2", then V with "0.00", then a space, then U, which
        // builds "{0:0.00} {1}" with the value rounded to 2 digits.
        int start = i + 1;
        int end = format.IndexOfAny(sFormchars, start);
        if (end < 0)
          end = format.Length;
        int count = end - i - 1;
        // The count is zero when the specifier is the last character or is directly followed by
        // another specifier.
        if (count <= 0)
        {
          digfmt = null;
          count = 0;
        }
        else
          digfmt = format.Substring(start, count);

        // Switch
        switch (format[i])
        {
        case 'R':
          if (string.IsNullOrEmpty(digfmt))
            val = (float) Math.Round(val);
          else
          {
            // int.Parse throws on a non-numeric argument, and Math.Round throws when the digit
            // count is outside 0 to 15.
            int dig = int.Parse(digfmt);
            val = (float) Math.Round(val, dig);
          }
          break;
        case 'U': // unit
          if (string.IsNullOrEmpty(digfmt)) // digfmt is unit format
            cs.Append("{1}");
          else
            cs.Append("{1:" + digfmt + "}");
          break;
        case 'V': // value
          if (string.IsNullOrEmpty(digfmt))
            cs.Append("{0}");
          else
            cs.Append("{0:" + digfmt + "}");
          break;
        case ' ':
          cs.Append(' ');
          break;
        default:
          throw new FormatException();
        }

        // Removes the handled specifier and its argument, so the next IndexOfAny finds the
        // following specifier.
        format = format.Remove(i, count + 1);
      }

      // Format the result
      string res = cs.ToString();
      // An infinite or NaN value is printed as 0.
      if (float.IsInfinity(val) || float.IsNaN(val))
        val = 0;
      // Index 0 is the possibly rounded value and index 1 is the unit, matching the placeholders
      // built above.
      res = string.Format(pr, res, val, Unit);
      return res;
    }

    public Object Clone()
    {
      // This is a shallow copy, so the clone shares the same MassUnit instance.
      return this.MemberwiseClone();
    }

    public override bool Equals(Object obj)
    {
      // This uses reference equality, unlike the == operator, which compares values after
      // converting units.
      return base.Equals(obj);
    }


    public override int GetHashCode()
    {
      return base.GetHashCode();
    }


    /// <summary>
    /// Values are compared as exact floats, so a rounding error from unit conversion can make
    /// otherwise equal masses compare unequal.
    /// </summary>
    public static bool operator ==(Mass a, Mass b)
    {
      if (a is null && b is null) return true;
      if (a is null || b is null) return false;
      if (a.UnitId == b.UnitId)
        return a.Value == b.Value;
      else
        return a.Value == b.GetValue(a.Unit);
    }

    public static bool operator !=(Mass a, Mass b)
    {
      return !(a == b);
    }

    public static bool operator >(Mass a, Mass b)
    {
      if (a.UnitId == b.UnitId)
        return a.Value > b.Value;
      else
        return a.Value > b.GetValue(a.Unit);
    }

    public static bool operator <(Mass a, Mass b)
    {
      if (a.UnitId == b.UnitId)
        return a.Value < b.Value;
      else
        return a.Value < b.GetValue(a.Unit);
    }

    public static bool operator >=(Mass a, Mass b)
    {
      if (a.UnitId == b.UnitId)
        return a.Value >= b.Value;
      else
        return a.Value >= b.GetValue(a.Unit);
    }

    public static bool operator <=(Mass a, Mass b)
    {
      if (a.UnitId == b.UnitId)
        return a.Value <= b.Value;
      else
        return a.Value <= b.GetValue(a.Unit);
    }

    /// <summary>
    /// The result always carries a's unit, whatever unit b uses.
    /// </summary>
    public static Mass operator +(Mass a, Mass b)
    {
      if (a.UnitId == b.UnitId)
        return new Mass(a.Value + b.Value, a.Unit);
      else
        return new Mass(a.Value + b.GetValue(a.Unit), a.Unit);
    }

    public static Mass operator -(Mass a, Mass b)
    {
      if (a.UnitId == b.UnitId)
        return new Mass(a.Value - b.Value, a.Unit);
      else
        return new Mass(a.Value - b.GetValue(a.Unit), a.Unit);
    }
  }
}
