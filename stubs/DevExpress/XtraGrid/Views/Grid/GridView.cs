// Stand-in for DevExpress (not the real suite): a row/column view over a list or DataTable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Shows the grid control's data source in rows, one per list item or DataTable row, in
    /// source order (no sorting, no new-item row). A row handle is the index in the source.
    /// Cells are editable and write into the item property or DataRow column of their
    /// <see cref="GridColumn.FieldName"/>. Without designer columns every property or table
    /// column is shown.
    /// </summary>
    public partial class GridView : BaseView
    {
        /// <summary>The row handle of "no row".</summary>
        private const int InvalidRowHandle = int.MinValue;

        /// <summary>
        /// Drives a WinForms DataGridView so that it acts as the grid view. OnGridControlChanged
        /// moves the event handlers to the grid control's DataGridView. OnDataSourceChanged reads
        /// the source as a DataTable, IList or IListSource, rebuilds the columns, and resets the
        /// grid's row count and current cell. The grid then asks for cell values through
        /// CellValueNeeded, and edits come back through CellValuePushed and the editing control's
        /// TextChanged; both reach the source by row index, through the field's property descriptor
        /// or DataRow column. While _syncing is set, Grid_CurrentCellChanged ignores the
        /// current-cell changes the view makes itself.
        /// </summary>
        private DataGridView _grid;
        private int _focusedRowHandle = InvalidRowHandle;
        private int _indicatorWidth = -1;
        private int _lastTopRow;
        private bool _syncing;

        // Source access, rebuilt on binding.
        private IList _list;
        private int _listCount;
        private DataTable _table;
        private List<DataRow> _tableRows = new List<DataRow>();
        private PropertyDescriptorCollection _properties;

        #region Settings

        /// <summary>The columns; visible ones are shown in VisibleIndex order.</summary>
        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>Appearances; Appearance.Row.Font is never null.</summary>
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        /// <summary>
        /// Width of the row indicator (row header) column; -1 for the default.
        /// </summary>
        public int IndicatorWidth
        {
            get { return _indicatorWidth; }
            set
            {
                _indicatorWidth = value;
                if (_grid != null)
                {
                    // A width of -1 gives a fixed 41-pixel header here, whereas DevExpress sizes
                    // the indicator itself.
                    _grid.RowHeadersWidth = value < 0 ? 41 : Math.Max(4, value);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>Raised when the first row on screen changes (scrolling).</summary>
        public event EventHandler TopRowChanged;

        /// <summary>Lets handlers set the text of row indicator cells.</summary>
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        /// <summary>Lets handlers change the text shown in data cells.</summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        #endregion

        #region Rows

        /// <summary>
        /// Number of data rows (0 without a data source). A plain list reports no changes, so its
        /// items are counted when it is bound and at <see cref="RefreshData"/>.
        /// </summary>
        public int RowCount
        {
            get
            {
                if (_list != null)
                {
                    return _listCount;
                }
                if (_table != null)
                {
                    RefreshTableRows();
                    return _tableRows.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// The focused row handle; int.MinValue when there are no rows. Set values are clamped to
        /// the existing rows.
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                int count = RowCount;
                if (count == 0)
                {
                    return InvalidRowHandle;
                }
                return Math.Max(0, Math.Min(count - 1, _focusedRowHandle));
            }
            set
            {
                SyncRowCount();
                int count = RowCount;
                // Negative handles, which DevExpress uses for group rows and the new-item row, are
                // clamped to 0 here, so no such rows can be focused.
                _focusedRowHandle = count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(count - 1, value));
                SyncCurrentCell();
            }
        }

        /// <summary>
        /// Index of the first row on screen.
        /// </summary>
        public int TopRowIndex
        {
            // Read-only here; in DevExpress, setting TopRowIndex scrolls the view.
            get { return _grid == null ? 0 : Math.Max(0, _grid.FirstDisplayedScrollingRowIndex); }
        }

        /// <summary>
        /// Deletes a row from the source (the item from the list, the row from the table).
        /// </summary>
        public void DeleteRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount)
            {
                return;
            }
            if (_list != null)
            {
                _list.RemoveAt(rowHandle);
            }
            else if (_table != null)
            {
                _table.Rows.Remove(_tableRows[rowHandle]);
            }
            RefreshData();
        }

        /// <summary>
        /// Re-reads the source (after items were added, removed or moved) keeping the focused
        /// row handle.
        /// </summary>
        public void RefreshData()
        {
            int focused = _focusedRowHandle;
            _listCount = _list == null ? 0 : _list.Count;
            SyncRowCount();
            FocusedRowHandle = focused;
            if (_grid != null)
            {
                _grid.Invalidate();
            }
            RaiseTopRowChangedIfNeeded();
        }

        /// <summary>
        /// What the view shows; usable before the grid is on screen.
        /// </summary>
        public GridViewInfo GetViewInfo()
        {
            int shown = 0;
            if (_grid != null && _grid.RowCount > 0)
            {
                try
                {
                    shown = _grid.DisplayedRowCount(false);
                }
                catch (InvalidOperationException)
                {
                    shown = 0;
                }
            }
            int top = TopRowIndex;
            return new GridViewInfo(Enumerable.Range(top, Math.Max(0, shown)).Select(i => new GridRowInfo(i)));
        }

        #endregion

        #region Binding

        internal override void OnGridControlChanged()
        {
            DataGridView grid = GridControl == null ? null : GridControl.Grid;
            if (grid == _grid)
            {
                return;
            }
            if (_grid != null)
            {
                DetachGrid(_grid);
            }
            _grid = grid;
            if (_grid != null)
            {
                AttachGrid(_grid);
                IndicatorWidth = _indicatorWidth;
            }
            OnDataSourceChanged();
        }

        internal override void OnDataSourceChanged()
        {
            object source = GridControl == null ? null : GridControl.DataSource;
            _table = source as DataTable;
            _list = _table == null ? source as IList : null;
            if (_table == null && _list == null && source is IListSource)
            {
                _list = ((IListSource)source).GetList();
            }
            _properties = _list == null ? null : GetItemProperties(_list);
            _listCount = _list == null ? 0 : _list.Count;
            RefreshTableRows();
            RebuildColumns();
            _focusedRowHandle = RowCount > 0 ? 0 : InvalidRowHandle;
            if (_grid != null)
            {
                _syncing = true;
                _grid.RowCount = 0;
                _syncing = false;
            }
            SyncRowCount();
            SyncCurrentCell();
        }

        private static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null)
            {
                return typed.GetItemProperties(null);
            }
            Type itemType = list.GetType().GetInterfaces()
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>))
                .Select(t => t.GetGenericArguments()[0])
                .FirstOrDefault();
            if ((itemType == null || itemType == typeof(object)) && list.Count > 0 && list[0] != null)
            {
                itemType = list[0].GetType();
            }
            return itemType == null ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(itemType);
        }

        private void RefreshTableRows()
        {
            _tableRows = _table == null
                ? new List<DataRow>()
                : _table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
        }

        private void RebuildColumns()
        {
            // Columns made for an earlier source give way to the ones of this source.
            foreach (GridColumn auto in Columns.Where(c => c.AutoGenerated).ToList())
            {
                Columns.Remove(auto);
            }
            if (Columns.Count == 0)
            {
                IEnumerable<string> names = _table != null
                    ? _table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    : (_properties == null ? Enumerable.Empty<string>() : _properties.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => p.Name));
                int index = 0;
                foreach (string name in names.ToList())
                {
                    Columns.Add(new GridColumn { FieldName = name, Caption = name, Name = name, Visible = true, VisibleIndex = index++, AutoGenerated = true });
                }
            }
            if (_grid == null)
            {
                return;
            }
            _syncing = true;
            _grid.RowCount = 0;
            _grid.Columns.Clear();
            foreach (GridColumn column in GetVisibleColumns())
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                gridColumn.Name = column.FieldName;
                gridColumn.Tag = column;
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.FillWeight = Math.Max(10, Math.Min(10000, column.Width));
                Type valueType = GetFieldType(column.FieldName);
                gridColumn.ValueType = valueType == null ? typeof(string) : (Nullable.GetUnderlyingType(valueType) ?? valueType);
                gridColumn.ReadOnly = valueType == null || IsReadOnlyField(column.FieldName);
                _grid.Columns.Add(gridColumn);
            }
            _syncing = false;
        }

        internal List<GridColumn> GetVisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        }

        private Type GetFieldType(string fieldName)
        {
            if (_table != null)
            {
                return _table.Columns.Contains(fieldName) ? _table.Columns[fieldName].DataType : null;
            }
            PropertyDescriptor property = _properties == null ? null : _properties.Find(fieldName, false);
            return property == null ? null : property.PropertyType;
        }

        private bool IsReadOnlyField(string fieldName)
        {
            if (_table != null)
            {
                return _table.Columns[fieldName].ReadOnly;
            }
            return _properties.Find(fieldName, false).IsReadOnly;
        }

        internal object GetRowCellValue(int rowHandle, string fieldName)
        {
            object value = null;
            if (_list != null && rowHandle >= 0 && rowHandle < _list.Count)
            {
                PropertyDescriptor property = _properties == null ? null : _properties.Find(fieldName, false);
                value = property == null || _list[rowHandle] == null ? null : property.GetValue(_list[rowHandle]);
            }
            else if (_table != null && rowHandle >= 0 && rowHandle < _tableRows.Count && _table.Columns.Contains(fieldName))
            {
                value = _tableRows[rowHandle][fieldName];
            }
            return value is DBNull ? null : value;
        }

        private void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            Type type = GetFieldType(fieldName);
            if (type == null)
            {
                return;
            }
            Type targetType = Nullable.GetUnderlyingType(type) ?? type;
            if (value is DBNull || (value is string && ((string)value).Length == 0 && targetType != typeof(string)))
            {
                value = null;
            }
            if (value == null && targetType == typeof(string))
            {
                value = string.Empty;
            }
            if (value != null && !targetType.IsInstanceOfType(value))
            {
                value = Convert.ChangeType(value, targetType, CultureInfo.CurrentCulture);
            }
            if (_list != null && rowHandle < _list.Count)
            {
                _properties.Find(fieldName, false).SetValue(_list[rowHandle], value);
            }
            else if (_table != null && rowHandle < _tableRows.Count)
            {
                _tableRows[rowHandle][fieldName] = value ?? DBNull.Value;
            }
        }

        #endregion

        #region DataGridView plumbing

        private void AttachGrid(DataGridView grid)
        {
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.Scroll += Grid_Scroll;
            grid.HandleCreated += Grid_HandleCreated;
            grid.DataError += Grid_DataError;
            grid.EditingControlShowing += Grid_EditingControlShowing;
        }

        private void DetachGrid(DataGridView grid)
        {
            grid.CellValueNeeded -= Grid_CellValueNeeded;
            grid.CellValuePushed -= Grid_CellValuePushed;
            grid.CellFormatting -= Grid_CellFormatting;
            grid.CellPainting -= Grid_CellPainting;
            grid.CurrentCellChanged -= Grid_CurrentCellChanged;
            grid.CellDoubleClick -= Grid_CellDoubleClick;
            grid.Scroll -= Grid_Scroll;
            grid.HandleCreated -= Grid_HandleCreated;
            grid.DataError -= Grid_DataError;
            grid.EditingControlShowing -= Grid_EditingControlShowing;
        }

        private void SyncRowCount()
        {
            RefreshTableRows();
            if (_grid == null || _grid.ColumnCount == 0)
            {
                return;
            }
            int count = RowCount;
            if (_grid.RowCount != count)
            {
                _syncing = true;
                _grid.RowCount = count;
                _syncing = false;
            }
        }

        private void SyncCurrentCell()
        {
            if (_grid == null || _grid.ColumnCount == 0 || _grid.RowCount == 0)
            {
                return;
            }
            int row = FocusedRowHandle;
            if (row < 0 || row >= _grid.RowCount)
            {
                return;
            }
            int column = _grid.CurrentCell != null ? _grid.CurrentCell.ColumnIndex : 0;
            _syncing = true;
            try
            {
                if (_grid.CurrentCell == null || _grid.CurrentCell.RowIndex != row)
                {
                    _grid.CurrentCell = _grid[column, row];
                }
            }
            catch (InvalidOperationException)
            {
                // The grid refuses while it is busy (e.g. committing an edit); the handle stays.
            }
            finally
            {
                _syncing = false;
            }
        }

        private GridColumn GetColumn(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < _grid.ColumnCount ? _grid.Columns[columnIndex].Tag as GridColumn : null;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = GetColumn(e.ColumnIndex);
            e.Value = column == null ? null : GetRowCellValue(e.RowIndex, column.FieldName);
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = GetColumn(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            try
            {
                SetRowCellValue(e.RowIndex, column.FieldName, e.Value);
            }
            catch (Exception ex)
            {
                Exception shown = ex.InnerException ?? ex;
                MessageBox.Show(shown.Message, "Error");
            }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            RowCellCustomDrawEventHandler handler = CustomDrawCell;
            GridColumn column = GetColumn(e.ColumnIndex);
            if (handler == null || column == null || e.RowIndex < 0)
            {
                return;
            }
            object value = e.Value is DBNull ? null : e.Value;
            string text = Convert.ToString(value, CultureInfo.CurrentCulture);
            // A handler can only change the shown text, through a DisplayText that differs from
            // the formatted value. DevExpress handlers may also paint the cell themselves and mark
            // it handled.
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, text);
            handler(this, args);
            if (!string.Equals(args.DisplayText, text))
            {
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            RowIndicatorCustomDrawEventHandler handler = CustomDrawRowIndicator;
            if (handler == null || e.ColumnIndex != -1 || e.RowIndex < 0)
            {
                return;
            }
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(true);
            AppearanceObject appearance = new AppearanceObject();
            appearance.Font = e.CellStyle.Font ?? _grid.Font;
            appearance.ForeColor = e.CellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : e.CellStyle.ForeColor;
            handler(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex, info, appearance));
            if (info.DisplayText == null)
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, false);
            using (GraphicsCache cache = new GraphicsCache(e.Graphics))
            using (StringFormat format = appearance.GetStringFormat())
            {
                cache.DrawString(info.DisplayText, appearance.Font, appearance.GetForeBrush(cache), e.CellBounds, format);
            }
            e.Handled = true;
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_syncing || _grid.CurrentCell == null)
            {
                return;
            }
            if (_grid.ContainsFocus)
            {
                // The user moved to another row.
                _focusedRowHandle = _grid.CurrentCell.RowIndex;
            }
            else if (_grid.CurrentCell.RowIndex != FocusedRowHandle && _grid.IsHandleCreated)
            {
                // The grid reset its current cell by itself (e.g. when first shown): restore ours.
                _grid.BeginInvoke(new MethodInvoker(SyncCurrentCell));
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !_grid.IsCurrentCellInEditMode)
            {
                _grid.BeginEdit(true);
            }
        }

        private void Grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                RaiseTopRowChangedIfNeeded();
            }
        }

        /// <summary>
        /// Cell edits reach the bound item as they are typed, so a button that takes no focus
        /// (e.g. a save button) sees the value on screen. A text that does not convert yet
        /// (e.g. "-") is simply not written.
        /// </summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged -= EditingControl_TextChanged;
            e.Control.TextChanged += EditingControl_TextChanged;
        }

        private void EditingControl_TextChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = _grid.CurrentCell;
            GridColumn column = cell == null || !_grid.IsCurrentCellInEditMode ? null : GetColumn(cell.ColumnIndex);
            if (column == null)
            {
                return;
            }
            try
            {
                // This writes on every keystroke. DevExpress posts an in-place editor's value only
                // when the editor closes or PostEditor is called.
                SetRowCellValue(cell.RowIndex, column.FieldName, ((Control)sender).Text);
            }
            catch (Exception)
            {
            }
        }

        private void Grid_HandleCreated(object sender, EventArgs e)
        {
            SyncCurrentCell();
            RaiseTopRowChangedIfNeeded();
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A typed value the column type cannot take is rejected; the cell keeps its value.
            e.ThrowException = false;
        }

        private void RaiseTopRowChangedIfNeeded()
        {
            int top = TopRowIndex;
            if (top != _lastTopRow)
            {
                _lastTopRow = top;
                EventHandler handler = TopRowChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
