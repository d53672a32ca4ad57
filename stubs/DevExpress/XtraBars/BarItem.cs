// Stand-in for DevExpress (not the real suite): ribbon items and their click event.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Whether a bar item is shown.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    /// <summary>
    /// Raised when a bar item is clicked.
    /// </summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Data of a bar item click.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>
    /// The images of a bar item.
    /// </summary>
    public class BarItemImageOptions
    {
        internal BarItemImageOptions()
        {
        }

        public Image Image { get; set; }

        /// <summary>Large image, shown above the caption.</summary>
        public Image LargeImage { get; set; }
    }

    /// <summary>
    /// Base of the items placed in ribbon page groups.
    /// </summary>
    public abstract class BarItem : Component
    {
        private string _caption;
        private BarItemVisibility _visibility = BarItemVisibility.Always;

        internal BarItem()
        {
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                OnChanged();
            }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        /// <summary>Never hides the item.</summary>
        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                OnChanged();
            }
        }

        /// <summary>Raised when the item is clicked.</summary>
        public event ItemClickEventHandler ItemClick;

        /// <summary>The ribbon that lists the item (set by RibbonControl.Items).</summary>
        internal Ribbon.RibbonControl Ribbon { get; set; }

        internal bool IsShown
        {
            get { return _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime; }
        }

        internal void RaiseItemClick()
        {
            ItemClickEventHandler handler = ItemClick;
            if (handler != null)
            {
                handler(this, new ItemClickEventArgs(this));
            }
        }

        internal void OnChanged()
        {
            if (Ribbon != null)
            {
                Ribbon.RefreshPages();
            }
        }
    }

    /// <summary>
    /// A push button in a ribbon group; a click raises ItemClick.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// Clicks the item as the user would (also usable by tests).
        /// </summary>
        public void PerformClick()
        {
            RaiseItemClick();
        }
    }
}
