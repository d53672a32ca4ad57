// Stand-in for DevExpress (not the real suite): ribbon pages, groups and their collections.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Where the quick access toolbar sits (the stand-in has none).
    /// </summary>
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    /// <summary>
    /// A ribbon tab holding groups. Visible = false hides the tab.
    /// </summary>
    public class RibbonPage : Component
    {
        private string _text;
        private bool _visible = true;

        /// <summary>
        /// Creates an empty page.
        /// </summary>
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }

        /// <summary>Tab caption.</summary>
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                OnChanged();
            }
        }

        /// <summary>False hides the tab.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                OnChanged();
            }
        }

        /// <summary>The groups of the page.</summary>
        public RibbonPageGroupCollection Groups { get; private set; }

        internal RibbonControl Ribbon { get; set; }

        internal void OnChanged()
        {
            if (Ribbon != null)
            {
                Ribbon.RefreshPages();
            }
        }
    }

    /// <summary>
    /// A captioned group of items on a ribbon page. Visible = false hides it.
    /// </summary>
    public class RibbonPageGroup : Component
    {
        private string _text;
        private bool _visible = true;

        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public RibbonPageGroup()
        {
            ItemLinks = new RibbonPageGroupItemLinkCollection(this);
        }

        public string Name { get; set; }

        /// <summary>Caption under the items.</summary>
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                OnChanged();
            }
        }

        /// <summary>False hides the group.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                OnChanged();
            }
        }

        public bool ShowCaptionButton { get; set; } = true;

        /// <summary>The items shown in the group.</summary>
        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }

        internal RibbonPage Page { get; set; }

        internal void OnChanged()
        {
            if (Page != null)
            {
                Page.OnChanged();
            }
        }
    }

    /// <summary>
    /// The pages of a ribbon.
    /// </summary>
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl _ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = _ribbon;
            _ribbon.RefreshPages();
        }
    }

    /// <summary>
    /// The groups of a ribbon page.
    /// </summary>
    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage _page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            _page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                Add(group);
            }
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.Page = _page;
            _page.OnChanged();
        }
    }

    /// <summary>
    /// The items shown in a ribbon page group.
    /// </summary>
    public class RibbonPageGroupItemLinkCollection : IEnumerable<BarItem>
    {
        private readonly List<BarItem> _items = new List<BarItem>();
        private readonly RibbonPageGroup _group;

        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group)
        {
            _group = group;
        }

        /// <summary>Shows an item in the group.</summary>
        public void Add(BarItem item)
        {
            _items.Add(item);
            _group.OnChanged();
        }

        public IEnumerator<BarItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// All items of a ribbon.
    /// </summary>
    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl _ribbon;

        internal RibbonBarItems(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        /// <summary>Registers items with the ribbon.</summary>
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Ribbon = _ribbon;
        }
    }

    /// <summary>
    /// The ribbon's expand/collapse command (never shown by the stand-in).
    /// </summary>
    public class RibbonExpandCollapseItem : BarItem
    {
        internal RibbonExpandCollapseItem()
        {
        }
    }
}
