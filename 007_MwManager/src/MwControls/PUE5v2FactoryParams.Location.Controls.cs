/*
 * Lays out the controls of a parameter panel for one of two display modes chosen by
 * Configuration.DOTYK. When it is true, editors get a large bold font and a fixed 50-pixel height,
 * and they are stacked in rows measured from the control's own Top. When it is false, editors get
 * a medium font and auto height, and controls go to fixed pixel positions. The entry points
 * xtraTabPaint_TextEdit, xtraTabPaint_SimpleButton and setLocationLabel pass a control to helpers
 * that match on its Name. Every helper in this file leaves controls it does not list unchanged.
 * Labels and some buttons are centred on the editors they sit beside by reading those editors' Top
 * and Height, so they land correctly only once the editors have their final size and position.
 */
namespace MwManager.MwControls
{
	using MwManager.GUI.Controls.AppControls;
	using MwManager.GUI.Controls.MwControls;

	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.XtraTab;
	using DevExpress.XtraEditors;

	public partial class PUE5v2FactoryParams : BaseParamControl
	{
		/// <summary>
		/// In touch mode each row is a multiple of the editor's own Height below this.Top, plus a
		/// 20-pixel gap from the third row on. The four correction editors share one row, and the
		/// four start-mass editors share the next. For example, with Height 50, txtGcor gets Top +
		/// 4*50 + 20 = Top + 220.
		/// </summary>
		private void setTextFabric(TextEdit tabPageTextEdit)
		{
			if (Configuration.DOTYK)
			{
				// Added only to the third and later rows, so it opens a 20-pixel gap between the
				// calibration-coefficient row and the correction row.
				int space = 20;

				if (tabPageTextEdit.Name == "txtDzialki")
				{
					tabPageTextEdit.Top = this.Top;
				}
				else if (tabPageTextEdit.Name == "txtWspKalibracji")
				{
					// The step is the editor's Height. xtraTabPaint_TextEdit sets that to 50 in
					// touch mode before calling here, so rows advance by 50.
					tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height;
				}
				else if (tabPageTextEdit.Name == "txtWspKorekcji1" || tabPageTextEdit.Name == "txtWspKorekcji2" || tabPageTextEdit.Name == "txtWspKorekcji3" || tabPageTextEdit.Name == "txtWspKorekcji4")
				{
					tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 2 + space;
				}
				else if (tabPageTextEdit.Name == "txtMasaStartowa1" || tabPageTextEdit.Name == "txtMasaStartowa2" || tabPageTextEdit.Name == "txtMasaStartowa3" || tabPageTextEdit.Name == "txtMasaStartowa4")
				{
					tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 3 + space;
				}
				else if (tabPageTextEdit.Name == "txtGcor")
				{
					tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 4 + space;
				}
				else if (tabPageTextEdit.Name == "txtNumerFabryczny")
				{
					tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 5 + space;
					// In touch mode these two editors are disabled, and the background shown while
					// disabled is set explicitly.
					tabPageTextEdit.Enabled = false;
					tabPageTextEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(255, 235, 231, 220);
				}
				else if (tabPageTextEdit.Name == "txtLicznikKalibracji")
				{
					tabPageTextEdit.Top = this.Top + tabPageTextEdit.Height * 6 + space;
					tabPageTextEdit.Enabled = false;
					tabPageTextEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(255, 235, 231, 220);
				}
			}
			else if (!Configuration.DOTYK)
			{
				// Absolute Top values that ignore this.Top and the editor height. Only Top is
				// changed in this branch, and Enabled is left as it is.
				if (tabPageTextEdit.Name == "txtDzialki")
				{
					tabPageTextEdit.Top = 19;
				}
				else if (tabPageTextEdit.Name == "txtWspKalibracji")
				{
					tabPageTextEdit.Top = 56;
				}
				else if (tabPageTextEdit.Name == "txtWspKorekcji1" || tabPageTextEdit.Name == "txtWspKorekcji2" || tabPageTextEdit.Name == "txtWspKorekcji3" || tabPageTextEdit.Name == "txtWspKorekcji4")
				{
					tabPageTextEdit.Top = 109;
				}
				else if (tabPageTextEdit.Name == "txtMasaStartowa1" || tabPageTextEdit.Name == "txtMasaStartowa2" || tabPageTextEdit.Name == "txtMasaStartowa3" || tabPageTextEdit.Name == "txtMasaStartowa4")
				{
					tabPageTextEdit.Top = 143;
				}
				else if (tabPageTextEdit.Name == "txtGcor")
				{
					tabPageTextEdit.Top = 184;
				}
				else if (tabPageTextEdit.Name == "txtNumerFabryczny")
				{
					tabPageTextEdit.Top = 222;
				}
				else if (tabPageTextEdit.Name == "txtLicznikKalibracji")
				{
					tabPageTextEdit.Top = 260;
				}
			}
		}

		/// <summary>
		/// Each editor passes through the three helpers in turn. setTextFabric runs last, so any
		/// Top it sets is the one that stays.
		/// </summary>
		private void setTextEdit(TextEdit tabPageTextEdit)
		{
			setTextKalib(tabPageTextEdit);
			setTextLiniowosc(tabPageTextEdit);
			setTextFabric(tabPageTextEdit);
		}

		private void xtraTabPaint_TextEdit(Control tabPageControl)
		{
			// Controls of type CustomConfigurationLookUpEdit are left out of this restyling and
			// keep their own font and height.
			if (tabPageControl is TextEdit && !(tabPageControl is CustomConfigurationLookUpEdit))
			{
				TextEdit tabPageTextEdit = tabPageControl as TextEdit;

				if (Configuration.DOTYK)
				{
					tabPageTextEdit.Properties.Appearance.Font = Configuration.BoldBigFont;
					// AutoHeight is switched off first; with it on, the DevExpress editor sizes
					// itself to its font and the fixed 50-pixel height would not hold.
					tabPageTextEdit.Properties.AutoHeight = false;
					tabPageTextEdit.Height = 50;
				}
				else if (!Configuration.DOTYK)
				{
					tabPageTextEdit.Properties.Appearance.Font = Configuration.MediumFont;
					tabPageTextEdit.Properties.AutoHeight = true;
				}

				// Font and height must be set before positioning, because setTextFabric's
				// touch-mode rows are computed from the editor's Height.
				setTextEdit(tabPageTextEdit);
			}
		}

		/// <summary>
		/// In touch mode the buttons are placed relative to this.Top, and btnWyznaczWspKalGlob is
		/// put on ceLegalizowana's row. Otherwise fixed coordinates are used, and only the
		/// non-touch branch moves the global and point buttons horizontally.
		/// </summary>
		private void paintSimpleButtonKalib(SimpleButton tabPageSimpleButton)
		{
			if (Configuration.DOTYK)
			{
				switch (tabPageSimpleButton.Name)
				{
					case "btnWyznaczMaseStart":
						tabPageSimpleButton.Top = this.Top + 260;
						tabPageSimpleButton.Left = 183;
						break;
					case "btnWyznaczWspKalGlob":
						// Reads ceLegalizowana.Top, so that control must already be in place.
						tabPageSimpleButton.Top = ceLegalizowana.Top;
						break;
					case "btnWyznaczWspKalPunkt":
						tabPageSimpleButton.Top = this.Top + 260;
						break;
					case "sbDomyslne":
						tabPageSimpleButton.Top = this.Top + 365;
						break;
				}
			}
			else if (!Configuration.DOTYK)
			{
				switch (tabPageSimpleButton.Name)
				{
					case "btnWyznaczMaseStart":
						tabPageSimpleButton.Top = 216;
						tabPageSimpleButton.Left = 173;
						break;
					case "btnWyznaczWspKalGlob":
						tabPageSimpleButton.Top = 216;
						tabPageSimpleButton.Left = 506;
						break;
					case "btnWyznaczWspKalPunkt":
						tabPageSimpleButton.Top = 282;
						tabPageSimpleButton.Left = 506;
						break;
					case "sbDomyslne":
						tabPageSimpleButton.Top = 282;
						break;
				}
			}
		}

		private void paintSimpleButtonLiniowosc(SimpleButton tabPageSimpleButton)
		{
			// Both branches below overwrite these, because DOTYK is either true or false, so the
			// zero sizes never reach a button.
			Size sizeClear = new Size(0, 0);
			Size sizeLine = new Size(0, 0);

			if (Configuration.DOTYK)
			{
				sizeClear = new Size(50, 50);
				sizeLine = new Size(60, 40);
			}
			else if (!Configuration.DOTYK)
			{
				sizeClear = new Size(34, 25);
				sizeLine = new Size(56, 25);
			}

			// Each pair (sbClear1 and sbClear7, and so on) is centred on the same txtProg row.
			// Size is assigned before Top because the centring formula reads the button's new
			// Height. In touch mode, with txtProg1.Top 100 and Height 50, a 50-high clear button
			// gets 100 + 25 - 25 = 100.
			if (tabPageSimpleButton.Name == "sbClear1" || tabPageSimpleButton.Name == "sbClear7")
			{
				tabPageSimpleButton.Size = sizeClear;
				tabPageSimpleButton.Top = txtProg1.Top + txtProg1.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else   if (tabPageSimpleButton.Name == "sbClear2" || tabPageSimpleButton.Name == "sbClear8")
			{
				tabPageSimpleButton.Size = sizeClear;
				tabPageSimpleButton.Top = txtProg2.Top + txtProg2.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else   if (tabPageSimpleButton.Name == "sbClear3" || tabPageSimpleButton.Name == "sbClear9")
			{
				tabPageSimpleButton.Size = sizeClear;
				tabPageSimpleButton.Top = txtProg3.Top + txtProg3.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else   if (tabPageSimpleButton.Name == "sbClear4" || tabPageSimpleButton.Name == "sbClear10")
			{
				tabPageSimpleButton.Size = sizeClear;
				tabPageSimpleButton.Top = txtProg4.Top + txtProg4.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else   if (tabPageSimpleButton.Name == "sbClear5" || tabPageSimpleButton.Name == "sbClear11")
			{
				tabPageSimpleButton.Size = sizeClear;
				tabPageSimpleButton.Top = txtProg5.Top + txtProg5.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else   if (tabPageSimpleButton.Name == "sbClear6" || tabPageSimpleButton.Name == "sbClear12")
			{
				tabPageSimpleButton.Size = sizeClear;
				tabPageSimpleButton.Top = txtProg6.Top + txtProg6.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "btnLine1")
			{
				// Line buttons are 40 high in touch mode, so with txtProg1.Top 100 and Height 50
				// the button gets 100 + 25 - 20 = 105.
				tabPageSimpleButton.Size = sizeLine;
				tabPageSimpleButton.Top = txtProg1.Top + txtProg1.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "btnLine2")
			{
				tabPageSimpleButton.Size = sizeLine;							   
				tabPageSimpleButton.Top = txtProg2.Top + txtProg2.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "btnLine3")
			{
				tabPageSimpleButton.Size = sizeLine;							   
				tabPageSimpleButton.Top = txtProg3.Top + txtProg3.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "btnLine4")
			{
				tabPageSimpleButton.Size = sizeLine;							   
				tabPageSimpleButton.Top = txtProg4.Top + txtProg4.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "btnLine5")
			{
				tabPageSimpleButton.Size = sizeLine;							   
				tabPageSimpleButton.Top = txtProg5.Top + txtProg5.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "btnLine6")
			{
				tabPageSimpleButton.Size = sizeLine;							   
				tabPageSimpleButton.Top = txtProg6.Top + txtProg6.Height / 2 - tabPageSimpleButton.Height / 2;
			}
			else if (tabPageSimpleButton.Name == "sbKorekcjaLiniowosci")
			{
				// Both correction buttons get the same Top: 55 pixels below the bottom edge of
				// txtProg6 in touch mode, or a fixed 286 otherwise.
				if (Configuration.DOTYK)
				{
					tabPageSimpleButton.Top = txtProg6.Top + txtProg6.Height + 55;
				}
				else
				{
					tabPageSimpleButton.Top = 286;
				}
			}
			else if (tabPageSimpleButton.Name == "sbKorekcjaOdchylki")
			{
				if (Configuration.DOTYK)
				{
					tabPageSimpleButton.Top = txtProg6.Top + txtProg6.Height + 55;
				}
				else
				{
					tabPageSimpleButton.Top = 286;
				}
			}
		}

		/// <summary>
		/// Every button goes through both helpers. Their name lists do not overlap, so at most one
		/// of them moves a given button.
		/// </summary>
		private void xtraTabPaint_SimpleButton(Control tabPageControl)
		{
			if (tabPageControl is SimpleButton)
			{
				SimpleButton tabPageSimpleButton = tabPageControl as SimpleButton;

				paintSimpleButtonKalib(tabPageSimpleButton);
				paintSimpleButtonLiniowosc(tabPageSimpleButton);
			}
		}

		/// <summary>
		/// Each group of four labels is centred on its editor's row using the label's Font.Height
		/// rather than its control Height. Integer division truncates, so with txtZakresWagi at Top
		/// 19 and Height 50 and a Font.Height of 15, Top = 19 + 25 - 7 = 37.
		/// </summary>
		private void setLocationTextKalib(Control tabPageControl)
		{
			if (tabPageControl.Name == "lZakresWagi" ||
				tabPageControl.Name == "lbDzialkaWagi" ||
				tabPageControl.Name == "lblU1" ||
				tabPageControl.Name == "label11")
			{
				tabPageControl.Top = txtZakresWagi.Top + txtZakresWagi.Height / 2 - tabPageControl.Font.Height / 2;
			}
			else if (tabPageControl.Name == "lProgZakresu2" ||
					 tabPageControl.Name == "lbDzialka2Wagi" ||
					 tabPageControl.Name == "lblU2" ||
					 tabPageControl.Name == "label12")
			{
				tabPageControl.Top = txtProgZakresu2.Top + txtProgZakresu2.Height / 2 - tabPageControl.Font.Height / 2;
			}
			else if (tabPageControl.Name == "lProgZakresu3" ||
					 tabPageControl.Name == "lbDzialka3Wagi" ||
					 tabPageControl.Name == "lblU3" ||
					 tabPageControl.Name == "label13")
			{
				tabPageControl.Top = txtProgZakresu3.Top + txtProgZakresu3.Height / 2 - tabPageControl.Font.Height / 2;
			}
			else if (tabPageControl.Name == "lMasaOdwaznikaKalibracyjnego" ||
					 tabPageControl.Name == "lbJednostkaKalibracyjna" ||
					 tabPageControl.Name == "lblU4" ||
					 tabPageControl.Name == "label14")
			{
				tabPageControl.Top = txtMasaOdwaznikaKalibracyjnego.Top + txtMasaOdwaznikaKalibracyjnego.Height / 2 - tabPageControl.Font.Height / 2;
			}
			else if (tabPageControl.Name == "lbLegalizowana")
			{
				tabPageControl.Top = cmbLegalizowana.Top + cmbLegalizowana.Height / 2 - tabPageControl.Font.Height / 2;
			}
			else if (tabPageControl.Name == "lblWyznaczMStart")
			{
				// This label is centred using its control Height rather than its Font.Height,
				// unlike the other labels in this method.
				tabPageControl.Top = btnWyznaczMaseStart.Top + btnWyznaczMaseStart.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lblWyznWspKalGlob")
			{
				tabPageControl.Top = btnWyznaczWspKalGlob.Top + btnWyznaczWspKalGlob.Height / 2 - tabPageControl.Font.Height / 2;
			}
			else if (tabPageControl.Name == "lblWyznWspKalPunkt")
			{
				tabPageControl.Top = btnWyznaczWspKalPunkt.Top + btnWyznaczWspKalPunkt.Height / 2 - tabPageControl.Font.Height / 2;
			}
		}

		/// <summary>
		/// Each lbcP/label pair is centred on the row of the matching txtProg editor, using the
		/// label's control Height.
		/// </summary>
		private void setLocationTextLin(Control tabPageControl)
		{
			if (tabPageControl.Name == "lbcP1" || tabPageControl.Name == "label1")
			{
				tabPageControl.Top = txtProg1.Top + txtProg1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbcP2" || tabPageControl.Name == "label2")
			{
				tabPageControl.Top = txtProg2.Top + txtProg2.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbcP3" || tabPageControl.Name == "label3")
			{
				tabPageControl.Top = txtProg3.Top + txtProg3.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbcP4" || tabPageControl.Name == "label4")
			{
				tabPageControl.Top = txtProg4.Top + txtProg4.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbcP5" || tabPageControl.Name == "label5")
			{
				tabPageControl.Top = txtProg5.Top + txtProg5.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbcP6" || tabPageControl.Name == "label6")
			{
				tabPageControl.Top = txtProg6.Top + txtProg6.Height / 2 - tabPageControl.Height / 2;
			}
		}

		/// <summary>
		/// Each label is centred vertically on the combo box it describes.
		/// </summary>
		private void setLocationTextWaz(Control tabPageControl)
		{
			if (tabPageControl.Name == "lbZakresAutozera")
			{
				tabPageControl.Top = cmbZakresAutozera.Top + cmbZakresAutozera.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbZakresStabilnosci")
			{
				tabPageControl.Top = cmbZakresStabilnosci.Top + cmbZakresStabilnosci.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbCzasStabilnosci")
			{
				tabPageControl.Top = cmbCzasStabilnosci.Top + cmbCzasStabilnosci.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbRan")
			{
				tabPageControl.Top = cmbRan.Top + cmbRan.Height / 2 - tabPageControl.Height / 2;
			}
		}

		/// <summary>
		/// Centres each ADC header horizontally over its correction editor. For example, with
		/// txtWspKorekcji2 at Left 300 and Width 80 and a label Width of 40, Left = 300 + 40 - 20 =
		/// 320.
		/// </summary>
		private void setMiddle(Control tabPageControl)
		{
			if (tabPageControl.Name == "lblAdcA")
			{
				tabPageControl.Left = txtWspKorekcji1.Left + txtWspKorekcji1.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "lblAdcB")
			{
				tabPageControl.Left = txtWspKorekcji2.Left + txtWspKorekcji2.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "lblAdcC")
			{
				tabPageControl.Left = txtWspKorekcji3.Left + txtWspKorekcji3.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "lblAdcD")
			{
				tabPageControl.Left = txtWspKorekcji4.Left + txtWspKorekcji4.Width / 2 - tabPageControl.Width / 2;
			}
		}

		private void setLocationFab(Control tabPageControl)
		{
			if (tabPageControl.Name == "lblDzialki")
			{
				tabPageControl.Top = txtDzialki.Top + txtDzialki.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbWspolczynnikKalibracji")
			{
				tabPageControl.Top = txtWspKalibracji.Top + txtWspKalibracji.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lblAdcA" ||
					 tabPageControl.Name == "lblAdcB" ||
					 tabPageControl.Name == "lblAdcC" ||
					 tabPageControl.Name == "lblAdcD")
			{
				// The headers' bottom edge sits on the top of the correction row. All four use
				// txtWspKorekcji1.Top because setTextFabric gives all four correction editors the
				// same Top in both modes. setMiddle then chooses each header's column.
				tabPageControl.Top = txtWspKorekcji1.Top - tabPageControl.Height;
				setMiddle(tabPageControl);
			}
			else if (tabPageControl.Name == "lbWspolczynnikKorekcji")
			{
				tabPageControl.Top = txtWspKorekcji1.Top + txtWspKorekcji1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lMasaStartowa")
			{
				tabPageControl.Top = txtMasaStartowa1.Top + txtMasaStartowa1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lbGcor")
			{
				tabPageControl.Top = txtGcor.Top + txtGcor.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lNumerFabryczny")
			{
				tabPageControl.Top = txtNumerFabryczny.Top + txtNumerFabryczny.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lLicznikKalibracji")
			{
				tabPageControl.Top = txtLicznikKalibracji.Top + txtLicznikKalibracji.Height / 2 - tabPageControl.Height / 2;
			}
		}

		private void setLocationPrzet(Control tabPageControl)
		{
			if (tabPageControl.Name == "lPredkoscPrzetwornika")
			{
				tabPageControl.Top = cmbPredkoscPrzetwornika.Top + cmbPredkoscPrzetwornika.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lUzyjPrzetwornikow")
			{
				// Placed two font lines plus 25 pixels above the first checkbox row and centred
				// horizontally on panel3.
				tabPageControl.Top = cbWaga1Adc1.Top - tabPageControl.Font.Height * 2 - 25;
				tabPageControl.Left = panel3.Left + panel3.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "label7")
			{
				tabPageControl.Top = cbWaga1Adc1.Top + cbWaga1Adc1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "label8")
			{
				tabPageControl.Top = cbWaga2Adc1.Top + cbWaga2Adc1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "label9")
			{
				tabPageControl.Top = cbWaga3Adc1.Top + cbWaga3Adc1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "label10")
			{
				tabPageControl.Top = cbWaga4Adc1.Top + cbWaga4Adc1.Height / 2 - tabPageControl.Height / 2;
			}
			else if (tabPageControl.Name == "lblPrzet1")
			{
				// Each converter header sits one font line plus 15 pixels above its checkbox
				// column in the first row and is centred over that column.
				tabPageControl.Top = cbWaga1Adc1.Top - tabPageControl.Font.Height - 15;
				tabPageControl.Left = cbWaga1Adc1.Left + cbWaga1Adc1.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "lblPrzet2")
			{
				tabPageControl.Top = cbWaga1Adc2.Top - tabPageControl.Font.Height - 15;
				tabPageControl.Left = cbWaga1Adc2.Left + cbWaga1Adc2.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "lblPrzet3")
			{
				tabPageControl.Top = cbWaga1Adc3.Top - tabPageControl.Font.Height - 15;
				tabPageControl.Left = cbWaga1Adc3.Left + cbWaga1Adc3.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "lblPrzet4")
			{
				tabPageControl.Top = cbWaga1Adc4.Top - tabPageControl.Font.Height - 15;
				tabPageControl.Left = cbWaga1Adc4.Left + cbWaga1Adc4.Width / 2 - tabPageControl.Width / 2;
			}
			else if (tabPageControl.Name == "label19")
			{
				// space is the vertical gap between the bottom of row 2 and the top of row 3. For
				// example, with cbWaga2Adc1 at Top 100 and Height 20, cbWaga3Adc1 at Top 140, and
				// a label Height of 14, space is 20 and Top = 100 + 20 + 10 - 7 = 123, the middle
				// of that gap.
				int space = cbWaga3Adc1.Top - (cbWaga2Adc1.Top + cbWaga2Adc1.Height);

				tabPageControl.Top = cbWaga2Adc1.Top + cbWaga2Adc1.Height + space / 2 - tabPageControl.Height / 2;
				// Reads label9.Left, which nothing in this file changes; only label9's Top is set
				// above.
				tabPageControl.Left = label9.Left - 80;
			}
		}

		/// <summary>
		/// Every label passes through all five helpers. Their name lists do not overlap, so at most
		/// one of them positions a given label.
		/// </summary>
		private void setLocationLabel(Control tabPageControl)
		{
			setLocationTextKalib(tabPageControl);
			setLocationTextLin(tabPageControl);
			setLocationTextWaz(tabPageControl);
			setLocationFab(tabPageControl);
			setLocationPrzet(tabPageControl);
		}
	}
}
