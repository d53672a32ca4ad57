namespace PMUtils.Parameters
{
    /// <summary>
    /// 参数项
    /// </summary>
    public class ParameterItem
    {
        public ParameterItem()
        {
        }

        public ParameterItem(string name, decimal value, string remark)
        {
            Name = name;
            Value = value;
            Remark = remark;
        }

        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public decimal Value { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
