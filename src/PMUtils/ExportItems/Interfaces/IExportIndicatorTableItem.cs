using System.Collections.Generic;
using PMUtils.ExportItems.ProjectOpers.FileOpers;

namespace PMUtils.ExportItems.Interfaces
{
    /// <summary>
    /// 导出指标表方法：把评定版本的单元重新划分后输出指标
    /// </summary>
    public interface IExportIndicatorTableItem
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
        /// 评定模板名称：取该模板最新的评定版本
        /// </summary>
        string AssessTemplateName { get; set; }

        /// <summary>
        /// 单元划分间距（米）
        /// </summary>
        decimal UnitSpacing { get; set; }

        /// <summary>
        /// 始单元最小长度（米）
        /// </summary>
        decimal MinStartUnitLength { get; set; }

        /// <summary>
        /// 终单元最小长度（米）
        /// </summary>
        decimal MinStopUnitLength { get; set; }

        /// <summary>
        /// 合并单元后再匹配表
        /// </summary>
        bool MergeUnits { get; set; }

        /// <summary>
        /// 连续单元判断：从起点起划分单元，否则按间距整倍数划分
        /// </summary>
        bool ContinuousUnits { get; set; }

        /// <summary>
        /// 输出文件
        /// </summary>
        List<ExportProjectIndicatorTableBaseFileInfo> FileInfoList { get; }
    }
}
