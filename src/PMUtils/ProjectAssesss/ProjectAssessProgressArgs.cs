/*
 * A progress snapshot passed to the assessment callback after each project.
 */
namespace PMUtils.ProjectAssesss
{
    /// <summary>
    /// 评定进度参数
    /// </summary>
    public class ProjectAssessProgressArgs
    {
        public ProjectAssessProgressArgs(int current, int total)
        {
            Current = current;
            Total = total;
        }

        /// <summary>
        /// 已完成的工程数
        /// </summary>
        public int Current { get; }

        /// <summary>
        /// 工程总数
        /// </summary>
        public int Total { get; }

        /// <summary>
        /// 完成百分比 0..100
        /// </summary>
        public decimal CalcPercentage()
        {
            if (Total <= 0)
            {
                return 100m;
            }
            // Example: Current 1 and Total 3 give 33.33… A Total of zero or below returns 100
            // instead of dividing by zero.
            return 100m * Current / Total;
        }
    }
}
