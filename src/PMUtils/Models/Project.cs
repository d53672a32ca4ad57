using System.Collections.Generic;
using System.Data;
using PMUtils.Enumerates;

namespace PMUtils.Models
{
    /// <summary>
    /// 工程：一个检测工程文件夹的基本信息、检测数据表和评定版本
    /// </summary>
    public class Project
    {
        /// <summary>
        /// 工程名称
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 路线编号
        /// </summary>
        public string RouteCode { get; set; } = string.Empty;

        /// <summary>
        /// 方向
        /// </summary>
        public string Direction { get; set; } = string.Empty;

        /// <summary>
        /// 车道
        /// </summary>
        public string Lane { get; set; } = string.Empty;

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
        /// 平整度数据（BeginMileage, EndMileage, IRI）
        /// </summary>
        public DataTable SrcIRITable { get; set; }

        /// <summary>
        /// 车辙数据（BeginMileage, EndMileage, RD）
        /// </summary>
        public DataTable SrcRUTTable { get; set; }

        /// <summary>
        /// 路面跳车数据（Mileage, HD）
        /// </summary>
        public DataTable SrcBUMPTable { get; set; }

        /// <summary>
        /// 构造深度数据（BeginMileage, EndMileage, MPD）
        /// </summary>
        public DataTable SrcMTDTable { get; set; }

        /// <summary>
        /// GPS数据（Mileage, Longitude, Latitude）
        /// </summary>
        public DataTable SrcGPSTable { get; set; }

        /// <summary>
        /// 病害数据（Mileage, DiseaseType, Area）
        /// </summary>
        public DataTable DiseaseTable { get; set; }

        /// <summary>
        /// 景观病害数据（Mileage, DiseaseType, Remark）
        /// </summary>
        public DataTable LandscapeDiseaseTable { get; set; }

        /// <summary>
        /// 评定版本，新版本追加在末尾
        /// </summary>
        public List<AssessVersion> AssessVersionList { get; } = new List<AssessVersion>();
    }
}
