using System.Collections.Generic;
using BAS.Antlr4ExprEval.Utils;
using PMUtils.Enumerates;

namespace PMUtils.Models
{
    /// <summary>
    /// 路线属性：路线分段表的一行
    /// </summary>
    public class RouteProperties
    {
        /// <summary>
        /// 路线编号
        /// </summary>
        public string RouteCode { get; set; } = string.Empty;

        /// <summary>
        /// 路线名称
        /// </summary>
        public string RouteName { get; set; } = string.Empty;

        /// <summary>
        /// 起点里程（米）
        /// </summary>
        public decimal BeginMileage { get; set; }

        /// <summary>
        /// 终点里程（米）
        /// </summary>
        public decimal EndMileage { get; set; }

        /// <summary>
        /// 技术等级
        /// </summary>
        public StandardCategory StandardCategory { get; set; }

        /// <summary>
        /// 评定版本，新版本追加在末尾
        /// </summary>
        public List<AssessVersion> AssessVersionList { get; } = new List<AssessVersion>();

        /// <summary>
        /// 例如 "G4 京港澳高速 K12+000~K15+500"
        /// </summary>
        public override string ToString()
        {
            return RouteCode + " " + RouteName + " "
                + CalcUtil.RoadKMToMileageString(BeginMileage / 1000m, 0) + "~"
                + CalcUtil.RoadKMToMileageString(EndMileage / 1000m, 0);
        }
    }
}
