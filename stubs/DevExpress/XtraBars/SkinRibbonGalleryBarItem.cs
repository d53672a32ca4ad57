// Stand-in for DevExpress (not the real suite): a skin chooser shown as a list of names.
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A gallery of skin names. Clicking one checks it (and only it), applies it through
    /// UserLookAndFeel.Default.SetSkinStyle and then raises <see cref="GalleryItemClick"/>.
    /// Each gallery item's Tag holds its skin name; the current skin starts checked.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        private static readonly string[] SkinNames =
        {
            "Basic", "Office 2016 Colorful", "Office 2016 Dark", "Office 2016 Black",
            "Office 2019 Colorful", "Office 2019 White", "Office 2019 Dark Gray", "The Bezier",
            "Visual Studio 2013 Blue", "Visual Studio 2013 Light", "Visual Studio 2013 Dark", "Seven Classic"
        };

        /// <summary>
        /// Creates the gallery with the known skin names.
        /// </summary>
        public SkinRibbonGalleryBarItem()
        {
            Gallery = new RibbonGallery();
            List<string> names = new List<string>(SkinNames);
            string current = UserLookAndFeel.Default.SkinName;
            if (!string.IsNullOrEmpty(current) && !names.Contains(current))
            {
                names.Insert(0, current);
            }
            foreach (string name in names)
            {
                Gallery.Items.Add(new GalleryItem { Caption = name, Tag = name, Checked = name == current });
            }
        }

        /// <summary>
        /// The gallery of skins.
        /// </summary>
        public RibbonGallery Gallery { get; private set; }

        /// <summary>
        /// Raised after a clicked skin was checked and applied.
        /// </summary>
        public event GalleryItemClickEventHandler GalleryItemClick;

        /// <summary>
        /// Clicks the item of a skin name as the user would (also usable by tests). Returns false
        /// when the gallery has no such skin.
        /// </summary>
        public bool PerformGalleryItemClick(string skinName)
        {
            GalleryItem item = Gallery.Items.Find(i => string.Equals(i.Tag as string, skinName));
            if (item == null)
            {
                return false;
            }
            ClickItem(item);
            return true;
        }

        internal void ClickItem(GalleryItem item)
        {
            foreach (GalleryItem other in Gallery.Items)
            {
                other.Checked = other == item;
            }
            UserLookAndFeel.Default.SetSkinStyle(item.Tag as string);
            GalleryItemClickEventHandler handler = GalleryItemClick;
            if (handler != null)
            {
                handler(this, new GalleryItemClickEventArgs(Gallery, item));
            }
        }
    }
}
