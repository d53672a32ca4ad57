/*
 * Global data-table export. Rows from every subject's data table are gathered into one list,
 * subject by subject in input order. Each output file definition then receives that whole list
 * once, so one file can hold rows of all subjects.
 */
using System.Collections.Generic;
using System.Linq;
using BAS.Antlr4ExprEval;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.GloballyOpers.FileOpers
{
    /// <summary>
    /// 全局导出数据表方法
    /// </summary>
    public class ExportGloballyDataTableItem : GloballyExportItemBase, IExportDataTableItem
    {
        /// <summary>
        /// 数据表达式
        /// </summary>
        public ExprTree DataTableExpr { get; set; }

        public override ProjectExportItemBase ConvertExportItem()
        {
            var item = new ProjectOpers.FileOpers.ExportProjectDataTableItem()
            {
                ItemName = ItemName,
                ItemRemark = ItemRemark,
                DataTableExpr = DataTableExpr
            };
            // The file definitions are added by reference, not copied, so the converted item and
            // this one edit the same objects.
            item.FileInfoList.AddRange(FileInfoList);
            return item;
        }

        public override void Export(List<object> subjects, ExportContext context)
        {
            var rows = subjects.SelectMany(t => ExportRowUtils.GetDataTableRows(this, t)).ToList();
            foreach (var fileInfo in FileInfoList)
            {
                fileInfo.Export(rows, context);
            }
        }
    }
}
