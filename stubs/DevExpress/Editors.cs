// Stand-in for the DevExpress.XtraEditors editors (TextEdit family, CheckEdit) used by MwManager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A Control hosting a TextBox. EditValue keeps the object it was given; typed text is converted
    /// back to the type of the current EditValue. EditValueChanging can veto any change.
    /// </summary>
    [DefaultEvent("EditValueChanged")]
    public class TextEdit : Control
    {
        internal readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        readonly RepositoryItemTextEdit properties;
        object editValue;
        bool syncing, settingText;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
            Box.TextChanged += Box_TextChanged;
            Box.KeyPress += Box_KeyPress;
            Box.KeyDown += (s, e) => OnBoxKeyDown(e);
            Box.Click += (s, e) => OnClick(e);
            Box.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(Box);
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties;
        /// <summary>
        /// Only stored here: the hosted TextBox is drawn by Windows Forms whatever skin or style is
        /// set, while DevExpress paints the editor from its look and feel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event InvalidValueExceptionEventHandler InvalidValue;

        /// <summary>Set by user edits (not by code), cleared after Validated.</summary>
        public bool IsModified { get; set; }
        /// <summary>The value last set by code or last validated: what a revert goes back to.</summary>
        public object OldEditValue { get; private set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get => editValue;
            set { if (ChangeValue(value)) OldEditValue = value; SyncText(); }
        }

        public override string Text
        {
            get => Box.Text;
            set { settingText = true; try { Box.Text = value ?? ""; } finally { settingText = false; } }
        }

        public override Color BackColor { get => Box.BackColor; set => Box.BackColor = value; }
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
        public string SelectedText { get => Box.SelectedText; set => Box.SelectedText = value; }

        /// <summary>A change from code or from the editor's list shows its text before EditValueChanged; typed text stays as typed.</summary>
        bool ChangeValue(object value, bool typed = false)
        {
            if (Equals(value, editValue)) { editValue = value; return true; }
            var args = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, args);
            if (args.Cancel) return false;
            editValue = args.NewValue;
            if (!typed) SyncText();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A change made through the editor's own UI (list pick, spin): marks it modified.</summary>
        protected bool SetUserValue(object value)
        {
            bool changed = ChangeValue(value);
            if (changed) IsModified = true;
            SyncText();
            return changed;
        }

        protected void SyncText()
        {
            string text = FormatValue(editValue);
            if (Box.Text == text) return;
            syncing = true;
            try { Box.Text = text; } finally { syncing = false; }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Properties.Mask.EditMask and UseMaskAsDisplayFormat are ignored here. DevExpress formats
        /// the displayed text with the mask when UseMaskAsDisplayFormat is set.
        /// </summary>
        protected virtual string FormatValue(object value) => Convert.ToString(value, CultureInfo.CurrentCulture);

        protected virtual bool TryParse(string text, out object value)
        {
            value = text;
            if (editValue == null || editValue is string) return true;
            try { value = Convert.ChangeType(text, editValue.GetType(), CultureInfo.CurrentCulture); return true; }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException) { return false; }
        }

        void Box_TextChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            if (TryParse(Box.Text, out object value) && !ChangeValue(value, true)) { SyncText(); return; }
            if (settingText) OldEditValue = editValue; else IsModified = true;
            OnTextChanged(e);
        }

        void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            char c = e.KeyChar;
            if (AcceptsChar(ref c)) e.KeyChar = c; else e.Handled = true;
        }

        protected virtual bool AcceptsChar(ref char c) => properties.Mask.Accepts(ref c);

        protected virtual void OnBoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            if (properties.ValidateOnEnterKey)
            {
                var args = new CancelEventArgs();
                OnValidating(args);
                if (!args.Cancel) OnValidated(EventArgs.Empty);
            }
            if (EnterMoveNextControl) Parent?.SelectNextControl(this, true, true, true, true);
        }

        protected virtual void OnPropertiesChanged()
        {
            Box.ReadOnly = properties.ReadOnly;
            Box.MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            Box.HideSelection = properties.HideSelection;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Box.Focus();
        }

        /// <summary>Text that does not convert to the value's type raises InvalidValue and is reverted.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!TryParse(Box.Text, out _))
            {
                InvalidValue?.Invoke(this, new InvalidValueExceptionEventArgs(Box.Text));
                SyncText();
            }
            base.OnValidating(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
            OldEditValue = editValue;
        }
    }

    /// <summary>A TextEdit with editor buttons on its right; clicking one raises Click.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Control> buttonControls = new List<Control>();
        List<EditorButton> shown = new List<EditorButton>();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var wanted = Properties.Buttons.Where(b => b.Visible).ToList();
            if (wanted.SequenceEqual(shown)) return;
            shown = wanted;
            foreach (var c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            foreach (var b in wanted)
                foreach (var c in CreateButtonControls(b)) { buttonControls.Add(c); Controls.Add(c); }
        }

        protected virtual IEnumerable<Control> CreateButtonControls(EditorButton button)
        {
            string glyph = button.Kind == ButtonPredefines.Combo ? "▼" : button.Kind == ButtonPredefines.Plus ? "+"
                : button.Kind == ButtonPredefines.Right ? "►" : "…";
            yield return MakeButton(glyph, () => OnEditorButtonClick(button));
        }

        protected static SimpleButton MakeButton(string text, Action click)
        {
            var b = new SimpleButton { AllowFocus = false, TabStop = false, Dock = DockStyle.Right, Width = 18, Text = text };
            b.Click += (s, e) => click();
            return b;
        }

        /// <summary>
        /// Any editor button raises the editor's Click here. DevExpress raises a ButtonClick event
        /// whose arguments say which button was pressed.
        /// </summary>
        protected virtual void OnEditorButtonClick(EditorButton button) => OnClick(EventArgs.Empty);
    }

    /// <summary>
    /// A drop-down list over Properties.DataSource (any IList). EditValue is the selected item,
    /// ItemIndex its index; the text box is read-only.
    /// </summary>
    public class LookUpEdit : ButtonEdit
    {
        ToolStripDropDown popup;

        public LookUpEdit()
        {
            Box.ReadOnly = true;
            Box.BackColor = SystemColors.Window;
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemLookUpEdit();

        /// <summary>
        /// Items are taken straight from DataSource with no DisplayMember or ValueMember, so
        /// EditValue is the item itself. In DevExpress, EditValue is the ValueMember field of the
        /// chosen row.
        /// </summary>
        IList Items => Properties.DataSource as IList;

        public int ItemIndex
        {
            get => IndexOf(EditValue);
            set { var items = Items; EditValue = items != null && value >= 0 && value < items.Count ? items[value] : null; }
        }

        int IndexOf(object value)
        {
            var items = Items;
            if (items == null || value == null) return -1;
            int i = items.IndexOf(value);
            if (i >= 0) return i;
            string s = Convert.ToString(value, CultureInfo.CurrentCulture);
            for (i = 0; i < items.Count; i++)
                if (Convert.ToString(items[i], CultureInfo.CurrentCulture) == s) return i;
            return -1;
        }

        protected override string FormatValue(object value)
        {
            int i = IndexOf(value);
            return base.FormatValue(i >= 0 ? Items[i] : value);
        }

        protected override bool TryParse(string text, out object value)
        {
            int i = IndexOf(text);
            value = i >= 0 ? Items[i] : text;
            return true;
        }

        /// <summary>A text from code that an item shows selects that item; one that no item shows changes nothing.</summary>
        public override string Text
        {
            get => base.Text;
            set { if (Items == null || IndexOf(value) >= 0) base.Text = value; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.ReadOnly = true;
            SyncText();
        }

        public void ShowPopup()
        {
            var items = Items;
            ClosePopup();
            if (items == null || items.Count == 0 || !Enabled || Properties.ReadOnly) return;
            // The drop-down is a one-column list of each item's text, and ShowHeader and
            // ShowFooter have no effect on it. DevExpress LookUpEdit shows columns from the data
            // source and can show a header and a footer.
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = Font };
            foreach (var item in items) list.Items.Add(Convert.ToString(item, CultureInfo.CurrentCulture));
            list.SelectedIndex = ItemIndex;
            int rows = Math.Max(1, Math.Min(items.Count, Properties.DropDownRows));
            list.Size = new Size(Math.Max(Width, Properties.PopupWidth), rows * list.ItemHeight + 4);
            list.MouseClick += (s, e) => Pick(list.IndexFromPoint(e.Location));
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) Pick(list.SelectedIndex);
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            popup.Show(this, new Point(0, Height));
            list.Focus();
        }

        public void ClosePopup()
        {
            if (popup == null) return;
            var p = popup;
            popup = null;
            // Closed only: Mono's message loop may still reach a closed drop-down, so it is left to the collector.
            p.Close();
        }

        void Pick(int index)
        {
            ClosePopup();
            Focus();
            var items = Items;
            if (items != null && index >= 0 && index < items.Count) SetUserValue(items[index]);
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (popup != null) ClosePopup(); else ShowPopup();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.ShowDropDown == ShowDropDown.SingleClick) ShowPopup();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.ShowDropDown == ShowDropDown.DoubleClick) ShowPopup();
        }

        protected override void OnBoxKeyDown(KeyEventArgs e)
        {
            base.OnBoxKeyDown(e);
            var items = Items;
            int step = e.KeyCode == Keys.Down && !e.Alt ? 1 : e.KeyCode == Keys.Up ? -1 : 0;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup();
            else if (step != 0 && items != null && items.Count > 0)
                SetUserValue(items[Math.Max(0, Math.Min(items.Count - 1, ItemIndex + step))]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClosePopup();
            base.Dispose(disposing);
        }
    }

    /// <summary>A numeric TextEdit with up/down buttons; Value is clamped to MinValue..MaxValue when MaxValue &gt; MinValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();

        public decimal Value
        {
            get
            {
                try { return Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException) { return 0; }
            }
            set => EditValue = Clamp(value);
        }

        decimal Clamp(decimal v)
        {
            var p = Properties;
            if (!p.IsFloatValue) v = Math.Round(v);
            return p.MinValue < p.MaxValue ? Math.Min(Math.Max(v, p.MinValue), p.MaxValue) : v;
        }

        void Spin(int direction) { if (!Properties.ReadOnly) SetUserValue(Clamp(Value + direction * Properties.Increment)); }

        protected override IEnumerable<Control> CreateButtonControls(EditorButton button)
        {
            yield return MakeButton("▼", () => Spin(-1));
            yield return MakeButton("▲", () => Spin(1));
        }

        protected override bool AcceptsChar(ref char c) =>
            Properties.Mask.MaskType == MaskType.None ? MaskProperties.AcceptsNumber(ref c, Properties.IsFloatValue) : base.AcceptsChar(ref c);

        protected override void OnBoxKeyDown(KeyEventArgs e)
        {
            base.OnBoxKeyDown(e);
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Spin(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            decimal v = Value, c = Clamp(v);
            if (c != v) SetUserValue(c);
        }
    }

    /// <summary>Shows a DateTime EditValue as a short date.</summary>
    public class DateEdit : ButtonEdit
    {
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        /// <summary>
        /// No calendar drops down here, so the button only raises Click. DevExpress DateEdit opens
        /// a calendar from its button.
        /// </summary>
        protected override string FormatValue(object value) => value is DateTime d ? d.ToShortDateString() : base.FormatValue(value);
        protected override bool TryParse(string text, out object value) => ParseDate(text, out value);

        internal static bool ParseDate(string text, out object value)
        {
            bool ok = DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d);
            value = text.Length == 0 ? null : (object)d;
            return ok || text.Length == 0;
        }
    }

    /// <summary>Shows a DateTime EditValue as a time of day.</summary>
    public class TimeEdit : ButtonEdit
    {
        /// <summary>
        /// This editor shows a single ellipsis button that raises Click. DevExpress TimeEdit has
        /// spin buttons that step the time.
        /// </summary>
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemTimeEdit();
        protected override string FormatValue(object value) => value is DateTime d ? d.ToLongTimeString() : base.FormatValue(value);
        protected override bool TryParse(string text, out object value) => DateEdit.ParseDate(text, out value);
    }

    /// <summary>A Control hosting a CheckBox whose caption is Properties.Caption.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : Control
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };

        public CheckEdit()
        {
            box.Text = Properties.Caption;
            Properties.Changed += (s, e) => { box.Text = Properties.Caption; box.AutoCheck = !Properties.ReadOnly; };
            box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, e); EditValueChanged?.Invoke(this, e); };
            box.Click += (s, e) => OnClick(e);
            Controls.Add(box);
            Size = new Size(75, 19);
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowToolTips { get; set; }

        public event EventHandler CheckedChanged;
        public event EventHandler EditValueChanged;

        public bool Checked { get => box.Checked; set => box.Checked = value; }
        public CheckState CheckState { get => box.CheckState; set => box.CheckState = value; }
        public object EditValue { get => Checked; set => Checked = Convert.ToBoolean(value); }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }
    }
}
