using PMUtils.Enumerates;

namespace PMUtils.Parameters
{
    /// <summary>
    /// 工程导入参数
    /// </summary>
    public class ProjectImportParameter
    {
        /// <summary>
        /// 导入工程的技术等级（工程文件夹中没有此信息）
        /// </summary>
        public StandardCategory StandardCategory { get; set; }
    }
}
