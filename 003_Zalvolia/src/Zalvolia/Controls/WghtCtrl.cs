/*
 * Composite weighing display: a large value in the centre, a range marker, stability indicator and
 * Net label in a left column, a platform number and unit in a right column. Every Meas assignment
 * runs OnMeasChanged, which picks the centre text from error and state flags or from the selected
 * ValueKind, updates the unit and Net labels and passes the measurement to the stability
 * indicator. OnResize keeps the inner panel at a fixed aspect and centred; sub-panel resize
 * handlers size their children and cache the bitmap rectangles that the paint handlers draw.
 * Clicks on each part are reported through RegionClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalvolia.Measurment;

namespace Zalvolia.Controls
{
	public class WghtCtrl : Weights.BaseValueBaseWD
	{
		#region FIELDS

		private Bitmap m_BmpPlatform;
		private Bitmap m_BmpRng;

		private RectangleF m_RectPlatform;
		private RectangleF m_RectRng;
		
		private StringFormat		m_Sf;

		/// <summary>
		/// Read only in OnMeasChanged, so a change shows after the next Meas assignment or Refresh.
		/// </summary>
		public bool ShowOffline = false;

		public EventHandler<ClickEventArgs> RegionClick;

		private System.ComponentModel.IContainer components = null;
		private Zalvolia.Controls.Weights.TextDraw textDraw;
		private global::Controls.DoubleBufferPanel panelLeft;
		private global::Controls.DoubleBufferPanel panelRight;
		private global::Controls.DoubleBufferPanel panelMain;
		private global::Controls.DoubleBufferPanel panelLeftMid;
		private global::Controls.DoubleBufferPanel panelLeftTop;
		private global::Controls.DoubleBufferPanel panelRightBott;
		private global::Controls.DoubleBufferPanel panelRightTop;
		private global::Controls.DoubleBufferPanel panelLeftBott;
		private Zalvolia.Controls.Weights.TextDraw textDraw1;
		private Zalvolia.Controls.Weights.TextDraw textDraw2;
		private StableDisplay stableDisplay1;

		#endregion FIELDS
		#region PROPERTIES
		private byte	m_PlatformId = 0;
		public byte PlatformId
		{
			get { return m_PlatformId; }
			set
			{
				m_PlatformId = value;
				// Refresh reruns OnMeasChanged and repaints, which redraws the number in the
				// right-top panel.
				this.Refresh();
			}
		}

		public bool ShowOfflineLiterral
		{
			get { return this.ShowOffline; }
			set { this.ShowOffline = value; }
		}

		public byte CurrentRange
		{
			get
			{
				if (this.Meas == null)
					return 1;

				var flg = this.Meas.Flags;

				// Checks run in order, so Rng1 wins over any other range flag; RngBetween1_2 maps
				// to 0, and no flag or a null Meas gives 1. panelLeftTop_Paint draws nothing for
				// 1, so the marker shows only for 0, 2 and 3.
				if ((flg & MeasFlags.Rng1) == MeasFlags.Rng1)
					return 1;

				if ((flg & MeasFlags.RngBetween1_2) == MeasFlags.RngBetween1_2)
					return 0;

				if ((flg & MeasFlags.Range2) == MeasFlags.Range2)
					return 2;

				if ((flg & MeasFlags.Range3) == MeasFlags.Range3)
					return 3;

				return 1;
			}
		}

		#endregion PROPERTIES
		#region CONSTRUCTORS
		public WghtCtrl()
		{
			m_Sf = new StringFormat();
			m_Sf.Alignment = StringAlignment.Center;

			m_BmpPlatform = Resources.platform;
			m_BmpRng = Resources.rng;

			InitializeComponent();

			// Reassigning the same object runs OnMeasChanged now that the child controls exist,
			// filling them from the default measurement.
			Meas = Meas;
		}
		#endregion CONSTRUCTOR
		#region METHODS

		protected override void OnMeasChanged()
		{
			base.OnMeasChanged();

			this.stableDisplay1.Meas = this.Meas;

			string txt;

			// States are checked in priority order and the first match sets the centre text and
			// clears the unit, so ErrEvtConv hides every later state, offline included.
			if ((Meas.Flags & MeasFlags.ErrEvtConv) == MeasFlags.ErrEvtConv)
			{
				this.textDraw.Value = "-Err2-";
				this.textDraw1.Value = string.Empty;
			}
			else if ((Meas.Flags & MeasFlags.ErrNotCalibrated) == MeasFlags.ErrNotCalibrated)
			{
				this.textDraw.Value = "-Err3-";
				this.textDraw1.Value = string.Empty;
			}
			else if ((Meas.Flags & MeasFlags.ErrUnderloaded) == MeasFlags.ErrUnderloaded)
			{
				this.textDraw.Value = "-Err8-";
				this.textDraw1.Value = string.Empty;
			}
			else if (Meas.IsOffline)
			{
				this.textDraw.Value = this.ShowOffline == true ? "-Offline-" : "----";
				this.textDraw1.Value = string.Empty;
			}
			else if (Meas.IsZeroing)
			{
				this.textDraw.Value = "----";
				this.textDraw1.Value = string.Empty;
			}
			else if (Meas.IsTaroing)
			{
				this.textDraw.Value = "----";
				this.textDraw1.Value = string.Empty;
			}
			else if (Meas.IsLH)
			{
				this.textDraw.Value = "LH";
				this.textDraw1.Value = string.Empty;
			}
			else
			{
				switch (this.ValueDisplayKind)
				{
					case ValueKind.Netto:
						txt = Meas.ToString("NF", System.Globalization.CultureInfo.InvariantCulture);
						// Formatted values longer than seven characters are replaced, e.g. a
						// nine-character 12345.678 shows -HI-.
						this.textDraw.Value = txt.Length > 7 ? "-HI-" : txt;
						// Netto, Brutto and Tare all take the unit from Netto; only NettoCurrent
						// uses its own.
						this.textDraw1.Value = Meas.Netto.Unit.ToString();
						break;
					case ValueKind.Brutto:
						txt = Meas.ToString("BF", System.Globalization.CultureInfo.InvariantCulture);
						this.textDraw.Value = txt.Length > 7 ? "-HI-" : txt;
						this.textDraw1.Value = Meas.Netto.Unit.ToString();
						break;
					case ValueKind.NettoCurrent:
						txt = Meas.ToString("CF", System.Globalization.CultureInfo.InvariantCulture);
						this.textDraw.Value = txt.Length > 7 ? "-HI-" : txt;
						this.textDraw1.Value = Meas.NettoCurrent.Unit.ToString();
						break;
					case ValueKind.Tare:
						txt = Meas.ToString("TF", System.Globalization.CultureInfo.InvariantCulture);
						this.textDraw.Value = txt.Length > 7 ? "-HI-" : txt;
						this.textDraw1.Value = Meas.Netto.Unit.ToString();
						break;
					default:
						// The unit text is left as it was in this case.
						this.textDraw.Value = "???";
						break;
				}
			}

			// The Net label depends only on a non-zero tare and Meas not being offline, not on the
			// display kind.
			if (Meas.Tare.Value != 0 && !Meas.IsOffline)
				this.textDraw2.Value = "Net";
			else
				this.textDraw2.Value = string.Empty;

			// The range marker is painted from the Meas flags, so its panel must be redrawn here
			// and not only on resize.
			this.panelLeftTop.Invalidate();
			this.panelLeftTop.Update();
		}

		public override void Refresh()
		{
			OnMeasChanged();
			base.Refresh();
		}

		protected override void OnResize(EventArgs e)
		{
			// Fits panelMain at an 8.3:1 aspect using 97% of the height, or the full width when
			// that is too narrow, then centres it. Example: 763x102 gives h 98.94, w 821.2, too
			// wide, so w 763 and h 91 (0.12048192 is 1/8.3), top 5, left 0.
			float h = this.Height * 0.97f;
			float w = h * 8.3f;

			if (w >= this.Width)
			{
				w = this.Width;
				h = (int)(0.12048192f * w);
			}

			float t = (float)(this.Height - h) / 2;
			float l = (float)(this.Width - w) / 2;

			this.panelMain.Top = (int)t;
			this.panelMain.Left = (int)l;
			this.panelMain.Height = (int)h;
			this.panelMain.Width = (int)w;

			// Left and right columns are kept square; docking sets their height from panelMain.
			this.panelLeft.Width = this.panelLeft.Height;
			this.panelRight.Width = this.panelRight.Height;

			this.panelRightTop.Invalidate();
			this.panelLeftMid.Invalidate();
		}

		private void panelLeft_Resize(object sender, EventArgs e)
		{
			Control ctrl = (Control)sender;

			// Top and bottom take a third each, and the fill-docked middle panel gets the
			// remainder.
			this.panelLeftTop.Height = (int)(ctrl.Height * 0.33f);
			this.panelLeftBott.Height = (int)(ctrl.Height * 0.33f);
		}

		private void panelRight_Resize(object sender, EventArgs e)
		{
			Control ctrl = (Control)sender;
			// The two docked parts cover 95%, and the remaining strip shows panelRight itself.
			this.panelRightTop.Height = (int)(ctrl.Height * 0.45f);
			this.panelRightBott.Height = (int)(ctrl.Height * 0.5f);
		}

		private void panelLeftMid_Resize(object sender, EventArgs e)
		{
			Control ctrl = (Control)sender;
			this.stableDisplay1.Width = (int)(ctrl.Width * 0.75f);
			this.stableDisplay1.Height = (int)(ctrl.Height * 0.8f);
			this.stableDisplay1.Top = (ctrl.Height - this.stableDisplay1.Height) / 2;
			this.stableDisplay1.Left = (ctrl.Width - this.stableDisplay1.Width) / 2;
		}

		private void panelRightTop_Resize(object sender, EventArgs e)
		{
			m_RectPlatform = GetBmpRect((Control)sender, m_BmpPlatform);
		}

		private void panelLeftTop_Resize(object sender, EventArgs e)
		{
			m_RectRng = GetBmpRect((Control)sender, m_BmpRng);
		}

		/// <summary>
		/// Returns the largest rectangle with the bitmap's aspect ratio that fits the control,
		/// centred. Example: a 200x100 bitmap (ratio 2) in a 98x38 panel (ratio about 2.58) is
		/// limited by height, giving 76x38 at X 11, Y 0.
		/// </summary>
		private RectangleF GetBmpRect(Control ctrl, Bitmap bmp)
		{
			float rRng = (float)bmp.Width / bmp.Height;

			float rCtrl = (float)ctrl.Width / ctrl.Height;

			RectangleF ret = new RectangleF();

			if (rRng > rCtrl)
			{
				ret.Width = ctrl.Width;
				ret.Height = ret.Width / rRng;
			}
			else
			{
				ret.Width = ctrl.Height * rRng;
				ret.Height = ctrl.Height;
			}

			ret.Y = (ctrl.Height - ret.Height) / 2;
			ret.X = (ctrl.Width - ret.Width) / 2;

			return ret;
		}

		private void panelRightTop_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			string txt = this.m_PlatformId.ToString();

			Control ctrl = (Control)sender;

			e.Graphics.DrawImage(this.m_BmpPlatform, m_RectPlatform);

			RectangleF clientRect = ctrl.ClientRectangle;

			SizeF sz = e.Graphics.MeasureString(txt, this.textDraw.Font);

			float ratio;

			// The number is scaled so its measured height matches the panel height; the rectangle
			// is shrunk by the same factor into unscaled units, made 1.5 times taller and moved
			// down by a tenth of that height.
			ratio = clientRect.Height / sz.Height;		

			clientRect.Width = clientRect.Width / ratio;
			clientRect.Height = clientRect.Height * 1.5f / ratio;
			clientRect.Y = clientRect.Height * 0.1f;

			if (ratio == 0)
				return;

			e.Graphics.ScaleTransform(ratio, ratio);

			e.Graphics.DrawString(txt, this.textDraw.Font, Brushes.Black, clientRect, m_Sf);
		}

		private void panelLeftTop_Paint(object sender, PaintEventArgs e)
		{
			byte range = this.CurrentRange;

			if (range == 1)
				return;

			Control ctrl = (Control)sender;

			string txt = range.ToString();

			e.Graphics.DrawImage(this.m_BmpRng, m_RectRng);

			RectangleF clientRect = ctrl.ClientRectangle;

			SizeF sz = e.Graphics.MeasureString(txt, this.textDraw.Font);

			// Shrinking the measured height to 80% raises the ratio by 1.25, so the digit is drawn
			// larger; e.g. panel 30, text 20 gives 30 / 16 = 1.875.
			sz.Height = sz.Height * 0.8f;

			float ratio;
			ratio = clientRect.Height / sz.Height;

			clientRect.Width = clientRect.Width / ratio;
			clientRect.Height = clientRect.Height / ratio;

			if (ratio == 0)
				return;

			e.Graphics.ScaleTransform(ratio, ratio);

			e.Graphics.DrawString(txt, this.textDraw.Font, Brushes.Black, clientRect, m_Sf);
		}

		/// <summary>
		/// The click handlers below each call this with the region they cover; clicks on
		/// panelLeftMid also report Stable.
		/// </summary>
		protected virtual void OnRegionClick(ClickRegion rgn)
		{
			if (RegionClick != null)
				RegionClick(this, new ClickEventArgs(rgn));
		}

		private void WghtCtrl_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Other);
		}

		private void panelLeftTop_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Range);
		}

		private void stableDisplay1_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Stable);
		}

		private void textDraw2_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Netto);
		}

		private void textDraw_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Value);
		}

		private void textDraw1_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Unit);
		}

		private void panelRightTop_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Number);
		}

		private void panelRight_Click(object sender, EventArgs e)
		{
			OnRegionClick(ClickRegion.Other);
		}

		private void textDraw_Paint(object sender, PaintEventArgs e)
		{
			// The centre value is laid out on every paint, spanning the gap between the left and
			// right columns with a height 5 pixels less than the right column.
			textDraw.Top = 0;
			textDraw.Left = this.panelLeft.Width;
			textDraw.Width = panelMain.Width - this.panelLeft.Width - this.panelRight.Width;
			textDraw.Height = panelRight.Height - 5;
			textDraw.BackColor = panelMain.BackColor;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion METHODS
		#region DESIGNER

		/// <summary>
		/// textDraw is the only child of panelMain without docking, so textDraw_Paint positions it;
		/// the Font values given to the TextDraw controls here are dropped by their setter.
		/// </summary>
		private void InitializeComponent()
		{
			this.textDraw = new Zalvolia.Controls.Weights.TextDraw();
			this.textDraw1 = new Zalvolia.Controls.Weights.TextDraw();
			this.textDraw2 = new Zalvolia.Controls.Weights.TextDraw();
			this.panelLeft = new global::Controls.DoubleBufferPanel();
			this.panelLeftMid = new global::Controls.DoubleBufferPanel();
			this.stableDisplay1 = new StableDisplay();
			this.panelLeftBott = new global::Controls.DoubleBufferPanel();
			this.panelLeftTop = new global::Controls.DoubleBufferPanel();
			this.panelRight = new global::Controls.DoubleBufferPanel();
			this.panelRightBott = new global::Controls.DoubleBufferPanel();
			this.panelRightTop = new global::Controls.DoubleBufferPanel();
			this.panelMain = new global::Controls.DoubleBufferPanel();
			this.panelLeft.SuspendLayout();
			this.panelLeftMid.SuspendLayout();
			this.panelLeftBott.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.panelRightBott.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// textDraw
			// 
			this.textDraw.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.textDraw.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.textDraw.Location = new System.Drawing.Point(88, 0);
			this.textDraw.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			this.textDraw.Name = "textDraw";
			this.textDraw.NoDescent = true;
			this.textDraw.Size = new System.Drawing.Size(552, 96);
			this.textDraw.TabIndex = 0;
			this.textDraw.TextAlign = System.Drawing.StringAlignment.Far;
			this.textDraw.Value = "";
			this.textDraw.Paint += new System.Windows.Forms.PaintEventHandler(this.textDraw_Paint);
			this.textDraw.Click += new System.EventHandler(this.textDraw_Click);
			// 
			// textDraw1
			// 
			this.textDraw1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textDraw1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.textDraw1.Location = new System.Drawing.Point(0, 0);
			this.textDraw1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			this.textDraw1.Name = "textDraw1";
			this.textDraw1.NoDescent = false;
			this.textDraw1.Size = new System.Drawing.Size(98, 31);
			this.textDraw1.TabIndex = 0;
			this.textDraw1.TextAlign = System.Drawing.StringAlignment.Center;
			this.textDraw1.Value = "kg";
			this.textDraw1.Click += new System.EventHandler(this.textDraw1_Click);
			// 
			// textDraw2
			// 
			this.textDraw2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textDraw2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.textDraw2.Location = new System.Drawing.Point(0, 0);
			this.textDraw2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			this.textDraw2.Name = "textDraw2";
			this.textDraw2.NoDescent = true;
			this.textDraw2.Size = new System.Drawing.Size(88, 30);
			this.textDraw2.TabIndex = 0;
			this.textDraw2.TextAlign = System.Drawing.StringAlignment.Center;
			this.textDraw2.Value = "Net";
			this.textDraw2.Click += new System.EventHandler(this.textDraw2_Click);
			// 
			// panelLeft
			// 
			this.panelLeft.Controls.Add(this.panelLeftMid);
			this.panelLeft.Controls.Add(this.panelLeftBott);
			this.panelLeft.Controls.Add(this.panelLeftTop);
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 0);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(88, 96);
			this.panelLeft.TabIndex = 1;
			this.panelLeft.Resize += new System.EventHandler(this.panelLeft_Resize);
			// 
			// panelLeftMid
			// 
			this.panelLeftMid.Controls.Add(this.stableDisplay1);
			this.panelLeftMid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLeftMid.Location = new System.Drawing.Point(0, 30);
			this.panelLeftMid.Name = "panelLeftMid";
			this.panelLeftMid.Size = new System.Drawing.Size(88, 36);
			this.panelLeftMid.TabIndex = 4;
			this.panelLeftMid.Click += new System.EventHandler(this.stableDisplay1_Click);
			this.panelLeftMid.Resize += new System.EventHandler(this.panelLeftMid_Resize);
			// 
			// stableDisplay1
			// 
			this.stableDisplay1.Location = new System.Drawing.Point(3, 3);
			this.stableDisplay1.Meas = null;
			this.stableDisplay1.Name = "stableDisplay1";
			this.stableDisplay1.SignColor = System.Drawing.Color.Black;
			this.stableDisplay1.Size = new System.Drawing.Size(78, 18);
			this.stableDisplay1.TabIndex = 0;
			this.stableDisplay1.Click += new System.EventHandler(this.stableDisplay1_Click);
			// 
			// panelLeftBott
			// 
			this.panelLeftBott.Controls.Add(this.textDraw2);
			this.panelLeftBott.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelLeftBott.Location = new System.Drawing.Point(0, 66);
			this.panelLeftBott.Name = "panelLeftBott";
			this.panelLeftBott.Size = new System.Drawing.Size(88, 30);
			this.panelLeftBott.TabIndex = 5;
			// 
			// panelLeftTop
			// 
			this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
			this.panelLeftTop.Name = "panelLeftTop";
			this.panelLeftTop.Size = new System.Drawing.Size(88, 30);
			this.panelLeftTop.TabIndex = 3;
			this.panelLeftTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeftTop_Paint);
			this.panelLeftTop.Click += new System.EventHandler(this.panelLeftTop_Click);
			this.panelLeftTop.Resize += new System.EventHandler(this.panelLeftTop_Resize);
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.panelRightBott);
			this.panelRight.Controls.Add(this.panelRightTop);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRight.Location = new System.Drawing.Point(643, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(98, 96);
			this.panelRight.TabIndex = 2;
			this.panelRight.Click += new System.EventHandler(this.panelRight_Click);
			this.panelRight.Resize += new System.EventHandler(this.panelRight_Resize);
			// 
			// panelRightBott
			// 
			this.panelRightBott.Controls.Add(this.textDraw1);
			this.panelRightBott.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelRightBott.Location = new System.Drawing.Point(0, 65);
			this.panelRightBott.Name = "panelRightBott";
			this.panelRightBott.Size = new System.Drawing.Size(98, 31);
			this.panelRightBott.TabIndex = 5;
			// 
			// panelRightTop
			// 
			this.panelRightTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRightTop.Location = new System.Drawing.Point(0, 0);
			this.panelRightTop.Name = "panelRightTop";
			this.panelRightTop.Size = new System.Drawing.Size(98, 38);
			this.panelRightTop.TabIndex = 4;
			this.panelRightTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRightTop_Paint);
			this.panelRightTop.Click += new System.EventHandler(this.panelRightTop_Click);
			this.panelRightTop.Resize += new System.EventHandler(this.panelRightTop_Resize);
			// 
			// panelMain
			// 
			this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.panelMain.Controls.Add(this.textDraw);
			this.panelMain.Controls.Add(this.panelLeft);
			this.panelMain.Controls.Add(this.panelRight);
			this.panelMain.Location = new System.Drawing.Point(8, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(741, 96);
			this.panelMain.TabIndex = 3;
			// 
			// WghtCtrl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.Controls.Add(this.panelMain);
			this.Name = "WghtCtrl";
			this.Size = new System.Drawing.Size(763, 102);
			this.Click += new System.EventHandler(this.WghtCtrl_Click);
			this.panelLeft.ResumeLayout(false);
			this.panelLeftMid.ResumeLayout(false);
			this.panelLeftBott.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.panelRightBott.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion DESIGNER
		#region NESTED

		/// <summary>
		/// Part of the control a click landed on, carried to RegionClick subscribers.
		/// </summary>
		public enum ClickRegion
		{
			Other,
			Value,
			Unit,
			Number,
			Range,
			Stable,
			Netto
		}

		public class ClickEventArgs : EventArgs
		{
			private ClickRegion m_ClickRegion;

			public ClickRegion Region
			{
				get { return m_ClickRegion; }
			}

			internal ClickEventArgs(ClickRegion rgn)
			{
				m_ClickRegion = rgn;
			}
		}

		#endregion NESTED
	}
}
