namespace PMUtils.Parameters
{
    /// <summary>
    /// 工程导出参数
    /// </summary>
    public class ProjectExportParameter
    {
    }
}
