// Stand-in for DevExpress (not the real suite): buttons shown inside a button editor.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// A button inside a <see cref="ButtonEdit"/>.
    /// </summary>
    public class EditorButton
    {
        /// <summary>
        /// Creates an ellipsis ("...") button.
        /// </summary>
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        /// <summary>
        /// Creates a button of the given kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// The kind of button.
        /// </summary>
        internal ButtonPredefines Kind { get; private set; }

        internal string GlyphText
        {
            get { return Kind == ButtonPredefines.Combo ? "▼" : "..."; }
        }
    }

    /// <summary>
    /// The buttons of a button editor.
    /// </summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
