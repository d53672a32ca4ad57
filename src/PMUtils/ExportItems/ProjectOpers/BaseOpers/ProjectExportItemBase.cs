using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.BaseOpers
{
    /// <summary>
    /// 工程导出方法基类：对每个对象执行一次
    /// </summary>
    public abstract class ProjectExportItemBase : ExportItemBase
    {
        /// <summary>
        /// 转换为同样设置的全局导出方法
        /// </summary>
        public abstract GloballyExportItemBase ConvertExportItem();

        /// <summary>
        /// 对一个导出对象（工程或路段）执行
        /// </summary>
        public abstract void Export(object subject, ExportContext context);
    }
}
