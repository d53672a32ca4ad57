using System;

namespace PMUtils.Templates.ExportTemplates
{
    /// <summary>
    /// TXT 布局转换为导出模板
    /// </summary>
    public static class ExportTemplateConverter
    {
        /// <summary>
        /// 每个非空行为 备注[TAB 显示表达式[TAB 默认值表达式]]；生成以文件名命名的导出模板并保存
        /// </summary>
        public static ExportTemplate ConvertTxtTemplate(string txtFilePath, bool globally)
        {
            throw new NotImplementedException("TXT转换导出模板");
        }
    }
}
