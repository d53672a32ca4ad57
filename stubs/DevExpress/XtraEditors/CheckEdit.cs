// Stand-in for DevExpress (not the real suite): a check box with a caption.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A check box showing Properties.Caption.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly RepositoryItemCheckEdit _properties = new RepositoryItemCheckEdit();
        private readonly CheckBox _box;

        /// <summary>
        /// Creates an unchecked box.
        /// </summary>
        public CheckEdit()
        {
            _box = new CheckBox();
            _box.Dock = DockStyle.Fill;
            Controls.Add(_box);
            Inner = _box;
            _properties.Changed += (sender, e) => _box.Text = _properties.Caption;
            Size = new Size(100, 20);
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return _properties; }
        }

        public bool Checked
        {
            get { return _box.Checked; }
            set { _box.Checked = value; }
        }
    }
}
