// Stand-in for DevExpress.XtraEditors.Repository: the Properties objects of the editors used by MwManager.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        /// <summary>Raised when a setting the owning editor shows has changed.</summary>
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public event EventHandler Click;
        internal void RaiseClick(object editor) => Click?.Invoke(editor, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// These appearances are stored but never applied to the editors here. DevExpress paints
        /// the editor's colors and fonts from them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        bool hideSelection = true;

        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
        /// <summary>
        /// Only stored here: an empty editor shows no prompt. DevExpress shows this text while the
        /// editor is empty.
        /// </summary>
        public string NullValuePrompt { get; set; } = "";
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public bool HideSelection { get => hideSelection; set { hideSelection = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;

        /// <summary>The list of item values (string[], int[], any IList); returned as given.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public void ForceInitialize() => OnChanged();
        public int DropDownRows { get; set; } = 7;
        /// <summary>
        /// Not used here: a null EditValue is shown as empty text. DevExpress shows NullText in
        /// that case.
        /// </summary>
        public string NullText { get; set; } = "";
        public int PopupWidth { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public bool AutoWidth { get; set; }
    }
}
