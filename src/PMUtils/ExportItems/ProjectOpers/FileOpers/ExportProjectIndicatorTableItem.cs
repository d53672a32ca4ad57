/*
 * A project-level export item that builds indicator table rows for one subject and sends them to
 * each configured output file. ConvertExportItem copies its name, remark, unit splitting and
 * matching settings into the global item of the same kind.
 */
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 工程导出指标表方法
    /// </summary>
    public class ExportProjectIndicatorTableItem : ProjectExportItemBase, IExportIndicatorTableItem
    {
        /// <summary>
        /// 评定模板名称
        /// </summary>
        public string AssessTemplateName { get; set; } = string.Empty;

        /// <summary>
        /// 单元划分间距（米）
        /// </summary>
        public decimal UnitSpacing { get; set; } = 1000m;

        /// <summary>
        /// 始单元最小长度（米）
        /// </summary>
        public decimal MinStartUnitLength { get; set; } = 200m;

        /// <summary>
        /// 终单元最小长度（米）
        /// </summary>
        public decimal MinStopUnitLength { get; set; } = 200m;

        /// <summary>
        /// 合并单元后再匹配表
        /// </summary>
        public bool MergeUnits { get; set; }

        /// <summary>
        /// 连续单元判断
        /// </summary>
        public bool ContinuousUnits { get; set; }

        public override GloballyExportItemBase ConvertExportItem()
        {
            var item = new GloballyOpers.FileOpers.ExportGloballyIndicatorTableItem()
            {
                ItemName = ItemName,
                ItemRemark = ItemRemark,
                AssessTemplateName = AssessTemplateName,
                UnitSpacing = UnitSpacing,
                MinStartUnitLength = MinStartUnitLength,
                MinStopUnitLength = MinStopUnitLength,
                MergeUnits = MergeUnits,
                ContinuousUnits = ContinuousUnits
            };
            // AddRange adds the same file info instances, not copies, so the project item and the
            // global item share the same output settings.
            item.FileInfoList.AddRange(FileInfoList);
            return item;
        }

        public override void Export(object subject, ExportContext context)
        {
            // The rows are built once, and the same list goes to every file info, so all outputs
            // of one export hold the same rows.
            var rows = ExportRowUtils.GetIndicatorTableRows(this, subject);
            foreach (var fileInfo in FileInfoList)
            {
                fileInfo.Export(rows, context);
            }
        }
    }
}
