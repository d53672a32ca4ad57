using PMUtils.ExportItems.Interfaces;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;

namespace PMUtils.ExportItems.GloballyOpers.BaseOpers
{
    /// <summary>
    /// 全局导出方法基类：对所有对象执行一次
    /// </summary>
    public abstract class GloballyExportItemBase : ExportItemBase
    {
        /// <summary>
        /// 转换为同样设置的工程导出方法
        /// </summary>
        public abstract ProjectExportItemBase ConvertExportItem();
    }
}
