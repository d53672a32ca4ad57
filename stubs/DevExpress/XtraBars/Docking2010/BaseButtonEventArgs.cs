// Stand-in for DevExpress (not the real suite): the header button click event.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// Raised when a header button is clicked.
    /// </summary>
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    /// <summary>
    /// Data of a header button click.
    /// </summary>
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; private set; }
    }
}
