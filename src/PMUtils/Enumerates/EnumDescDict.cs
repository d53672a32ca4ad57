/*
 * Turns an enum value into display text through reflection, preferring the text of a
 * DescriptionAttribute on the value's field. The private constructor leaves the shared Instance as
 * the only object.
 */
using System;
using System.ComponentModel;

namespace PMUtils.Enumerates
{
    /// <summary>
    /// 枚举描述字典：枚举值的显示文本
    /// </summary>
    public class EnumDescDict
    {
        public static readonly EnumDescDict Instance = new EnumDescDict();

        private EnumDescDict()
        {
        }

        /// <summary>
        /// 取枚举值的描述：有DescriptionAttribute时取其文本，否则取枚举名；null为空字符串
        /// </summary>
        public string GetEnumDescribe(Enum value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // When ToString names no single field, such as a combination of flags or an undefined
            // number, GetField returns null and that string is returned.
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
