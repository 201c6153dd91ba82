/*
 * Shows and edits four float settings of one channel in a PUE5v2 parameter structure, and lights
 * three lamps from output bits read from the device. The editors are bound to ChnParams[actChIdx]:
 * ReadFromStructureOnControl copies the structure into the editors, ParamsToStructure copies it
 * back, and txt_Validated then sends it to the device through SaveToRam. While the control is
 * visible and online, two timers poll the communication object. DoseStat caches the dosing state,
 * and OutStateTimer decodes the output bits into the lamps, which stay dark while dosing is in
 * progress. In touch mode, clicking an editor raises a static event for a keypad, and the typed
 * value comes back through FormNew.refreshWindowInterface.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.State;
using MwManager.Device;
using MwManager.GUI;
using MwManager.GUI.Controls.AppControls;
using MwManager.GUI.Controls.MwControls;
using MwManager.Manage;
using MwManager.Parameters;
using MwManager.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace MwManager.MwControls
{
	public class PUE5v2Landrynki : BaseParamControl
	{
		/// <summary>
		/// Polls output bits; its interval comes from the "OutStateInterval" configuration entry,
		/// or 500 ms if that entry is absent.
		/// </summary>
		private Timer OutStateTimer = new Timer();
		/// <summary>
		/// Polls the dosing status every 300 ms; the result decides whether OutStateTimer_Tick
		/// lights the lamps or clears them.
		/// </summary>
		private Timer DoseStat = new Timer();
		/// <summary>
		/// Last dosing state that was decoded; unknown codes and failed polls leave it unchanged.
		/// </summary>
		private DoseStatus dosStat;
		private string nameTextEdit = string.Empty;
		/// <summary>
		/// Index in gLandrynki.Controls of the editor that is waiting for a keypad value; -1 means
		/// no editor is waiting.
		/// </summary>
		private int choseTextEdit = -1;
		/// <summary>
		/// Static, so it is shared by every instance; it is raised with the clicked editor as
		/// sender and null arguments.
		/// </summary>
		public static event PaintEventHandler PaintNumericKeyboard1;
		protected PUE5v2DeviceParameters parameters;
		/// <summary>
		/// Zero-based index of the channel being edited; it also filters which output bits count in
		/// OutStateTimer_Tick.
		/// </summary>
		private int actChIdx;
		public static TextEdit newText;
		private IContainer components;
		private GroupControl gLandrynki;
		private LabelControl lProgLo;
		private LabelControl lProg2;
		private LabelControl lProg1;
		private TextEdit txtProg2;
		private TextEdit txtProg1;
		private TextEdit txtProglo;
		private TextEdit txtStrefaZera;
		private GaugeControl gaugeControl1;
		private StateIndicatorGauge stateIndicatorGauge1;
		private StateIndicatorComponent stateIndicatorComponent1;
		private StateIndicatorGauge stateIndicatorGauge2;
		private StateIndicatorComponent stateIndicatorComponent2;
		private StateIndicatorGauge stateIndicatorGauge3;
		private StateIndicatorComponent stateIndicatorComponent3;
		private LabelControl lUnit1;
		private LabelControl lUnit3;
		private LabelControl lUnit2;
		private LabelControl lUnit4;
		private Label labelStrefaZera;
		/// <summary>
		/// Keypad caption, copied from the label that sits next to the clicked editor.
		/// </summary>
		public static string windowName = string.Empty;
		/// <summary>
		/// InitializeComponent must run before Initialize, because Initialize writes into the
		/// editors and hooks the timers; the unit labels then take channel 0's calibration unit
		/// from a lookup list indexed by the enum value.
		/// </summary>
		public PUE5v2Landrynki(IDevice device, BaseMwCommunication communication, ref PUE5v2DeviceParameters Parameters, ConnectionModes mode) : base(device, communication, mode)
		{
			this.actChIdx = 0;
			this.parameters = Parameters;
			this.InitializeComponent();
			this.Initialize();
			this.UnitCalibChanged(ListCollection.lJednostkaKalibracyjna[(int)this.parameters.Params.ChnParams[this.actChIdx].jednostka_kalibracyjna]);
		}
		/// <summary>
		/// Takes a one-based channel number, so channel 3 selects index 2, and 0 or a negative
		/// value selects index 0; there is no upper clamp, so the value must not exceed the number
		/// of ChnParams entries.
		/// </summary>
		public override void ChangeChannel(int channel)
		{
			if (channel > 0)
			{
				this.actChIdx = channel - 1;
			}
			else
			{
				this.actChIdx = 0;
			}
			// Update=true sets UpdateInProgress, so txt_Validated ignores the editor changes made
			// by this reload.
			this.ReadFromStructureOnControl(true, false);
			this.UnitCalibChanged(ListCollection.lJednostkaKalibracyjna[(int)this.parameters.Params.ChnParams[this.actChIdx].jednostka_kalibracyjna]);
		}
		public override void ChangeLanguage()
		{
			base.ChangeLanguage();
			this.gLandrynki.Text = LangMng.GetValue("LandItem");
			this.lProgLo.Text = LangMng.GetValue("lProgLo");
			this.lProg1.Text = LangMng.GetValue("lProg1");
			this.lProg2.Text = LangMng.GetValue("lProg2");
			this.labelStrefaZera.Text = LangMng.GetValue("lStrZera");
		}
		public void UnitCalibChanged(string NewUnitSymbol)
		{
			// For example, "kg" appears as "[kg]" on all four unit labels.
			this.lUnit1.Text = "[" + NewUnitSymbol + "]";
			this.lUnit2.Text = "[" + NewUnitSymbol + "]";
			this.lUnit3.Text = "[" + NewUnitSymbol + "]";
			this.lUnit4.Text = "[" + NewUnitSymbol + "]";
		}
		protected override bool SaveToRamOverride()
		{
			// Sends the whole Params structure, with every channel, not only the active one.
			return this.Communication.SaveParams(this.parameters.Params);
		}
		/// <summary>
		/// Writes keys numbered across all channels: channel 0 uses 001–004 (prog_lo, prog_1,
		/// prog_2, strefa_zera), channel 1 uses 005–008, and channel 3 ends at 016; the invariant
		/// culture always writes '.' as the decimal separator.
		/// </summary>
		public override bool SaveParamsToFile(IniFile file)
		{
			int num = 1;
			for (int i = 0; i < 4; i++)
			{
				try
				{
					file.IniWriteValue("LAND", num++.ToString("D3"), this.parameters.Params.ChnParams[i].prog_lo.ToString(CultureInfo.InvariantCulture));
					file.IniWriteValue("LAND", num++.ToString("D3"), this.parameters.Params.ChnParams[i].prog_1.ToString(CultureInfo.InvariantCulture));
					file.IniWriteValue("LAND", num++.ToString("D3"), this.parameters.Params.ChnParams[i].prog_2.ToString(CultureInfo.InvariantCulture));
					file.IniWriteValue("LAND", num++.ToString("D3"), this.parameters.Params.ChnParams[i].strefa_zera.ToString(CultureInfo.InvariantCulture));
				}
				catch
				{
					// A failed write returns at once, so keys already written stay in the file.
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads keys in the same order as SaveParamsToFile. The active channel is read through the
		/// visible editors, so the display updates; the other channels go through a scratch editor.
		/// Nothing is read unless the DOWAZANIE group flag is set.
		/// </summary>
		public bool ReadParamsFromFile(IniFile file, SavingParamGroups groups, float readedVersion)
		{
			// Stops txt_Validated from treating the file load as user edits; the finally block
			// clears it even when an exception occurs.
			this.UpdateInProgress = true;
			bool result = true;
			bool flag = false;
			TextEdit textEdit = new TextEdit();
			// Gives the scratch editor a numeric starting value for Convert.ToSingle.
			textEdit.EditValue = 0;
			int num = 1;
			try
			{
				for (int i = 0; i < 4; i++)
				{
					if ((groups & SavingParamGroups.DOWAZANIE) == SavingParamGroups.DOWAZANIE)
					{
						int num2;
						if (i == this.actChIdx)
						{
							// The key counter is read and then advanced, so this reads key num and
							// moves on to the next one.
							bool flag2 = flag;
							num2 = num;
							num = num2 + 1;
							// Only the read results for the active channel feed flag; the reads
							// for other channels ignore their return values.
							flag = (flag2 | this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), this.txtProglo));
							this.parameters.Params.ChnParams[i].prog_lo = Convert.ToSingle(this.txtProglo.EditValue);
							flag2 = flag;
							num2 = num;
							num = num2 + 1;
							flag = (flag2 | this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), this.txtProg1));
							this.parameters.Params.ChnParams[i].prog_1 = Convert.ToSingle(this.txtProg1.EditValue);
							flag2 = flag;
							num2 = num;
							num = num2 + 1;
							flag = (flag2 | this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), this.txtProg2));
							this.parameters.Params.ChnParams[i].prog_2 = Convert.ToSingle(this.txtProg2.EditValue);
							flag2 = flag;
							num2 = num;
							num = num2 + 1;
							flag = (flag2 | this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), this.txtStrefaZera));
							this.parameters.Params.ChnParams[i].strefa_zera = Convert.ToSingle(this.txtStrefaZera.EditValue);
						}
						else
						{
							num2 = num;
							num = num2 + 1;
							this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), textEdit);
							this.parameters.Params.ChnParams[i].prog_lo = Convert.ToSingle(textEdit.EditValue);
							num2 = num;
							num = num2 + 1;
							this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), textEdit);
							this.parameters.Params.ChnParams[i].prog_1 = Convert.ToSingle(textEdit.EditValue);
							num2 = num;
							num = num2 + 1;
							this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), textEdit);
							this.parameters.Params.ChnParams[i].prog_2 = Convert.ToSingle(textEdit.EditValue);
							num2 = num;
							num = num2 + 1;
							this.ReadSingleParamsFromFile(file, "LAND", num2.ToString("D3"), textEdit);
							this.parameters.Params.ChnParams[i].strefa_zera = Convert.ToSingle(textEdit.EditValue);
						}
					}
					// Once flag turns true, it stays true for every later channel, so the device
					// is marked unsaved on each iteration after that.
					if (flag && this.ConnectionMode != ConnectionModes.OFFLINE)
					{
						this.Device.IsParamsSaved = false;
					}
				}
			}
			catch
			{
				// Any exception, such as Convert.ToSingle failing on non-numeric text, ends the
				// load with false; channels already processed keep their new values.
				result = false;
			}
			finally
			{
				this.UpdateInProgress = false;
			}
			return result;
		}
		/// <summary>
		/// Land_VisibleChanged starts both timers again the next time the control becomes visible
		/// while online.
		/// </summary>
		public void CommunicationStop()
		{
			this.DoseStat.Stop();
			this.OutStateTimer.Stop();
		}
		private void Initialize()
		{
			this.txtProg1.EditValue = 0.0;
			this.txtProg2.EditValue = 0.0;
			this.txtProglo.EditValue = 0.0;
			this.txtStrefaZera.EditValue = 0.0;
			int interval;
			if (FlexibleConfig.GetValue("OutStateInterval", out interval))
			{
				this.OutStateTimer.Interval = interval;
			}
			else
			{
				this.OutStateTimer.Interval = 500;
			}
			this.OutStateTimer.Tick += new EventHandler(this.OutStateTimer_Tick);
			this.DoseStat.Interval = 300;
			this.DoseStat.Tick += new EventHandler(this.DoseStat_Tick);
			// Offline there is no device, so the editors keep zero and the save and refresh
			// buttons are disabled.
			if (this.ConnectionMode != ConnectionModes.OFFLINE)
			{
				this.ReadFromStructureOnControl(true, false);
			}
			else
			{
				base.SaveButtonEnabled = false;
				base.RefreshButtonEnabled = false;
			}
			base.IsParamsSaved = true;
			// The event is static and would keep this control reachable, so the handler is removed
			// when the control is disposed.
			FormNew.refreshWindowInterface += new EventHandler(this.textEdit_Refresh);
			this.Disposed += delegate { FormNew.refreshWindowInterface -= new EventHandler(this.textEdit_Refresh); };
		}
		protected override void ReadFromStructureOnControl(bool Update, bool MakeRed)
		{
			bool flag = false;
			if (Update)
			{
				this.UpdateInProgress = true;
			}
			// The non-short-circuit | makes all four ReadSingle calls run, so every editor is
			// updated even when an earlier call returns true.
			if (flag | this.ReadSingle(MakeRed, this.parameters.Params.ChnParams[this.actChIdx].strefa_zera, this.txtStrefaZera) | this.ReadSingle(MakeRed, this.parameters.Params.ChnParams[this.actChIdx].prog_lo, this.txtProglo) | this.ReadSingle(MakeRed, this.parameters.Params.ChnParams[this.actChIdx].prog_1, this.txtProg1) | this.ReadSingle(MakeRed, this.parameters.Params.ChnParams[this.actChIdx].prog_2, this.txtProg2))
			{
				this.Device.IsParamsSaved = false;
			}
			// Cleared even when Update was false, so callers cannot rely on an earlier true value
			// surviving this call.
			this.UpdateInProgress = false;
		}
		protected override bool ParamsToStructure()
		{
			bool result;
			try
			{
				// float.Parse uses the current culture. If txtProg1 holds invalid text,
				// strefa_zera and prog_lo are already stored while prog_1 and prog_2 keep their
				// old values.
				this.parameters.Params.ChnParams[this.actChIdx].strefa_zera = float.Parse(this.txtStrefaZera.Text);
				this.parameters.Params.ChnParams[this.actChIdx].prog_lo = float.Parse(this.txtProglo.Text);
				this.parameters.Params.ChnParams[this.actChIdx].prog_1 = float.Parse(this.txtProg1.Text);
				this.parameters.Params.ChnParams[this.actChIdx].prog_2 = float.Parse(this.txtProg2.Text);
				result = true;
			}
			catch (Exception ex)
			{
				Logger.Log(ex);
				result = false;
			}
			return result;
		}
		protected override void ClearRedFields()
		{
			// Undoes the RedField background that txt_Validated sets after a successful send.
			foreach (Control control in this.gLandrynki.Controls)
			{
				if (control is TextEdit && control.BackColor != Color.White)
				{
					control.BackColor = Color.White;
				}
			}
		}
		private void ClearLand()
		{
			// State 0 is the first state given to each indicator in InitializeComponent.
			this.stateIndicatorComponent1.StateIndex = 0;
			this.stateIndicatorComponent2.StateIndex = 0;
			this.stateIndicatorComponent3.StateIndex = 0;
		}
		private void txt_Validated(object sender, EventArgs e)
		{
			// Acts only on user edits made online; programmatic loads set UpdateInProgress and are
			// skipped.
			if ((sender as TextEdit).IsModified && !this.UpdateInProgress && this.ConnectionMode != ConnectionModes.OFFLINE)
			{
				// If parsing fails, the old editor value is restored under UpdateInProgress, so
				// the restore does not trigger validation again.
				if (!this.ParamsToStructure())
				{
					this.UpdateInProgress = true;
					(sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
					this.UpdateInProgress = false;
					return;
				}
				// When the send succeeds, the field turns red and the device is marked unsaved;
				// ClearRedFields later resets the colour.
				if (this.SaveToRam())
				{
					(sender as TextEdit).BackColor = Utilities.RedField;
					this.Device.IsParamsSaved = false;
					return;
				}
				this.UpdateInProgress = true;
				(sender as TextEdit).EditValue = (sender as TextEdit).OldEditValue;
				this.UpdateInProgress = false;
				// After a failed send, the structure is parsed again from the restored editor, so
				// it matches what the user sees.
				this.ParamsToStructure();
			}
		}
		private void Land_VisibleChanged(object sender, EventArgs e)
		{
			// Visible and online starts both timers; visible and offline does nothing; hidden
			// stops both timers in either mode.
			if (this.Visible)
			{
				if (this.ConnectionMode != ConnectionModes.OFFLINE)
				{
					this.OutStateTimer.Start();
					this.DoseStat.Start();
					return;
				}
			}
			else
			{
				this.DoseStat.Stop();
				this.OutStateTimer.Stop();
			}
		}
		private void OutStateTimer_Tick(object sender, EventArgs e)
		{
			// While dosing, the lamps are forced off and no output poll is made.
			if (this.dosStat == DoseStatus.DOSE_DOSE)
			{
				this.ClearLand();
				return;
			}
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			bool flag7 = false;
			bool flag8 = false;
			bool flag9 = false;
			bool flag10 = false;
			bool flag11 = false;
			string text;
			// If the query fails, every bit stays false and all lamps go off; a reply with fewer
			// than 8 tab-separated fields leaves the lamps unchanged.
			if (this.Communication.GetInputsOutputs(out text))
			{
				string[] array = text.Split(new char[]
				{
					'\t'
				});
				if (array.Length < 8)
				{
					return;
				}
				int num;
				// Field 5 is a bitmask. Bits 0–3 are the outputs paired with f_wyj_idx[0..3], and
				// bits 4–7 are those paired with f_wyj_idxd[0..3]; a value of 5 (binary 101) sets
				// flag and flag3.
				if (int.TryParse(array[5], out num))
				{
					if ((num & 1) == 1)
					{
						flag = true;
					}
					if ((num & 2) == 2)
					{
						flag2 = true;
					}
					if ((num & 4) == 4)
					{
						flag3 = true;
					}
					if ((num & 8) == 8)
					{
						flag4 = true;
					}
					if ((num & 16) == 16)
					{
						flag5 = true;
					}
					if ((num & 32) == 32)
					{
						flag6 = true;
					}
					if ((num & 64) == 64)
					{
						flag7 = true;
					}
					if ((num & 128) == 128)
					{
						flag8 = true;
					}
				}
			}
			// A set bit counts only when its output is assigned to the channel being edited.
			if (this.parameters.Params.f_wyj_idx[0] != this.actChIdx)
			{
				flag = false;
			}
			if (this.parameters.Params.f_wyj_idx[1] != this.actChIdx)
			{
				flag2 = false;
			}
			if (this.parameters.Params.f_wyj_idx[2] != this.actChIdx)
			{
				flag3 = false;
			}
			if (this.parameters.Params.f_wyj_idx[3] != this.actChIdx)
			{
				flag4 = false;
			}
			if (this.parameters.Params.f_wyj_idxd[0] != this.actChIdx)
			{
				flag5 = false;
			}
			if (this.parameters.Params.f_wyj_idxd[1] != this.actChIdx)
			{
				flag6 = false;
			}
			if (this.parameters.Params.f_wyj_idxd[2] != this.actChIdx)
			{
				flag7 = false;
			}
			if (this.parameters.Params.f_wyj_idxd[3] != this.actChIdx)
			{
				flag8 = false;
			}
			// Function codes 2–3 light lamp 1, 4–5 light lamp 2 and 6–7 light lamp 3; other codes
			// light nothing. Lamps are ORed, so for example f_wyjscie[1]=5 with bit 1 set lights
			// lamp 2.
			switch (this.parameters.Params.f_wyjscie[0])
			{
			case 2:
			case 3:
				if (flag)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscie[1])
			{
			case 2:
			case 3:
				if (flag2)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag2)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag2)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscie[2])
			{
			case 2:
			case 3:
				if (flag3)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag3)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag3)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscie[3])
			{
			case 2:
			case 3:
				if (flag4)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag4)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag4)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscied[0])
			{
			case 2:
			case 3:
				if (flag5)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag5)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag5)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscied[0])
			{
			case 2:
			case 3:
				if (flag5)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag5)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag5)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscied[1])
			{
			case 2:
			case 3:
				if (flag6)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag6)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag6)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscied[2])
			{
			case 2:
			case 3:
				if (flag7)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag7)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag7)
				{
					flag11 = true;
				}
				break;
			}
			switch (this.parameters.Params.f_wyjscied[3])
			{
			case 2:
			case 3:
				if (flag8)
				{
					flag9 = true;
				}
				break;
			case 4:
			case 5:
				if (flag8)
				{
					flag10 = true;
				}
				break;
			case 6:
			case 7:
				if (flag8)
				{
					flag11 = true;
				}
				break;
			}
			// StateIndex 1 selects the second state added in InitializeComponent, and 0 selects
			// the first.
			if (flag9)
			{
				this.stateIndicatorComponent1.StateIndex = 1;
			}
			else
			{
				this.stateIndicatorComponent1.StateIndex = 0;
			}
			if (flag10)
			{
				this.stateIndicatorComponent2.StateIndex = 1;
			}
			else
			{
				this.stateIndicatorComponent2.StateIndex = 0;
			}
			if (flag11)
			{
				this.stateIndicatorComponent3.StateIndex = 1;
				return;
			}
			this.stateIndicatorComponent3.StateIndex = 0;
		}
		private void DoseStat_Tick(object sender, EventArgs e)
		{
			string text;
			if (this.Communication.GetDosingStatus(out text))
			{
				string[] array = text.Split(new char[]
				{
					'\t'
				});
				// The reply needs at least 5 tab-separated fields; field 3 holds the numeric
				// dosing code.
				if (array.Length < 5)
				{
					return;
				}
				int num;
				if (int.TryParse(array[3], out num))
				{
					switch (num)
					{
					case 0:
						this.dosStat = DoseStatus.DOSE_STOP;
						break;
					case 1:
						this.dosStat = DoseStatus.DOSE_DOSE;
						break;
					case 2:
						this.dosStat = DoseStatus.DOSE_BREAK;
						break;
					case 3:
						this.dosStat = DoseStatus.DOSE_END;
						break;
					case -2:
						this.dosStat = DoseStatus.DOSE_ERROR;
						break;
					default:
						break;
					}
				}
			}
		}
		private void setParamsLabel(Control label)
		{
			// Other control types are ignored.
			if (label is LabelControl)
			{
				LabelControl labelControl = label as LabelControl;
				if (Configuration.DOTYK)
				{
					labelControl.Font = Configuration.BigFont;
				}
				else if (!Configuration.DOTYK)
				{
					labelControl.Font = Configuration.MediumFont;
				}
				// Centres the label on its editor: Top + Height/2 − Font.Height/2, so an editor at
				// 43 with height 26 and a font height of 16 gives 43 + 13 − 8 = 48.
				if (label.Name == "lProgLo" || label.Name == "lUnit1")
				{
					labelControl.Top = this.txtProglo.Top + this.txtProglo.Height / 2 - labelControl.Font.Height / 2;
					return;
				}
				if (label.Name == "lProg1" || label.Name == "lUnit2")
				{
					labelControl.Top = this.txtProg1.Top + this.txtProg1.Height / 2 - labelControl.Font.Height / 2;
					return;
				}
				if (label.Name == "lProg2" || label.Name == "lUnit3")
				{
					labelControl.Top = this.txtProg2.Top + this.txtProg2.Height / 2 - labelControl.Font.Height / 2;
					return;
				}
				// The last branch hides the fourth unit label.
				if (label.Name == "labelStrefaZera" || label.Name == "lUnit4")
				{
					label.Visible = false;
				}
			}
		}
		private void setParamsTextEdit(Control textEdit)
		{
			if (textEdit is TextEdit)
			{
				TextEdit textEdit2 = textEdit as TextEdit;
				// Touch mode uses a fixed height of 50 and a 5-pixel gap. Row n sits at base.Top +
				// 50·n + 5·(n−1), giving offsets of 50, 105, 160 and 215 for the four editors.
				if (Configuration.DOTYK)
				{
					textEdit2.Properties.AutoHeight = false;
					textEdit2.Font = Configuration.BigFont;
					textEdit2.Height = 50;
					int num = 5;
					// The handler is removed before it is added, so repeated paints never attach
					// it twice.
					textEdit2.Click -= new EventHandler(this.textEditNew_Click);
					textEdit2.Click += new EventHandler(this.textEditNew_Click);
					if (textEdit2.Name == "txtProglo")
					{
						textEdit2.Top = base.Top + textEdit2.Height;
						return;
					}
					if (textEdit2.Name == "txtProg1")
					{
						textEdit2.Top = base.Top + textEdit2.Height * 2 + num;
						return;
					}
					if (textEdit2.Name == "txtProg2")
					{
						textEdit2.Top = base.Top + textEdit2.Height * 3 + num * 2;
						return;
					}
					if (textEdit2.Name == "txtStrefaZera")
					{
						textEdit2.Top = base.Top + textEdit2.Height * 4 + num * 3;
						return;
					}
				}
				else if (!Configuration.DOTYK)
				{
					// Non-touch mode restores the fixed rows used by the designer layout.
					textEdit2.Properties.AutoHeight = true;
					textEdit2.Font = Configuration.MediumFont;
					if (textEdit2.Name == "txtProglo")
					{
						textEdit2.Top = 43;
						return;
					}
					if (textEdit2.Name == "txtProg1")
					{
						textEdit2.Top = 90;
						return;
					}
					if (textEdit2.Name == "txtProg2")
					{
						textEdit2.Top = 135;
						return;
					}
					if (textEdit2.Name == "txtStrefaZera")
					{
						textEdit2.Top = 182;
					}
				}
			}
		}
		/// <summary>
		/// Searches linearly for the sender among the group's children. When the sender is not
		/// found, i ends equal to Controls.Count; j is always 0.
		/// </summary>
		private void find_click(object sender, out int i, out int j, out bool found)
		{
			i = 0;
			j = 0;
			found = false;
			for (i = 0; i < this.gLandrynki.Controls.Count; i++)
			{
				if (sender == this.gLandrynki.Controls[i])
				{
					found = true;
					break;
				}
				found = false;
			}
		}
		private void textEditNew_Click(object sender, EventArgs e)
		{
			// Only touch mode opens the keypad: it records the editor's index, sets newText and
			// windowName, and raises the static event with that editor.
			if (Configuration.DOTYK)
			{
				int i;
				int index;
				bool flag;
				this.find_click(sender, out i, out index, out flag);
				if (flag)
				{
					this.choseTextEdit = i;
					if (sender is TextEdit)
					{
						PUE5v2Landrynki.newText = (sender as TextEdit);
						if (PUE5v2Landrynki.newText.Name == "txtProglo")
						{
							PUE5v2Landrynki.windowName = this.lProgLo.Text;
						}
						else if (PUE5v2Landrynki.newText.Name == "txtProg1")
						{
							PUE5v2Landrynki.windowName = this.lProg1.Text;
						}
						else if (PUE5v2Landrynki.newText.Name == "txtProg2")
						{
							PUE5v2Landrynki.windowName = this.lProg2.Text;
						}
						else if (PUE5v2Landrynki.newText.Name == "txtStrefaZera")
						{
							PUE5v2Landrynki.windowName = this.labelStrefaZera.Text;
						}
					}
					if (PUE5v2Landrynki.PaintNumericKeyboard1 != null)
					{
						PUE5v2Landrynki.PaintNumericKeyboard1(this.gLandrynki.Controls[this.choseTextEdit], null);
					}
				}
			}
		}
		/// <summary>
		/// The keypad value arrives as sender.ToString(), and "Exit" means cancel. The event is
		/// static, so every instance with a pending index handles it.
		/// </summary>
		private void textEdit_Refresh(object sender, EventArgs e)
		{
			if (this.choseTextEdit >= 0 && this.gLandrynki.Controls[this.choseTextEdit] is TextEdit)
			{
				TextEdit textEdit = this.gLandrynki.Controls[this.choseTextEdit] as TextEdit;
				if (sender.ToString() != "Exit" & sender.ToString() != null)
				{
					textEdit.EditValue = sender.ToString();
					// IsModified is forced so that txt_Validated runs its full parse-and-send path
					// for the keypad value.
					textEdit.IsModified = true;
					this.txt_Validated(textEdit, null);
				}
				// Reset even on "Exit", so later broadcasts do not overwrite this editor.
				this.choseTextEdit = -1;
			}
		}
		private void gLandrynki_Paint(object sender, PaintEventArgs e)
		{
			// Every paint reapplies the caption font, the skin and the layout of the child
			// controls for the current touch mode.
			if (Configuration.DOTYK)
			{
				this.gLandrynki.AppearanceCaption.Font = Configuration.BoldBigFont;
				this.gLandrynki.LookAndFeel.SetSkinStyle("MySkin_Caramel2");
			}
			else if (!Configuration.DOTYK)
			{
				this.gLandrynki.AppearanceCaption.Font = Configuration.MediumFont;
				this.gLandrynki.LookAndFeel.SetSkinStyle("Caramel");
			}
			foreach (Control control in this.gLandrynki.Controls)
			{
				this.setParamsTextEdit(control);
				this.setParamsLabel(control);
			}
		}
		private void labelNewSkin()
		{
			// Only plain Label children get this background; the DevExpress LabelControls are left
			// unchanged.
			foreach (Control control in this.gLandrynki.Controls)
			{
				if (control is Label)
				{
					if (Configuration.DOTYK)
					{
						control.BackColor = Color.FromArgb(243, 243, 243);
					}
					else
					{
						control.BackColor = Color.FromArgb(247, 245, 241);
					}
				}
			}
			this.setSize();
		}
		/// <summary>
		/// Public entry point that reapplies label backgrounds and then calls setSize.
		/// </summary>
		public void gLandrynki_Enter()
		{
			this.labelNewSkin();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout: three lamps, each with two states, where StateIndex 0 is the first
		/// shape and 1 the second. txtStrefaZera and its label start hidden. Validated is wired to
		/// all four editors, and VisibleChanged drives the timers.
		/// </summary>
		private void InitializeComponent()
		{
			this.gLandrynki = new GroupControl();
			this.labelStrefaZera = new Label();
			this.txtStrefaZera = new TextEdit();
			this.lUnit4 = new LabelControl();
			this.lUnit3 = new LabelControl();
			this.lUnit2 = new LabelControl();
			this.lUnit1 = new LabelControl();
			this.gaugeControl1 = new GaugeControl();
			this.stateIndicatorGauge1 = new StateIndicatorGauge();
			this.stateIndicatorComponent1 = new StateIndicatorComponent();
			this.stateIndicatorGauge2 = new StateIndicatorGauge();
			this.stateIndicatorComponent2 = new StateIndicatorComponent();
			this.stateIndicatorGauge3 = new StateIndicatorGauge();
			this.stateIndicatorComponent3 = new StateIndicatorComponent();
			this.lProg2 = new LabelControl();
			this.lProg1 = new LabelControl();
			this.txtProg2 = new TextEdit();
			this.txtProg1 = new TextEdit();
			this.txtProglo = new TextEdit();
			this.lProgLo = new LabelControl();
			((ISupportInitialize)this.gLandrynki).BeginInit();
			this.gLandrynki.SuspendLayout();
			((ISupportInitialize)this.txtStrefaZera.Properties).BeginInit();
			((ISupportInitialize)this.stateIndicatorGauge1).BeginInit();
			((ISupportInitialize)this.stateIndicatorComponent1).BeginInit();
			((ISupportInitialize)this.stateIndicatorGauge2).BeginInit();
			((ISupportInitialize)this.stateIndicatorComponent2).BeginInit();
			((ISupportInitialize)this.stateIndicatorGauge3).BeginInit();
			((ISupportInitialize)this.stateIndicatorComponent3).BeginInit();
			((ISupportInitialize)this.txtProg2.Properties).BeginInit();
			((ISupportInitialize)this.txtProg1.Properties).BeginInit();
			((ISupportInitialize)this.txtProglo.Properties).BeginInit();
			base.SuspendLayout();
			this.gLandrynki.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.gLandrynki.Appearance.Options.UseFont = true;
			this.gLandrynki.AppearanceCaption.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.gLandrynki.AppearanceCaption.Options.UseFont = true;
			this.gLandrynki.Controls.Add(this.labelStrefaZera);
			this.gLandrynki.Controls.Add(this.txtStrefaZera);
			this.gLandrynki.Controls.Add(this.lUnit4);
			this.gLandrynki.Controls.Add(this.lUnit3);
			this.gLandrynki.Controls.Add(this.lUnit2);
			this.gLandrynki.Controls.Add(this.lUnit1);
			this.gLandrynki.Controls.Add(this.gaugeControl1);
			this.gLandrynki.Controls.Add(this.lProg2);
			this.gLandrynki.Controls.Add(this.lProg1);
			this.gLandrynki.Controls.Add(this.txtProg2);
			this.gLandrynki.Controls.Add(this.txtProg1);
			this.gLandrynki.Controls.Add(this.txtProglo);
			this.gLandrynki.Controls.Add(this.lProgLo);
			this.gLandrynki.Dock = DockStyle.Fill;
			this.gLandrynki.Location = new Point(0, 0);
			this.gLandrynki.Name = "gLandrynki";
			this.gLandrynki.Size = new Size(670, 354);
			this.gLandrynki.TabIndex = 2;
			this.gLandrynki.Paint += new PaintEventHandler(this.gLandrynki_Paint);
			this.labelStrefaZera.AutoSize = true;
			this.labelStrefaZera.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labelStrefaZera.Location = new Point(31, 186);
			this.labelStrefaZera.Name = "labelStrefaZera";
			this.labelStrefaZera.Size = new Size(52, 16);
			this.labelStrefaZera.TabIndex = 195;
			this.labelStrefaZera.Text = "StrZera";
			this.labelStrefaZera.Visible = false;
			this.txtStrefaZera.EditValue = "0";
			this.txtStrefaZera.Location = new Point(195, 182);
			this.txtStrefaZera.Name = "txtStrefaZera";
			this.txtStrefaZera.Properties.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.txtStrefaZera.Properties.Appearance.Options.UseFont = true;
			this.txtStrefaZera.Properties.Appearance.Options.UseTextOptions = true;
			this.txtStrefaZera.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtStrefaZera.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtStrefaZera.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtStrefaZera.Properties.ValidateOnEnterKey = true;
			this.txtStrefaZera.Size = new Size(92, 26);
			this.txtStrefaZera.TabIndex = 194;
			this.txtStrefaZera.Visible = false;
			this.txtStrefaZera.Validated += new EventHandler(this.txt_Validated);
			this.lUnit4.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lUnit4.Location = new Point(293, 141);
			this.lUnit4.Name = "lUnit4";
			this.lUnit4.Size = new Size(0, 16);
			this.lUnit4.TabIndex = 196;
			this.lUnit3.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lUnit3.Location = new Point(293, 141);
			this.lUnit3.Name = "lUnit3";
			this.lUnit3.Size = new Size(0, 16);
			this.lUnit3.TabIndex = 193;
			this.lUnit2.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lUnit2.Location = new Point(293, 96);
			this.lUnit2.Name = "lUnit2";
			this.lUnit2.Size = new Size(0, 16);
			this.lUnit2.TabIndex = 192;
			this.lUnit1.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lUnit1.Location = new Point(293, 49);
			this.lUnit1.Name = "lUnit1";
			this.lUnit1.Size = new Size(0, 16);
			this.lUnit1.TabIndex = 191;
			this.gaugeControl1.AutoLayout = false;
			this.gaugeControl1.BackColor = Color.WhiteSmoke;
			this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[]
			{
				this.stateIndicatorGauge1,
				this.stateIndicatorGauge2,
				this.stateIndicatorGauge3
			});
			this.gaugeControl1.Location = new Point(371, 65);
			this.gaugeControl1.Name = "gaugeControl1";
			this.gaugeControl1.Size = new Size(188, 67);
			this.gaugeControl1.TabIndex = 187;
			this.stateIndicatorGauge1.Bounds = new Rectangle(1, 1, 61, 65);
			this.stateIndicatorGauge1.Indicators.AddRange(new StateIndicatorComponent[]
			{
				this.stateIndicatorComponent1
			});
			this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
			this.stateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124f, 124f);
			this.stateIndicatorComponent1.Name = "stateIndicatorComponent1";
			this.stateIndicatorComponent1.Size = new SizeF(200f, 200f);
			this.stateIndicatorComponent1.StateIndex = 0;
			DevExpress.XtraGauges.Core.Model.IndicatorState state = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			state.Name = "State1";
			state.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
			DevExpress.XtraGauges.Core.Model.IndicatorState state2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			state2.Name = "State3";
			state2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
			this.stateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[]
			{
				state,
				state2
			});
			this.stateIndicatorGauge2.Bounds = new Rectangle(62, 1, 61, 65);
			this.stateIndicatorGauge2.Indicators.AddRange(new StateIndicatorComponent[]
			{
				this.stateIndicatorComponent2
			});
			this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
			this.stateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125f, 125f);
			this.stateIndicatorComponent2.Name = "Gauge0_Indicator1";
			this.stateIndicatorComponent2.Size = new SizeF(200f, 200f);
			this.stateIndicatorComponent2.StateIndex = 0;
			DevExpress.XtraGauges.Core.Model.IndicatorState state3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			state3.Name = "State1";
			state3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
			DevExpress.XtraGauges.Core.Model.IndicatorState state4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			state4.Name = "State3";
			state4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
			this.stateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[]
			{
				state3,
				state4
			});
			this.stateIndicatorGauge3.Bounds = new Rectangle(124, 1, 61, 65);
			this.stateIndicatorGauge3.Indicators.AddRange(new StateIndicatorComponent[]
			{
				this.stateIndicatorComponent3
			});
			this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
			this.stateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125f, 125f);
			this.stateIndicatorComponent3.Name = "Gauge1_Indicator1";
			this.stateIndicatorComponent3.Size = new SizeF(200f, 200f);
			this.stateIndicatorComponent3.StateIndex = 0;
			DevExpress.XtraGauges.Core.Model.IndicatorState state5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			state5.Name = "State1";
			state5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
			DevExpress.XtraGauges.Core.Model.IndicatorState state6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			state6.Name = "State2";
			state6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
			this.stateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[]
			{
				state5,
				state6
			});
			this.lProg2.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lProg2.Location = new Point(31, 141);
			this.lProg2.Name = "lProg2";
			this.lProg2.Size = new Size(39, 16);
			this.lProg2.TabIndex = 186;
			this.lProg2.Text = "Próg 2";
			this.lProg1.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lProg1.Location = new Point(31, 96);
			this.lProg1.Name = "lProg1";
			this.lProg1.Size = new Size(39, 16);
			this.lProg1.TabIndex = 185;
			this.lProg1.Text = "Próg 1";
			this.txtProg2.EditValue = "0";
			this.txtProg2.Location = new Point(195, 135);
			this.txtProg2.Name = "txtProg2";
			this.txtProg2.Properties.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.txtProg2.Properties.Appearance.Options.UseFont = true;
			this.txtProg2.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtProg2.Properties.ValidateOnEnterKey = true;
			this.txtProg2.Size = new Size(92, 26);
			this.txtProg2.TabIndex = 184;
			this.txtProg2.Validated += new EventHandler(this.txt_Validated);
			this.txtProg1.EditValue = "0";
			this.txtProg1.Location = new Point(195, 90);
			this.txtProg1.Name = "txtProg1";
			this.txtProg1.Properties.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.txtProg1.Properties.Appearance.Options.UseFont = true;
			this.txtProg1.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtProg1.Properties.ValidateOnEnterKey = true;
			this.txtProg1.Size = new Size(92, 26);
			this.txtProg1.TabIndex = 183;
			this.txtProg1.Validated += new EventHandler(this.txt_Validated);
			this.txtProglo.EditValue = "0";
			this.txtProglo.Location = new Point(195, 43);
			this.txtProglo.Name = "txtProglo";
			this.txtProglo.Properties.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.txtProglo.Properties.Appearance.Options.UseFont = true;
			this.txtProglo.Properties.Appearance.Options.UseTextOptions = true;
			this.txtProglo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtProglo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtProglo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtProglo.Properties.ValidateOnEnterKey = true;
			this.txtProglo.Size = new Size(92, 26);
			this.txtProglo.TabIndex = 182;
			this.txtProglo.Validated += new EventHandler(this.txt_Validated);
			this.lProgLo.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lProgLo.Location = new Point(31, 49);
			this.lProgLo.Name = "lProgLo";
			this.lProgLo.Size = new Size(43, 16);
			this.lProgLo.TabIndex = 154;
			this.lProgLo.Text = "Próg lo";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.gLandrynki);
			base.Name = "PUE5v2Landrynki";
			base.Size = new Size(670, 405);
			base.VisibleChanged += new EventHandler(this.Land_VisibleChanged);
			base.Controls.SetChildIndex(this.gLandrynki, 0);
			((ISupportInitialize)this.gLandrynki).EndInit();
			this.gLandrynki.ResumeLayout(false);
			this.gLandrynki.PerformLayout();
			((ISupportInitialize)this.txtStrefaZera.Properties).EndInit();
			((ISupportInitialize)this.stateIndicatorGauge1).EndInit();
			((ISupportInitialize)this.stateIndicatorComponent1).EndInit();
			((ISupportInitialize)this.stateIndicatorGauge2).EndInit();
			((ISupportInitialize)this.stateIndicatorComponent2).EndInit();
			((ISupportInitialize)this.stateIndicatorGauge3).EndInit();
			((ISupportInitialize)this.stateIndicatorComponent3).EndInit();
			((ISupportInitialize)this.txtProg2.Properties).EndInit();
			((ISupportInitialize)this.txtProg1.Properties).EndInit();
			((ISupportInitialize)this.txtProglo.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
