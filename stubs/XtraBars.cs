// Stand-in for DevExpress WinForms (DevExpress.XtraBars): bar items that show as plain WinForms tool strip
// items wherever they are linked, and stay in step with them. Written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// This stub's event arguments carry only the item, unlike DevExpress, whose ItemClickEventArgs
    /// also give the link that was clicked.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            this.Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            this.Key = key;
        }

        public Keys Key { get; private set; }

        /// <summary>The key as a menu shows it ("Esc", "Ctrl+F4").</summary>
        public override string ToString()
        {
            return this.Key == Keys.Escape ? "Esc" : new KeysConverter().ConvertToString(this.Key);
        }
    }

    public class BarItem : Component
    {
        private string caption;
        private string hint;

        public BarItem()
        {
            this.ImageIndex = this.LargeImageIndex = -1;
            this.Views = new List<ToolStripItem>();
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public BarShortcut ItemShortcut { get; set; }

        /// <summary>The tool strip items that show this item.</summary>
        internal List<ToolStripItem> Views { get; private set; }

        public string Caption
        {
            get { return this.caption; }
            set
            {
                this.caption = value;
                this.Views.ForEach(view => view.Text = value);
            }
        }

        /// <summary>The item's tooltip.</summary>
        public string Hint
        {
            get { return this.hint; }
            set
            {
                this.hint = value;
                this.Views.ForEach(view => view.ToolTipText = value);
            }
        }

        public void PerformClick()
        {
            if (this.ItemClick != null)
            {
                this.ItemClick(this, new ItemClickEventArgs(this));
            }
        }

        /// <summary>Shows the item in the given view, which a click on it then clicks.</summary>
        internal virtual ToolStripItem CreateView(ToolStripItem view, Image image)
        {
            view.Text = this.caption;
            view.ToolTipText = this.hint;
            view.AutoToolTip = false;
            view.Image = image;
            if (image != null && view.TextImageRelation == TextImageRelation.ImageBeforeText && !(view is ToolStripMenuItem))
            {
                // Mono leaves the image out of a tool strip item's width.
                view.Padding = new Padding(0, 0, image.Width + 4, 0);
            }

            view.Click += (sender, e) => this.OnViewClick();
            view.Disposed += (sender, e) => this.Views.Remove(view);
            this.Views.Add(view);
            return view;
        }

        internal virtual void OnViewClick()
        {
            this.PerformClick();
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    /// <summary>A toggle: a click flips Checked, and each change raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return this.isChecked; }
            set
            {
                if (value == this.isChecked)
                {
                    return;
                }

                this.isChecked = value;
                this.Views.ForEach(view => ((ToolStripButton)view).Checked = value);
                if (this.CheckedChanged != null)
                {
                    this.CheckedChanged(this, new ItemClickEventArgs(this));
                }
            }
        }

        internal override ToolStripItem CreateView(ToolStripItem view, Image image)
        {
            ToolStripButton button = new ToolStripButton { Checked = this.isChecked, TextImageRelation = view.TextImageRelation };
            return base.CreateView(button, image);
        }

        internal override void OnViewClick()
        {
            this.Checked = !this.Checked;
            base.OnViewClick();
        }
    }

    /// <summary>A drop-down gallery of named entries; choosing one hands its name to GalleryItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem()
        {
            this.GalleryItems = new List<string>();
        }

        /// <summary>
        /// Entries here are bare names in one flat list, unlike DevExpress, where the item's
        /// Gallery holds groups of gallery items, each with its own caption and image.
        /// </summary>
        internal List<string> GalleryItems { get; private set; }
        internal Action<string> GalleryItemClick { get; set; }

        internal override ToolStripItem CreateView(ToolStripItem view, Image image)
        {
            ToolStripDropDownButton gallery = new ToolStripDropDownButton { TextImageRelation = view.TextImageRelation };
            foreach (string name in this.GalleryItems)
            {
                gallery.DropDownItems.Add(name, null, (sender, e) => this.GalleryItemClick(name));
            }

            return base.CreateView(gallery, image);
        }
    }
}
