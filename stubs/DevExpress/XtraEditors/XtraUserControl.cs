// Stand-in for DevExpress (not the real suite): a plain WinForms user control.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the program's user controls.
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }
}
