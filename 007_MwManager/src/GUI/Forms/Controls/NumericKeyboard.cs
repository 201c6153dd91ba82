/*
 * Provides an on-screen numeric keypad that edits a copy of a target TextEdit's value and hands
 * the result back through a static event. The caller first passes the target editor to set, which
 * copies its text into the large textEdit1. The caller then calls numericKeyboardButtons_Add,
 * which picks the caption and help text from global navigation state, then builds, positions,
 * skins and labels the buttons. Each press goes to numericKeyboardButtons_Click, which edits
 * textEdit1 around a caret position remembered in start. Enter or Exit raises closeNumeric with
 * the new or the original text and disposes the control; the target editor itself is only read
 * here, never written.
 */
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MwManager.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MwManager.GUI.Forms.Controls
{


	/// <summary>
	/// Hosts the keypad inside numericControlName, whose caption names the setting being edited;
	/// the control removes itself with Dispose(true) when the user finishes.
	/// </summary>
	public class NumericKeyboard : XtraUserControl
	{

		/// <summary>
		/// Static, so shared by all instances. Raised when the keypad closes, with the resulting
		/// string as sender and null event args, so handlers must read sender as a string rather
		/// than as this control.
		/// </summary>
		public static event EventHandler closeNumeric;

		/// <summary>
		/// Buttons in creation order, where the index decides the role: 0-8 are digits 1 to 9, 9 is
		/// the decimal separator, 10 is zero, 11 Delete, 12 Enter, 13 Info and 14 Exit. The click
		/// handler finds the pressed button by searching this array.
		/// </summary>
		private SimpleButton[] simpleButtonTab;

		/// <summary>
		/// Caret position carried between clicks, because assigning Text to textEdit1 can move the
		/// caret; Delete and insertion both read and update it.
		/// </summary>
		private int start;

		/// <summary>
		/// Set by setCaption when the caption is wider than the control; numericKeyboardButtons_Add
		/// then adds 10 px of height.
		/// </summary>
		private bool bigCaption;

		private Font numericKeyboardFont = MwManager.GUI.Controls.AppControls.Configuration.InormalFont;

		private string captionText = string.Empty;

		/// <summary>
		/// Help message shown by the Info button; it stays empty when no setText helper matches the
		/// current setting.
		/// </summary>
		private string InfoText = string.Empty;

		/// <summary>
		/// Same object as newTextEdit once set runs. Its Text is compared against on Enter and used
		/// to restore the original value on Enter and Exit.
		/// </summary>
		private TextEdit oldText;

		private TextEdit newTextEdit;

		private IContainer components = null;

		private ButtonsContainer buttonsContainer1;

		private TextEdit textEdit1;

		private ButtonsContainer numericKeyboardButtons;

		private GroupControl numericControlName;

		public NumericKeyboard()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run before numericKeyboardButtons_Add, because labelling reads newTextEdit's mask.
		/// A sender that is not a TextEdit is ignored and leaves any earlier target in place.
		/// </summary>
		public void set(object sender)
		{
			if (sender is TextEdit)
			{
				this.oldText = (sender as TextEdit);
				this.textEdit1_Paint(sender);
			}
		}

		/// <summary>
		/// This is not a paint handler despite its name. textEdit1 and the buttons panel are both
		/// children of buttonsContainer1, and the panel overlaps the edit box, so BringToFront
		/// keeps the enlarged edit box visible on top.
		/// </summary>
		private void textEdit1_Paint(object sender)
		{
			this.newTextEdit = (sender as TextEdit);
			this.textEdit1.Font = new Font("Tahoma", 30f, FontStyle.Bold);
			this.textEdit1.Text = this.newTextEdit.Text;
			this.textEdit1.Dock = DockStyle.None;
			this.textEdit1.BackColor = Color.FromArgb(240, 240, 240);
			this.textEdit1.BringToFront();
		}

		/// <summary>
		/// liczbaKolumn is the number of buttons per row for indexes below 12; indexes 12 to 14 are
		/// placed as a separate bottom row. setText runs first because it can set bigCaption, which
		/// is read just below.
		/// </summary>
		public void numericKeyboardButtons_Add(int liczbaKolumn, int liczbaPrzyciskow, bool Opcja)
		{
			int row = 0;
			int column = liczbaKolumn;
			this.simpleButtonTab = new SimpleButton[liczbaPrzyciskow];
			this.setText();
			// The panel takes 90 percent of the control width with integer division, e.g. 704 * 90
			// / 100 = 633.
			this.numericKeyboardButtons.Width = base.Width * 90 / 100;
			if (this.bigCaption)
			{
				base.Height += 10;
			}
			this.numericKeyboardButtons.Height = 464;
			for (int i = 0; i < liczbaPrzyciskow; i++)
			{
				// Slots are filled only when Opcja is true; every positioning step below reads
				// them.
				if (Opcja)
				{
					this.simpleButtonTab[i] = new SimpleButton();
					this.numericKeyboardButtons.Controls.Add(this.simpleButtonTab[i]);
					// Three buttons fit across and five rows fit down below the edit box. With a
					// 633 px panel each button is 633 / 3 - 4 = 207 px wide; if textEdit1 were 44
					// px tall, each would be (464 - 44) / 5 - 1 = 83 px high.
					this.simpleButtonTab[i].Size = new Size(this.numericKeyboardButtons.Width / 3 - 4, (this.numericKeyboardButtons.Height - this.textEdit1.Height) / 5 - 1);
					this.simpleButtonTab[i].Font = this.numericKeyboardFont;
					this.simpleButtonTab[i].CausesValidation = false;
					this.simpleButtonTab[i].Click += this.numericKeyboardButtons_Click;
				}
				// Indexes 12 to 14 form the command row. With liczbaKolumn = 3, column also
				// reaches zero at i = 12, so the column == 0 block below runs afterwards and its
				// Left and Top replace the ones set here; buttons 13 and 14 then line up beside
				// 12.
				if (i == 12)
				{
					this.simpleButtonTab[i].Left = this.numericKeyboardButtons.Left;
					this.simpleButtonTab[i].Top = this.simpleButtonTab[i - 1].Top + this.simpleButtonTab[i - 1].Height;
					this.simpleButtonTab[i].Width = this.numericKeyboardButtons.Width / 3 - 4;
				}
				if (i == 13)
				{
					this.simpleButtonTab[i].Left = this.simpleButtonTab[12].Width + this.simpleButtonTab[12].Left;
					this.simpleButtonTab[i].Top = this.simpleButtonTab[12].Top;
					this.simpleButtonTab[i].Width = this.numericKeyboardButtons.Width / 3 - 4;
				}
				if (i == 14)
				{
					this.simpleButtonTab[i].Left = this.simpleButtonTab[12].Width + this.simpleButtonTab[13].Left;
					this.simpleButtonTab[i].Top = this.simpleButtonTab[12].Top;
					this.simpleButtonTab[i].Width = this.numericKeyboardButtons.Width / 3 - 4;
				}
				if (i == 0)
				{
					this.simpleButtonTab[i].Left = this.numericKeyboardButtons.Left + 4;
					this.simpleButtonTab[i].Top = this.numericKeyboardButtons.Top + this.textEdit1.Height + 4 + this.numericKeyboardButtons.Controls[i].Height * row;
				}
				// Continues the current row to the right of the previous button while column is
				// still counting down.
				if (i != 0 & column != 0 & i < 12)
				{
					this.simpleButtonTab[i].Left = this.simpleButtonTab[i - 1].Left + this.simpleButtonTab[i].Width;
					this.simpleButtonTab[i].Top = this.numericKeyboardButtons.Top + this.textEdit1.Height + 4 + this.numericKeyboardButtons.Controls[i].Height * row;
				}
				// column counts the slots left in the current row, and at zero a new row starts at
				// the left edge. Trace with liczbaKolumn = 3: i = 0..2 fill row 0; at i = 3 column
				// is 0, so the button moves to row 1 and column resets to 3, and the decrement
				// below leaves 2.
				if (column == 0)
				{
					row++;
					this.simpleButtonTab[i].Left = this.numericKeyboardButtons.Left + 4;
					this.simpleButtonTab[i].Top = this.numericKeyboardButtons.Top + this.textEdit1.Height + 4 + this.simpleButtonTab[i].Height * row;
					column = liczbaKolumn;
				}
				column--;
			}
			// Skinning comes after all buttons exist because it walks simpleButtonTab; labelling
			// comes last so icons are scaled to the final button sizes.
			this.set_NumericKeyboard_Paint();
			this.numericKeyboardButtons_Picture(liczbaPrzyciskow);
		}

		private void numericKeyboardButtons_Picture(int liczbaPrzyciskow)
		{
			for (int i = 0; i < liczbaPrzyciskow; i++)
			{
				if (i <= 8)
				{
					this.simpleButtonTab[i].Text = (i + 1).ToString();
				}
				// Index 9 is the decimal separator: a comma when the target uses a Numeric mask,
				// otherwise a dot.
				if (i == 9)
				{
					if (this.newTextEdit.Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
					{
						this.simpleButtonTab[i].Text = ",";
					}
					else
					{
						this.simpleButtonTab[i].Text = ".";
					}
				}
				if (i == 10)
				{
					this.simpleButtonTab[i].Text = 0.ToString();
				}
				// Command buttons get their icon rescaled to half the button width and 80 percent
				// of its height, e.g. 103 x 66 for a 207 x 83 button. Their Text is also what the
				// click handler compares against, so these exact words decide behaviour.
				if (i == 11)
				{
					this.simpleButtonTab[i].Image = Properties.Resources.LEFT;
					this.simpleButtonTab[i].Image = new Bitmap(this.simpleButtonTab[i].Image, this.simpleButtonTab[i].Width * 50 / 100, this.simpleButtonTab[i].Height * 80 / 100);
					this.simpleButtonTab[i].ImageLocation = ImageLocation.MiddleCenter;
					this.simpleButtonTab[i].Text = "Delete";
				}
				if (i == 12)
				{
					this.simpleButtonTab[i].Image = Properties.Resources.ActionStart;
					this.simpleButtonTab[i].Image = new Bitmap(this.simpleButtonTab[i].Image, this.simpleButtonTab[i].Width * 50 / 100, this.simpleButtonTab[i].Height * 80 / 100);
					this.simpleButtonTab[i].ImageLocation = ImageLocation.MiddleCenter;
					this.simpleButtonTab[i].Text = "Enter";
				}
				if (i == 13)
				{
					this.simpleButtonTab[i].Image = Properties.Resources.X60_ICO_INFORMATION;
					this.simpleButtonTab[i].Image = new Bitmap(this.simpleButtonTab[i].Image, this.simpleButtonTab[i].Width * 50 / 100, this.simpleButtonTab[i].Height * 80 / 100);
					this.simpleButtonTab[i].ImageLocation = ImageLocation.MiddleCenter;
					this.simpleButtonTab[i].Text = "Info";
				}
				if (i == 14)
				{
					this.simpleButtonTab[i].Image = Properties.Resources.ActionStop;
					this.simpleButtonTab[i].Image = new Bitmap(this.simpleButtonTab[i].Image, this.simpleButtonTab[i].Width * 50 / 100, this.simpleButtonTab[i].Height * 80 / 100);
					this.simpleButtonTab[i].ImageLocation = ImageLocation.MiddleCenter;
					this.simpleButtonTab[i].Text = "Exit";
				}
			}
		}

		/// <summary>
		/// A button's role is decided by its Text, not its index. Digits and separators are
		/// inserted literally, while Delete, Enter, Info and Exit run their own blocks; a sender
		/// not found in the array does nothing.
		/// </summary>
		private void numericKeyboardButtons_Click(object sender, EventArgs e)
		{
			bool found = false;
			int i;
			for (i = 0; i < this.simpleButtonTab.Length; i++)
			{
				if (sender == this.simpleButtonTab[i])
				{
					found = true;
					break;
				}
				found = false;
			}
			if (found)
			{
				if (this.simpleButtonTab[i].Text == "Delete")
				{
					// With a selection, Delete removes it and leaves the caret at the selection
					// start. For "1234" with start 1 and length 2: start = 3, Remove(1, 2) yields
					// "14", and the caret goes to 3 - 2 = 1.
					if (this.textEdit1.SelectedText != string.Empty)
					{
						int selectionLength = this.textEdit1.SelectionLength;
						this.start = this.textEdit1.SelectionStart + this.textEdit1.SelectionLength;
						this.textEdit1.Text = this.textEdit1.Text.Remove(this.start - this.textEdit1.SelectionLength, this.textEdit1.SelectionLength);
						this.textEdit1.Focus();
						this.textEdit1.SelectionStart = this.start - selectionLength;
						this.start = this.textEdit1.SelectionStart;
						this.textEdit1.SelectionLength = 0;
					}
					else
					{
						// Without a selection, the character before the caret is removed: caret 3
						// in "123" removes index 2, leaving "12" with the caret at 2. A caret
						// reading 0 with a non-zero start only decrements start and removes
						// nothing.
						if (this.textEdit1.SelectionStart != 0)
						{
							this.start = this.textEdit1.SelectionStart;
						}
						if (this.textEdit1.SelectionStart == 0 & this.start != 0)
						{
							this.start--;
						}
						if (this.start != 0 && this.textEdit1.SelectionStart != 0)
						{
							this.start = this.textEdit1.SelectionStart;
							this.textEdit1.Text = this.textEdit1.Text.Remove(this.start - 1, 1);
							this.textEdit1.Focus();
							this.textEdit1.SelectionStart = this.start - 1;
							this.textEdit1.SelectionLength = 0;
						}
					}
				}
				// For a digit or separator any selection is replaced: the selection is removed
				// first, then the key is inserted at the caret. Example: "12" with caret 1 and key
				// "5" gives "152" with caret 2.
				if (this.textEdit1.Text != string.Empty)
				{
					if (this.textEdit1.SelectedText != string.Empty && this.simpleButtonTab[i].Text != "Info" && this.simpleButtonTab[i].Text != "Enter")
					{
						int selectionLength2 = this.textEdit1.SelectionLength;
						this.start = this.textEdit1.SelectionStart + this.textEdit1.SelectionLength;
						this.textEdit1.Text = this.textEdit1.Text.Remove(this.start - this.textEdit1.SelectionLength, this.textEdit1.SelectionLength);
						this.textEdit1.Focus();
						this.textEdit1.SelectionStart = this.start - selectionLength2;
						this.textEdit1.SelectionLength = 0;
					}
					if (this.textEdit1.SelectionStart >= 0 & this.simpleButtonTab[i].Text != "Delate" & this.simpleButtonTab[i].Text != "Info" && this.simpleButtonTab[i].Text != "Enter")
					{
						this.start = this.textEdit1.SelectionStart;
					}
					// Exit is not excluded here, so its label is inserted too; the Exit block
					// below then overwrites textEdit1 with the original text.
					if (this.start >= 0 & this.simpleButtonTab[i].Text != "Enter" & this.simpleButtonTab[i].Text != "Delete" & this.simpleButtonTab[i].Text != "Info")
					{
						this.textEdit1.Text = this.textEdit1.Text.Insert(this.start, this.simpleButtonTab[i].Text.ToString());
						this.start++;
						this.textEdit1.Focus();
						this.textEdit1.SelectionStart = this.start;
						this.textEdit1.SelectionLength = 0;
					}
				}
				else if (this.textEdit1.Text == string.Empty & this.simpleButtonTab[i].Text != "Enter" & this.simpleButtonTab[i].Text != "Delete" & this.simpleButtonTab[i].Text != "Info")
				{
					this.textEdit1.Text = this.textEdit1.Text.Insert(0, this.simpleButtonTab[i].Text.ToString());
					this.textEdit1.Focus();
					this.textEdit1.SelectionStart = 1;
					this.textEdit1.SelectionLength = 0;
				}
				// Copies the target's mask settings so textEdit1 formats its text the same way
				// before the value is checked and compared.
				if (this.simpleButtonTab[i].Text == "Enter")
				{
					this.textEdit1.Properties.Mask.MaskType = this.newTextEdit.Properties.Mask.MaskType;
					this.textEdit1.Properties.Mask.EditMask = this.newTextEdit.Properties.Mask.EditMask;
					this.textEdit1.Properties.Mask.PlaceHolder = this.newTextEdit.Properties.Mask.PlaceHolder;
					this.textEdit1.Properties.HideSelection = this.newTextEdit.Properties.HideSelection;
					this.textEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
					// A numeric value ending in a comma switches to the "d" mask; if the text then
					// reads "0", the original value is kept.
					if (this.textEdit1.Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && this.textEdit1.Text.Length > 0 && this.textEdit1.Text[this.textEdit1.Text.Length - 1].ToString() == ",")
					{
						this.textEdit1.Properties.Mask.EditMask = "d";
						if (this.textEdit1.Text == 0.ToString())
						{
							this.textEdit1.Text = this.oldText.Text;
						}
					}
					// An empty value or a lone separator is not accepted, and the original text is
					// restored.
					if (this.textEdit1.Text == string.Empty || this.textEdit1.Text == "," || this.textEdit1.Text == ".")
					{
						this.textEdit1.Text = this.oldText.Text;
					}
					// Only a changed value is reported as a result. An unchanged one relabels the
					// button to Exit so the next block takes the cancel path and raises the event
					// with the original text.
					if (this.oldText.Text != this.textEdit1.Text)
					{
						if (NumericKeyboard.closeNumeric != null)
						{
							NumericKeyboard.closeNumeric(this.textEdit1.Text, null);
						}
						this.Dispose(true);
					}
					else
					{
						this.simpleButtonTab[i].Text = "Exit";
					}
				}
				// Cancel path: the original text is both shown and sent as sender, then the
				// control disposes itself.
				if (this.simpleButtonTab[i].Text == "Exit")
				{
					this.textEdit1.Text = this.oldText.Text;
					if (NumericKeyboard.closeNumeric != null)
					{
						NumericKeyboard.closeNumeric(this.oldText.Text, null);
					}
					this.Dispose(true);
				}
				// Info first resets the text from EditValue, then shows InfoText in a dialog sized
				// from this control.
				if (this.simpleButtonTab[i].Text == "Info")
				{
					this.textEdit1.Text = this.textEdit1.EditValue.ToString();
					MessBoxDlg.Show(this.InfoText, base.Width - 10, base.Height);
				}
			}
		}

		public void numericKeyboardButtons_Resize(object sender, EventArgs e)
		{
			this.numericKeyboardButtons.Refresh();
		}

		/// <summary>
		/// Centres the buttons panel inside buttonsContainer1, lays textEdit1 2 px inside its top
		/// edge, then sets skin colours and borders. Horizontal centring example: 0 + 704 / 2 - 633
		/// / 2 = 352 - 316 = 36. It walks simpleButtonTab, so numericKeyboardButtons_Add must run
		/// before any call, including the one from NumericKeyboard_Paint.
		/// </summary>
		private void set_NumericKeyboard_Paint()
		{
			this.numericKeyboardButtons.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
			this.buttonsContainer1.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
			this.numericControlName.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
			this.buttonsContainer1.Dock = DockStyle.Fill;
			this.numericKeyboardButtons.Top = this.numericControlName.Top + (this.numericControlName.Height - this.numericControlName.AppearanceCaption.FontHeight) / 2 - this.numericKeyboardButtons.Height / 2;
			this.numericKeyboardButtons.Left = this.buttonsContainer1.Left + this.buttonsContainer1.Width / 2 - this.numericKeyboardButtons.Width / 2;
			this.textEdit1.Top = this.numericKeyboardButtons.Top + 2;
			this.textEdit1.Left = this.numericKeyboardButtons.Left + 2;
			this.textEdit1.Width = this.numericKeyboardButtons.Width - 4;
			Skin containerSkin = CommonSkins.GetSkin(this.buttonsContainer1.LookAndFeel);
			Skin buttonsSkin = CommonSkins.GetSkin(this.numericKeyboardButtons.LookAndFeel);
			SkinElement topElement = CommonSkins.GetSkin(this.numericControlName.LookAndFeel)[CommonSkins.SkinGroupPanelTop];
			topElement.Border.Thin.All = 1;
			topElement.Image.Image = null;
			topElement.Color.BackColor = Color.FromArgb(180, Color.Gray);
			topElement.Color.BackColor2 = Color.FromArgb(225, Color.Gray);
			SkinElement noBorderElement = containerSkin[CommonSkins.SkinGroupPanelNoBorder];
			noBorderElement.Color.BackColor = Color.FromArgb(180, Color.Gray);
			noBorderElement.Color.BackColor2 = Color.FromArgb(225, Color.Gray);
			SkinElement panelElement = buttonsSkin[CommonSkins.SkinGroupPanel];
			panelElement.Border.Thin.Left = 1;
			panelElement.Border.Thin.Right = 1;
			panelElement.Border.Thin.Bottom = 1;
			panelElement.Border.Thin.Top = 1;
			// Every button gets the same skin, with the checkboxbigbutton4 resource as its button
			// image, set as a strip of 12 images.
			foreach (SimpleButton simpleButton in this.simpleButtonTab)
			{
				simpleButton.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
				simpleButton.LookAndFeel.UseDefaultLookAndFeel = false;
				Skin buttonSkin = CommonSkins.GetSkin(simpleButton.LookAndFeel);
				simpleButton.LookAndFeel.SetSkinStyle(buttonSkin.Name);
				SkinElement buttonElement = buttonSkin[CommonSkins.SkinButton];
				buttonElement.Image.Image = Properties.Resources.checkboxbigbutton4;
				buttonElement.Image.ImageCount = 12;
			}
		}

		/// <summary>
		/// Each setText helper fills the caption and InfoText only when FormNew.selectedItem and
		/// the editing screen's static fields match its own screen; otherwise it changes nothing.
		/// </summary>
		private void setTextRS485()
		{
			if (FormNew.selectedItem.ItemName == "navBarItem1" && MwManager.GUI.Controls.InterfaceSettings.selectedWindow == "seAdres")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\ " + GUI.InterfaceControls.Rs485Settings.windowName;
				this.InfoText = Manage.LangMng.GetValue("gInfoSposPolRS485Adres");
			}
		}

		/// <summary>
		/// Both checks can match; the Port check runs second, so its caption and InfoText win.
		/// </summary>
		private void setTextTCP_IP()
		{
			if (FormNew.selectedItem.ItemName == "navBarItem1")
			{
				if (MwManager.GUI.Controls.InterfaceSettings.wybranyInterfejs == "TCP/IP")
				{
					this.numericControlName.Text = FormNew.selectedItem.Caption + "\\  " + GUI.InterfaceControls.EthernetSettings.windowName;
					this.InfoText = Manage.LangMng.GetValue("gInfoSposPolEthernetAdres");
				}
				if (GUI.InterfaceControls.EthernetSettings.windowName == "Port")
				{
					this.numericControlName.Text = FormNew.selectedItem.Caption + "\\  " + GUI.InterfaceControls.EthernetSettings.windowName;
					this.InfoText = Manage.LangMng.GetValue("gInfoSposPolEthernetPort");
				}
			}
		}

		/// <summary>
		/// For FactorySet the caption is always set, while InfoText is chosen by the Name of the
		/// text box being edited, returning at the first match. Names not listed leave InfoText
		/// unchanged.
		/// </summary>
		private void setTextFactory()
		{
			if (FormNew.selectedItem.ItemName == "FactorySet")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\  " + MwManager.MwControls.PUE5v2FactoryParams.windowName;
				TextRenderer.MeasureText(this.numericControlName.Text, MwManager.GUI.Controls.AppControls.Configuration.HugeFont);
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtZakresWagi")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryZakWag");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProgZakresu2")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryPrógZak2");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProgZakresu3")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryPrógZak3");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtMasaOdwaznikaKalibracyjnego")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryMasOdwKalib");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProg1" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProg2" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProg3" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProg4" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProg5" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtProg6")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryPróg");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtOdchylka1" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtOdchylka2" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtOdchylka3" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtOdchylka4")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryOdch");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtWspKalibracji")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryWSpKalib");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtWspKorekcji1" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtWspKorekcji2" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtWspKorekcji3" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtWspKorekcji4")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryWSpKor");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtMasaStartowa1" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtMasaStartowa2" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtMasaStartowa3" || MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtMasaStartowa4")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryMasStart");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtGcor")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryGraw");
					return;
				}
				if (MwManager.MwControls.PUE5v2FactoryParams.textValue.Name == "txtNumerFabryczny")
				{
					this.InfoText = Manage.LangMng.GetValue("gNumerFabryczny");
					return;
				}
			}
		}

		/// <summary>
		/// Follows the same pattern for communication settings, keyed by the Name of
		/// PUE5v2CommParams.CommText.
		/// </summary>
		private void setCommParam()
		{
			if (FormNew.selectedItem.ItemName == "CommSet")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\  " + MwManager.MwControls.PUE5v2CommParams.windowName;
				if (MwManager.MwControls.PUE5v2CommParams.CommText.Name == "teIP")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoCommParamIp");
					return;
				}
				if (MwManager.MwControls.PUE5v2CommParams.CommText.Name == "teMask")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoCommParamMask");
					return;
				}
				if (MwManager.MwControls.PUE5v2CommParams.CommText.Name == "teGateway")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoCommParamBrama");
					return;
				}
				if (MwManager.MwControls.PUE5v2CommParams.CommText.Name == "tePort")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoCommParamPort");
					return;
				}
				if (MwManager.MwControls.PUE5v2CommParams.CommText.Name == "teTimeout")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoCommParamTime");
					return;
				}
				if (MwManager.MwControls.PUE5v2CommParams.CommText.Name == "txtAddress")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoCommParamAdress");
					return;
				}
			}
		}

		/// <summary>
		/// Shares message keys with setTextFactory, so the calibration and start-mass fields show
		/// the same help on both screens.
		/// </summary>
		private void setTextCombo4in1()
		{
			if (FormNew.selectedItem.ItemName == "ComboSet")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\ " + KlocekWaga.windowName;
				if (KlocekWaga.test.Name == "txtWspKalibr")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryWSpKalib");
					return;
				}
				if (KlocekWaga.test.Name == "txtMasaStartowa1" || KlocekWaga.test.Name == "txtMasaStartowa2" || KlocekWaga.test.Name == "txtMasaStartowa3" || KlocekWaga.test.Name == "txtMasaStartowa4")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryMasStart");
					return;
				}
			}
		}

		private void setMultiADC()
		{
			if (FormNew.selectedItem.ItemName == "AdcInfo")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\ " + GUI.Controls.MwControls.PUE5v2MultiADC.windowName;
				if (GUI.Controls.MwControls.PUE5v2MultiADC.newText.Name == "txtWspKalibracji1" || GUI.Controls.MwControls.PUE5v2MultiADC.newText.Name == "txtWspKalibracji2" || GUI.Controls.MwControls.PUE5v2MultiADC.newText.Name == "txtWspKalibracji3" || GUI.Controls.MwControls.PUE5v2MultiADC.newText.Name == "txtWspKalibracji4")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryWSpKalib");
					return;
				}
				if (GUI.Controls.MwControls.PUE5v2MultiADC.newText.Name == "txtWspKorekcji")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryWSpKor");
					return;
				}
				if (GUI.Controls.MwControls.PUE5v2MultiADC.newText.Name == "txtMasaStartowa")
				{
					this.InfoText = Manage.LangMng.GetValue("gInfoParaFabryMasStart");
					return;
				}
			}
		}

		private void setDosing()
		{
			if (FormNew.selectedItem.ItemName == "DoseItem")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\ " + MwManager.MwControls.PUE5v2DosingCtrl.windowName;
				if (MwManager.MwControls.PUE5v2DosingCtrl.newText.Name == "txtProg1")
				{
					this.InfoText = Manage.LangMng.GetValue("gDozSzyb");
					return;
				}
				if (MwManager.MwControls.PUE5v2DosingCtrl.newText.Name == "txtProg2")
				{
					this.InfoText = Manage.LangMng.GetValue("gDozWol");
					return;
				}
			}
		}

		private void setLand()
		{
			if (FormNew.selectedItem.ItemName == "LandItem")
			{
				this.numericControlName.Text = FormNew.selectedItem.Caption + "\\ " + MwManager.MwControls.PUE5v2Landrynki.windowName;
				if (MwManager.MwControls.PUE5v2Landrynki.newText.Name == "txtProglo")
				{
					this.InfoText = Manage.LangMng.GetValue("gDowaLo");
					return;
				}
				if (MwManager.MwControls.PUE5v2Landrynki.newText.Name == "txtProg1")
				{
					this.InfoText = Manage.LangMng.GetValue("gDowaMin");
					return;
				}
				if (MwManager.MwControls.PUE5v2Landrynki.newText.Name == "txtProg2")
				{
					this.InfoText = Manage.LangMng.GetValue("gDowaMax");
					return;
				}
				if (MwManager.MwControls.PUE5v2Landrynki.newText.Name == "txtStrefaZera")
				{
					this.InfoText = Manage.LangMng.GetValue("gStrefaZera");
					return;
				}
			}
		}

		/// <summary>
		/// Decides the caption height by measuring the caption text with its current font, which
		/// setText has just set to HugeFont. Text wider than the control gets a 60 px minimum and
		/// sets bigCaption; narrower text gets font height plus 5 px. Equal widths take neither
		/// branch, leaving both values as they were.
		/// </summary>
		private void setCaption()
		{
			this.numericControlName.LookAndFeel.SetSkinStyle("MySkin_Caramel3");
			SkinElement skinElement = CommonSkins.GetSkin(this.numericControlName.LookAndFeel)[CommonSkins.SkinGroupPanelCaptionTop];
			skinElement.Image.Image = null;
			skinElement.Border.Thin.All = 1;
			Size size = TextRenderer.MeasureText(this.numericControlName.Text, this.numericControlName.AppearanceCaption.Font);
			if (base.Width < size.Width)
			{
				skinElement.Size.MinSize = new Size(this.numericControlName.Width, 60);
				this.bigCaption = true;
			}
			else if (base.Width > size.Width)
			{
				skinElement.Size.MinSize = new Size(this.numericControlName.Width, this.numericControlName.AppearanceCaption.Font.Height + 5);
				this.bigCaption = false;
			}
			skinElement.Color.BackColor = Color.FromArgb(200, Color.Silver);
			skinElement.Color.BackColor2 = Color.FromArgb(250, Color.Silver);
			skinElement.Color.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		}

		/// <summary>
		/// The helpers run in a fixed order and each overwrites the caption and InfoText when it
		/// matches, so a later match wins. setCaption must come last because it measures the final
		/// caption.
		/// </summary>
		private void setText()
		{
			this.numericControlName.AppearanceCaption.Font = MwManager.GUI.Controls.AppControls.Configuration.HugeFont;
			this.setTextRS485();
			this.setTextTCP_IP();
			this.setTextFactory();
			this.setCommParam();
			this.setTextCombo4in1();
			this.setMultiADC();
			this.setDosing();
			this.setLand();
			this.setCaption();
		}

		/// <summary>
		/// Reapplies the skinning on each paint while FormNew.stateFormNew is Start.
		/// </summary>
		private void NumericKeyboard_Paint(object sender, PaintEventArgs e)
		{
			if (FormNew.stateFormNew == FormNew.MessageState.Start)
			{
				this.set_NumericKeyboard_Paint();
			}
		}

		private void textEdit1_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			this.buttonsContainer1.Focus();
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
		/// Builds the nesting numericControlName (filling the control) &gt; buttonsContainer1 &gt;
		/// numericKeyboardButtons and textEdit1, at the 704 x 492 design size that runtime sizing
		/// starts from. Caption word wrap lets a long caption break onto a second line, which
		/// setCaption allows for with its 60 px height. The InvalidValue and Paint handlers are
		/// wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonsContainer1 = new ButtonsContainer();
			this.numericKeyboardButtons = new ButtonsContainer();
			this.textEdit1 = new TextEdit();
			this.numericControlName = new GroupControl();
			this.buttonsContainer1.BeginInit();
			this.buttonsContainer1.SuspendLayout();
			this.numericKeyboardButtons.BeginInit();
			this.textEdit1.Properties.BeginInit();
			this.numericControlName.BeginInit();
			this.numericControlName.SuspendLayout();
			base.SuspendLayout();
			this.buttonsContainer1.Controls.Add(this.numericKeyboardButtons);
			this.buttonsContainer1.Controls.Add(this.textEdit1);
			this.buttonsContainer1.Location = new Point(0, 0);
			this.buttonsContainer1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonsContainer1.Margin = new Padding(0);
			this.buttonsContainer1.Name = "buttonsContainer1";
			this.buttonsContainer1.Size = new Size(704, 492);
			this.buttonsContainer1.TabIndex = 0;
			this.numericKeyboardButtons.Location = new Point(2, 0);
			this.numericKeyboardButtons.Margin = new Padding(0);
			this.numericKeyboardButtons.Name = "numericKeyboardButtons";
			this.numericKeyboardButtons.Size = new Size(700, 490);
			this.numericKeyboardButtons.TabIndex = 1;
			this.textEdit1.Location = new Point(2, 2);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new Size(700, 20);
			this.textEdit1.TabIndex = 0;
			this.textEdit1.InvalidValue += this.textEdit1_InvalidValue;
			this.numericControlName.Appearance.BackColor = Color.Black;
			this.numericControlName.Appearance.Options.UseBackColor = true;
			this.numericControlName.AppearanceCaption.Font = new Font("Tahoma", 20f, FontStyle.Bold);
			this.numericControlName.AppearanceCaption.ForeColor = Color.Black;
			this.numericControlName.AppearanceCaption.Options.UseFont = true;
			this.numericControlName.AppearanceCaption.Options.UseForeColor = true;
			this.numericControlName.AppearanceCaption.Options.UseTextOptions = true;
			this.numericControlName.AppearanceCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.numericControlName.Controls.Add(this.buttonsContainer1);
			this.numericControlName.Dock = DockStyle.Fill;
			this.numericControlName.Location = new Point(0, 0);
			this.numericControlName.Name = "numericControlName";
			this.numericControlName.Size = new Size(704, 492);
			this.numericControlName.TabIndex = 0;
			this.numericControlName.Text = "groupControl1";
			this.Appearance.BackColor = Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.numericControlName);
			base.Name = "NumericKeyboard";
			base.Size = new Size(704, 492);
			this.Paint += this.NumericKeyboard_Paint;
			this.buttonsContainer1.EndInit();
			this.buttonsContainer1.ResumeLayout(false);
			this.numericKeyboardButtons.EndInit();
			this.textEdit1.Properties.EndInit();
			this.numericControlName.EndInit();
			this.numericControlName.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
