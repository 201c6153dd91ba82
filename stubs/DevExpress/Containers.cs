// Stand-in for the DevExpress.XtraEditors buttons, labels, panels and XAF ButtonsContainer used by MwManager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraUserControl : UserControl
    {
        /// <summary>
        /// Appearance is only stored in this stub and nothing reads it, so its colours and font
        /// never reach the control, whereas in DevExpress they set how the control is painted.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ButtonStyle and ImageLocation are stored but never read, so the button draws as a plain
        /// Windows Forms Button; DevExpress uses them to draw the border and place the image.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }

        /// <summary>False keeps a click from taking the focus away from the current editor.</summary>
        public bool AllowFocus
        {
            get => GetStyle(ControlStyles.Selectable);
            set => SetStyle(ControlStyles.Selectable, value);
        }
    }

    /// <summary>A toggle button; checking one of a GroupIndex (&gt;= 0) unchecks its siblings with the same GroupIndex.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckButton b && b.GroupIndex == GroupIndex) b.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Click is raised before the button's Checked changes, as the real control does.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = GroupIndex < 0 ? !Checked : true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!isChecked) return;
            using (var pen = new Pen(SystemColors.Highlight, 3))
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// AutoSizeMode is only stored here; the DevExpress LabelControl sizes itself by this mode.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get; set; }

        public Image ContentImage
        {
            get => BackgroundImage;
            set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Center; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every BorderStyle other than NoBorder gets the same thin solid line in this stub,
            // while DevExpress draws each style differently.
            if (BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with its Text drawn as a caption bar; docked children start below it.</summary>
    public class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        int CaptionHeight => AppearanceCaption.FontHeight + 6;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                r.Y += CaptionHeight;
                r.Height = Math.Max(0, r.Height - CaptionHeight);
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            var color = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            r.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, r, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        LayoutEngine layout;

        /// <summary>
        /// Mono centres a child anchored neither Top nor Bottom by DisplayRectangle.Height, but measures
        /// its distance from DisplayRectangle.Bottom, so under the caption each move of such a child was
        /// partly undone by the next layout. Measured from the height, it stays where it is put, as on .NET.
        /// </summary>
        public override LayoutEngine LayoutEngine => layout ?? (layout = new CaptionLayout(base.LayoutEngine));

        sealed class CaptionLayout : LayoutEngine
        {
            static readonly FieldInfo distBottom = typeof(Control).GetField("dist_bottom", BindingFlags.NonPublic | BindingFlags.Instance);
            readonly LayoutEngine engine;

            public CaptionLayout(LayoutEngine engine) { this.engine = engine; }

            public override bool Layout(object container, LayoutEventArgs e) => engine.Layout(container, e);

            public override void InitLayout(object child, BoundsSpecified specified)
            {
                engine.InitLayout(child, specified);
                var c = (Control)child;
                if (c.Parent is GroupControl g && (c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == 0 && (specified & (BoundsSpecified.Y | BoundsSpecified.Height)) != 0)
                    distBottom.SetValue(c, (int)distBottom.GetValue(c) - g.DisplayRectangle.Y);
            }
        }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// XtraMessageBox here calls the system MessageBox, so dialogs take the Windows Forms look
        /// instead of the skinned form DevExpress shows.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers
{
    public class ButtonsContainer : Panel, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
