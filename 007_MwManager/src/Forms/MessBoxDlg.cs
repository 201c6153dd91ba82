/*
 * Shows a modal, localized message box built from DevExpress controls, with up to three result
 * buttons and an optional 60-pixel icon. Every static Show overload ends in one of two full
 * overloads. Each takes a form from GetInstance, sets Buttons, MbIcon and Message in that order,
 * and calls ShowDialog. Setting Buttons maps the requested set onto butA, butB and butC through
 * their DialogResult values; UpdateButtons then counts the buttons that carry a result and lays
 * them out evenly, and SetupButton gives each its caption and image. Button captions live in
 * static fields shared by all instances and are refreshed by UpdateLanguage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MwManager.GUI.Controls;
using MwManager.Manage;
using MwManager.Properties;
using Message = System.Windows.Forms.Message;

namespace MwManager.Forms
{
    public sealed class MessBoxDlg : Form
    {
        #region My Code

        #region Private

        #region Other
        /// <summary>
        /// Added to the window class style in CreateParams; 512 (0x200) is the value of the Win32
        /// CS_NOCLOSE class style, which disables the window's close command.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 512;
        /// <summary>
        /// Upper limit in pixels for the width of each button in UpdateButtons.
        /// </summary>
        private const int MAX_SIZE = 150;

        /// <summary>
        /// Button captions, static so every instance shares them; UpdateLanguage fills them and
        /// SetupButton copies them into the buttons.
        /// </summary>
        private static string TextYes;
        private static string TextRetry;
        private static string TextOK;
        private static string TextNo;
        private static string TextIgnore;
        private static string TextCancel;
        private static string TextAbort;

        /// <summary>
        /// Shared form reused by GetInstance when CreateDynamic is false; created on first use and
        /// kept for later calls.
        /// </summary>
        private static MessBoxDlg sMb = null;
        #endregion
        #region Zmienne
        /// <summary>
        /// Button set currently mapped onto butA, butB and butC; change it through Buttons so that
        /// SetButtons runs.
        /// </summary>
        private MessageBoxButtons fButs;
        private MessageBoxIcon fIcon;
        #endregion
        #endregion

        #region Public



        #region Other
        /// <summary>
        /// When true, GetInstance builds a new form for each Show call; when false, one form is
        /// reused between calls.
        /// </summary>
        public static bool CreateDynamic = true;
        /// <summary>
        /// When false, SetupButton sets the button image to null instead of a resource image.
        /// </summary>
        public static bool UseButtonIcons = true;
        #endregion
        #region Zmienne
        #endregion

        #region Get Set


        /// <summary>
        /// Adds CP_NOCLOSE_BUTTON to the class style each time a window handle is created for this
        /// form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                result.ClassStyle = result.ClassStyle | CP_NOCLOSE_BUTTON;
                return result;
            }
        }
        #endregion
        #endregion
        #endregion

        #region File Code

        #region Private

        #region Functions
        #region Normalne
        /// <summary>
        /// Private, so instances come only from GetInstance. Captions are loaded before SetButtons
        /// because SetupButton reads them. fButs is set directly to OK, skipping the Buttons
        /// setter's equality check, so the first layout is an OK-only dialog. ShowInTaskbar
        /// overrides the false value set in InitializeComponent.
        /// </summary>
        private MessBoxDlg()
        {
            InitializeComponent();

            UpdateLanguage();

            fButs = MessageBoxButtons.OK;
            SetButtons();

            ShowInTaskbar = true;
        }
        #endregion
        #region Pokazywania
        #endregion
        #region Update
        #endregion
        #region Set 
        #endregion
        #region Get

        #endregion
        #region Inne

        /// <summary>
        /// Inserts line breaks so each line of message stays under width - 90 pixels in the
        /// configured BigFont. The line being built is kept in first, and finished lines collect in
        /// second. For width 400 the limit is 310 pixels.
        /// </summary>
        private static string textSize_Checked(string message, int width)
        {
            Size textsize = TextRenderer.MeasureText(message, GUI.Controls.AppControls.Configuration.BigFont);
            string first = string.Empty;
            string second = string.Empty;

            if (textsize.Width <= -85)
            {
                return message;
            }
            foreach (char t in message)
            {
                // Measures only the text collected so far, without t.
                textsize = TextRenderer.MeasureText(first, GUI.Controls.AppControls.Configuration.BigFont);
                if (textsize.Width < width - 90)
                {
                    if (t == ' ')
                    {
                        // If the current line plus the 11-character probe would reach the limit,
                        // the line ends here and the newline takes the place of the space.
                        if (TextRenderer.MeasureText(first + "123456789X1", GUI.Controls.AppControls.Configuration.BigFont).Width >= width - 90)
                        {
                            first += "\n";
                            second += first;
                            first = string.Empty;
                        }
                        else
                        {
                            first += t;
                        }
                    }
                    else
                    {
                        first += t;
                    }
                }
                else
                {
                    // The line has already reached the limit, so it is closed at this point
                    // whatever the character.
                    first += "\n";
                    second += first;
                    first = string.Empty;
                }
            }
            // Appends the unfinished last line, which has no trailing newline.
            second += first;
            return second;
        }

        /// <summary>
        /// With CreateDynamic true, a fresh form is made on every call. Otherwise sMb is reused,
        /// unless it is visible, as when Show is called while a dialog from this class is still
        /// open. In that case a separate form is made so the open one is not reconfigured.
        /// </summary>
        private static MessBoxDlg GetInstance()
        {
            MessBoxDlg result;
            if (CreateDynamic)
            {
                result = new MessBoxDlg();
            }
            else
            {
                if (sMb == null)
                {
                    sMb = new MessBoxDlg();
                }

                result = sMb;
                if (result.Visible)
                {
                    result = new MessBoxDlg();
                }
            }

            return result;
        }

        #endregion

        #endregion
        #region Obslugas
        #endregion
        #endregion

        #region Public

        #region Functions
        #region Normalne


        /// <summary>
        /// Setting the text resizes the whole form to fit it. Width is the measured text width plus
        /// the space left of the label. Height adds the label's top margin twice plus whatever the
        /// form has outside panelControl2, meaning the button strip and frame. With Label.Top 39
        /// and a text 19 pixels high, the form becomes 19 + 78 + deltaHeight high. The buttons are
        /// laid out again because the width changed.
        /// </summary>
        public string Message
        {
            get { return Label.Text; }
            set
            {
                Graphics gr = Graphics.FromHwnd(Label.Handle);
                SizeF size = gr.MeasureString(value, Label.Font);
                gr.Dispose();
                // After SetIcon, a shown icon gives 76 - 60 = 16, and a hidden one leaves
                // Label.Left at 16, so both cases add 16.
                int deltaWidth = panelIcon.Visible ? Label.Left - panelIcon.Width : Label.Left;
                int deltaHeight = Height - panelControl2.Height;
                int pozY = Label.Top;

                Width = (int) size.Width + deltaWidth;
                Height = (int) size.Height + 2*pozY + deltaHeight;
                Label.Text = value;
                UpdateButtons();
            }
        }

        /// <summary>
        /// Assigning the same value does nothing, so a reused form keeps its button layout; a new
        /// value remaps the buttons through SetButtons.
        /// </summary>
        private MessageBoxButtons Buttons
        {
            get { return fButs; }
            set
            {
                if (fButs == value) return;
                fButs = value;
                SetButtons();
            }
        }

        /// <summary>
        /// Always reruns SetIcon, which also resets the label position, even when the icon is
        /// unchanged.
        /// </summary>
        private MessageBoxIcon MbIcon
        {
            get { return fIcon; }
            set
            {
                fIcon = value;
                SetIcon();
            }
        }
        #endregion
        #region Pokazywania
        /// <summary>
        /// Each short overload fills in a single-space caption, OK or the Information icon as
        /// needed, then forwards to a full overload.
        /// </summary>
        public static DialogResult Show(string message)
        {
            return Show(message, " ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string message, string caption)
        {
            return Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string message, MessageBoxIcon icon)
        {
            return Show(message, " ", MessageBoxButtons.OK, icon);
        }

        public static DialogResult Show(string message, MessageBoxButtons but)
        {
            return Show(message, " ", but, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string message, MessageBoxButtons but, MessageBoxIcon icon)
        {
            return Show(message, " ", but, icon);
        }

        public static DialogResult Show(string message, string caption, MessageBoxIcon icon)
        {
            return Show(message, caption, MessageBoxButtons.OK, icon);
        }

        public static DialogResult Show(string message, string caption, MessageBoxButtons but)
        {
            return Show(message, caption, but, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The icon is set before Message because the Message setter sizes the form from the label
        /// position chosen by SetIcon. Literal backslash-n sequences become line breaks, and a null
        /// message throws at Replace before anything is shown. Returns the DialogResult of the
        /// clicked button.
        /// </summary>
        public static DialogResult Show(string message, string caption, MessageBoxButtons but, MessageBoxIcon icon)
        {
            MessBoxDlg msg = GetInstance();
            msg.Buttons = but;
            msg.MbIcon = icon;
            msg.Message = message.Replace("\\n", "\n");
            msg.Text = caption;
            return msg.ShowDialog();
        }

        /// <summary>
        /// Fixed-width variant: the size limits pin the form width to width and cap its height at
        /// height. The text is wrapped by textSize_Checked, and the icon and label are placed by
        /// hand.
        /// </summary>
        public static DialogResult Show(string message, string caption, MessageBoxButtons but, MessageBoxIcon icon, int width,
            int height)
        {
            MessBoxDlg msg = GetInstance();
            msg.Buttons = but;
            msg.MbIcon = icon;
            // The minimum height is the current height plus two lines of the form font.
            msg.MinimumSize = new Size(width, msg.Height + msg.Font.Height * 2);
            msg.MaximumSize = new Size(width, height);
            // This first assignment sizes the form for the unwrapped text, within the limits just
            // set.
            msg.Message = message.Replace("\\n", "\n");
            msg.Text = caption;
            msg.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            msg.panelControl2.LookAndFeel.UseWindowsXPTheme = false;
            msg.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            msg.Label.AutoSizeMode = LabelAutoSizeMode.Vertical;
            // The label gets 80 percent of the panel width left after the icon. For a 508-wide
            // panel and a 60-wide icon, that is 448 * 80 / 100 = 358 pixels; vertical autosize
            // keeps this width while the height follows the text.
            msg.Label.Width = ((msg.panelControl2.Width-msg.panelIcon.Width)*80)/100;
            // Wraps the caller's original text; backslash-n sequences are converted only
            // afterwards.
            message = textSize_Checked(message, width);
            msg.Message = message.Replace("\\n", "\n");

            // Splits the free width into three equal gaps: left of the icon, between the icon and
            // the label, and right of the label. With 508, 60 and 358 the gap is 30, so the icon
            // sits at 30 and the label at 120.
            msg.panelIcon.Left = (msg.panelControl2.Width - msg.panelIcon.Width - msg.Label.Width)/3;
            msg.Label.Left = msg.panelIcon.Left*2 + msg.panelIcon.Width;

            msg.panelIcon.Top = msg.panelControl2.Top + (msg.panelControl2.Height/2) - (msg.panelIcon.Height/2);

            // Controls[0] is panelControl2, because InitializeComponent adds it to the form first,
            // so the label is centered in the same panel as the icon.
            msg.Label.Top = msg.Controls[0].Top + (msg.Controls[0].Height/2) - (msg.Label.Height/2);

            return msg.ShowDialog();
        }

        public static DialogResult Show(string message, int width2, int height)
        {
            return Show(message, " ", MessageBoxButtons.OK, MessageBoxIcon.Information, width2, height);
        }
        #endregion
        #region Update

        /// <summary>
        /// Reloads all button captions from LangMng. They take effect the next time SetupButton
        /// runs, which happens on each Buttons change or Message assignment.
        /// </summary>
        public static void UpdateLanguage()
        {
            TextYes = LangMng.GetValue("Yes");
            TextRetry = LangMng.GetValue("Retry");
            TextOK = LangMng.GetValue("OK");
            TextNo = LangMng.GetValue("No");
            TextIgnore = LangMng.GetValue("Ignore");
            TextCancel = LangMng.GetValue("Cancel");
            TextAbort = LangMng.GetValue("Abort");
        }

        #endregion
        #region Set 
        #endregion
        #region Get

        #endregion
        #region Inne
        #endregion
        #region Destruktor
        /// <summary>
        /// Disposes the designer component container on explicit disposal, then lets the form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion
        #region Obslugas
        #endregion
        #endregion
        #endregion

        #region Funkcje
        /// <summary>
        /// Maps the button set onto the three buttons by DialogResult, left to right as butA, butB,
        /// butC. DialogResult.None marks a button that UpdateButtons does not count and SetupButton
        /// hides. Values without a case, including OK, fall to the OK-only default. Every branch
        /// gives butA a result, so at least one button is always counted.
        /// </summary>
        private void SetButtons()
        {
            switch (fButs)
            {
                case MessageBoxButtons.OKCancel:
                    butA.DialogResult = DialogResult.OK;
                    butB.DialogResult = DialogResult.Cancel;
                    butC.DialogResult = DialogResult.None;
                    break;
                case MessageBoxButtons.RetryCancel:
                    butA.DialogResult = DialogResult.Retry;
                    butB.DialogResult = DialogResult.Cancel;
                    butC.DialogResult = DialogResult.None;
                    break;
                case MessageBoxButtons.YesNo:
                    butA.DialogResult = DialogResult.Yes;
                    butB.DialogResult = DialogResult.No;
                    butC.DialogResult = DialogResult.None;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    butA.DialogResult = DialogResult.Yes;
                    butB.DialogResult = DialogResult.No;
                    butC.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    butA.DialogResult = DialogResult.Retry;
                    butB.DialogResult = DialogResult.Abort;
                    butC.DialogResult = DialogResult.Ignore;
                    break;
                default:
                    butA.DialogResult = DialogResult.OK;
                    butB.DialogResult = DialogResult.None;
                    butC.DialogResult = DialogResult.None;
                    break;
            }
            UpdateButtons();
        }

        /// <summary>
        /// Counts the buttons in panelButtons that carry a result and spreads them evenly. Each is
        /// panel width / count wide, capped at MAX_SIZE, with equal gaps around them. For a
        /// 508-wide panel and two buttons, the width is min(254, 150) = 150 and the gap is (508 -
        /// 300) / 3 = 69, putting butA at 69 and butB at 288. butC is positioned too but stays
        /// hidden.
        /// </summary>
        private void UpdateButtons()
        {
            int iBtns = 0;
            foreach (Control control in panelButtons.Controls)
            {
                var button = control as SimpleButton;
                if (button != null && button.DialogResult != DialogResult.None)
                {
                    iBtns++;
                }
            }
            int maxbtnWidth = panelButtons.Width/iBtns > MAX_SIZE ? MAX_SIZE : panelButtons.Width/iBtns;
            int btnWidth = (panelButtons.Width - (iBtns*maxbtnWidth)) / (iBtns + 1);
            SetupButton(butA, maxbtnWidth,btnWidth);
            SetupButton(butB, maxbtnWidth, btnWidth*2+maxbtnWidth);
            SetupButton(butC, maxbtnWidth, btnWidth*3+maxbtnWidth*2);
        }

        /// <summary>
        /// Places one button and sets its caption, visibility and image from its DialogResult. A
        /// button with no result is hidden. Returns whether the button ended up visible.
        /// </summary>
        private bool SetupButton(SimpleButton but, int width, int location)
        {
            but.Width = width;
            but.Left = location;
            switch (but.DialogResult)
            {
                case DialogResult.Yes:
                    but.Text = TextYes;
                    but.Visible = true;
                    but.Image = UseButtonIcons ? Resources.Check_16x16 : null;
                    break;
                case DialogResult.Retry:
                    but.Text = TextRetry;
                    but.Visible = true;
                    break;
                case DialogResult.OK:
                    but.Text = TextOK;
                    but.Visible = true;
                    but.Image = UseButtonIcons ? Resources.Check_16x16 : null;
                    break;
                case DialogResult.No:
                    but.Text = TextNo;
                    but.Visible = true;
                    but.Image = UseButtonIcons ? Resources.Delete_16x16 : null;
                    break;
                case DialogResult.Ignore:
                    but.Text = TextIgnore;
                    but.Visible = true;
                    but.Image = UseButtonIcons ? Resources.Redo_16x16 : null;
                    break;
                case DialogResult.Cancel:
                    but.Text = TextCancel;
                    but.Visible = true;
                    but.Image = UseButtonIcons ? Resources.Cancel_16x16 : null;
                    break;
                case DialogResult.Abort:
                    but.Text = TextAbort;
                    but.Visible = true;
                    but.Image = UseButtonIcons ? Resources.Cancel_16x16 : null;
                    break;
                default:
                    but.Visible = false;
                    break;
            }
            return but.Visible;
        }

        /// <summary>
        /// Label.Left is reset to 76 on each call so repeated calls do not keep shifting it.
        /// Without an icon the label moves left by the icon width, to 16. Icon values without their
        /// own case get the information image.
        /// </summary>
        private void SetIcon()
        {
            Label.Left = 76;
            if (fIcon == MessageBoxIcon.None)
            {
                panelIcon.Visible = false;
                Label.Left = Label.Left - panelIcon.Width;
            }
            else
            {
                Bitmap icon = null;
                switch (fIcon)
                {
                    case MessageBoxIcon.Information: // Asterisk
                        icon = Resources.X60_ICO_INFORMATION;
                        break;
                    case MessageBoxIcon.Error: // Hand
                        icon = Resources.X60_ICO_ERROR;
                        break;
                    case MessageBoxIcon.Warning: // Exclamation
                        icon = Resources.X60_ICO_WARNING;
                        break;
                    case MessageBoxIcon.Question:
                        icon = Resources.X60_ICO_QUESTION;
                        break;
                    default:
                        icon = Resources.X60_ICO_INFORMATION;
                        break;
                }
                panelIcon.ContentImage = icon;
            }
            if (GUI.Controls.AppControls.Configuration.DOTYK)
            {
                panelIcon.BackColor = Color.FromArgb(255, 235, 236, 239);
            }
            else
            {
                panelIcon.BackColor = Color.FromArgb(255, 235, 236, 239);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        /// <summary>
        /// panelControl2 fills the form above panelButtons, a 40-pixel strip docked at the bottom,
        /// and holds the label and the icon panel.
        /// </summary>
        private LabelControl Label;
        private PanelControl panelIcon;
        private PanelControl panelControl2;
        private PanelControl panelButtons;
        private SimpleButton butA;
        private SimpleButton butB;
        private SimpleButton butC;

        /// <summary>
        /// Designer layout. Adding panelControl2 to the form before panelButtons makes it
        /// Controls[0], which the fixed-width Show overload relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MessBoxDlg));
            panelIcon = new PanelControl();
            Label = new LabelControl();
            panelControl2 = new PanelControl();
            panelButtons = new PanelControl();
            butA = new SimpleButton();
            butB = new SimpleButton();
            butC = new SimpleButton();
            ((ISupportInitialize)panelIcon).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)panelButtons).BeginInit();
            panelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // panelIcon
            // 
            panelIcon.Appearance.BackColor = Color.FromArgb(235, 236, 239);
            panelIcon.Appearance.Options.UseBackColor = true;
            panelIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelIcon.Location = new Point(12, 21);
            panelIcon.LookAndFeel.UseDefaultLookAndFeel = false;
            panelIcon.Name = "panelIcon";
            panelIcon.Size = new Size(60, 60);
            panelIcon.TabIndex = 3;
            // 
            // Label
            // 
            Label.Appearance.Font = new Font("Tahoma", 12F);
            Label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            Label.Location = new Point(78, 39);
            Label.LookAndFeel.SkinName = "Office 2007 Green";
            Label.LookAndFeel.UseDefaultLookAndFeel = false;
            Label.Name = "Label";
            Label.Size = new Size(75, 19);
            Label.TabIndex = 2;
            Label.Text = "Komunikat";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(Label);
            panelControl2.Controls.Add(panelIcon);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.ImeMode = ImeMode.NoControl;
            panelControl2.Location = new Point(0, 0);
            panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(508, 117);
            panelControl2.TabIndex = 2;
            // 
            // panelButtons
            // 
            panelButtons.Appearance.BackColor = Color.FromArgb(235, 236, 239);
            panelButtons.Appearance.Options.UseBackColor = true;
            panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelButtons.Controls.Add(butA);
            panelButtons.Controls.Add(butB);
            panelButtons.Controls.Add(butC);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Location = new Point(0, 117);
            panelButtons.LookAndFeel.UseDefaultLookAndFeel = false;
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new Size(508, 40);
            panelButtons.TabIndex = 3;
            // 
            // butA
            // 
            butA.AllowFocus = false;
            butA.Anchor = AnchorStyles.None;
            butA.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            butA.Appearance.Options.UseFont = true;
            butA.Location = new Point(283, 0);
            butA.Name = "butA";
            butA.Size = new Size(93, 40);
            butA.TabIndex = 0;
            // 
            // butB
            // 
            butB.AllowFocus = false;
            butB.Anchor = AnchorStyles.None;
            butB.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            butB.Appearance.Options.UseFont = true;
            butB.Location = new Point(181, 0);
            butB.Name = "butB";
            butB.Size = new Size(102, 40);
            butB.TabIndex = 1;
            // 
            // butC
            // 
            butC.AllowFocus = false;
            butC.Anchor = AnchorStyles.None;
            butC.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            butC.Appearance.Options.UseFont = true;
            butC.Location = new Point(79, 0);
            butC.Name = "butC";
            butC.Size = new Size(102, 40);
            butC.TabIndex = 2;
            // 
            // MessBoxDlg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(508, 157);
            Controls.Add(panelControl2);
            Controls.Add(panelButtons);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(330, 38);
            Name = "MessBoxDlg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ((ISupportInitialize)panelIcon).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((ISupportInitialize)panelButtons).EndInit();
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
