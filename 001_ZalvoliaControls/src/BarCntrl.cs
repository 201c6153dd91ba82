/*
 * Draws a horizontal gauge bar from the range, zone, value and target data it inherits from
 * BaseBar. The parts below Low and above High and the part between them are filled with vertical
 * gradient brushes that all start from the background color. The value is drawn as a marker, or as
 * a triangle at the edge when it is out of range, and an optional target is drawn as black ticks.
 * Brushes depend on the gradient points, so the constructor and OnResize first compute the points,
 * then build the brushes, then place the triangles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Zalvolia.Controls.Bases;

namespace Zalvolia.Controls
{
    public class BarCntrl : BaseBar
    {
        #region private

        /// <summary>
        /// Triangle vertices drawn when the value is below Min (left triangle) or above Max (right
        /// triangle); CalcPts fills them from the control size.
        /// </summary>
        private PointF[] fPLow = new PointF[3];
        private PointF[] fPHigh = new PointF[3];

        private Brush fBrushLow;
        private Brush fBrushHigh;
        private Brush fBrushCorect;

        private Brush fBrushValueLow;
        private Brush fBrushValueHigh;
        private Brush fBrushValueCorect;

        private Color fColorBg;

        private Color fColorLow;
        private Color fColorHigh;
        private Color fColorCorect;

        private Color fColorValueLow;
        private Color fColorValueHigh;
        private Color fColorValueCorect;

        /// <summary>
        /// The points lie above and below the control, so at its top and bottom edges the gradient
        /// shows neither pure color.
        /// </summary>
        private PointF GradP1;              //gradient control points
        private PointF GradP2;
        private float GradExt;              //extension in percent 100% = full width/height of control
        #endregion

        #region public
        /// <summary>
        /// All six brushes blend from the background color, so changing it rebuilds every brush,
        /// while each other color rebuilds only its own brush.
        /// </summary>
        [Description("Background color of Bar")]
        public Color ColorBg { get { return fColorBg; } set { fColorBg = value; CreateBrushes(); Invalidate(); } }
        [Description("Color of fill below optimal level")]
        public Color ColorLow { get { return fColorLow; } set { fColorLow = value; CreateBrushLow(); Invalidate(); } }
        [Description("Color of fill above optimal level")]
        public Color ColorHigh { get { return fColorHigh; } set { fColorHigh = value; CreateBrushHigh(); Invalidate(); } }
        [Description("Color of area within optimal level")]
        public Color ColorCorect { get { return fColorCorect; } set { fColorCorect = value; CreateBrushCorect(); Invalidate(); } }

        [Description("Gauge value color when below optimal level")]
        public Color ColorValueLow { get { return fColorValueLow; } set { fColorValueLow = value; CreateBrushValueLow(); Invalidate(); } }
        [Description("Gauge value color when above optimal level")]
        public Color ColorValueHigh { get { return fColorValueHigh; } set { fColorValueHigh = value; CreateBrushValueHigh(); Invalidate(); } }
        [Description("Gauge value color when within optimal level")]
        public Color ColorValueCorect { get { return fColorValueCorect; } set { fColorValueCorect = value; CreateBrushValueCorect(); Invalidate(); } }


        #endregion

        #region constructors
        public BarCntrl()
        {
            // Runs first so the designer size (513x105) exists before the size-based points and
            // brushes are computed.
            InitializeComponent();

            GradExt = 30; //30%

            fColorBg = Color.White;
            fColorLow = Color.Green;
            fColorHigh = Color.Green;
            fColorCorect = Color.LawnGreen;

            fColorValueLow = Color.Orange;
            fColorValueHigh = Color.Red;
            fColorValueCorect = Color.White;

            CalculateGradientPoints();
            CreateBrushes();
            CalcPts();
        }
        #endregion

        #region create Brushes
        /// <summary>
        /// Reads GradP1/GradP2, so CalculateGradientPoints must run first or the brushes keep a
        /// stale gradient span.
        /// </summary>
        private void CreateBrushes()
        {
            CreateBrushLow();
            CreateBrushHigh();
            CreateBrushCorect();

            CreateBrushValueCorect();
            CreateBrushValueLow();
            CreateBrushValueHigh();
        }

        private void CreateBrushLow()
        {
            fBrushLow = new LinearGradientBrush(GradP1, GradP2, fColorBg, fColorLow);
        }
        private void CreateBrushHigh()
        {
            fBrushHigh = new LinearGradientBrush(GradP1, GradP2, fColorBg, fColorHigh);
        }
        private void CreateBrushCorect()
        {
            fBrushCorect = new LinearGradientBrush(GradP1, GradP2, fColorBg, fColorCorect);
        }

        private void CreateBrushValueCorect()
        {
            fBrushValueCorect = new LinearGradientBrush(GradP1, GradP2, fColorBg, fColorValueCorect);
        }
        private void CreateBrushValueLow()
        {
            fBrushValueLow = new LinearGradientBrush(GradP1, GradP2, fColorBg, fColorValueLow);
        }
        private void CreateBrushValueHigh()
        {
            fBrushValueHigh = new LinearGradientBrush(GradP1, GradP2, fColorBg, fColorValueHigh);
        }
        #endregion


        #region control events

        /// <summary>
        /// Converts range values to x pixels as ratio*(value-Min); e.g. Width 500, Min 0, Max 100
        /// gives ratio 5, so Low 20 ends the low fill at x=100.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int W = Width;

            // standard ingredients for transforming value (range Min..Max) into position in px
            float ratio = W / (Max - Min);
            float x0 = 0;
            float H = Height;

            float left = 0;     // temp X coordinate
            float width = 0;    // temp width

            if (Low.HasValue)   // fill color from start to position of Low
            {
                width = ratio * (Low.Value - Min);
                e.Graphics.FillRectangle(fBrushLow, left, x0, width, H);
            }

            // Without High the correct zone runs to the right edge; without Low, width stays 0 and
            // the correct zone starts at x=0.
            float right = W;    // temp X coordinate
            if (High.HasValue) // fill color from X of High to end
            {
                right = ratio * (High.Value - Min);
                // The rectangle is W wide starting at the High position, so it runs past the
                // control edge; painting is clipped to the control.
                e.Graphics.FillRectangle(fBrushHigh, right, x0, W, H);
            }

            // correct field color between values of Low and High
            e.Graphics.FillRectangle(fBrushCorect,width , x0, right-width , H);

            // The marker color comes from the ValueState flags, while the shape below is chosen by
            // comparing ValueSum with Min and Max.
            Brush br = StateBrush();

            // Gauge value
            float v = ValueSum;
            if (v > Max)
            {
                e.Graphics.FillPolygon(br, fPHigh);
            }
            else if (v < Min)
            {
                e.Graphics.FillPolygon(br, fPLow);
            }
            else
            {
                // value marker drawn as two thin bars
                left = ratio * (v - Min) - 2;
                width = 2;
                e.Graphics.FillRectangle(br, left, x0, width, H);
                left = ratio * (v - Min) + 1;
                e.Graphics.FillRectangle(br, left, x0, width, H);
            }
            // Two black ticks at the target x position, each 20% of the height, one hanging from
            // the top edge and one rising from the bottom edge.
            if (Target.HasValue)
            {               //display target mark
                width = ratio * (Target.Value - Min);
                PointF P1=new PointF() , P2=new PointF ();
                float alkoef = H * 0.2f;
                P1.X = width;
                P2.X = width;
                P1.Y = x0 ;
                P2.Y = x0 + alkoef;
                e.Graphics.DrawLine(new Pen(Color.Black, 2), P1, P2);

                P1.Y = H - alkoef;
                P2.Y = H;
                e.Graphics.DrawLine(new Pen(Color.Black, 2), P1, P2);
            }

        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CalculateGradientPoints();
            CreateBrushes();
            CalcPts();
            Invalidate();
        }
        #endregion


        /// <summary>
        /// Low and BelowMin are checked first, so if both low and high flags are set the low brush
        /// wins; with no flag set the correct brush is used.
        /// </summary>
        private Brush StateBrush()
        {
            PosState poz = ValueState;
            if ((poz & PosState.Low)== PosState.Low )
            {
                return fBrushValueLow;
            }
            if ((poz & PosState.BelowMin)== PosState.BelowMin )
            {
                return fBrushValueLow;
            }
            if ((poz & PosState.High) == PosState.High )
            {
                return fBrushValueHigh;
            }
            if ((poz & PosState.AboveMax) == PosState.AboveMax)
            {
                return fBrushValueHigh;
            }
            return fBrushValueCorect;
        }


        /// <summary>
        /// Example: Height 100 and GradExt 30 give pext 30, so the gradient runs from y=-30 to
        /// y=130 and the visible rows span only 30/160 to 130/160 of the blend.
        /// </summary>
        private void CalculateGradientPoints()
        {
            // calculates the points for the gradient
            //   based on height of control and gradient extension in percents
            float pext = Height / 100f * GradExt;
            GradP1 = new PointF(0, 0 - pext);
            GradP2 = new PointF(0, Height + pext);
        }


        /// <summary>
        /// Vertices are set 120 degrees apart using Sin for X and Cos for Y. Starting the left
        /// triangle at 30 degrees puts its vertices at (0.5r, 0.866r), (0.5r, -0.866r) and (-r, 0)
        /// around x=2r, so it points left. Starting the right triangle at -30 degrees mirrors this
        /// around Width-2r, so it points right.
        /// </summary>
        private void CalcPts()
        {
            // alkoef is the radius of the arrow shapes shown on the left and right side
            float alkoef = Height * 0.1f;   // 10% of height
            // Keeps the triangles visible on short controls; below a height of 50 the radius is 5
            // px no matter the height.
            if (alkoef < 5) alkoef = 5; // if diameter is too small

            // Calculate YCoordinate
            float yCoor = Height / 2f;     // vertical placement on YCoordinate
            //calculate points
            int qi = 3; // count of corners of the arrow shapes
            float angle = (float)(Math.PI * 2) / qi;  //angle of change, as radian
            float angle0 = 30.0f / 180.0f * (float)(Math.PI);  // initial angle offset
            float anglemin = -angle0;
            for (int i = 0; i < qi; i++)
            {
                fPLow[i].X = (float)Math.Sin(angle0) * (alkoef) + 2 * alkoef;
                fPLow[i].Y = (float)Math.Cos(angle0) * alkoef + yCoor;
                fPHigh[i].X = (float)Math.Sin(anglemin) * (alkoef) + (Width - 2 * alkoef);
                fPHigh[i].Y = (float)Math.Cos(anglemin) * alkoef + yCoor;
                angle0 += angle;
                anglemin += angle;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets the defaults that the size-based calculations in the constructor read.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(513, 105);
            this.ResumeLayout(false);

        }

        #endregion
    }   // class BarCntrl
}   //namespace
