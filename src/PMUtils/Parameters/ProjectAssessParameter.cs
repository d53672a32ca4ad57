namespace PMUtils.Parameters
{
    /// <summary>
    /// 工程评定参数
    /// </summary>
    public class ProjectAssessParameter
    {
    }
}
