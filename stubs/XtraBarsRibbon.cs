// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon): the ribbon as two plain WinForms tool
// strips (application button, page tabs and page header items; the selected page's groups), the status
// bar as a status strip and the ribbon form that runs item shortcuts. Written from the project's calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010 }

    public class RibbonPageGroup
    {
        public RibbonPageGroup()
        {
            this.ItemLinks = new StubCollection<BarItem>(null);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public StubCollection<BarItem> ItemLinks { get; private set; }
    }

    public class RibbonPage
    {
        private bool visible = true;

        public RibbonPage()
        {
            this.Groups = new StubCollection<RibbonPageGroup>(null);
        }

        internal RibbonControl Ribbon { get; set; }

        public string Name { get; set; }
        public string Text { get; set; }
        public StubCollection<RibbonPageGroup> Groups { get; private set; }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                if (this.Ribbon != null)
                {
                    this.Ribbon.Rebuild();
                }
            }
        }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu()
        {
            this.ItemLinks = new StubCollection<BarItem>(null);
        }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public StubCollection<BarItem> ItemLinks { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// Stored only: this stub draws no quick access toolbar, which DevExpress shows beside the
        /// ribbon with this customize item.
        /// </summary>
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonBarManager
    {
        public RibbonBarManager()
        {
            this.UseF10KeyForMenu = true;
        }

        public bool UseF10KeyForMenu { get; set; }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            this.ItemLinks = new StubCollection<BarItem>(item => this.Items.Add(item.CreateView(new ToolStripStatusLabel(), null)));
        }

        public RibbonControl Ribbon { get; set; }
        public StubCollection<BarItem> ItemLinks { get; private set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip headerStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        private readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, ImageScalingSize = new Size(32, 32) };
        private ToolStripDropDownButton applicationButton;
        private RibbonPage selectedPage;
        private bool minimized;

        public RibbonControl()
        {
            this.Items = new StubCollection<BarItem>(null);
            this.Pages = new StubCollection<RibbonPage>(page => page.Ribbon = this);
            this.PageHeaderItemLinks = new StubCollection<BarItem>(item => this.Rebuild());
            this.Toolbar = new RibbonQuickAccessToolbar();
            this.Manager = new RibbonBarManager();
            this.ExpandCollapseItem = new BarButtonItem();
            this.ExpandCollapseItem.ItemClick += (sender, e) =>
            {
                this.minimized = !this.minimized;
                this.Rebuild();
            };
            this.Dock = DockStyle.Top;
            this.Controls.Add(this.pageStrip);
            this.Controls.Add(this.headerStrip);
        }

        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }
        public StubCollection<BarItem> Items { get; private set; }
        public StubCollection<RibbonPage> Pages { get; private set; }
        public StubCollection<BarItem> PageHeaderItemLinks { get; private set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Kept, but it changes nothing in this stub, whereas DevExpress paints the ribbon in the
        /// chosen style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonBarManager Manager { get; private set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.Rebuild();
        }

        internal void ShowApplicationMenu()
        {
            this.applicationButton.ShowDropDown();
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            this.Rebuild();
        }

        /// <summary>Lays the strips out again from the pages, links and settings.</summary>
        internal void Rebuild()
        {
            // Disposing the old items lets their bar items drop them.
            DisposeItems(this.headerStrip);
            DisposeItems(this.pageStrip);
            this.applicationButton = new ToolStripDropDownButton(this.ApplicationButtonText) { ShowDropDownArrow = false };
            this.headerStrip.Items.Add(this.applicationButton);
            if (this.ApplicationButtonDropDownControl != null)
            {
                foreach (BarItem item in this.ApplicationButtonDropDownControl.ItemLinks)
                {
                    this.applicationButton.DropDownItems.Add(item.CreateView(new ToolStripMenuItem(), ImageCollection.ImageAt(this.Images, item.ImageIndex)));
                }
            }

            if (this.selectedPage == null || !this.selectedPage.Visible)
            {
                this.selectedPage = null;
                foreach (RibbonPage page in this.Pages)
                {
                    if (page.Visible)
                    {
                        this.selectedPage = page;
                        break;
                    }
                }
            }

            foreach (RibbonPage page in this.Pages)
            {
                if (page.Visible)
                {
                    RibbonPage tabPage = page;
                    this.headerStrip.Items.Add(new ToolStripButton(page.Text, null, (sender, e) =>
                    {
                        this.selectedPage = tabPage;
                        this.Rebuild();
                    }) { Checked = page == this.selectedPage });
                }
            }

            foreach (BarItem item in this.PageHeaderItemLinks)
            {
                this.headerStrip.Items.Add(item.CreateView(new ToolStripButton { Alignment = ToolStripItemAlignment.Right }, ImageCollection.ImageAt(this.Images, item.ImageIndex)));
            }

            if (this.ShowExpandCollapseButton != DefaultBoolean.False)
            {
                this.ExpandCollapseItem.Caption = this.minimized ? "\u25BC" : "\u25B2";
                this.ExpandCollapseItem.Hint = this.minimized ? "Rozwiń wstążkę" : "Zwiń wstążkę";
                this.headerStrip.Items.Add(this.ExpandCollapseItem.CreateView(new ToolStripButton { Alignment = ToolStripItemAlignment.Right }, null));
            }

            this.pageStrip.Visible = this.selectedPage != null && !this.minimized;
            if (this.pageStrip.Visible)
            {
                foreach (RibbonPageGroup group in this.selectedPage.Groups)
                {
                    foreach (BarItem item in group.ItemLinks)
                    {
                        // In this stub every page item gets its large image with the caption
                        // below, whereas DevExpress can also show ribbon items small.
                        this.pageStrip.Items.Add(item.CreateView(new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText }, ImageCollection.ImageAt(this.LargeImages, item.LargeImageIndex)));
                    }

                    // In this stub the group caption follows its items as a grey label on the same
                    // row, whereas DevExpress shows it beneath the group.
                    this.pageStrip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                    this.pageStrip.Items.Add(new ToolStripSeparator());
                }
            }

            this.Height = this.headerStrip.PreferredSize.Height + (this.pageStrip.Visible ? this.pageStrip.PreferredSize.Height : 0);
        }

        private static void DisposeItems(ToolStrip strip)
        {
            while (strip.Items.Count > 0)
            {
                ToolStripDropDownItem dropDownItem = strip.Items[0] as ToolStripDropDownItem;
                if (dropDownItem != null)
                {
                    // Mono does not dispose a drop-down's items with it.
                    DisposeItems(dropDownItem.DropDown);
                }

                strip.Items[0].Dispose();
            }
        }
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>Runs the ribbon item whose shortcut is the key; F10 opens the application menu unless switched off.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || this.Ribbon == null)
            {
                return;
            }

            // In this stub a shortcut runs only when the form's OnKeyDown sees the key, for
            // example with KeyPreview set, and only for items in Ribbon.Items; DevExpress's bar
            // manager catches item shortcuts itself.
            foreach (BarItem item in this.Ribbon.Items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData)
                {
                    e.Handled = true;
                    item.PerformClick();
                    return;
                }
            }

            if (e.KeyCode == Keys.F10 && this.Ribbon.Manager.UseF10KeyForMenu)
            {
                e.Handled = true;
                this.Ribbon.ShowApplicationMenu();
            }
        }
    }
}
