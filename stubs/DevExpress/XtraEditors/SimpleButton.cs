// Stand-in for DevExpress (not the real suite): a push button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A push button that can be kept from taking the focus.
    /// </summary>
    public class SimpleButton : Button
    {
        private bool _allowFocus = true;

        /// <summary>
        /// False keeps the button from taking the focus when clicked.
        /// </summary>
        public bool AllowFocus
        {
            get { return _allowFocus; }
            set
            {
                _allowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }
    }
}
