// Stand-in for DevExpress.XtraEditors.Controls and .Mask: editor buttons, event args and enums used by MwManager.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Combo, Plus, Right }
    public enum CheckStyles { Standard, UserDefined }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum SpinStyles { Vertical, Horizontal }

    public class EditorButton
    {
        bool visible = true;
        internal event EventHandler Changed;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item.Changed += (s, e) => OnChanged(); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(object value) { Value = value; }
        public object Value { get; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx, Simple }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public char PlaceHolder { get; set; } = '_';
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>Whether a typed character may go in; a decimal key is turned into the culture's separator.</summary>
        internal bool Accepts(ref char c)
        {
            switch (MaskType)
            {
                case MaskType.Numeric: return AcceptsNumber(ref c, !IsIntegerFormat(EditMask));
                case MaskType.RegEx: return RegexAllows(EditMask ?? "", c);
                // Simple and DateTime masks let every character through here, the same as None,
                // while DevExpress checks them against the mask position by position.
                default: return true;
            }
        }

        internal static bool AcceptsNumber(ref char c, bool allowDecimal)
        {
            if (char.IsDigit(c) || c == '-') return true;
            if (!allowDecimal || (c != '.' && c != ',')) return false;
            c = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            return true;
        }

        static bool IsIntegerFormat(string m)
        {
            m = (m ?? "").Trim();
            if (m.Length == 0) return false;
            char f = char.ToLowerInvariant(m[0]);
            if (f == 'd') return true;
            if (f == 'n' || f == 'f') return m.Length > 1 && int.TryParse(m.Substring(1), out int p) && p == 0;
            return m.IndexOf('.') < 0;
        }

        /// <summary>A character is allowed when some character class or literal of the pattern matches it.</summary>
        static bool RegexAllows(string mask, char c)
        {
            // Tests the typed character on its own against single atoms of the pattern and skips
            // quantifiers, so neither position nor count is checked: with \d{3}-\d{2}, any digit
            // or '-' passes anywhere. DevExpress matches the whole text being typed against the
            // pattern.
            for (int i = 0; i < mask.Length; i++)
            {
                string atom;
                char ch = mask[i];
                if (ch == '[')
                {
                    int j = mask.IndexOf(']', Math.Min(i + 2, mask.Length));
                    if (j < 0) j = mask.Length - 1;
                    atom = mask.Substring(i, j - i + 1);
                    i = j;
                }
                else if (ch == '\\' && i + 1 < mask.Length) { atom = mask.Substring(i, 2); i++; }
                else if (ch == '{') { int j = mask.IndexOf('}', i); i = j < 0 ? mask.Length : j; continue; }
                else if ("()|?*+^$".IndexOf(ch) >= 0) continue;
                else atom = ch == '.' ? "." : Regex.Escape(ch.ToString());
                try { if (Regex.IsMatch(c.ToString(), "^" + atom + "$")) return true; }
                catch (ArgumentException) { }
            }
            return false;
        }
    }
}
