// Stand-in for DevExpress (not the real suite): header buttons of a group control.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.ButtonPanel
{
    /// <summary>
    /// A button shown in a group header.
    /// </summary>
    public interface IBaseButton
    {
        /// <summary>
        /// Caption and visibility of the button.
        /// </summary>
        IButtonProperties Properties { get; }
    }

    /// <summary>
    /// Settings of a header button.
    /// </summary>
    public interface IButtonProperties
    {
        /// <summary>
        /// Text of the button; handlers tell buttons apart by it.
        /// </summary>
        string Caption { get; set; }

        /// <summary>
        /// False hides the button.
        /// </summary>
        bool Visible { get; set; }
    }

    /// <summary>
    /// The header buttons of a group control, in display order.
    /// </summary>
    public class BaseButtonCollection : IEnumerable<IBaseButton>
    {
        private readonly List<IBaseButton> _buttons = new List<IBaseButton>();

        internal BaseButtonCollection()
        {
        }

        internal event EventHandler Changed;

        /// <summary>
        /// The first button with the given caption, or null.
        /// </summary>
        public IBaseButton this[string caption]
        {
            get { return _buttons.Find(b => string.Equals(b.Properties.Caption, caption)); }
        }

        public void AddRange(IBaseButton[] buttons)
        {
            foreach (IBaseButton button in buttons)
            {
                _buttons.Add(button);
                ButtonsPanelControl.GroupBoxButton groupBoxButton = button as ButtonsPanelControl.GroupBoxButton;
                if (groupBoxButton != null)
                {
                    groupBoxButton.Changed += (sender, e) => OnChanged();
                }
            }
            OnChanged();
        }

        public IEnumerator<IBaseButton> GetEnumerator()
        {
            return _buttons.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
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
