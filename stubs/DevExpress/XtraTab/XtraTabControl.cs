// Stand-in for DevExpress (not the real suite): a tab control.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A WinForms tab control. <see cref="SelectedTabPage"/> may name a page that is added later;
    /// the page is selected when it arrives.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _pendingSelection;

        /// <summary>
        /// The selected page.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? _pendingSelection; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                {
                    _pendingSelection = value;
                    return;
                }
                _pendingSelection = null;
                SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_pendingSelection != null && e.Control == _pendingSelection)
            {
                XtraTabPage page = _pendingSelection;
                _pendingSelection = null;
                SelectedTab = page;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (_pendingSelection != null && TabPages.Contains(_pendingSelection))
            {
                SelectedTabPage = _pendingSelection;
            }
        }
    }

    /// <summary>
    /// A page of an <see cref="XtraTabControl"/>; Text is the tab caption.
    /// </summary>
    public class XtraTabPage : TabPage
    {
    }
}
