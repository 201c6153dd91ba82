// Stand-in for DevExpress.XtraCharts: SeriesPoint as a plain data holder.
using System;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint : ICloneable
    {
        public SeriesPoint(double argument, double[] values) { NumericalArgument = argument; Values = values; }
        public double NumericalArgument { get; set; }
        public double[] Values { get; set; }
        public object Clone() => new SeriesPoint(NumericalArgument, (double[])Values?.Clone());
    }
}
