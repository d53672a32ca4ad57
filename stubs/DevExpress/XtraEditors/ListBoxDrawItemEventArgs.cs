// Stand-in for DevExpress (not the real suite): data of a drop-down item custom draw.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Lets a handler draw a list item itself.
    /// </summary>
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>
    /// Data of a list item custom draw. Set <see cref="Handled"/> to skip the default drawing.
    /// </summary>
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        internal ListBoxDrawItemEventArgs(object item, GraphicsCache cache, AppearanceObject appearance, Rectangle bounds)
        {
            Item = item;
            Cache = cache;
            Appearance = appearance;
            Bounds = bounds;
        }

        /// <summary>
        /// The item being drawn.
        /// </summary>
        public object Item { get; private set; }

        /// <summary>
        /// Drawing surface.
        /// </summary>
        public GraphicsCache Cache { get; private set; }

        /// <summary>
        /// Font and colour of the item.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// The item's rectangle.
        /// </summary>
        public Rectangle Bounds { get; private set; }

        /// <summary>
        /// True when the handler drew the item.
        /// </summary>
        public bool Handled { get; set; }
    }
}
