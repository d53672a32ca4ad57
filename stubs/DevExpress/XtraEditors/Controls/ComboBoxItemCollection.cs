// Stand-in for DevExpress (not the real suite): the item list of a combo box editor.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The items of a combo box editor (shown with ToString()).
    /// </summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> _items = new List<object>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// The item at an index.
        /// </summary>
        public object this[int index]
        {
            get { return _items[index]; }
        }

        /// <summary>
        /// Appends an item and returns its index.
        /// </summary>
        public int Add(object item)
        {
            _items.Add(item);
            OnChanged();
            return _items.Count - 1;
        }

        /// <summary>
        /// Appends the items of an array.
        /// </summary>
        public void AddRange(object[] items)
        {
            AddRange((IEnumerable)items);
        }

        /// <summary>
        /// Appends the items of any collection.
        /// </summary>
        public void AddRange(IEnumerable items)
        {
            foreach (object item in items)
            {
                _items.Add(item);
            }
            OnChanged();
        }

        /// <summary>
        /// Removes every item.
        /// </summary>
        public void Clear()
        {
            _items.Clear();
            OnChanged();
        }

        /// <summary>
        /// Index of an item, or -1.
        /// </summary>
        internal int IndexOf(object item)
        {
            return _items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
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
