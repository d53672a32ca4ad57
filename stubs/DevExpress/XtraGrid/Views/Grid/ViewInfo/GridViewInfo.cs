// Stand-in for DevExpress (not the real suite): a snapshot of the rows on screen.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// What a grid view shows: one entry per data row on screen. Usable before the grid is shown
    /// (then it is empty or an estimate).
    /// </summary>
    public class GridViewInfo
    {
        internal GridViewInfo(IEnumerable<GridRowInfo> rows)
        {
            RowsInfo = new List<GridRowInfo>(rows);
        }

        /// <summary>The rows on screen.</summary>
        public List<GridRowInfo> RowsInfo { get; private set; }
    }

    /// <summary>
    /// A data row on screen.
    /// </summary>
    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }
}
