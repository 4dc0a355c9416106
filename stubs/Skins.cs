// Stand-in for DevExpress WinForms (DevExpress.Skins, DevExpress.LookAndFeel, DevExpress.XtraBars.Helpers):
// skins are a few named colour schemes; choosing one recolours the open forms. It draws no real skins.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>The known skins by name, each with the back colour it paints forms with.</summary>
        public static readonly Dictionary<string, Color> Skins = new Dictionary<string, Color>
        {
            { "DevExpress Style", SystemColors.Control },
            { "Office 2010 Blue", Color.FromArgb(207, 221, 238) },
            { "Office 2010 Silver", Color.FromArgb(223, 226, 230) },
            { "Office 2010 Black", Color.FromArgb(120, 120, 120) },
        };
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public string SkinName { get; private set; }

        public void SetSkinStyle(string skinName)
        {
            Color backColor = SkinManager.Skins[skinName];
            this.SkinName = skinName;
            foreach (Form form in Application.OpenForms)
            {
                form.BackColor = backColor;
            }
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills the gallery with the known skins; choosing one makes it the default look.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            galleryItem.GalleryItems.AddRange(SkinManager.Skins.Keys);
            galleryItem.GalleryItemClick = UserLookAndFeel.Default.SetSkinStyle;
        }
    }
}
