// Stand-in for DevExpress (not the real suite): base of the grid views and the cell draw event.
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view that presents a <see cref="XtraGrid.GridControl"/>'s data. A component, not a control.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        internal BaseView()
        {
        }

        public string Name { get; set; }

        /// <summary>
        /// The grid control that shows this view.
        /// </summary>
        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value)
                {
                    return;
                }
                _gridControl = value;
                if (value != null && value.MainView != this)
                {
                    value.MainView = this;
                }
                OnGridControlChanged();
            }
        }

        internal abstract void OnGridControlChanged();

        internal abstract void OnDataSourceChanged();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            OnDataSourceChanged();
        }
    }

    /// <summary>
    /// Lets a handler replace the text shown in a cell.
    /// </summary>
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// Data of a cell custom draw: set <see cref="DisplayText"/> to change the shown text.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        /// <summary>Row handle (index of the data row).</summary>
        public int RowHandle { get; private set; }

        /// <summary>The column of the cell.</summary>
        public GridColumn Column { get; private set; }

        /// <summary>The raw value (null for DBNull).</summary>
        public object CellValue { get; private set; }

        /// <summary>The text to show.</summary>
        public string DisplayText { get; set; }
    }
}
