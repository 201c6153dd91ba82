/*
 * Runs a dialog that walks the user through dynamic calibration, driven by a 350 ms timer whose
 * ticks call Calibrate. The first OK press starts polling for a static reference mass and the
 * second switches the device to dynamic mode. Calibrate then polls the calibration status and
 * UpdateStatus turns each status code into label text, collecting sample sets into the shared
 * statistics object. OK closes the dialog with DialogResult.OK only once a final status sets the
 * finished flag. Closing after dynamic mode has started interrupts calibration on the device
 * unless CommunicationStop was called first.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MwManager.Device;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Properties;
using MwManager.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MwManager.GUI
{
	public class CalibrationFrm : Form
	{
		private IDevice device;

		private BaseMwCommunication communication;

		private BaseDeviceParameters parameters;

		private BaseDynamicParameters parameters_dynamic;

		/// <summary>
		/// Drives every calibration step; it is started and stopped as the dialog moves between
		/// waiting for the user and polling the device.
		/// </summary>
		private System.Windows.Forms.Timer CalibrTimer = new System.Windows.Forms.Timer();

		private bool calibrationStarted;

		private bool staticReferenceOK;

		/// <summary>
		/// One flag per sample set (indexes 0 to 2); a set is fetched only while its flag is false,
		/// so repeated polls of the same status do not fetch it again.
		/// </summary>
		private bool[] samplesOK = new bool[3];

		private bool finished;

		private DynamicCalibStats statistics;

		/// <summary>
		/// Set on the first status "11" so the missing sample set is fetched only once, however
		/// often that status is polled.
		/// </summary>
		private bool bladAnalizy;

		/// <summary>
		/// When true, FormClosing does not send the interrupt command.
		/// </summary>
		private bool broked;

		private IContainer components;

		private PanelControl panelControl1;

		private PanelControl panelControl2;

		private LabelControl lblUpperText;

		private SimpleButton sbCancel;

		private SimpleButton sbOK;

		public CalibrationFrm(IDevice device, BaseMwCommunication communication, BaseDeviceParameters parameters, BaseDynamicParameters parameters_dynamic, DynamicCalibStats stats)
		{
			this.InitializeComponent();
			this.communication = communication;
			this.device = device;
			this.statistics = stats;
			this.parameters = parameters;
			this.parameters_dynamic = parameters_dynamic;
			this.sbOK.Text = LangMng.GetValue("OK");
			this.sbCancel.Text = LangMng.GetValue("Abort");
			this.Text = LangMng.GetValue("sbKalibrDynam");
			this.lblUpperText.Text = LangMng.GetValue("PutProduct");
			this.CalibrTimer.Interval = 350;
			this.CalibrTimer.Tick += new EventHandler(this.CalibrTimer_Tick);
		}

		/// <summary>
		/// Stops polling and marks communication as gone, so closing the form afterwards skips
		/// InterruptCallibration.
		/// </summary>
		public void CommunicationStop()
		{
			this.broked = true;
			this.CalibrTimer.Stop();
		}

		/// <summary>
		/// Each tick runs one step: stable reference first, then a one-time switch to dynamic mode,
		/// then one status poll.
		/// </summary>
		private void Calibrate()
		{
			if (!this.staticReferenceOK)
			{
				this.WaitForStable();
				return;
			}
			// Cleared on every tick once the static reference has been taken.
			if (this.device.AskRegular)
			{
				this.device.AskRegular = false;
			}
			if (!this.calibrationStarted)
			{
				// If the switch fails, the method returns and the next tick tries again.
				if (this.communication.SwitchToDynamicMode())
				{
				    this.CalibrTimer.Stop();
					this.calibrationStarted = true;
					this.sbCancel.Enabled = false;
					DateTime dateTime = DateTime.Now;
					// Settling time in milliseconds, derived from the filter settings and the rate
					// selected by the sampling index.
					int num = Utilities.GetSleepingTime(this.parameters_dynamic.FiltrTyp, this.parameters_dynamic.FiltrParametr, double.Parse(ListCollection.lPredkoscPrzetwornikaMW01[(int)this.parameters_dynamic.Probkowanie]));
					// Waits for the filter settling time while the UI keeps pumping. The timer is
					// stopped and Cancel disabled, so no tick can re-enter this wait. A close during
					// the wait leaves the timer stopped.
					do
					{
						Application.DoEvents();
						Thread.Sleep(10);
						DateTime d = DateTime.Now;
						TimeSpan timeSpan = d.Subtract(dateTime);
						if (timeSpan.TotalMilliseconds >= (double)num)
						{
							break;
						}
					}
					while (true);
					// Input was pumped during the wait, so the dialog may already be closing;
					// polling is not restarted in that case.
					if (base.IsDisposed || base.DialogResult != DialogResult.None)
					{
						return;
					}
					this.CalibrTimer.Start();
					this.sbCancel.Enabled = true;
					this.calibrationStarted = true;
				}
				else
				{
					return;
				}
			}
			string text = string.Empty;
			// The status text "-103" is not passed on, so the label keeps its previous text.
			if (this.calibrationStarted && this.communication.GetDynamicCalibrationStatus(ref text) && text != "-103")
			{
				this.UpdateStatus(ref text);
			}
		}

		/// <summary>
		/// Keeps polling until the device reports a stable reference, then stops the timer and
		/// hands control back to the user through the OK button.
		/// </summary>
		private void WaitForStable()
		{
			if (this.communication.GetStaticReferenceMass())
			{
				this.staticReferenceOK = true;
				this.CalibrTimer.Stop();
				this.lblUpperText.Text = LangMng.GetValue("PutProduct2") + "\n" + LangMng.GetValue("PressOK");
				this.sbOK.Enabled = true;
				return;
			}
			this.lblUpperText.Text = LangMng.GetValue("WaitingForStable");
		}

		/// <summary>
		/// Statuses 3, 5 and 7 follow packages 1 to 3 and fetch the matching sample set. Status 10
		/// means success, while 11 and 12 end the run with a request to repeat. Any unknown code
		/// leaves the label unchanged.
		/// </summary>
		private void UpdateStatus(ref string status)
		{
			switch (status)
			{
			case "0":
				this.lblUpperText.Text = LangMng.GetValue("CalibStat0");
				return;
			case "1":
				this.lblUpperText.Text = LangMng.GetValue("WaitingForPackage") + " 1";
				return;
			case "2":
				this.lblUpperText.Text = LangMng.GetValue("PackageDatected") + " 1\n" + LangMng.GetValue("PleaseWait");
				return;
			case "3":
				if (!this.samplesOK[0])
				{
					this.GetSamples(0);
				}
				this.lblUpperText.Text = LangMng.GetValue("WaitingForPackage") + " 2";
				return;
			case "4":
				this.lblUpperText.Text = LangMng.GetValue("PackageDatected") + " 2\n" + LangMng.GetValue("PleaseWait");
				return;
			case "5":
				if (!this.samplesOK[1])
				{
					this.GetSamples(1);
				}
				this.lblUpperText.Text = LangMng.GetValue("WaitingForPackage") + " 3";
				return;
			case "6":
				this.lblUpperText.Text = LangMng.GetValue("PackageDatected") + " 3\n" + LangMng.GetValue("PleaseWait");
				return;
			case "7":
				if (!this.samplesOK[2])
				{
					this.GetSamples(2);
				}
				this.lblUpperText.Text = LangMng.GetValue("VerifyCalib") + "\n" + LangMng.GetValue("WaitingForPackage") + " 4";
				return;
			case "8":
				this.lblUpperText.Text = LangMng.GetValue("VerifyCalib") + "\n" + LangMng.GetValue("WaitingForPackage") + " 5";
				return;
			case "9":
				this.lblUpperText.Text = LangMng.GetValue("VerifyCalib") + "\n" + LangMng.GetValue("WaitingForPackage") + " 6";
				return;
			case "10":
				this.finished = true;
				this.sbOK.Enabled = true;
				this.lblUpperText.Text = LangMng.GetValue("CalibStat10");
				return;
			case "11":
				// Fetches only the lowest-numbered set not yet collected; for example, with set 0
				// present and set 1 missing, only set 1 is fetched.
				if (!this.bladAnalizy)
				{
					if (!this.samplesOK[0])
					{
						this.GetSamples(0);
					}
					else if (!this.samplesOK[1])
					{
						this.GetSamples(1);
					}
					else
					{
						if (!this.samplesOK[2])
						{
							this.GetSamples(2);
						}
					}
				}
				this.bladAnalizy = true;
				this.finished = true;
				this.sbOK.Enabled = true;
				this.lblUpperText.Text = LangMng.GetValue("CalibStat11") + "\n" + LangMng.GetValue("PleaseRepeat");
				return;
			case "12":
				this.finished = true;
				this.sbOK.Enabled = true;
				this.lblUpperText.Text = LangMng.GetValue("CalibStat12") + "\n" + LangMng.GetValue("PleaseRepeat");
				return;
			default:
				return;
			}
		}

		private void GetSamples(int nr)
		{
			int num = (int)this.parameters_dynamic.Probkowanie;
			double num2 = (double)float.Parse(ListCollection.lPredkoscPrzetwornikaMW01[num]);
			// Timeout is 1024000 / rate, scaled by one plus the percentage for this index, plus
			// 4000 ms; rate 100 with 0.2 gives 10240 × 1.2 + 4000 = 16288 ms.
			int timeout_ms = (int)((float)(1024000.0 / num2) * (1f + ListCollection.timeoutPercentages[num]) + 4000f);
			string text = string.Empty;
			// On failure the flag stays false, so a later poll of the same status retries.
			if (this.communication.CollectCalibSamples(ref text, timeout_ms))
			{
				// A fresh stat replaces any previous entry at this index before the 1024 samples
				// are parsed into it.
				this.statistics[nr] = new SingleStat(this.parameters_dynamic.CzasZwloki, this.parameters_dynamic.CzasPomiaru);
				Utilities.PrepareData(this.statistics[nr], ref text, 1024, this.parameters.Dzialka_wagi);
				this.samplesOK[nr] = true;
			}
		}

		private void sbCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The same button serves three stages: start the reference wait, start dynamic
		/// calibration, then accept the result.
		/// </summary>
		private void sbOK_Click(object sender, EventArgs e)
		{
			if (!this.staticReferenceOK)
			{
				this.CalibrTimer.Start();
				this.sbOK.Enabled = false;
				return;
			}
			if (this.staticReferenceOK && !this.finished)
			{
				this.CalibrTimer.Start();
				this.lblUpperText.Text = LangMng.GetValue("SwitchDynamic");
				this.sbOK.Enabled = false;
				return;
			}
			if (this.finished)
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		private void CalibrTimer_Tick(object sender, EventArgs e)
		{
			// A tick that arrives after Stop is ignored.
			if (this.CalibrTimer.Enabled)
			{
				this.Calibrate();
			}
		}

		private void CalibrationFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.CalibrTimer.Stop();
			// A close before dynamic mode starts sends no interrupt and leaves DialogResult as it
			// is.
			if (this.calibrationStarted)
			{
				if (!this.broked)
				{
					this.communication.InterruptCallibration();
				}
				if (base.DialogResult == DialogResult.None)
				{
					base.DialogResult = DialogResult.Cancel;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CalibrationFrm));
			this.panelControl1 = new PanelControl();
			this.lblUpperText = new LabelControl();
			this.panelControl2 = new PanelControl();
			this.sbOK = new SimpleButton();
			this.sbCancel = new SimpleButton();
			((ISupportInitialize)this.panelControl1).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)this.panelControl2).BeginInit();
			this.panelControl2.SuspendLayout();
			base.SuspendLayout();
			this.panelControl1.Controls.Add(this.lblUpperText);
			this.panelControl1.Dock = DockStyle.Fill;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(445, 173);
			this.panelControl1.TabIndex = 1;
			this.lblUpperText.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lblUpperText.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.lblUpperText.Appearance.Options.UseFont = true;
			this.lblUpperText.Appearance.Options.UseTextOptions = true;
			this.lblUpperText.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblUpperText.Appearance.TextOptions.VAlignment = VertAlignment.Top;
			this.lblUpperText.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lblUpperText.Location = new Point(5, 32);
			this.lblUpperText.Name = "lblUpperText";
			this.lblUpperText.Size = new Size(435, 59);
			this.lblUpperText.TabIndex = 2;
			this.panelControl2.Controls.Add(this.sbOK);
			this.panelControl2.Controls.Add(this.sbCancel);
			this.panelControl2.Dock = DockStyle.Bottom;
			this.panelControl2.Location = new Point(0, 173);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(445, 40);
			this.panelControl2.TabIndex = 2;
			this.sbOK.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.sbOK.Appearance.Options.UseFont = true;
			this.sbOK.Dock = DockStyle.Right;
			this.sbOK.Image = Resources.Check_16x16;
			this.sbOK.Location = new Point(333, 2);
			this.sbOK.Name = "sbOK";
			this.sbOK.Size = new Size(110, 36);
			this.sbOK.TabIndex = 2;
			this.sbOK.Text = "Ok";
			this.sbOK.Click += new EventHandler(this.sbOK_Click);
			this.sbCancel.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.sbCancel.Appearance.Options.UseFont = true;
			this.sbCancel.Dock = DockStyle.Left;
			this.sbCancel.Image = Resources.Cancel_16x16;
			this.sbCancel.Location = new Point(2, 2);
			this.sbCancel.Name = "sbCancel";
			this.sbCancel.Size = new Size(110, 36);
			this.sbCancel.TabIndex = 1;
			this.sbCancel.Text = "Cancel";
			this.sbCancel.Click += new EventHandler(this.sbCancel_Click);
			base.AutoScaleDimensions = new SizeF(9f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(445, 213);
			base.Controls.Add(this.panelControl1);
			base.Controls.Add(this.panelControl2);
			base.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "CalibrationFrm";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterParent;
			base.TopMost = true;
			base.FormClosing += new FormClosingEventHandler(this.CalibrationFrm_FormClosing);
			((ISupportInitialize)this.panelControl1).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)this.panelControl2).EndInit();
			this.panelControl2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
