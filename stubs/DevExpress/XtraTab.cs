// Stand-in for DevExpress.XtraTab: XtraTabControl/XtraTabPage on the WinForms TabControl/TabPage.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>
    /// TabPages holds every page, hidden ones included, so indexes stay fixed;
    /// the WinForms collection underneath holds only the visible pages, in the same order.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// Only stored: DevExpress paints with these appearance, look-and-feel, border and
        /// header-fill settings, but this stub draws plain WinForms tabs.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        /// <summary>Shows or hides a page, putting it back at its place among the visible pages.</summary>
        internal void UpdatePage(XtraTabPage page)
        {
            TabControl.TabPageCollection shown = base.TabPages;
            TabPage selected = SelectedTab;
            if (!page.PageVisible || !TabPages.Contains(page))
                shown.Remove(page);
            else if (!shown.Contains(page))
            {
                int index = 0;
                foreach (XtraTabPage p in TabPages)
                {
                    if (p == page) break;
                    if (shown.Contains(p)) index++;
                }
                shown.Insert(index, page);
            }
            if (selected != null && shown.Contains(selected) && SelectedTab != selected)
                SelectedTab = selected;
        }

        /// <summary>
        /// Empty here, while DevExpress uses this pair to hold back layout as designer code sets
        /// properties.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public bool Contains(XtraTabPage page) => pages.Contains(page);

        public void Add(XtraTabPage page)
        {
            pages.Add(page);
            page.Owner = owner;
            owner.UpdatePage(page);
        }

        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public PageAppearance Appearance { get; } = new PageAppearance();

        /// <summary>False removes the page's tab; true brings it back in its original position.</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.UpdatePage(this); }
        }

        /// <summary>
        /// In DevExpress a disabled page's tab cannot be selected, but here this only disables the
        /// WinForms page, and its tab stays selectable.
        /// </summary>
        public bool PageEnabled
        {
            get => Enabled;
            set => Enabled = value;
        }
    }
}
