using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using PMUtils.Serialization;

namespace PMUtils.Templates.AssessTemplates
{
    /// <summary>
    /// 评定模板，保存在 Config\PMUtils\AssessTemplates\&lt;TemplateName&gt;.xml
    /// </summary>
    public class AssessTemplate
    {
        protected static readonly string ASSESS_TEMPLATE_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\AssessTemplates";

        /// <summary>
        /// 剪贴板对象：复制的匹配模板或评定项（引用，粘贴时才复制）
        /// </summary>
        public static object ClipboardObject { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 匹配模板，按顺序取第一个匹配的
        /// </summary>
        public List<AssessMatchTemplate> MatchTemplates { get; } = new List<AssessMatchTemplate>();

        /// <summary>
        /// 读取所有评定模板
        /// </summary>
        public static List<AssessTemplate> GetAllTemplates()
        {
            var list = new List<AssessTemplate>();
            if (!Directory.Exists(ASSESS_TEMPLATE_DIRECTORY))
            {
                return list;
            }
            foreach (var fileName in Directory.GetFiles(ASSESS_TEMPLATE_DIRECTORY, "*.xml").OrderBy(t => t))
            {
                var doc = new XmlDocument();
                doc.Load(fileName);
                list.Add((AssessTemplate)SerializerManipulator.Instance.Load(doc));
            }
            return list;
        }

        /// <summary>
        /// 第一个评定模板，没有时为 null
        /// </summary>
        public static AssessTemplate GetFirstTemplate()
        {
            return GetAllTemplates().FirstOrDefault();
        }

        /// <summary>
        /// 不做检查直接保存
        /// </summary>
        public void Save()
        {
            if (!Directory.Exists(ASSESS_TEMPLATE_DIRECTORY))
            {
                Directory.CreateDirectory(ASSESS_TEMPLATE_DIRECTORY);
            }
            SerializerManipulator.Instance.Save(this).Save(Path.Combine(ASSESS_TEMPLATE_DIRECTORY, TemplateName + ".xml"));
        }

        /// <summary>
        /// 检查后保存：名称为空、表达式语法错误或同一匹配模板中指标重名时抛出异常
        /// </summary>
        public void CheckAndSave()
        {
            throw new NotImplementedException("评定模板检查");
        }

        public override string ToString()
        {
            return TemplateName;
        }
    }
}
