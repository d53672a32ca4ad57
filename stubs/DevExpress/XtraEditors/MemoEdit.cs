// Stand-in for DevExpress (not the real suite): a multi-line text editor.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A multi-line text box with a vertical scroll bar. Text is kept as typed (not trimmed).
    /// </summary>
    public class MemoEdit : TextEdit
    {
        /// <summary>
        /// Creates an empty memo editor.
        /// </summary>
        public MemoEdit()
            : base(new RepositoryItemMemoEdit(), true)
        {
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }
}
