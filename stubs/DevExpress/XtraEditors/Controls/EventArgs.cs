// Stand-in for DevExpress (not the real suite): editor events and their delegates.
using System;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Raised when an editor button is clicked.
    /// </summary>
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// Data of a button click in a button editor.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    /// <summary>
    /// Lets a handler replace the text an editor shows for a value.
    /// </summary>
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>
    /// Data of the CustomDisplayText event.
    /// </summary>
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        /// <summary>
        /// The value being shown.
        /// </summary>
        public object Value { get; private set; }

        /// <summary>
        /// The text to show; handlers may replace it.
        /// </summary>
        public string DisplayText { get; set; }
    }
}
