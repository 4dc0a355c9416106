// Stand-in for DevExpress WinForms (DevExpress.Utils): image collections, appearance and the collections
// that the other stand-in parts hand out. Written from the project's calls, on plain WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    /// <summary>A collection that tells its owner of each item added.</summary>
    public class StubCollection<T> : Collection<T>
    {
        private readonly Action<T> inserted;

        public StubCollection(Action<T> inserted)
        {
            this.inserted = inserted;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                this.Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (this.inserted != null)
            {
                this.inserted(item);
            }
        }
    }

    /// <summary>The serialized images of a designer's .resx; the stand-in reads none.</summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name)
        {
            this.keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
            this.ImageSize = new Size(16, 16);
            this.Images = new ImageCollectionImages();
        }

        public ImageCollection(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Size ImageSize { get; set; }
        /// <summary>
        /// In this stub, setting ImageStream loads no images, so Images holds only those added
        /// through InsertImage; DevExpress reads the images serialized by the designer from it.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; private set; }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            this.Images.Insert(index, image);
            this.Images.SetKeyName(index, name);
        }

        internal static Image ImageAt(ImageCollection images, int index)
        {
            return images != null && index >= 0 && index < images.Images.Count ? images.Images[index] : null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            this.Options = new AppearanceOptions();
        }

        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; private set; }
    }
}
