// Stand-in for DevExpress (not the real suite): a plain container that labels its editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// A container that leaves its controls at their designer Location and Size (no automatic
    /// layout) and draws each <see cref="LayoutControlItem"/> caption to the left of its control.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        // Caption room per item, measured from the designer positions before any auto-scaling.
        private readonly Dictionary<LayoutControlItem, int> _captionWidths = new Dictionary<LayoutControlItem, int>();

        /// <summary>
        /// Creates an empty layout control.
        /// </summary>
        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
        }

        /// <summary>
        /// The root group holding the items.
        /// </summary>
        public LayoutControlGroup Root { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            foreach (LayoutControlItem item in GetItems())
            {
                _captionWidths[item] = item.Control.Left - item.Location.X;
                // An editor that reaches the right edge at design size follows the width, as the
                // items of a real layout do, instead of making the container scroll.
                if (item.Control.Right >= ClientSize.Width - 12)
                {
                    item.Control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (LayoutControlItem item in GetItems())
            {
                Control control = item.Control;
                if (!item.TextVisible || string.IsNullOrEmpty(item.Text) || !control.Visible)
                {
                    continue;
                }
                int captionWidth;
                if (!_captionWidths.TryGetValue(item, out captionWidth))
                {
                    captionWidth = control.Left - item.Location.X;
                }
                int left = Math.Max(0, control.Left - captionWidth);
                int width = control.Left - 3 - left;
                if (width <= 0)
                {
                    continue;
                }
                int height = Math.Min(control.Height, Font.Height + 8);
                Rectangle bounds = new Rectangle(left + 2, control.Top, width, height);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, bounds, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Invalidate();
        }

        private IEnumerable<LayoutControlItem> GetItems()
        {
            Stack<LayoutControlGroup> groups = new Stack<LayoutControlGroup>();
            if (Root != null)
            {
                groups.Push(Root);
            }
            while (groups.Count > 0)
            {
                foreach (BaseLayoutItem item in groups.Pop().Items)
                {
                    LayoutControlItem controlItem = item as LayoutControlItem;
                    if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this)
                    {
                        yield return controlItem;
                    }
                    else if (item is LayoutControlGroup)
                    {
                        groups.Push((LayoutControlGroup)item);
                    }
                }
            }
        }
    }
}
