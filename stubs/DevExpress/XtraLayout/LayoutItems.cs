// Stand-in for DevExpress (not the real suite): layout items, kept as plain descriptions.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Base of the layout items: a rectangle with an optional caption.
    /// </summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        internal BaseLayoutItem()
        {
        }

        public string Name { get; set; }

        /// <summary>Caption drawn by the layout control.</summary>
        public string Text { get; set; }

        public bool TextVisible { get; set; } = true;

        public Size TextSize { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A group of layout items (the Root of a layout control).
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible { get; set; } = true;

        public Utils.Padding Padding { get; set; }
    }

    /// <summary>
    /// An item that labels one control with <see cref="BaseLayoutItem.Text"/>.
    /// </summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    /// <summary>
    /// An empty filler item.
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    /// <summary>
    /// The items of a layout group.
    /// </summary>
    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        internal LayoutItemCollection()
        {
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                Add(item);
            }
        }
    }
}
