using System;
using System.Data;

namespace PMUtils.Models
{
    /// <summary>
    /// 评定版本：一次评定的结果
    /// </summary>
    public class AssessVersion
    {
        /// <summary>
        /// 版本名称，例如 评定版本_20260101_120000
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 评定时间
        /// </summary>
        public DateTime AssessDateTime { get; set; }

        /// <summary>
        /// 所用评定模板的名称
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 评定结果：BeginMileage, EndMileage，然后每个指标一列（decimal）
        /// </summary>
        public DataTable ResultTable { get; set; }
    }
}
