/*
 * A DevExpress/WinForms control that shows and edits the factory settings of a MW01 device on a
 * tab control with calibration, weighing, converter, factory, linearity and analog-output
 * linearity pages. The constructor keeps the shared parameters object, builds the designer
 * controls, hooks a one-second timer, fills and loads the editors through Initialize and then
 * applies fonts. When the connection mode is not offline, Initialize reads the device data into
 * the controls and shows or hides fields by firmware and hardware version; offline, it disables
 * the device buttons and picks the first item in each lookup. Saving sends parameters.Params
 * through Communication.SaveParams. ChangeLanguage re-translates the captions and rebuilds the
 * Yes/No list without losing its selection.
 */
using MwManager.GUI.Controls.MwControls;
using System;
using System.Linq;
using System.Windows.Forms;
using MwManager.Parameters;
using MwManager.Manage;
using MwManager.GUI.Controls.AppControls;
using MwManager.Device;
using MwManager.Utils;
using DevExpress.Utils;

namespace MwManager.MwControls
{
	public partial class DerivedFactoryParams : BaseParamControl
	{
		/// <summary>
		/// Set once in the constructor from the Parameters argument; SaveToRamOverride sends its
		/// Params member to the device, and UpdateAOutUnit reads Params.AOutCfg from it.
		/// </summary>
		protected MW01DeviceParameters parameters;

		private DevExpress.XtraEditors.TextEdit txtProg;
		private DevExpress.XtraEditors.TextEdit txtOdchylka;
		private bool LinWaitingForStable;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbDzialka3Wagi;
		private System.Windows.Forms.Label lbDzialka2Wagi;
		private System.Windows.Forms.Label lbDzialkaWagi;
		private System.Windows.Forms.Label lbZakresStabilnosci;
		private System.Windows.Forms.Label lbCzasStabilnosci;
		private System.Windows.Forms.Label lbJednostkaKalibracyjna;
		private System.Windows.Forms.Label lbZakresAutozera;
		private System.Windows.Forms.Label lZakresWagi;
		private System.Windows.Forms.Label lProgZakresu2;
		private System.Windows.Forms.Label lProgZakresu3;
		private System.Windows.Forms.Label lMasaOdwaznikaKalibracyjnego;
		private DevExpress.XtraEditors.GroupControl gParametryFabyczne;
		private DevExpress.XtraEditors.SimpleButton sbDomyslne;
		private System.Windows.Forms.Label lPredkoscPrzetwornika;
		private DevExpress.XtraTab.XtraTabControl xtraTab;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageKalib;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageWazenia;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzetwornik;
		private System.Windows.Forms.Label lbLegalizowana;
		private System.Windows.Forms.Label lbRan;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageFabric;
		private System.Windows.Forms.Label lLicznikKalibracji;
		private System.Windows.Forms.Label lNumerFabryczny;
		private System.Windows.Forms.Label lMasaStartowa;
		private System.Windows.Forms.Label lbWspolczynnikKalibracji;
		private System.Windows.Forms.Label lbGcor;
		private DevExpress.XtraEditors.SimpleButton btnWyznaczWspKal;
		private DevExpress.XtraEditors.SimpleButton btnWyznaczMaseStart;
		private System.Windows.Forms.Label lblDzialki;
		private DevExpress.XtraEditors.SimpleButton sbKorekcjaLiniowosci;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageLiniowosc;
		private DevExpress.XtraEditors.SimpleButton btnLine6;
		private System.Windows.Forms.Label lblProg;
		private System.Windows.Forms.Label lblOdchylka;
		private DevExpress.XtraEditors.SimpleButton btnLine5;
		private DevExpress.XtraEditors.SimpleButton btnLine1;
		private DevExpress.XtraEditors.SimpleButton btnLine4;
		private DevExpress.XtraEditors.SimpleButton btnLine2;
		private DevExpress.XtraEditors.SimpleButton btnLine3;
		private DevExpress.XtraEditors.SimpleButton sbClear1;
		private System.Windows.Forms.Label lbcP2;
		private System.Windows.Forms.Label lbcP1;
		private DevExpress.XtraEditors.SimpleButton sbClear6;
		private DevExpress.XtraEditors.SimpleButton sbClear5;
		private DevExpress.XtraEditors.SimpleButton sbClear4;
		private DevExpress.XtraEditors.SimpleButton sbClear3;
		private DevExpress.XtraEditors.SimpleButton sbClear2;
		private System.Windows.Forms.Label lbcP6;
		private System.Windows.Forms.Label lbcP5;
		private System.Windows.Forms.Label lbcP4;
		private System.Windows.Forms.Label lbCp3;
		private DevExpress.XtraEditors.SimpleButton sbClear12;
		private DevExpress.XtraEditors.SimpleButton sbClear11;
		private DevExpress.XtraEditors.SimpleButton sbClear10;
		private DevExpress.XtraEditors.SimpleButton sbClear9;
		private DevExpress.XtraEditors.SimpleButton sbClear8;
		private DevExpress.XtraEditors.SimpleButton sbClear7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.CheckEdit ceCzyscProgi;
		private System.Windows.Forms.Label lblU4;
		private System.Windows.Forms.Label lblU3;
		private System.Windows.Forms.Label lblU2;
		private System.Windows.Forms.Label lblU1;
		private DevExpress.XtraEditors.LookUpEdit cmbDzialkaWagi;
		private DevExpress.XtraEditors.LookUpEdit cmbLegalizowana;
		private DevExpress.XtraEditors.LookUpEdit cmbJednostkaKalibracyjna;
		private DevExpress.XtraEditors.LookUpEdit cmbDzialka3Wagi;
		private DevExpress.XtraEditors.LookUpEdit cmbDzialka2Wagi;
		private DevExpress.XtraEditors.LookUpEdit cmbRan;
		private DevExpress.XtraEditors.LookUpEdit cmbCzasStabilnosci;
		private DevExpress.XtraEditors.LookUpEdit cmbZakresStabilnosci;
		private DevExpress.XtraEditors.LookUpEdit cmbZakresAutozera;
		private DevExpress.XtraEditors.LookUpEdit cmbPredkoscPrzetwornika;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraEditors.TextEdit txtZakresWagi;
		private DevExpress.XtraEditors.TextEdit txtMasaOdwaznikaKalibracyjnego;
		private DevExpress.XtraEditors.TextEdit txtProgZakresu3;
		private DevExpress.XtraEditors.TextEdit txtProgZakresu2;
		private DevExpress.XtraEditors.TextEdit txtDzialki;
		private DevExpress.XtraEditors.TextEdit txtLicznikKalibracji;
		private DevExpress.XtraEditors.TextEdit txtNumerFabryczny;
		private DevExpress.XtraEditors.TextEdit txtGcor;
		private DevExpress.XtraEditors.TextEdit txtMasaStartowa;
		private DevExpress.XtraEditors.TextEdit txtWspKalibracji;
		private DevExpress.XtraEditors.TextEdit txtProg6;
		private DevExpress.XtraEditors.TextEdit txtProg5;
		private DevExpress.XtraEditors.TextEdit txtProg4;
		private DevExpress.XtraEditors.TextEdit txtProg3;
		private DevExpress.XtraEditors.TextEdit txtOdchylka6;
		private DevExpress.XtraEditors.TextEdit txtOdchylka5;
		private DevExpress.XtraEditors.TextEdit txtOdchylka4;
		private DevExpress.XtraEditors.TextEdit txtOdchylka3;
		private DevExpress.XtraEditors.TextEdit txtOdchylka2;
		private DevExpress.XtraEditors.TextEdit txtOdchylka1;
		private System.Windows.Forms.Label lblWyznaczMStart;
		private System.Windows.Forms.Label lblWyznWspKal;
		private DevExpress.XtraEditors.TextEdit txtProg2;
		private DevExpress.XtraEditors.TextEdit txtProg1;
		private DevExpress.XtraEditors.CheckEdit cbGetDzialki;
		private DevExpress.XtraEditors.TextEdit txtMasStartFabr;
		private System.Windows.Forms.Label lMasStartFabrFabr;
		private DevExpress.XtraEditors.TextEdit txtWspKalFabr;
		private System.Windows.Forms.Label lWspKalFabr;
		private DevExpress.XtraTab.XtraTabPage xtraLinAOut;
		private DevExpress.XtraEditors.TextEdit linAPrg1;
		private DevExpress.XtraEditors.TextEdit linAPrg2;
		private DevExpress.XtraEditors.TextEdit linAod6;
		private DevExpress.XtraEditors.TextEdit linAod5;
		private DevExpress.XtraEditors.TextEdit linAod4;
		private DevExpress.XtraEditors.TextEdit linAod3;
		private DevExpress.XtraEditors.TextEdit linAod2;
		private DevExpress.XtraEditors.TextEdit linAod1;
		private DevExpress.XtraEditors.TextEdit linAPrg6;
		private DevExpress.XtraEditors.TextEdit linAPrg5;
		private DevExpress.XtraEditors.TextEdit linAPrg4;
		private DevExpress.XtraEditors.TextEdit linAPrg3;
		private System.Windows.Forms.Label lbod6;
		private System.Windows.Forms.Label lbod5;
		private System.Windows.Forms.Label lbod4;
		private System.Windows.Forms.Label lbod3;
		private System.Windows.Forms.Label lbod2;
		private System.Windows.Forms.Label lbod1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lbAProg;
		private System.Windows.Forms.Label lbAOchyl;
		private DevExpress.XtraEditors.TextEdit linAod10;
		private DevExpress.XtraEditors.TextEdit linAod9;
		private DevExpress.XtraEditors.TextEdit linAod8;
		private DevExpress.XtraEditors.TextEdit linAod7;
		private DevExpress.XtraEditors.TextEdit linAPrg10;
		private DevExpress.XtraEditors.TextEdit linAPrg9;
		private DevExpress.XtraEditors.TextEdit linAPrg8;
		private DevExpress.XtraEditors.TextEdit linAPrg7;
		private System.Windows.Forms.Label lbod10;
		private System.Windows.Forms.Label lbod9;
		private System.Windows.Forms.Label lbod8;
		private System.Windows.Forms.Label lbod7;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label lbALin;
		private DevExpress.XtraEditors.SimpleButton sbZerProgLin;

		/// <summary>
		/// Data source of cmbLegalizowana, where index 0 means no and index 1 means yes;
		/// ChangeLanguage swaps in translated strings in the same order, so code that works with
		/// the selection must go by index, not by text.
		/// </summary>
		string[] BoolTab = new string[] { "No", "Yes" };
		private string linUnit = string.Empty;
		public event EventHandler UnitCalibChanged;
		private int LinTimeout = 6500;
		/// <summary>
		/// A Windows Forms timer, so Tick runs on the UI thread; the constructor sets it to 1000 ms
		/// and hooks LinTimer_Tick, but does not start it.
		/// </summary>
		private System.Windows.Forms.Timer LinTimer = new System.Windows.Forms.Timer();
		private DateTime LinStartTime = DateTime.MinValue;

		/// <summary>
		/// The order of steps matters: parameters must be set before Initialize because Initialize
		/// can call UpdateAOutUnit, which reads parameters.Params. InitializeComponent must come
		/// before Initialize and SetFonts because both work on the designer-created controls.
		/// </summary>
		public DerivedFactoryParams(IDevice device, BaseMwCommunication communication, ref MW01DeviceParameters Parameters, ConnectionModes mode)
			: base(device, communication, mode)
		{
			parameters = Parameters;

			InitializeComponent();
			LinTimer.Interval = 1000;
			LinTimer.Tick += LinTimer_Tick;
			Initialize();
			SetFonts();
		}
		/// <summary>
		/// Returns the text shown in the calibration unit lookup, which is what the user sees, not
		/// the lookup's EditValue.
		/// </summary>
		public string CalibSymbol
		{
			get
			{
				return cmbJednostkaKalibracyjna.Text;
			}
		}

		/// <summary>
		/// Whites the background of the editors on the pages at tab indexes 0, 1, 2, 3 and 5. Index
		/// 1 resets only TextEdit controls, while the others also reset LookUpEdit. The page at
		/// index 4 is not scanned, and only cmbPredkoscPrzetwornika is reset by name. Only direct
		/// children of each page are visited, so an editor placed inside a nested container is not
		/// reset. Reordering the pages in the designer changes which controls these indexes reach.
		/// </summary>
		protected override void ClearRedFields()
		{
			foreach (Control item in xtraTab.TabPages[1].Controls)
			{
				if ((item as DevExpress.XtraEditors.TextEdit) != null)
				{
					item.BackColor = System.Drawing.Color.White;
				}
			}

			foreach (Control item in xtraTab.TabPages[0].Controls)
			{
				if ((item as DevExpress.XtraEditors.TextEdit) != null || (item as DevExpress.XtraEditors.LookUpEdit) != null)
				{
					item.BackColor = System.Drawing.Color.White;
				}
			}

			foreach (Control item in xtraTab.TabPages[2].Controls)
			{
				if ((item as DevExpress.XtraEditors.TextEdit) != null || (item as DevExpress.XtraEditors.LookUpEdit) != null)
				{
					item.BackColor = System.Drawing.Color.White;
				}
			}

			foreach (Control item in xtraTab.TabPages[3].Controls)
			{
				if ((item as DevExpress.XtraEditors.TextEdit) != null || (item as DevExpress.XtraEditors.LookUpEdit) != null)
				{
					item.BackColor = System.Drawing.Color.White;
				}
			}

			// Reset on its own, outside the page loops above.
			cmbPredkoscPrzetwornika.BackColor = System.Drawing.Color.White;

			foreach (Control item in xtraTab.TabPages[5].Controls)
			{
				if ((item as DevExpress.XtraEditors.TextEdit) != null || (item as DevExpress.XtraEditors.LookUpEdit) != null)
				{
					item.BackColor = System.Drawing.Color.White;
				}
			}
		}

		/// <summary>
		/// Sets every label on the analog-output linearity page whose name contains "lbod" to a
		/// unit. For example, AOutCfg 3 gives "[V]" on lbod1 to lbod10, and any other value, such
		/// as 0 or 2, gives "[mA]". Matching is by name substring, so a new label on that page
		/// whose name contains "lbod" also gets the unit text.
		/// </summary>
		public void UpdateAOutUnit()
		{
			foreach (Control item in xtraLinAOut.Controls)
			{
				if (item is Label && item.Name.Contains("lbod"))
				{
					if (this.parameters.Params.AOutCfg == 3)
						item.Text = "[V]";
					else
						item.Text = "[mA]";
				}
			}
			// Re-reads the correction caption from LangMng so it follows the current language
			// whenever the unit is refreshed.
			lbAOchyl.Text = LangMng.GetValue("Correction");
		}	
		
		/// <summary>
		/// Returns SaveParams' own result for the whole Params block, so success or failure is
		/// decided by the communication layer.
		/// </summary>
		protected override bool SaveToRamOverride()
		{
			return Communication.SaveParams(parameters.Params);
		}
		/// <summary>
		/// Gives MediumFont to the group caption, the tab control and each page header, and to the
		/// direct children of each page that are text, label, spin, check or lookup editors. The
		/// type tests are separate ifs, not else-ifs, so a control that matches several of them
		/// goes through each matching branch. The two tab-control font lines sit inside the page
		/// loop and so run once per page with the same value.
		/// </summary>
		protected void SetFonts()
		{
			gParametryFabyczne.AppearanceCaption.Font = Configuration.MediumFont;

			foreach (DevExpress.XtraTab.XtraTabPage xtraTabPage in xtraTab.TabPages)
			{
				xtraTab.Appearance.Font = Configuration.MediumFont;
				xtraTab.AppearancePage.Header.Font = Configuration.MediumFont;

				xtraTabPage.Appearance.Header.Font = Configuration.MediumFont;
				xtraTabPage.Appearance.HeaderActive.Font = Configuration.MediumFont;

				foreach (Control item in xtraTabPage.Controls)
				{
					if (item is DevExpress.XtraEditors.TextEdit)
					{
						item.Font = Configuration.MediumFont;
					}

					if (item is Label)
					{
						item.Font = Configuration.MediumFont;
					}
					
					if (item is DevExpress.XtraEditors.SpinEdit)
					{
						item.Font = Configuration.MediumFont;
					}

					if (item is DevExpress.XtraEditors.CheckEdit)
					{
						item.Font = Configuration.MediumFont;
					}
					
					if (item is DevExpress.XtraEditors.LookUpEdit)
					{
						(item as DevExpress.XtraEditors.LookUpEdit).Font = Configuration.MediumFont;
						// Lookups also get the font on each appearance state (drop-down list,
						// header, focused and read-only), so the text keeps the same size when the
						// editor opens, gets focus or is locked.
						DevExpress.XtraEditors.LookUpEdit combo = (item as DevExpress.XtraEditors.LookUpEdit);

						combo.Properties.Appearance.Font = Configuration.MediumFont;
						combo.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
						combo.Properties.AppearanceDropDown.Font = Configuration.MediumFont;
						combo.Properties.AppearanceDropDownHeader.Font = Configuration.MediumFont;
						combo.Properties.AppearanceFocused.Font = Configuration.MediumFont;
						combo.Properties.AppearanceReadOnly.Font = Configuration.MediumFont;
					}
				}
			}
		}

		/// <summary>
		/// The base class is translated first, and then each caption is set from its LangMng key.
		/// Tab pages are matched by their Name string, so a page whose designer name changes keeps
		/// its old caption.
		/// </summary>
		public override void ChangeLanguage()
		{
			base.ChangeLanguage();

			ceCzyscProgi.Text = LangMng.GetValue("CzyscZProgami");
			gParametryFabyczne.Text = LangMng.GetValue("FactorySet");
			sbDomyslne.Text = LangMng.GetValue("sbDomyslne");
			lLicznikKalibracji.Text = LangMng.GetValue("lLicznikKalibracji");
			lPredkoscPrzetwornika.Text = LangMng.GetValue("lPredkoscPrzetwornika");
			lbGcor.Text = LangMng.GetValue("gcor");
			lbWspolczynnikKalibracji.Text = LangMng.GetValue("WspKal");
			lZakresWagi.Text = LangMng.GetValue("ZakresWagi");
			lProgZakresu2.Text = LangMng.GetValue("Prog2");
			lProgZakresu3.Text = LangMng.GetValue("Prog3");
			lMasaStartowa.Text = LangMng.GetValue("MasaStartowa");
			lMasaOdwaznikaKalibracyjnego.Text = LangMng.GetValue("OdwKalib");
			lNumerFabryczny.Text = LangMng.GetValue("NumFab");
			lLicznikKalibracji.Text = LangMng.GetValue("lLicznikKalibracji");
			lbDzialkaWagi.Text = LangMng.GetValue("DzIW");
			lbDzialka2Wagi.Text = LangMng.GetValue("DzIIW");
			lbDzialka3Wagi.Text = LangMng.GetValue("DzIIIW");
			lbZakresAutozera.Text = LangMng.GetValue("ZakresAtiozera");
			lbZakresStabilnosci.Text = LangMng.GetValue("ZakresStabil");
			lbCzasStabilnosci.Text = LangMng.GetValue("CzasStabil");
			lbJednostkaKalibracyjna.Text = LangMng.GetValue("JednKalib");
			lblDzialki.Text = LangMng.GetValue("lbDzialki");
			lbRan.Text = LangMng.GetValue("Ran");
			cbGetDzialki.Text = LangMng.GetValue("cbGetDzialki");
			// The translated text may contain the two characters backslash and n, and Replace
			// turns them into a real line break so the label wraps onto two lines.
			lblWyznWspKal.Text = LangMng.GetValue("btnWyznaczWspKal").Replace("\\n", "\n");
			lblWyznaczMStart.Text = LangMng.GetValue("btnWyznaczMaseStart").Replace("\\n", "\n");
			lbLegalizowana.Text = LangMng.GetValue("Legalizowana");
			lWspKalFabr.Text = LangMng.GetValue("FactoryAF");
			lMasStartFabrFabr.Text = LangMng.GetValue("FactorySM");

			foreach (DevExpress.XtraTab.XtraTabPage xtraTabPage in xtraTab.TabPages)
			{
				switch (xtraTabPage.Name)
				{
					case "xtraTabPageKalib": xtraTabPageKalib.Text = LangMng.GetValue("ParamKalib"); break;
					case "xtraTabPagePrzetwornik": xtraTabPagePrzetwornik.Text = LangMng.GetValue("ParamPrzetwornik"); break;
					case "xtraTabPageWazenia": xtraTabPageWazenia.Text = LangMng.GetValue("ParamWazenia"); break;
					case "xtraTabPageFabric": xtraTabPageFabric.Text = LangMng.GetValue("ParamFabric"); break;
					case "xtraTabPageLiniowosc": xtraTabPageLiniowosc.Text = LangMng.GetValue("LinearSet"); break;
					case "xtraLinAOut": xtraLinAOut.Text = LangMng.GetValue("LinAOut"); break;
				}
			}
			lblProg.Text = LangMng.GetValue("lblProg");
			lblOdchylka.Text = LangMng.GetValue("lblOdchylka");
			sbKorekcjaLiniowosci.Text = LangMng.GetValue("sbKorekcjaLiniowosci");
			sbZerProgLin.Text = LangMng.GetValue("sbKorekcjaLiniowosci");
			// The new array keeps the No, Yes order, so index 0 and 1 keep their meaning after the
			// language changes.
			BoolTab = new string[] { LangMng.GetValue("No"), LangMng.GetValue("Yes") };
			// liniowość dla wyjścia analogowego
			lbAProg.Text = LangMng.GetValue("lblProg");
			lbAOchyl.Text = LangMng.GetValue("Correction");
			lbALin.Text = LangMng.GetValue("SectionLinearity");
			// The selection is read as an index before the data source is swapped and is restored
			// as the string at that index in the new array. For example, index 1 becomes the
			// translated "Yes". This relies on an item being selected, so that the index is 0 or
			// 1. UpdateInProgress is held true while the editor is rebound and reset.
			UpdateInProgress = true;
			int index = cmbLegalizowana.ItemIndex;
			cmbLegalizowana.Properties.DataSource = BoolTab;
			cmbLegalizowana.Properties.ForceInitialize();
			cmbLegalizowana.EditValue = (cmbLegalizowana.Properties.DataSource as string[])[index];
			UpdateInProgress = false;
		}

		#region Metody

		/// <summary>
		/// Binds each lookup to its list from ListCollection and calls ForceInitialize right away,
		/// so the list is in place before any value or ItemIndex is set later. It then zeroes the
		/// numeric fields and loads either device data or offline defaults.
		/// </summary>
		private void Initialize()
		{
			cmbZakresAutozera.Properties.DataSource = ListCollection.lZakresAutozera;
			cmbZakresAutozera.Properties.ForceInitialize();
			cmbZakresStabilnosci.Properties.DataSource = ListCollection.lZakresStabilnosci;
			cmbZakresStabilnosci.Properties.ForceInitialize();
			cmbCzasStabilnosci.Properties.DataSource = ListCollection.lCzasStabilnosci;
			cmbCzasStabilnosci.Properties.ForceInitialize();
			cmbJednostkaKalibracyjna.Properties.DataSource = ListCollection.lJednostkaKalibracyjna;
			cmbJednostkaKalibracyjna.Properties.ForceInitialize();
			cmbDzialkaWagi.Properties.DataSource = ListCollection.lDzialkaWagi;
			cmbDzialkaWagi.Properties.ForceInitialize();
			cmbDzialka2Wagi.Properties.DataSource = ListCollection.lDzialkaWagi2;
			cmbDzialka2Wagi.Properties.ForceInitialize();
			cmbDzialka3Wagi.Properties.DataSource = ListCollection.lDzialkaWagi3;
			cmbDzialka3Wagi.Properties.ForceInitialize();
			cmbPredkoscPrzetwornika.Properties.DataSource = ListCollection.lPredkoscPrzetwornikaMW01;
			cmbPredkoscPrzetwornika.Properties.ForceInitialize();
			cmbRan.Properties.DataSource = ListCollection.lRan;
			cmbRan.Properties.ForceInitialize();
			cmbLegalizowana.Properties.DataSource = BoolTab;
			cmbLegalizowana.Properties.ForceInitialize();
			// Each threshold, deviation, range, weight, gcor and analog-output field starts at the
			// double 0.0, so it holds a numeric value even offline or before any device data is
			// read.
			txtProg1.EditValue = 0.0;
			txtProg2.EditValue = 0.0;
			txtProg3.EditValue = 0.0;
			txtProg4.EditValue = 0.0;
			txtProg5.EditValue = 0.0;
			txtProg6.EditValue = 0.0;
			txtOdchylka1.EditValue = 0.0;
			txtOdchylka2.EditValue = 0.0;
			txtOdchylka3.EditValue = 0.0;
			txtOdchylka4.EditValue = 0.0;
			txtOdchylka5.EditValue = 0.0;
			txtOdchylka6.EditValue = 0.0;
			txtZakresWagi.EditValue = 0.0;
			txtProgZakresu2.EditValue = 0.0;
			txtProgZakresu3.EditValue = 0.0;
			txtMasaOdwaznikaKalibracyjnego.EditValue = 0.0;
			txtGcor.EditValue = 0.0;
			linAPrg1.EditValue = 0.0; linAod1.EditValue = 0.0;
			linAPrg2.EditValue = 0.0; linAod2.EditValue = 0.0;
			linAPrg3.EditValue = 0.0; linAod3.EditValue = 0.0;
			linAPrg4.EditValue = 0.0; linAod4.EditValue = 0.0;
			linAPrg5.EditValue = 0.0; linAod5.EditValue = 0.0;
			linAPrg6.EditValue = 0.0; linAod6.EditValue = 0.0;
			linAPrg7.EditValue = 0.0; linAod7.EditValue = 0.0;
			linAPrg8.EditValue = 0.0; linAod8.EditValue = 0.0;
			linAPrg9.EditValue = 0.0; linAod9.EditValue = 0.0;
			linAPrg10.EditValue = 0.0; linAod10.EditValue = 0.0;

			// Any mode other than OFFLINE reads the parameter structure and the linearity data
			// into the controls. The analog-output linearity page is hidden first and shown again
			// only if the version test below passes.
			if (ConnectionMode != ConnectionModes.OFFLINE)
			{
				ReadFromStructureOnControl(true, false);
				ReadLinFromDevice();
				ReadLin(true, false);
				// A-OUT Lin
				xtraLinAOut.PageVisible = false;
				// wersja 4.00 nie obsługuje odczytu/wpisywania wspołczynnika korekcji pomiaru i masy początkowej
				if (((Device.fSoftVersion <= 4.0f && Device.HardVer == 0)))
				{
					// Reached, for example, with fSoftVersion 3.5 and HardVer 0; with HardVer 1
					// these four controls stay visible whatever the software version.
					lWspKalFabr.Visible = false;
					txtWspKalFabr.Visible = false;
					lMasStartFabrFabr.Visible = false;
					txtMasStartFabr.Visible = false;
				}
				// All three conditions must hold. For example, fSoftVersion 4.1, HardVer 1 and
				// fSerVer 0.01 show the page, but fSerVer 0.0 keeps it hidden. UpdateAOutUnit then
				// sets the unit labels from AOutCfg.
				if (Device.fSoftVersion >= 4.0f && Device.HardVer == 1 && Device.fSerVer >= 0.01f)
				{
					// wartości liniowości dla wyjścia analogowego
					xtraLinAOut.PageVisible = true;
					UpdateAOutUnit();
				}
			}
			else
			{
				// Offline there is no device to read from or write to, so refresh, save, both
				// determine buttons and the defaults button are disabled, and the lookups are
				// given first-item values instead.
				RefreshButtonEnabled = false;
				SaveButtonEnabled = false;
				btnWyznaczMaseStart.Enabled = false;
				btnWyznaczWspKal.Enabled = false;
				sbDomyslne.Enabled = false;

				LoadOfflineDefault();
			}

			// Set in both branches once loading ends, so the state starts out as saved.
			IsParamsSaved = true;
		}

		/// <summary>
		/// Selects the first entry of each lookup; for cmbLegalizowana this is index 0 of BoolTab,
		/// the no entry.
		/// </summary>
		private void LoadOfflineDefault()
		{
			cmbZakresAutozera.ItemIndex = 0;
			cmbZakresStabilnosci.ItemIndex = 0;
			cmbCzasStabilnosci.ItemIndex = 0;
			cmbJednostkaKalibracyjna.ItemIndex = 0;
			cmbDzialkaWagi.ItemIndex = 0;
			cmbDzialka2Wagi.ItemIndex = 0;
			cmbDzialka3Wagi.ItemIndex = 0;
			cmbPredkoscPrzetwornika.ItemIndex = 0;
			cmbRan.ItemIndex = 0;
			cmbLegalizowana.ItemIndex = 0;
		}
		#endregion Metody
		/// <summary>
		/// Lock true disables linearity editing. Lock false enables it and, only in ONLINE mode,
		/// reads the linearity again from the device and into the controls. This test uses ==
		/// ONLINE, while Initialize uses != OFFLINE, so a mode that is neither does not re-read
		/// here. In OFFLINE mode the determine-linearity buttons are turned off after
		/// EnableLinearity, whatever Lock is, so they stay disabled.
		/// </summary>
		public void LockFabric(Boolean Lock)
		{
			EnableLinearity(!(Lock));
			if ((ConnectionMode == ConnectionModes.ONLINE) && !Lock)
			{
				ReadLinFromDevice();
				ReadLin(true, false);
			}

			if ((ConnectionMode == ConnectionModes.OFFLINE))
				EnableWyznLinButtons(false);
		}
		/// <summary>
		/// Only the factory number field is affected; it is separate from LockFabric, so callers
		/// set the two locks on their own.
		/// </summary>
		public void LockFabricNr(Boolean Lock)
		{
			txtNumerFabryczny.Enabled = !(Lock);
		}
		/// <summary>
		/// Gives the owner a public way to stop mass watching when communication ends; nothing else
		/// in this control is changed.
		/// </summary>
		public void CommunicationStop()
		{
			StopWatchingMass();
		}
	}
}
