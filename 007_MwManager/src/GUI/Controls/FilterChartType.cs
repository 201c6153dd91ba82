/*
 * Lists the three filter chart kinds: probes, sequence and independent.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace MwManager.GUI.Controls
{
public enum FilterChartType 
{ 
    ProbesFilterChart,
    SequenceFilterChart,
    IndependentFilterChart,
}
}
