// Stand-in for DevExpress (not the real suite): a gallery of checkable items.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Raised when a gallery item is clicked.
    /// </summary>
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>
    /// Data of a gallery item click.
    /// </summary>
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(RibbonGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }

        public RibbonGallery Gallery { get; private set; }

        public GalleryItem Item { get; private set; }
    }

    /// <summary>
    /// The items of a gallery bar item.
    /// </summary>
    public class RibbonGallery
    {
        internal RibbonGallery()
        {
        }

        internal List<GalleryItem> Items { get; } = new List<GalleryItem>();

        /// <summary>
        /// The checked items, in display order.
        /// </summary>
        public List<GalleryItem> GetCheckedItems()
        {
            return Items.FindAll(i => i.Checked);
        }
    }

    /// <summary>
    /// A checkable gallery entry.
    /// </summary>
    public class GalleryItem
    {
        public string Caption { get; set; }

        /// <summary>Any object; for skins the skin name.</summary>
        public object Tag { get; set; }

        /// <summary>Whether the item is checked.</summary>
        public bool Checked { get; set; }
    }
}
