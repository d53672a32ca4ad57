namespace PMUtils.Enumerates
{
    /// <summary>
    /// 指标类型
    /// </summary>
    public enum IndicatorType
    {
        /// <summary>
        /// 表达式计算值
        /// </summary>
        Expval_Class
    }
}
