/*
 * Wraps a DynamicCalibStats value as event data: the constructor stores it and the read-only
 * Statistics property hands it to handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml.Serialization;



using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace MwManager.GUI.Controls.MwControls
{
    public class MWMHNewCalibrationStatsEventArgs : EventArgs
    {
        private MwManager.Parameters.DynamicCalibStats statistics;
        public MwManager.Parameters.DynamicCalibStats Statistics
        {
            get { return statistics; }
        }

        public MWMHNewCalibrationStatsEventArgs(MwManager.Parameters.DynamicCalibStats statistics)
        {
            // No null check is made, so a null argument reaches handlers as null.
            this.statistics = statistics;
        }
    }
}
