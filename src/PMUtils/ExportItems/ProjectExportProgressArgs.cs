/*
 * Progress for one finished export step, with the percentage derived from the two counts.
 */
namespace PMUtils.ExportItems
{
    /// <summary>
    /// 导出进度参数
    /// </summary>
    public class ProjectExportProgressArgs
    {
        public ProjectExportProgressArgs(int current, int total)
        {
            Current = current;
            Total = total;
        }

        /// <summary>
        /// 已执行的导出步骤数（每个全局方法一次，每个工程方法每个对象一次）
        /// </summary>
        public int Current { get; }

        /// <summary>
        /// 导出步骤总数
        /// </summary>
        public int Total { get; }

        /// <summary>
        /// 完成百分比 0..100
        /// </summary>
        public decimal CalcPercentage()
        {
            // With no steps, for example an empty template, progress reports complete instead of
            // dividing by zero. Example: 3 of 8 gives 37.5.
            if (Total <= 0)
            {
                return 100m;
            }
            return 100m * Current / Total;
        }
    }
}
