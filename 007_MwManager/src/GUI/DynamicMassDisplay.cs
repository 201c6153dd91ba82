using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MwManager.Manage;

namespace MwManager.GUI
{
    /// <summary>
    /// Shows the dynamic mass, read every refreshMs while the caller keeps the module in dynamic
    /// weighing (it sends the start before ShowDialog and the stop after).
    /// </summary>
    public class DynamicMassDisplay : Form
    {
        private BaseMwCommunication communication;
        private string unit;
        private bool broked;
        private System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer();

        private LabelControl lblMass;
        private SimpleButton sbOK;

        public DynamicMassDisplay(BaseMwCommunication communication, string unit, int refreshMs)
        {
            InitializeComponent();
            this.communication = communication;
            this.unit = unit;
            this.Text = LangMng.GetValue("DynamicMode");
            sbOK.Text = LangMng.GetValue("OK");
            lblMass.Text = "- " + unit;
            refreshTimer.Interval = Math.Max(1, refreshMs);
            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
        }

        /// <summary>
        /// Stops polling when the link is lost.
        /// </summary>
        public void CommunicationStop()
        {
            broked = true;
            refreshTimer.Stop();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!broked)
                refreshTimer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            refreshTimer.Stop();
            base.OnFormClosing(e);
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Stopped while reading: a lost link raised inside the read may open other dialogs,
            // whose message loop must not run this tick again.
            refreshTimer.Stop();
            string response = string.Empty;
            bool ok = communication.GetDynamicMass(ref response);
            if (broked || IsDisposed)
                return;
            // The reply is tab-separated with the mass in field 2; "-103" (no mass) keeps the last one.
            if (ok)
                lblMass.Text = response.Split('\t')[2].Trim() + " " + unit;
            refreshTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                refreshTimer.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMass = new LabelControl();
            this.sbOK = new SimpleButton();
            this.SuspendLayout();
            this.lblMass.Font = new Font("Tahoma", 26F, FontStyle.Bold);
            this.lblMass.Location = new Point(5, 25);
            this.lblMass.Size = new Size(435, 60);
            this.lblMass.TextAlign = ContentAlignment.MiddleCenter;
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Font = new Font("Tahoma", 9.75F);
            this.sbOK.Location = new Point(333, 110);
            this.sbOK.Size = new Size(110, 36);
            this.Controls.Add(this.lblMass);
            this.Controls.Add(this.sbOK);
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbOK;
            this.ClientSize = new Size(445, 150);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DynamicMassDisplay";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
