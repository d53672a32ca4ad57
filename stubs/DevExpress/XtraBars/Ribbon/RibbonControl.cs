// Stand-in for DevExpress (not the real suite): a plain tabbed command bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// A bar docked Top: a strip of tabs (one per visible page) above the selected page's visible
    /// groups, each showing its visible items as buttons (a skin gallery as a list) with the
    /// group caption below.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly Panel _content;
        private readonly Panel _tabStrip;
        private RibbonPage _selectedPage;
        private bool _initializing;

        /// <summary>
        /// Creates an empty ribbon docked Top.
        /// </summary>
        public RibbonControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            Dock = DockStyle.Top;
            // The height is fixed at 140 in this stub, whereas the DevExpress ribbon works out its
            // own height from its skin and content.
            Height = 140;
            _content = new Panel();
            _content.Dock = DockStyle.Fill;
            _content.BackColor = SystemColors.ControlLightLight;
            _tabStrip = new Panel();
            _tabStrip.Dock = DockStyle.Top;
            _tabStrip.Height = TabHeight;
            _tabStrip.Paint += TabStrip_Paint;
            _tabStrip.MouseDown += TabStrip_MouseDown;
            // The Fill panel goes first so that the Top strip is docked before it.
            Controls.Add(_content);
            Controls.Add(_tabStrip);
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this);
        }

        #region Designer settings

        /// <summary>
        /// This is only stored and never read here, so the ribbon cannot be minimized; in
        /// DevExpress it lets the user collapse the ribbon down to its page tabs.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; } = true;

        /// <summary>The expand/collapse command; exists from construction on.</summary>
        public RibbonExpandCollapseItem ExpandCollapseItem { get; private set; }

        /// <summary>All items of the ribbon.</summary>
        public RibbonBarItems Items { get; private set; }

        public int MaxItemId { get; set; }

        /// <summary>The pages, in tab order.</summary>
        public RibbonPageCollection Pages { get; private set; }

        /// <summary>
        /// ShowApplicationButton, ShowExpandCollapseButton and ToolbarLocation are only stored in
        /// this stub, which draws no application button, expand/collapse button or quick access
        /// toolbar, unlike DevExpress, which shows or places these from the settings.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowExpandCollapseButton { get; set; } = DefaultBoolean.Default;

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        #endregion

        private int TabHeight
        {
            get { return Font.Height + 10; }
        }

        private IEnumerable<RibbonPage> VisiblePages
        {
            get { return Pages == null ? Enumerable.Empty<RibbonPage>() : Pages.Where(p => p.Visible); }
        }

        /// <summary>
        /// Rebuilds the tabs and the shown groups after a page, group or item changed.
        /// </summary>
        internal void RefreshPages()
        {
            if (_initializing || Pages == null)
            {
                return;
            }
            if (_selectedPage == null || !_selectedPage.Visible || !Pages.Contains(_selectedPage))
            {
                _selectedPage = VisiblePages.FirstOrDefault();
            }
            RebuildContent();
            _tabStrip.Invalidate();
        }

        #region Drawing the tabs

        private List<KeyValuePair<RibbonPage, Rectangle>> GetTabBounds(Graphics g)
        {
            List<KeyValuePair<RibbonPage, Rectangle>> tabs = new List<KeyValuePair<RibbonPage, Rectangle>>();
            int x = 6;
            foreach (RibbonPage page in VisiblePages)
            {
                int width = TextRenderer.MeasureText(g, page.Text ?? string.Empty, Font).Width + 24;
                tabs.Add(new KeyValuePair<RibbonPage, Rectangle>(page, new Rectangle(x, 3, width, TabHeight - 3)));
                x += width + 2;
            }
            return tabs;
        }

        private void TabStrip_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, _tabStrip.Height - 1, Width, _tabStrip.Height - 1);
            foreach (KeyValuePair<RibbonPage, Rectangle> tab in GetTabBounds(e.Graphics))
            {
                Rectangle bounds = tab.Value;
                if (tab.Key == _selectedPage)
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLightLight, bounds.X, bounds.Y, bounds.Width, bounds.Height + 1);
                    e.Graphics.DrawLines(SystemPens.ControlDark, new[] { new Point(bounds.Left, bounds.Bottom), new Point(bounds.Left, bounds.Top), new Point(bounds.Right, bounds.Top), new Point(bounds.Right, bounds.Bottom) });
                }
                TextRenderer.DrawText(e.Graphics, tab.Key.Text, Font, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        private void TabStrip_MouseDown(object sender, MouseEventArgs e)
        {
            using (Graphics g = _tabStrip.CreateGraphics())
            {
                foreach (KeyValuePair<RibbonPage, Rectangle> tab in GetTabBounds(g))
                {
                    if (tab.Value.Contains(e.Location) && tab.Key != _selectedPage)
                    {
                        _selectedPage = tab.Key;
                        RefreshPages();
                        return;
                    }
                }
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (_tabStrip != null)
            {
                _tabStrip.Height = TabHeight;
            }
            RefreshPages();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            RefreshPages();
        }

        #endregion

        #region Building the groups

        private void RebuildContent()
        {
            _content.SuspendLayout();
            foreach (Control old in _content.Controls.Cast<Control>().ToList())
            {
                _content.Controls.Remove(old);
                old.Dispose();
            }
            int x = 4;
            if (_selectedPage != null)
            {
                foreach (RibbonPageGroup group in _selectedPage.Groups.Where(g => g.Visible))
                {
                    Control groupPanel = CreateGroupPanel(group, x);
                    _content.Controls.Add(groupPanel);
                    x = groupPanel.Right + 4;
                }
            }
            _content.ResumeLayout();
        }

        private Control CreateGroupPanel(RibbonPageGroup group, int x)
        {
            int height = Math.Max(40, Height - _tabStrip.Height - 6);
            int captionHeight = Font.Height + 4;
            Panel panel = new Panel();
            panel.Location = new Point(x, 3);
            panel.Paint += (sender, e) => e.Graphics.DrawLine(SystemPens.ControlDark, panel.Width - 1, 2, panel.Width - 1, panel.Height - 3);
            int itemX = 4;
            int itemHeight = height - captionHeight - 6;
            foreach (BarItem item in group.ItemLinks.Where(i => i.IsShown))
            {
                Control itemControl = CreateItemControl(item, itemHeight);
                itemControl.Location = new Point(itemX, 2);
                panel.Controls.Add(itemControl);
                itemX = itemControl.Right + 2;
            }
            Label caption = new Label();
            caption.Text = group.Text;
            caption.AutoSize = false;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.ForeColor = SystemColors.GrayText;
            caption.UseMnemonic = false;
            int captionWidth = TextRenderer.MeasureText(group.Text ?? string.Empty, Font).Width + 16;
            panel.Size = new Size(Math.Max(itemX + 4, captionWidth), height);
            caption.SetBounds(0, height - captionHeight - 2, panel.Width - 1, captionHeight);
            panel.Controls.Add(caption);
            return panel;
        }

        /// <summary>
        /// Items become plain flat WinForms Buttons with system colours, and a skin gallery becomes
        /// a ListBox of captions, while DevExpress paints ribbon items and galleries with the
        /// active skin.
        /// </summary>
        private Control CreateItemControl(BarItem item, int height)
        {
            SkinRibbonGalleryBarItem gallery = item as SkinRibbonGalleryBarItem;
            if (gallery != null)
            {
                return CreateGalleryList(gallery, height);
            }
            Button button = new Button();
            button.Text = item.Caption;
            button.UseMnemonic = false;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 1;
            button.FlatAppearance.BorderColor = SystemColors.ControlLight;
            button.Image = item.ImageOptions.LargeImage ?? item.ImageOptions.Image;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.TabStop = false;
            int width = Math.Max(60, TextRenderer.MeasureText(item.Caption ?? string.Empty, Font).Width + 16);
            button.Size = new Size(width, height);
            button.Click += (sender, e) => item.RaiseItemClick();
            return button;
        }

        private Control CreateGalleryList(SkinRibbonGalleryBarItem gallery, int height)
        {
            ListBox list = new ListBox();
            list.IntegralHeight = false;
            list.Size = new Size(200, height);
            List<GalleryItem> items = gallery.Gallery.Items;
            foreach (GalleryItem galleryItem in items)
            {
                list.Items.Add(galleryItem.Caption ?? Convert.ToString(galleryItem.Tag));
            }
            bool updating = true;
            list.SelectedIndex = items.FindIndex(i => i.Checked);
            updating = false;
            list.SelectedIndexChanged += (sender, e) =>
            {
                if (!updating && list.SelectedIndex >= 0 && !items[list.SelectedIndex].Checked)
                {
                    gallery.ClickItem(items[list.SelectedIndex]);
                }
            };
            return list;
        }

        #endregion

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            RefreshPages();
        }
    }
}
