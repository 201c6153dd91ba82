/*
 * Draws one string scaled so that its glyphs fill the control's height, whatever the font's point
 * size. RecalcTransform reads the GDI text metrics of the font and derives a scale factor and a
 * drawing rectangle in unscaled font units. OnPaint applies that factor as a graphics transform
 * and draws into the rectangle. Resizing and toggling NoDescent recompute the transform, while
 * Value and TextAlign only repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Zalvolia.Controls.Weights
{
	public class TextDraw : UserControl
	{
		#region PROPERTIES
		private RectangleF		m_ValueDraw;
		private float			m_DrawRatio;
		private string			m_Value;
		private bool			m_NoDescent;

		private StringFormat	m_StrFormat;

		private System.ComponentModel.IContainer components = null;

		public string Value
		{
			get { return this.m_Value; }
			set
			{
				// Invalidate followed by Update repaints at once instead of waiting for the
				// message queue.
				this.m_Value = value;
				this.Invalidate();
				this.Update();
			}
		}

		public override Font Font
		{
			get
			{
				return base.Font;
			}
			// Assignments are discarded, so the Arial 17 bold font set in the constructor stays
			// the one measured and drawn.
			set
			{
			}
		}

		public bool NoDescent
		{
			get { return this.m_NoDescent; }
			set
			{
				this.m_NoDescent = value;
				this.RecalcTransform();
				this.Invalidate();
				this.Update();
			}
		}

		public StringAlignment TextAlign
		{
			get { return m_StrFormat.Alignment; }
			set
			{
				this.m_StrFormat.Alignment = value;
				this.Invalidate();
				this.Update();
			}
		}

		#endregion PROPERTIES
		#region CONSTRUCTOR
		public TextDraw()
		{
			DoubleBuffered = true;

			m_StrFormat = new StringFormat();
			m_StrFormat.Alignment = StringAlignment.Far;

			this.m_NoDescent = true;

			base.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);

			InitializeComponent();

			// Runs after InitializeComponent so the designer size is in place before the ratio is
			// taken.
			this.RecalcTransform();
		}
		#endregion CONSTRUCTOR
		#region METHODS
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// A zero ratio, as from a zero height, draws nothing.
			if (m_DrawRatio == 0)
				return;

			e.Graphics.ScaleTransform(m_DrawRatio, m_DrawRatio);
			e.Graphics.DrawString(Value, base.Font, Brushes.Black, m_ValueDraw, m_StrFormat);
			e.Graphics.DrawRectangle(Pens.Red, m_ValueDraw.Left, m_ValueDraw.Top, m_ValueDraw.Width, m_ValueDraw.Height);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.RecalcTransform();
			Invalidate();
		}

		#endregion METHODS
		#region INTERNALS

		[DllImport("gdi32.dll", CharSet = CharSet.Auto)]
		private static extern bool GetTextMetrics(IntPtr hdc, out TEXTMETRIC lptm);

		[DllImport("gdi32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObj);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private struct TEXTMETRIC
		{
			public int tmHeight;
			public int tmAscent;
			public int tmDescent;
			public int tmInternalLeading;
			public int tmExternalLeading;
			public int tmAveCharWidth;
			public int tmMaxCharWidth;
			public int tmWeight;
			public int tmOverhang;
			public int tmDigitizedAspectX;
			public int tmDigitizedAspectY;
			public char tmFirstChar;
			public char tmLastChar;
			public char tmDefaultChar;
			public char tmBreakChar;
			public byte tmItalic;
			public byte tmUnderlined;
			public byte tmStruckOut;
			public byte tmPitchAndFamily;
			public byte tmCharSet;
		}

		private void RecalcTransform()
		{
			Graphics g = this.CreateGraphics();
			IntPtr hdc = g.GetHdc();
			IntPtr hfont = this.Font.ToHfont();
			IntPtr hfontPrev = SelectObject(hdc, hfont);

			TEXTMETRIC txtMtr;
			GetTextMetrics(hdc, out txtMtr);
			// The previous font is selected back before DeleteObject, since GDI must not delete a
			// font still selected into a device context.
			SelectObject(hdc, hfontPrev);
			DeleteObject(hfont);
			g.ReleaseHdc(hdc);
			g.Dispose();

			// The height to fill is ascent minus internal leading, plus descent when NoDescent is
			// false. Example: ascent 16, internal leading 3, height 96 gives 96 / 13, a ratio of
			// about 7.38.
			double resHeight = (txtMtr.tmAscent - txtMtr.tmInternalLeading);
			if (!this.m_NoDescent)
				resHeight += txtMtr.tmDescent;

			m_DrawRatio = (float)((double)this.Height / resHeight);

			float scaleBack = 1 / m_DrawRatio;

			// Shifting left and up by the internal leading trims the space above the glyphs; with
			// width Width / ratio + 1.9 leadings, the right edge ends 0.9 leadings past the
			// control's scaled width.
			float transX = 0 - txtMtr.tmInternalLeading;
			float transY = 0 - (txtMtr.tmInternalLeading) * 0.92f;

			m_ValueDraw = new RectangleF((float)transX, 
						transY,
						(float)((double)this.Width * (double)scaleBack + 1.9f * (double)txtMtr.tmInternalLeading),
						txtMtr.tmHeight);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion INTERNALS

		private void InitializeComponent()
		{
			this.SuspendLayout();

			// TextDraw
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TextDraw";
			this.Size = new System.Drawing.Size(469, 141);
			this.ResumeLayout(false);

		}
	}
}
