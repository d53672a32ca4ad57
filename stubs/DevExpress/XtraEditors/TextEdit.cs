// Stand-in for DevExpress (not the real suite): a single-line text editor.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box; <see cref="Text"/> is the edited text.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private readonly RepositoryItemTextEdit _properties;
        private readonly TextBox _box;

        /// <summary>
        /// Creates an empty text editor.
        /// </summary>
        public TextEdit()
            : this(new RepositoryItemTextEdit(), false)
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties, bool multiline)
        {
            _properties = properties;
            _box = new TextBox();
            if (multiline)
            {
                // Set before docking: Mono keeps a single-line height otherwise.
                _box.Multiline = true;
                _box.AcceptsReturn = true;
                _box.WordWrap = true;
                _box.ScrollBars = ScrollBars.Vertical;
            }
            _box.Dock = DockStyle.Fill;
            _box.TextChanged += (sender, e) => OnTextChanged(e);
            Controls.Add(_box);
            Inner = _box;
            Size = new Size(100, 20);
        }

        public RepositoryItemTextEdit Properties
        {
            get { return _properties; }
        }

        internal TextBox Box
        {
            get { return _box; }
        }

        /// <summary>
        /// The edited text.
        /// </summary>
        public override string Text
        {
            get { return _box == null ? base.Text : _box.Text; }
            set
            {
                if (_box == null)
                {
                    base.Text = value;
                }
                else
                {
                    _box.Text = value ?? string.Empty;
                }
            }
        }
    }
}
