/*
 * Wraps a DynamicCalibStats object as event data, exposing it read-only to handlers.
 */
using System;
using MwManager.Parameters;

namespace MwManager.GUI.Controls.MwControls {
    public class NewCalibrationStatsEventArgs : EventArgs {
        private DynamicCalibStats statistics;

        public DynamicCalibStats Statistics {
            get { return statistics; }
        }

        /// <summary>
        /// Stores the reference unchecked, so a null argument makes Statistics return null.
        /// </summary>
        public NewCalibrationStatsEventArgs(DynamicCalibStats statistics) {
            this.statistics = statistics;
        }
    }
}
