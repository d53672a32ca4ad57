// Stand-in for DevExpress (not the real suite): an unbounded decimal editor.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A numeric text box with up/down buttons. <see cref="Value"/> accepts any decimal.
    /// </summary>
    public class SpinEdit : BaseEdit
    {
        private readonly RepositoryItemSpinEdit _properties = new RepositoryItemSpinEdit();
        private readonly TextBox _box;
        private decimal _value;
        private bool _updating;

        /// <summary>
        /// Creates an editor holding 0.
        /// </summary>
        public SpinEdit()
        {
            _box = new TextBox();
            _box.Dock = DockStyle.Fill;
            _box.Text = "0";
            _box.TextChanged += Box_TextChanged;
            _box.Leave += (sender, e) => ShowValue();
            _box.KeyDown += Box_KeyDown;
            Controls.Add(_box);
            Controls.Add(CreateSpinButton("▼", -1m));
            Controls.Add(CreateSpinButton("▲", 1m));
            Inner = _box;
            Size = new Size(100, 20);
        }

        public RepositoryItemSpinEdit Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// The value; typing a number updates it at once.
        /// </summary>
        public decimal Value
        {
            get { return _value; }
            set
            {
                _value = value;
                ShowValue();
            }
        }

        /// <summary>
        /// The value as an object (a decimal).
        /// </summary>
        public object EditValue
        {
            get { return _value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Each button adds a fixed step of 1 or -1 here; DevExpress SpinEdit takes the step from
        /// Properties.Increment.
        /// </summary>
        private Button CreateSpinButton(string glyph, decimal step)
        {
            Button button = new Button();
            button.Text = glyph;
            button.Width = 20;
            button.Dock = DockStyle.Right;
            button.TabStop = false;
            button.Padding = Padding.Empty;
            button.Font = new Font(FontFamily.GenericSansSerif, 6f);
            button.Click += (sender, e) => Value = _value + step;
            return button;
        }

        private void ShowValue()
        {
            _updating = true;
            _box.Text = _value.ToString(CultureInfo.CurrentCulture);
            _updating = false;
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            decimal parsed;
            if (!_updating && decimal.TryParse(_box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
            {
                _value = parsed;
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // The arrow keys also step by a fixed 1 here, not by Properties.Increment as in
                // DevExpress.
                Value = _value + (e.KeyCode == Keys.Up ? 1m : -1m);
                e.Handled = true;
            }
        }
    }
}
