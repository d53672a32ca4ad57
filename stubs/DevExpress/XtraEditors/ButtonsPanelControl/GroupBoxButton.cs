// Stand-in for DevExpress (not the real suite): a captioned group header button.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    /// <summary>
    /// Image settings of a header button (no image is drawn by the stand-in).
    /// </summary>
    public class ButtonImageOptions
    {
    }

    /// <summary>
    /// A text button in a group control header.
    /// </summary>
    public class GroupBoxButton : IBaseButton
    {
        private readonly ButtonProperties _properties;

        /// <summary>
        /// Creates a visible button with a caption.
        /// </summary>
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions)
        {
            _properties = new ButtonProperties(this);
            _properties.Caption = caption;
        }

        /// <summary>
        /// Caption and visibility.
        /// </summary>
        public IButtonProperties Properties
        {
            get { return _properties; }
        }

        internal event EventHandler Changed;

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private sealed class ButtonProperties : IButtonProperties
        {
            private readonly GroupBoxButton _owner;
            private string _caption;
            private bool _visible = true;

            public ButtonProperties(GroupBoxButton owner)
            {
                _owner = owner;
            }

            public string Caption
            {
                get { return _caption; }
                set
                {
                    _caption = value;
                    _owner.OnChanged();
                }
            }

            public bool Visible
            {
                get { return _visible; }
                set
                {
                    _visible = value;
                    _owner.OnChanged();
                }
            }
        }
    }
}
