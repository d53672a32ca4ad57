using System;
using System.Collections.Generic;
using PMUtils.Models;
using PMUtils.Parameters;

namespace PMUtils.AssessItems.AssessItems
{
    /// <summary>
    /// 评定单元：工程中的一段，评定项把指标写入 Indicators
    /// </summary>
    public class AssessUnit
    {
        /// <summary>
        /// 所属工程
        /// </summary>
        public Project Project { get; set; }

        /// <summary>
        /// 起点里程（米）
        /// </summary>
        public decimal BeginMileage { get; set; }

        /// <summary>
        /// 终点里程（米）
        /// </summary>
        public decimal EndMileage { get; set; }

        /// <summary>
        /// 参数表
        /// </summary>
        public ParameterTable ParameterTable { get; set; }

        /// <summary>
        /// 已算出的指标，按评定项 Sort 顺序写入；指标名不区分大小写
        /// </summary>
        public Dictionary<string, object> Indicators { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }
}
