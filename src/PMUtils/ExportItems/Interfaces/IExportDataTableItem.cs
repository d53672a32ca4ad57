using System.Collections.Generic;
using BAS.Antlr4ExprEval;
using PMUtils.ExportItems.ProjectOpers.FileOpers;

namespace PMUtils.ExportItems.Interfaces
{
    /// <summary>
    /// 导出数据表方法：把表达式给出的数据表逐行输出
    /// </summary>
    public interface IExportDataTableItem
    {
        /// <summary>
        /// 导出方法名称
        /// </summary>
        string ItemName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        string ItemRemark { get; set; }

        /// <summary>
        /// 数据表达式，例如 SrcIRITable
        /// </summary>
        ExprTree DataTableExpr { get; set; }

        /// <summary>
        /// 输出文件
        /// </summary>
        List<ExportProjectIndicatorTableBaseFileInfo> FileInfoList { get; }
    }
}
