// Stand-in for DevExpress.XtraGauges: state-indicator lamps drawn as coloured circles.
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.State;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge { }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum StateIndicatorShapeType { ElectricLight1, ElectricLight2, ElectricLight3, ElectricLight4 }

    public interface IIndicatorState
    {
        string Name { get; set; }
        StateIndicatorShapeType ShapeType { get; set; }
    }

    public class IndicatorState : IIndicatorState
    {
        public string Name { get; set; }
        public StateIndicatorShapeType ShapeType { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win
{
    /// <summary>Draws the lamps of its state-indicator gauges, each in its Bounds.</summary>
    public class GaugeControl : Control
    {
        public GaugeControl() { DoubleBuffered = true; ResizeRedraw = true; }

        public bool AutoLayout { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public List<IGauge> Gauges { get; } = new List<IGauge>();

        /// <summary>Model space of an indicator: Center and Size are given in a 250 x 250 square.</summary>
        const float ModelSize = 250f;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (StateIndicatorGauge g in Gauges.OfType<StateIndicatorGauge>())
                foreach (StateIndicatorComponent c in g.Indicators)
                {
                    c.Owner = this;
                    Rectangle b = g.Bounds;
                    float w = c.Size.Width / ModelSize * b.Width, h = c.Size.Height / ModelSize * b.Height, d = System.Math.Min(w, h);
                    var r = new RectangleF(b.X + c.Center.X / ModelSize * b.Width - d / 2, b.Y + c.Center.Y / ModelSize * b.Height - d / 2, d, d);
                    IIndicatorState s = c.StateIndex >= 0 && c.StateIndex < c.States.Count ? c.States[c.StateIndex] : null;
                    using (var brush = new SolidBrush(LampColor(s?.ShapeType ?? StateIndicatorShapeType.ElectricLight1)))
                        e.Graphics.FillEllipse(brush, r);
                    e.Graphics.DrawEllipse(Pens.DimGray, r);
                }
        }

        /// <summary>ElectricLight1 is the lamp switched off; the others are lit in their own colour.</summary>
        static Color LampColor(StateIndicatorShapeType shape)
        {
            switch (shape)
            {
                case StateIndicatorShapeType.ElectricLight2: return Color.Red;
                case StateIndicatorShapeType.ElectricLight3: return Color.LimeGreen;
                case StateIndicatorShapeType.ElectricLight4: return Color.Gold;
                default: return Color.LightGray;
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    public class StateIndicatorGauge : Component, IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public List<StateIndicatorComponent> Indicators { get; } = new List<StateIndicatorComponent>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StateIndicatorComponent : Component, ISupportInitialize
    {
        int stateIndex;
        internal GaugeControl Owner;

        public string Name { get; set; }
        public PointF2D Center { get; set; }
        public SizeF Size { get; set; }
        public List<IIndicatorState> States { get; } = new List<IIndicatorState>();

        /// <summary>Index into States of the state shown; a change redraws the lamp.</summary>
        public int StateIndex
        {
            get => stateIndex;
            set { if (stateIndex == value) return; stateIndex = value; Owner?.Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
