// Stand-in for DevExpress.LookAndFeel: look-and-feel settings are plain values that change nothing else.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Style3D, WindowsXP, Skin }

    /// <summary>One look-and-feel class for every LookAndFeel property and for Default.</summary>
    public class UserLookAndFeel : IDisposable
    {
        /// <summary>Shared settings; they survive Dispose, which the program calls before setting SkinName.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; } = "Caramel";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }

        /// <summary>The skin in effect: the default one while UseDefaultLookAndFeel is set.</summary>
        internal string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;

        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; }
        public void SetStyle3D() => Style = LookAndFeelStyle.Style3D;
        public void SetWindowsXPStyle() => Style = LookAndFeelStyle.WindowsXP;
        public void Dispose() { }
    }
}
