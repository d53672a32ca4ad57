// Stand-in for DevExpress (not the real suite): a drop-down list editor.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A drop-down list of Properties.Items (no typing). Items show their ToString(), or the text
    /// given by Properties.CustomDisplayText; Properties.DrawItem may draw list entries.
    /// </summary>
    public class ComboBoxEdit : BaseEdit
    {
        private readonly RepositoryItemComboBox _properties = new RepositoryItemComboBox();
        private readonly ComboBox _box;

        /// <summary>
        /// Creates an empty list editor.
        /// </summary>
        public ComboBoxEdit()
        {
            _box = new ComboBox();
            _box.Dock = DockStyle.Fill;
            _box.DropDownStyle = ComboBoxStyle.DropDownList;
            _box.DrawMode = DrawMode.OwnerDrawFixed;
            _box.DrawItem += Box_DrawItem;
            Controls.Add(_box);
            Inner = _box;
            _properties.Changed += (sender, e) => SyncItems();
            Size = new Size(100, 20);
        }

        /// <summary>
        /// The editor settings, including the items.
        /// </summary>
        public RepositoryItemComboBox Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// The selected item, or null. Setting an item of the list selects it.
        /// </summary>
        public object SelectedItem
        {
            get { return _box.SelectedIndex < 0 ? null : _properties.Items[_box.SelectedIndex]; }
            set { SelectedIndex = value == null ? -1 : _properties.Items.IndexOf(value); }
        }

        /// <summary>
        /// Index of the selected item, or -1. Out-of-range values clear the selection.
        /// </summary>
        public int SelectedIndex
        {
            get { return _box.SelectedIndex; }
            set
            {
                if (_box.Items.Count != _properties.Items.Count)
                {
                    SyncItems();
                }
                _box.SelectedIndex = value >= 0 && value < _box.Items.Count ? value : -1;
            }
        }

        private void SyncItems()
        {
            object selected = SelectedItem;
            _box.BeginUpdate();
            _box.Items.Clear();
            foreach (object item in _properties.Items)
            {
                _box.Items.Add(item);
            }
            _box.EndUpdate();
            int index = selected == null ? -1 : _properties.Items.IndexOf(selected);
            _box.SelectedIndex = index;
        }

        private void Box_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= _properties.Items.Count)
            {
                return;
            }
            object item = _properties.Items[e.Index];
            bool isEditPortion = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            AppearanceObject appearance = new AppearanceObject();
            appearance.Font = e.Font ?? Font;
            appearance.ForeColor = selected ? SystemColors.HighlightText : SystemColors.WindowText;
            using (GraphicsCache cache = new GraphicsCache(e.Graphics))
            {
                if (!isEditPortion && _properties.RaiseDrawItem(this, new ListBoxDrawItemEventArgs(item, cache, appearance, e.Bounds)))
                {
                    return;
                }
                using (StringFormat format = appearance.GetStringFormat())
                {
                    cache.DrawString(_properties.GetDisplayText(this, item), appearance.Font, appearance.GetForeBrush(cache), e.Bounds, format);
                }
            }
        }
    }
}
