// Stand-in for DevExpress (not the real suite): grid view options, appearances and indicator event.
using System;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>View options.</summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>Appearances of a grid view.</summary>
    public class GridViewAppearances
    {
        /// <summary>Appearance of data rows; its Font is never null.</summary>
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Lets a handler set the text of a row indicator (row header) cell.
    /// </summary>
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>
    /// Data of a row indicator custom draw: set Info.DisplayText to show text in the cell.
    /// </summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Info = info;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }

        /// <summary>Draw information, including the text.</summary>
        public IndicatorObjectInfoArgs Info { get; private set; }

        /// <summary>Font, colour and alignment of the text.</summary>
        public AppearanceObject Appearance { get; private set; }
    }
}
