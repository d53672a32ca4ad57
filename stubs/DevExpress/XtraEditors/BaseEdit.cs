// Stand-in for DevExpress (not the real suite): common base of the editors.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Something that can be assigned as an editor's style controller (a LayoutControl).
    /// </summary>
    public interface IStyleController
    {
    }

    /// <summary>
    /// Base of the editors: a control hosting one WinForms input control that fills it. It is a
    /// Panel because Mono lays out a docked multi-line TextBox only inside a scrollable control.
    /// </summary>
    public class BaseEdit : Panel
    {
        internal BaseEdit()
        {
        }

        public IStyleController StyleController { get; set; }

        /// <summary>
        /// The hosted input control that receives the focus.
        /// </summary>
        internal Control Inner { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus)
            {
                Inner.Focus();
            }
        }
    }
}
