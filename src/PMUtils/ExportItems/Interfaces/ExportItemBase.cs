/*
 * Holds the settings shared by global and project export items: a name, a remark and the output
 * file definitions their rows pass through. ToString returns the name.
 */
using System.Collections.Generic;
using PMUtils.ExportItems.ProjectOpers.FileOpers;

namespace PMUtils.ExportItems.Interfaces
{
    /// <summary>
    /// 导出方法基类
    /// </summary>
    public abstract class ExportItemBase
    {
        /// <summary>
        /// 导出方法名称
        /// </summary>
        public string ItemName { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string ItemRemark { get; set; } = string.Empty;

        /// <summary>
        /// 输出文件
        /// </summary>
        public List<ExportProjectIndicatorTableBaseFileInfo> FileInfoList { get; } = new List<ExportProjectIndicatorTableBaseFileInfo>();

        public override string ToString()
        {
            return ItemName;
        }
    }
}
