// Stand-in for DevExpress (not the real suite): the Properties objects of the editors.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Base of an editor's settings object (its Properties).
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal RepositoryItem()
        {
        }

        /// <summary>
        /// Raised when a setting that changes the look is set.
        /// </summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Settings of a <see cref="TextEdit"/>.
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit()
        {
        }
    }

    /// <summary>
    /// Settings of a <see cref="MemoEdit"/>.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemMemoEdit()
        {
        }
    }

    /// <summary>
    /// Settings of a <see cref="ButtonEdit"/>: its buttons and their click event.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit()
        {
        }

        /// <summary>
        /// The editor buttons.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>
        /// Raised (with the editor as sender) when one of the buttons is clicked.
        /// </summary>
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressedEventHandler handler = ButtonClick;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }

    /// <summary>
    /// Settings of a <see cref="SpinEdit"/>. The value range is unbounded.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        internal RepositoryItemSpinEdit()
        {
        }
    }

    /// <summary>
    /// Settings of a <see cref="ComboBoxEdit"/>: the items and the display events.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Creates standalone combo box settings.
        /// </summary>
        public RepositoryItemComboBox()
        {
            Items.Changed += (sender, e) => OnChanged();
        }

        /// <summary>
        /// The items offered by the drop-down list.
        /// </summary>
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public TextEditStyles TextEditStyle { get; set; }

        /// <summary>
        /// Lets a handler replace the text shown for the selected value.
        /// </summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>
        /// Lets a handler draw a drop-down item itself (set Handled).
        /// </summary>
        public event ListBoxDrawItemEventHandler DrawItem;

        internal string GetDisplayText(object sender, object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            CustomDisplayTextEventHandler handler = CustomDisplayText;
            if (handler != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                handler(sender, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal bool RaiseDrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            ListBoxDrawItemEventHandler handler = DrawItem;
            if (handler != null)
            {
                handler(sender, e);
            }
            return e.Handled;
        }
    }

    /// <summary>
    /// Settings of a <see cref="CheckEdit"/>.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;

        internal RepositoryItemCheckEdit()
        {
        }

        /// <summary>
        /// Text shown next to the check box.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value ?? string.Empty;
                OnChanged();
            }
        }
    }

    /// <summary>
    /// Settings of a <see cref="ProgressBarControl"/>.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private bool _showTitle;
        private ProgressViewStyle _progressViewStyle;

        internal RepositoryItemProgressBar()
        {
        }

        /// <summary>
        /// True draws the percentage on the bar.
        /// </summary>
        public bool ShowTitle
        {
            get { return _showTitle; }
            set
            {
                _showTitle = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Solid or broken (blocks) fill.
        /// </summary>
        public ProgressViewStyle ProgressViewStyle
        {
            get { return _progressViewStyle; }
            set
            {
                _progressViewStyle = value;
                OnChanged();
            }
        }
    }
}
