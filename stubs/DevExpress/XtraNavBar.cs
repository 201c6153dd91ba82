// Stand-in for DevExpress.XtraNavBar: a custom-drawn side menu of groups showing their item links.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { LargeIconsText, LargeIconsList }
    public enum NavBarImage { Default, Small }
    public enum LinkSelectionModeType { None, OneInGroup }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }

    /// <summary>Groups, Items and ItemLinks: a collection that tells its owner what was added or removed.</summary>
    public class NavBarCollection<T> : Collection<T>
    {
        readonly Action<T, bool> attach;
        internal NavBarCollection(Action<T, bool> attach) { this.attach = attach; }

        public void AddRange(T[] items) { foreach (T item in items) Add(item); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); attach(item, true); }
        protected override void RemoveItem(int index) { T item = this[index]; base.RemoveItem(index); attach(item, false); }
        protected override void ClearItems() { var items = new List<T>(this); base.ClearItems(); foreach (T item in items) attach(item, false); }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        /// <summary>
        /// ItemActive, ItemDisabled, ItemHotTracked and ItemPressed are never read in this stub,
        /// which paints link states in fixed colours. In DevExpress these appearances style those
        /// states.
        /// </summary>
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
        public AppearanceObject ItemDisabled { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
    }

    public class NavBarGroup : Component
    {
        string caption;
        bool expanded, visible = true;
        Image smallImage;
        internal NavBarControl NavBar;

        public NavBarGroup() { ItemLinks = new NavBarCollection<NavBarItemLink>((link, added) => { link.Group = added ? this : null; NavBar?.Invalidate(); }); }

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; NavBar?.Invalidate(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Invalidate(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; NavBar?.Invalidate(); } }
        public NavBarImage GroupCaptionUseImage { get; set; }
        /// <summary>
        /// This stub ignores the group style and always draws the large icon above the caption. In
        /// DevExpress the group style decides how links are laid out.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public int SelectedLinkIndex { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarCollection<NavBarItemLink> ItemLinks { get; }

        /// <summary>Shows or hides the group's links; expanding raises the control's GroupExpanded.</summary>
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                NavBar?.OnGroupExpandedChanged(this);
            }
        }
    }

    public class NavBarItem : Component
    {
        string caption;
        bool visible = true, enabled = true;
        Image largeImage, smallImage;

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; Changed(); } }
        public bool CanDrag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Neither appearance is read in this stub, which fills hot and pressed links with fixed
        /// colours. In DevExpress these appearances style those states.
        /// </summary>
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        /// <summary>The links that show this item, in the order they were made.</summary>
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();

        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkPressed(NavBarItemLink link) => LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link));
        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));

        void Changed() { foreach (NavBarItemLink link in Links) link.Group?.NavBar?.Invalidate(); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; item.Links.Add(this); }
        public NavBarItem Item { get; }
        public string ItemName => Item.Name;
        public string Caption => Item.Caption;
        internal NavBarGroup Group;
    }

    /// <summary>
    /// Draws the visible groups top-down, each header followed, when expanded, by its visible links
    /// (large icon above the caption). Clicking a header toggles the group; pressing a link selects it
    /// and raises LinkPressed, releasing the button over it raises the item's LinkClicked.
    /// </summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        const int ButtonWidth = 20, Pad = 5;
        int initCount;
        NavBarItemLink selectedLink, hotLink, pressedLink;

        public NavBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.FromArgb(232, 238, 247);
            Groups = new NavBarCollection<NavBarGroup>((group, added) => { group.NavBar = added ? this : null; Invalidate(); });
            Items = new NavBarCollection<NavBarItem>((item, added) => Invalidate());
        }

        public NavBarCollection<NavBarGroup> Groups { get; }
        public NavBarCollection<NavBarItem> Items { get; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        /// <summary>
        /// This stub only stores the look-and-feel and uses fixed colours. In DevExpress the
        /// look-and-feel skin decides how the control looks.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        /// <summary>
        /// This stub only stores the view and never reads it. In DevExpress, assigning a view
        /// registrator changes how the whole control is painted.
        /// </summary>
        public StandardSkinExplorerBarViewInfoRegistrator View { get; set; }
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }

        /// <summary>With OneInGroup a link is always selected: until one is chosen, the active group's SelectedLinkIndex.</summary>
        public NavBarItemLink SelectedLink
        {
            get
            {
                NavBarGroup g = ActiveGroup;
                if (selectedLink == null && LinkSelectionMode == LinkSelectionModeType.OneInGroup && g != null && g.SelectedLinkIndex >= 0 && g.SelectedLinkIndex < g.ItemLinks.Count)
                    return g.ItemLinks[g.SelectedLinkIndex];
                return selectedLink;
            }
            set { selectedLink = value; Invalidate(); }
        }

        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler GroupExpanded;
        public event CustomDrawNavBarElementEventHandler CustomDrawLink;

        // FormNew reads this by reflection on hot links; the stand-in paints links itself.
        object LinkPainter => null;

        /// <summary>Reached by FormNew through reflection: expands the link's group, selects the link and raises the item's LinkClicked.</summary>
        void RaiseLinkClicked(NavBarItemLink link)
        {
            if (link.Group != null) link.Group.Expanded = true;
            SelectedLink = link;
            link.Item.RaiseLinkClicked(link);
        }

        /// <summary>GroupExpanded is not raised while the designer initialises the control.</summary>
        internal void OnGroupExpandedChanged(NavBarGroup group)
        {
            Invalidate();
            if (group.Expanded && initCount == 0)
                GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(group));
        }

        public void BeginInit() => initCount++;
        public void EndInit() { initCount--; Invalidate(); }

        public NavBarHitInfo CalcHitInfo(Point point)
        {
            var hit = new NavBarHitInfo();
            foreach (var row in Rows())
                if (row.Bounds.Contains(point))
                {
                    hit.Group = row.Group;
                    hit.Link = row.Link;
                    hit.InGroupCaption = row.Link == null;
                    hit.InGroupButton = row.Link == null && point.X >= row.Bounds.Right - ButtonWidth;
                    break;
                }
            return hit;
        }

        static Font Pick(AppearanceObject own, AppearanceObject common) =>
            own.Options.UseFont || !own.Font.Equals(DefaultFont) ? own.Font : common.Font;

        Font HeaderFont(NavBarGroup group) => Pick(group.Appearance, Appearance.GroupHeader);
        Font ItemFont(NavBarItem item) => Pick(item.Appearance, Appearance.Item);

        /// <summary>Rows top-down: a group header (Link null) or one of its links.</summary>
        List<(Rectangle Bounds, NavBarGroup Group, NavBarItemLink Link)> Rows()
        {
            var rows = new List<(Rectangle, NavBarGroup, NavBarItemLink)>();
            int y = 0, w = ClientSize.Width;
            foreach (NavBarGroup group in Groups)
            {
                if (!group.Visible) continue;
                int h = Math.Max(TextRenderer.MeasureText(group.Caption ?? "", HeaderFont(group)).Height, group.SmallImage?.Height ?? 0) + 2 * Pad;
                rows.Add((new Rectangle(0, y, w, h), group, null));
                y += h;
                if (!group.Expanded) continue;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (!link.Item.Visible) continue;
                    h = (link.Item.LargeImage?.Height ?? 0) + TextRenderer.MeasureText(link.Caption ?? "", ItemFont(link.Item),
                        new Size(w - 2 * Pad, 0), TextFormatFlags.WordBreak).Height + 3 * Pad;
                    rows.Add((new Rectangle(0, y, w, h), group, link));
                    y += h;
                }
                y += Pad;
            }
            return rows;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (var row in Rows())
            {
                Rectangle r = row.Bounds;
                if (row.Link == null)
                {
                    NavBarGroup group = row.Group;
                    using (var brush = new LinearGradientBrush(r, Color.White, Color.FromArgb(196, 212, 235), LinearGradientMode.Vertical))
                        g.FillRectangle(brush, r);
                    g.DrawRectangle(Pens.SteelBlue, r.X, r.Y, r.Width - 1, r.Height - 1);
                    int x = r.X + Pad;
                    if (group.SmallImage != null)
                    {
                        g.DrawImage(group.SmallImage, x, r.Y + (r.Height - group.SmallImage.Height) / 2, group.SmallImage.Width, group.SmallImage.Height);
                        x += group.SmallImage.Width + Pad;
                    }
                    TextRenderer.DrawText(g, group.Caption, HeaderFont(group), new Rectangle(x, r.Y, r.Right - ButtonWidth - x, r.Height),
                        Color.FromArgb(21, 66, 139), TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                    int cx = r.Right - ButtonWidth / 2, cy = r.Y + r.Height / 2, d = group.Expanded ? -1 : 1;
                    g.FillPolygon(Brushes.DimGray, new[] { new Point(cx - 4, cy - 2 * d), new Point(cx + 4, cy - 2 * d), new Point(cx, cy + 2 * d) });
                    continue;
                }
                NavBarItemLink link = row.Link;
                ObjectState state = !link.Item.Enabled ? ObjectState.Disabled
                    : link == pressedLink || link == selectedLink ? ObjectState.Pressed
                    : link == hotLink ? ObjectState.Hot : ObjectState.Normal;
                Rectangle box = Rectangle.Inflate(r, -2, -1);
                if (state == ObjectState.Hot || state == ObjectState.Pressed)
                    using (var brush = new SolidBrush(state == ObjectState.Hot ? Color.FromArgb(255, 244, 204) : Color.FromArgb(255, 216, 140)))
                        g.FillRectangle(brush, box);
                CustomDrawLink?.Invoke(this, new CustomDrawNavBarElementEventArgs(g, box, new NavLinkInfoArgs(link, state)));
                int y = r.Y + Pad;
                Image image = link.Item.LargeImage;
                if (image != null)
                {
                    g.DrawImage(image, r.X + (r.Width - image.Width) / 2, y, image.Width, image.Height);
                    y += image.Height;
                }
                TextRenderer.DrawText(g, link.Caption, ItemFont(link.Item), new Rectangle(r.X + Pad, y, r.Width - 2 * Pad, r.Bottom - y),
                    state == ObjectState.Disabled ? SystemColors.GrayText : Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
            }
        }

        /// <summary>MouseDown is raised with HandledMouseEventArgs; a handled press does nothing more.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var args = new HandledMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            base.OnMouseDown(args);
            if (args.Handled || e.Button != MouseButtons.Left) return;
            NavBarHitInfo hit = CalcHitInfo(e.Location);
            if (hit.InGroupCaption)
                hit.Group.Expanded = !hit.Group.Expanded;
            else if (hit.Link != null && hit.Link.Item.Enabled)
            {
                pressedLink = hit.Link;
                SelectedLink = hit.Link;
                LinkPressed?.Invoke(this, new NavBarLinkEventArgs(hit.Link));
                hit.Link.Item.RaiseLinkPressed(hit.Link);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            NavBarItemLink link = pressedLink;
            pressedLink = null;
            if (link == null) return;
            Invalidate();
            if (CalcHitInfo(e.Location).Link == link)
                RaiseLinkClicked(link);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavBarItemLink link = CalcHitInfo(e.Location).Link;
            if (link != hotLink) { hotLink = link; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotLink != null) { hotLink = null; Invalidate(); }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);

    public class CustomDrawNavBarElementEventArgs : EventArgs
    {
        public CustomDrawNavBarElementEventArgs(Graphics graphics, Rectangle realBounds, NavLinkInfoArgs objectInfo)
        {
            Graphics = graphics;
            RealBounds = realBounds;
            ObjectInfo = objectInfo;
        }
        public Graphics Graphics { get; }
        public Rectangle RealBounds { get; }
        public NavLinkInfoArgs ObjectInfo { get; }
    }

    public class NavLinkInfoArgs
    {
        public NavLinkInfoArgs(NavBarItemLink link, ObjectState state) { Link = link; State = state; }
        public NavBarItemLink Link { get; }
        public ObjectState State { get; }
    }

    public class NavBarHitInfo
    {
        public NavBarGroup Group { get; internal set; }
        /// <summary>
        /// This is an internal field in this stub. In DevExpress, Link is a public property of the
        /// hit info.
        /// </summary>
        internal NavBarItemLink Link;
        public bool InGroupCaption { get; internal set; }
        public bool InGroupButton { get; internal set; }
    }

    public class StandardSkinExplorerBarViewInfoRegistrator
    {
        public StandardSkinExplorerBarViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }
}
