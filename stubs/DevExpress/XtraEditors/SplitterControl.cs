// Stand-in for DevExpress (not the real suite): a splitter docked Left by default.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Resizes the docked control before it; docked Left unless set otherwise.
    /// </summary>
    public class SplitterControl : Splitter
    {
        /// <summary>
        /// Creates a splitter docked Left.
        /// </summary>
        public SplitterControl()
        {
            Dock = DockStyle.Left;
        }
    }
}
