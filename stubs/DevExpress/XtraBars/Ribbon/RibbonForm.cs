// Stand-in for DevExpress (not the real suite): a form that keeps its ribbon on top.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// A form with a ribbon. The ribbon is kept first in docking order, so a Fill control added
    /// later gets the area below the ribbon instead of sliding under it.
    /// </summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl _ribbon;

        /// <summary>
        /// The form's ribbon.
        /// </summary>
        public RibbonControl Ribbon
        {
            get { return _ribbon; }
            set
            {
                _ribbon = value;
                KeepRibbonDockedFirst();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            KeepRibbonDockedFirst();
        }

        private void KeepRibbonDockedFirst()
        {
            // Docking runs from the last child to the first, so the ribbon goes last.
            if (_ribbon != null && Controls.Contains(_ribbon) && Controls.GetChildIndex(_ribbon) != Controls.Count - 1)
            {
                Controls.SetChildIndex(_ribbon, Controls.Count - 1);
            }
        }
    }
}
