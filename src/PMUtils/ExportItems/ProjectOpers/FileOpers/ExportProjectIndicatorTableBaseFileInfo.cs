using System.Collections.Generic;
using BAS.Antlr4ExprEval;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 输出文件信息基类
    /// </summary>
    public abstract class ExportProjectIndicatorTableBaseFileInfo
    {
        /// <summary>
        /// 备注（树节点标题）
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 单元匹配条件表达式，null 表示所有行
        /// </summary>
        public ExprTree UnitMatchExpr { get; set; }

        /// <summary>
        /// 输出路径表达式（相对导出根目录）
        /// </summary>
        public ExprTree DstPathExpr { get; set; }

        /// <summary>
        /// 输出列
        /// </summary>
        public List<ExportProjectIndicatorTableColumn> Columns { get; } = new List<ExportProjectIndicatorTableColumn>();
    }
}
