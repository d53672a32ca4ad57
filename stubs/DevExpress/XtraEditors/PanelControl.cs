// Stand-in for DevExpress (not the real suite): a panel with a thin border.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A bordered container. It adds no child controls of its own, so Controls holds only what
    /// the caller adds.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Creates a panel with a single-line border.
        /// </summary>
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
