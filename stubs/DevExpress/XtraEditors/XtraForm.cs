// Stand-in for DevExpress (not the real suite): a plain WinForms form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base form of the program's dialogs.
    /// </summary>
    public class XtraForm : Form
    {
    }
}
