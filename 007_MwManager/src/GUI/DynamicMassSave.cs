/*
 * Polls the dynamic mass on a WinForms timer and keeps each successful reading as a numbered,
 * timestamped line, both in a list and in the list box. Each tick stops the timer, reads once, and
 * restarts it only if the form is still live, the link is unbroken and the target count is not
 * reached. The device's ConnectionBroke event is subscribed in the constructor and removed in
 * OnFormClosing; it sets broked so that no later tick restarts reading. The save button writes the
 * same list to a text file at any time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MwManager.Device;
using MwManager.Forms;
using MwManager.Manage;

namespace MwManager.GUI
{
    /// <summary>
    /// Records dynamic weighings while the caller keeps the module in dynamic weighing (it sends
    /// the start before ShowDialog and the stop after). A mass is read every responseTimeoutMs;
    /// each reading the module gives (not "-103") is one weighing. Recording stops after
    /// weightNum weighings (0: until the dialog closes); the list can be saved as a text file.
    /// </summary>
    public class DynamicMassSave : Form
    {
        private IDevice device;
        private BaseMwCommunication communication;
        private string unit;
        private int weightNum;
        private bool broked;
        /// <summary>
        /// Each entry is the number, timestamp and mass with unit, tab-separated; the list box
        /// shows the same strings, and the save writes them one per line.
        /// </summary>
        private List<string> weighings = new List<string>();
        private System.Windows.Forms.Timer readTimer = new System.Windows.Forms.Timer();

        private LabelControl lblMass;
        private LabelControl lblCount;
        private ListBox lbWeighings;
        private SimpleButton sbSave;
        private SimpleButton sbOK;

        public DynamicMassSave(IDevice device, BaseMwCommunication communication, string unit, int responseTimeoutMs, int weightNum)
        {
            InitializeComponent();
            this.device = device;
            this.communication = communication;
            this.unit = unit;
            this.weightNum = weightNum;
            this.Text = LangMng.GetValue("WeightSave");
            sbSave.Text = LangMng.GetValue("SaveToFile");
            sbOK.Text = LangMng.GetValue("OK");
            lblMass.Text = "- " + unit;
            ShowCount();
            // Timer.Interval rejects values below 1, so a zero or negative timeout becomes 1 ms.
            readTimer.Interval = Math.Max(1, responseTimeoutMs);
            readTimer.Tick += new EventHandler(readTimer_Tick);
            // A lost link stops the reading; what was recorded can still be saved.
            device.ConnectionBroke += device_ConnectionBroke;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // If the link broke before the dialog appeared, reading never starts.
            if (!broked)
                readTimer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            readTimer.Stop();
            // Removing the handler drops the device's reference to this form once it closes.
            device.ConnectionBroke -= device_ConnectionBroke;
            base.OnFormClosing(e);
        }

        private void device_ConnectionBroke(object sender, EventArgs e)
        {
            broked = true;
            readTimer.Stop();
        }

        private void ShowCount()
        {
            // With weightNum 5 and two readings, the label ends in "2 / 5"; with 0, only the count
            // is shown.
            lblCount.Text = LangMng.GetValue("WeightNum") + ": " + weighings.Count
                + (weightNum > 0 ? " / " + weightNum : string.Empty);
        }

        private void readTimer_Tick(object sender, EventArgs e)
        {
            // Stopped while reading: a lost link raised inside the read opens FormNew's dialog,
            // whose message loop must not run this tick again.
            readTimer.Stop();
            string response = string.Empty;
            bool ok = communication.GetDynamicMass(ref response);
            // This is checked after the read because ConnectionBroke or a close can happen during
            // it; returning leaves the timer stopped.
            if (broked || IsDisposed)
                return;
            if (ok)
            {
                // The reply is tab-separated with the mass in field 2.
                string mass = response.Split('\t')[2].Trim() + " " + unit;
                lblMass.Text = mass;
                // Count + 1 is taken before Add, so the first entry is numbered 1.
                weighings.Add((weighings.Count + 1) + "\t" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + mass);
                lbWeighings.Items.Add(weighings[weighings.Count - 1]);
                lbWeighings.TopIndex = lbWeighings.Items.Count - 1;
                ShowCount();
                // Returning without a restart ends recording at the target; the dialog stays open
                // so the list can be saved.
                if (weightNum > 0 && weighings.Count >= weightNum)
                    return;
            }
            // Restarting only after the read makes the interval the pause between reads, not a
            // fixed rate.
            readTimer.Start();
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt";
            saveFileDialog1.FileName = "Weighings_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm");
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Creates or overwrites the chosen file; with no weighings, the file is
                    // written empty.
                    File.WriteAllLines(saveFileDialog1.FileName, weighings.ToArray());
                    MessBoxDlg.Show(LangMng.GetValue("SaveOK"), LangMng.GetValue("Message"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessBoxDlg.Show(LangMng.GetValue("SaveFail2"), LangMng.GetValue("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            saveFileDialog1.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                readTimer.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMass = new LabelControl();
            this.lblCount = new LabelControl();
            this.lbWeighings = new ListBox();
            this.sbSave = new SimpleButton();
            this.sbOK = new SimpleButton();
            this.SuspendLayout();
            this.lblMass.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.lblMass.Location = new Point(5, 10);
            this.lblMass.Size = new Size(435, 40);
            this.lblMass.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCount.Font = new Font("Tahoma", 9.75F);
            this.lblCount.Location = new Point(10, 55);
            this.lblCount.Size = new Size(425, 20);
            this.lbWeighings.Font = new Font("Tahoma", 9.75F);
            this.lbWeighings.IntegralHeight = false;
            this.lbWeighings.Location = new Point(10, 78);
            this.lbWeighings.Size = new Size(425, 220);
            this.sbSave.Font = new Font("Tahoma", 9.75F);
            this.sbSave.Location = new Point(2, 310);
            this.sbSave.Size = new Size(145, 36);
            this.sbSave.Click += new EventHandler(this.sbSave_Click);
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Font = new Font("Tahoma", 9.75F);
            this.sbOK.Location = new Point(333, 310);
            this.sbOK.Size = new Size(110, 36);
            this.Controls.Add(this.lblMass);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lbWeighings);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.sbOK);
            this.CancelButton = this.sbOK;
            this.ClientSize = new Size(445, 350);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DynamicMassSave";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
