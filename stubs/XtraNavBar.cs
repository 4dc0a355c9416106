// Stand-in for DevExpress WinForms (DevExpress.XtraNavBar): a navigation bar drawn on a plain WinForms
// control. Group headers are stacked; the active group shows the links of its visible items. Both view
// kinds share this one layout. Written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class NavBarSelectedLinkChangedEventArgs : EventArgs
    {
        public NavBarSelectedLinkChangedEventArgs(NavBarGroup group, NavBarItemLink link)
        {
            this.Group = group;
            this.Link = link;
        }

        public NavBarGroup Group { get; private set; }
        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText }

    public enum NavBarViewKind { Default, SideBar, NavigationPane }

    public enum NavPaneState { Expanded, Collapsed }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group)
        {
            this.Group = group;
        }

        public NavBarGroup Group { get; private set; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarItem
    {
        public NavBarItem()
        {
            this.Visible = true;
            this.LargeImageIndex = this.SmallImageIndex = -1;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int LargeImageIndex { get; set; }
        public int SmallImageIndex { get; set; }
        public bool Visible { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            this.Item = item;
        }

        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavBarGroup
    {
        private NavBarGroupStyle groupStyle;
        private int selectedLinkIndex = -1;

        public NavBarGroup()
        {
            this.ItemLinks = new StubCollection<NavBarItemLink>(link => link.Group = this);
            this.LargeImageIndex = this.SmallImageIndex = -1;
        }

        internal NavBarControl NavBar { get; set; }

        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is only stored in this stub and never read by layout or painting, which show
        /// links for the active group alone; in DevExpress it opens or closes a group in the views
        /// that expand groups.
        /// </summary>
        public bool Expanded { get; set; }
        public int LargeImageIndex { get; set; }
        public int SmallImageIndex { get; set; }
        public StubCollection<NavBarItemLink> ItemLinks { get; private set; }

        public NavBarGroupStyle GroupStyle
        {
            get { return this.groupStyle; }
            set
            {
                this.groupStyle = value;
                if (this.NavBar != null)
                {
                    this.NavBar.Invalidate();
                }
            }
        }

        public int SelectedLinkIndex
        {
            get { return this.selectedLinkIndex; }
            set
            {
                if (value != this.selectedLinkIndex)
                {
                    this.selectedLinkIndex = value;
                    if (this.NavBar != null)
                    {
                        this.NavBar.OnSelectedLinkChanged(this);
                    }
                }
            }
        }

        public NavBarItemLink SelectedLink
        {
            get { return this.selectedLinkIndex >= 0 && this.selectedLinkIndex < this.ItemLinks.Count ? this.ItemLinks[this.selectedLinkIndex] : null; }
            set { this.SelectedLinkIndex = this.ItemLinks.IndexOf(value); }
        }
    }

    public class NavPaneOptions
    {
        internal const int CollapsedWidth = 40;
        private readonly NavBarControl navBar;
        private NavPaneState navPaneState;

        internal NavPaneOptions(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public int ExpandedWidth { get; set; }
        public bool ShowGroupImageInHeader { get; set; }

        /// <summary>Collapsed shows icons only at a narrow width; expanded returns to ExpandedWidth.</summary>
        public NavPaneState NavPaneState
        {
            get { return this.navPaneState; }
            set
            {
                this.navPaneState = value;
                this.navBar.Width = value == NavPaneState.Collapsed ? CollapsedWidth : this.ExpandedWidth;
                this.navBar.Invalidate();
            }
        }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 28;
        private bool initializing;
        private NavBarGroup activeGroup;

        public NavBarControl()
        {
            this.Groups = new StubCollection<NavBarGroup>(group => group.NavBar = this);
            this.Items = new StubCollection<NavBarItem>(null);
            this.OptionsNavPane = new NavPaneOptions(this);
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;

        public StubCollection<NavBarGroup> Groups { get; private set; }
        public StubCollection<NavBarItem> Items { get; private set; }
        public ImageCollection LargeImages { get; set; }
        public ImageCollection SmallImages { get; set; }
        public bool AllowSelectedLink { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public NavPaneOptions OptionsNavPane { get; private set; }

        /// <summary>A change raises ActiveGroupChanged, but not while the designer initialises.</summary>
        public NavBarGroup ActiveGroup
        {
            get { return this.activeGroup; }
            set
            {
                if (value == this.activeGroup)
                {
                    return;
                }

                this.activeGroup = value;
                this.Invalidate();
                if (!this.initializing && this.ActiveGroupChanged != null)
                {
                    this.ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
                }
            }
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
        }

        internal void OnSelectedLinkChanged(NavBarGroup group)
        {
            this.Invalidate();
            NavBarItemLink link = group.SelectedLink;
            if (!this.initializing && link != null && this.SelectedLinkChanged != null)
            {
                this.SelectedLinkChanged(this, new NavBarSelectedLinkChangedEventArgs(group, link));
            }
        }

        /// <summary>Where each header (a NavBarGroup) and each shown link (a NavBarItemLink) lies.</summary>
        private List<KeyValuePair<Rectangle, object>> LayoutEntries()
        {
            List<KeyValuePair<Rectangle, object>> entries = new List<KeyValuePair<Rectangle, object>>();
            int y = 0;
            foreach (NavBarGroup group in this.Groups)
            {
                entries.Add(new KeyValuePair<Rectangle, object>(new Rectangle(0, y, this.Width, HeaderHeight), group));
                y += HeaderHeight;
                if (group != this.activeGroup)
                {
                    continue;
                }

                int height = group.GroupStyle == NavBarGroupStyle.LargeIconsText ? 60 : 26;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (link.Item.Visible)
                    {
                        entries.Add(new KeyValuePair<Rectangle, object>(new Rectangle(0, y, this.Width, height), link));
                        y += height;
                    }
                }
            }

            return entries;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool collapsed = this.OptionsNavPane.NavPaneState == NavPaneState.Collapsed;
            foreach (KeyValuePair<Rectangle, object> entry in this.LayoutEntries())
            {
                Rectangle bounds = entry.Key;
                NavBarGroup group = entry.Value as NavBarGroup;
                if (group != null)
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlDark, Rectangle.Inflate(bounds, 0, -1));
                    Image image = this.OptionsNavPane.ShowGroupImageInHeader || collapsed ? ImageCollection.ImageAt(this.SmallImages, group.SmallImageIndex) : null;
                    this.DrawEntry(e.Graphics, bounds, image, new Size(16, 16), collapsed ? null : group.Caption, false, true);
                    continue;
                }

                NavBarItemLink link = (NavBarItemLink)entry.Value;
                if (link.Group.SelectedLink == link)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, Rectangle.Inflate(bounds, -2, -1));
                }

                bool large = link.Group.GroupStyle == NavBarGroupStyle.LargeIconsText;
                ImageCollection images = large ? this.LargeImages : this.SmallImages;
                this.DrawEntry(e.Graphics, bounds, ImageCollection.ImageAt(images, large ? link.Item.LargeImageIndex : link.Item.SmallImageIndex),
                    images != null ? images.ImageSize : new Size(16, 16), collapsed ? null : link.Item.Caption, large, link.Group.SelectedLink == link);
            }
        }

        /// <summary>Large: the image above the centred caption; else the image left of the caption.</summary>
        private void DrawEntry(Graphics graphics, Rectangle bounds, Image image, Size imageSize, string caption, bool large, bool emphasized)
        {
            Rectangle imageBounds = large || caption == null
                ? new Rectangle(bounds.X + (bounds.Width - imageSize.Width) / 2, bounds.Y + 4, imageSize.Width, imageSize.Height)
                : new Rectangle(bounds.X + 6, bounds.Y + (bounds.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
            if (image != null)
            {
                graphics.DrawImage(image, imageBounds);
            }

            if (caption == null)
            {
                return;
            }

            Color color = emphasized ? SystemColors.HighlightText : this.ForeColor;
            if (large)
            {
                Rectangle textBounds = new Rectangle(bounds.X, imageBounds.Bottom + 2, bounds.Width, bounds.Bottom - imageBounds.Bottom - 2);
                TextRenderer.DrawText(graphics, caption, this.Font, textBounds, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
            else
            {
                Rectangle textBounds = new Rectangle(imageBounds.Right + 6, bounds.Y, bounds.Right - imageBounds.Right - 6, bounds.Height);
                TextRenderer.DrawText(graphics, caption, this.Font, textBounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>A header click activates its group; a link click selects the link in its group.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<Rectangle, object> entry in this.LayoutEntries())
            {
                if (!entry.Key.Contains(e.Location))
                {
                    continue;
                }

                NavBarItemLink link = entry.Value as NavBarItemLink;
                if (link == null)
                {
                    this.ActiveGroup = (NavBarGroup)entry.Value;
                }
                else if (this.AllowSelectedLink)
                {
                    link.Group.SelectedLink = link;
                }

                return;
            }
        }
    }
}
