/*
 * Static helpers that attach behaviour to DevExpress editors and grids. Combo boxes get filled
 * with an enum's values and show each value's description from EnumDescDict, both in the edit box
 * and in the drop-down list. Grid views get Excel, text or CSV export chosen by row count, 1-based
 * row numbers in the row indicator with a width that follows scrolling, and mileage columns shown
 * as formatted mileage strings. Each Register/Set method only subscribes handlers, so calling it
 * twice on the same view or item makes the handlers run twice.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PMUtils.Enumerates;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BAS.Antlr4ExprEval.Utils;

namespace PMUtils.UI.Utils
{
    /// <summary>
    /// 控件工具类
    /// </summary>
    public class ControlTool
    {
        /// <summary>
        /// 利用枚举类型值重置repositoryItem控件的Items集合
        /// </summary>
        /// <param name="repositoryItem"></param>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static bool ResetRepositoryItemComboBoxItems(RepositoryItemComboBox repositoryItem, Type enumType)
        {
            // Throws ArgumentException if enumType is not an enum; items are added as boxed enum
            // values, not strings, so the display handlers below can cast them back to Enum.
            Array arr = Enum.GetValues(enumType);

            repositoryItem.Items.Clear();
            foreach (var item in arr)
            {
                repositoryItem.Items.Add(item);
            }
            // Always true; failures surface as exceptions instead.
            return true;
        }

        /// <summary>
        /// 为repositoryItem控件的注册自定义显示事件,监听枚举改变,并更改对应的字符串显示
        /// </summary>
        /// <param name="repositoryItem"></param>
        /// <returns></returns>
        public static bool RegisterRepositoryItemComboBoxCustomDisplayEnumText(RepositoryItemComboBox repositoryItem)
        {
            // Both are needed: CustomDisplayText covers the closed editor and grid cells, while
            // DrawItem covers the entries in the open drop-down list.
            repositoryItem.CustomDisplayText += RepositoryItemComboBox_CustomDisplayText;
            repositoryItem.DrawItem += RepositoryItemComboBox_DrawItem;
            return true;
        }

        private static void RepositoryItemComboBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            string text = EnumDescDict.Instance.GetEnumDescribe(e.Item as Enum);
            e.Cache.DrawString(text, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), e.Bounds, e.Appearance.GetStringFormat());
            // Handled stops the default drawing, which would otherwise paint the raw enum name
            // over the description.
            e.Handled = true;
        }

        private static void RepositoryItemComboBox_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            string text = EnumDescDict.Instance.GetEnumDescribe(e.Value as Enum);
            e.DisplayText = text;
        }

        /// <summary>
        /// 导出gridView中的数据
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static bool ExportFile(GridView gridView)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            var rowCount = gridView.RowCount;
            // 65536 and 1048576 are the worksheet row limits of the .xls and .xlsx formats, so
            // only formats that can hold every row are offered; for example, 70000 rows drops .xls
            // and leaves .xlsx preselected, and anything beyond 1048576 offers only text.
            if (rowCount <= 65536)
            {
                saveFileDialog1.Filter = "Excel2003|*.xls|Excel2007+|*.xlsx|text file|*.txt|CSV|*.csv";
                // FilterIndex is 1-based, so 2 preselects the Excel2007+ entry.
                saveFileDialog1.FilterIndex = 2;
            }
            else if (rowCount <= 1048576)
            {
                saveFileDialog1.Filter = "Excel2007+|*.xlsx|text file|*.txt|CSV|*.csv";
                saveFileDialog1.FilterIndex = 1;
            }
            else
            {
                saveFileDialog1.Filter = "text file|*.txt";
                saveFileDialog1.FilterIndex = 1;
            }

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // Lowercased so that a name such as Data.XLSX still matches the cases below; the user
            // can type any extension, which the default case rejects.
            string extension = Path.GetExtension(saveFileDialog1.FileName).ToLower();
            try
            {
                switch (extension)
                {
                    case ".xls":
                        gridView.ExportToXls(saveFileDialog1.FileName); break;
                    case ".xlsx":
                        gridView.ExportToXlsx(saveFileDialog1.FileName); break;
                    case ".txt":
                        gridView.ExportToText(saveFileDialog1.FileName); break;
                    case ".csv":
                        gridView.ExportToCsv(saveFileDialog1.FileName); break;
                    default: throw new NotSupportedException("不支持的文件类型:" + extension);
                }
                // Process.Start opens the file with whatever program the system associates with
                // its extension.
                if (MessageBox.Show("导出完成,是否打开文件?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Export failed, failure reason:" + ex.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// 设置GridView显示行号
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetGridViewAutoRowNumber(GridView gridView)
        {
            // TopRowChanged recomputes the width because scrolling changes the largest row number
            // on screen.
            gridView.TopRowChanged += GridView_TopRowChanged;
            gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;
            CalcGridViewRowIndicatorWidth(gridView);
        }

        /// <summary>
        /// 设置里程格式
        /// </summary>
        /// <param name="gridView"></param>
        public static void SetGridViewMileageFormat(GridView gridView)
        {
            gridView.CustomDrawCell += GridView_CustomDrawCell;
        }

        private static void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows (group rows, for example), so they keep their
            // default text.
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.Column == null)
            {
                return;
            }
            if (e.CellValue == null)
            {
                return;
            }

            if (string.Equals(e.Column.FieldName, "BeginMileage")
                || string.Equals(e.Column.FieldName, "EndMileage")
                || string.Equals(e.Column.FieldName, "Mileage"))
            {
                // The cell value is divided by 1000 before formatting, so a stored 12345 is passed
                // as 12.345; Convert.ToDecimal throws if the value is not numeric.
                var text = CalcUtil.RoadKMToMileageString(Convert.ToDecimal(e.CellValue) / 1000.0m, 0);
                e.DisplayText = text;
            }
        }

        private static void GridView_TopRowChanged(object sender, EventArgs e)
        {
            CalcGridViewRowIndicatorWidth((GridView)sender);
        }

        private static void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data-row indicators are numbered; handle 0 is shown as 1.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center; //HAlignment 水平方向对齐
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 计算GridView的IndicatorWidth
        /// </summary>
        /// <param name="view"></param>
        private static void CalcGridViewRowIndicatorWidth(GridView view)
        {
            // A 10x10 bitmap is created only to get a Graphics object for measuring text; nothing
            // is drawn on it.
            using (Bitmap bitmap = new Bitmap(10, 10))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Highest row number that can appear on screen: with TopRowIndex 1000 and 30
                    // visible rows this is 1030, so "1030" is measured.
                    var lastVisibleRowNumber = view.TopRowIndex + ((GridViewInfo)view.GetViewInfo()).RowsInfo.Count;
                    // Floor of 99 keeps room for at least two digits, so a short grid or one
                    // scrolled to the top does not get a cramped indicator.
                    lastVisibleRowNumber = Math.Max(99, lastVisibleRowNumber);
                    SizeF sizeF = g.MeasureString(lastVisibleRowNumber.ToString(), view.Appearance.Row.Font);
                    // 20 pixels of padding around the measured digits; with a 28-pixel measurement
                    // the width becomes 48.
                    int indicatorWidth = Convert.ToInt32(sizeF.Width) + 20;
                    // Assigning only on change avoids a relayout on every scroll when the digit
                    // count stays the same.
                    if (view.IndicatorWidth != indicatorWidth)
                    {
                        view.IndicatorWidth = indicatorWidth;
                    }
                }
            }
        }
    }
}
