using System.Collections.Generic;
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

        /// <summary>
        /// 对所有导出对象（工程或路段）执行一次：所有对象的行一起输出
        /// </summary>
        public abstract void Export(List<object> subjects, ExportContext context);
    }
}
