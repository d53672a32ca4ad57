/*
 * Per-subject data-table export. For one subject, the table its expression returns becomes rows,
 * which every output file definition filters and appends to its files. ConvertExportItem builds
 * the global form with the same expression and the same file definition objects.
 */
using BAS.Antlr4ExprEval;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 工程导出数据表方法
    /// </summary>
    public class ExportProjectDataTableItem : ProjectExportItemBase, IExportDataTableItem
    {
        /// <summary>
        /// 数据表达式
        /// </summary>
        public ExprTree DataTableExpr { get; set; }

        public override GloballyExportItemBase ConvertExportItem()
        {
            var item = new GloballyOpers.FileOpers.ExportGloballyDataTableItem()
            {
                ItemName = ItemName,
                ItemRemark = ItemRemark,
                DataTableExpr = DataTableExpr
            };
            item.FileInfoList.AddRange(FileInfoList);
            return item;
        }

        public override void Export(object subject, ExportContext context)
        {
            // An empty expression or a null result gives no rows, so no file is opened for this
            // subject.
            var rows = ExportRowUtils.GetDataTableRows(this, subject);
            foreach (var fileInfo in FileInfoList)
            {
                fileInfo.Export(rows, context);
            }
        }
    }
}
