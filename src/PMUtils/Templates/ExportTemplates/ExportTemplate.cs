/*
 * Holds an export template with three ordered lists of export items: global items run before,
 * per-project items, and global items run after. Each template is stored as TemplateName.xml in a
 * fixed folder under the application base directory through SerializerManipulator. GetAllTemplates
 * reads every .xml file there in sorted path order. Save writes without validation and overwrites
 * a file of the same name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PMUtils.ExportItems.GloballyOpers.BaseOpers;
using PMUtils.ExportItems.ProjectOpers.BaseOpers;
using PMUtils.Serialization;

namespace PMUtils.Templates.ExportTemplates
{
    /// <summary>
    /// 导出模板，保存在 Config\PMUtils\ExportTemplates\&lt;TemplateName&gt;.xml
    /// </summary>
    public class ExportTemplate
    {
        /// <summary>
        /// Shared by GetAllTemplates and Save, so both use the same folder.
        /// </summary>
        protected static readonly string EXPORT_TEMPLATE_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ExportTemplates";

        /// <summary>
        /// 剪贴板对象：复制的导出方法或输出文件信息（引用，粘贴时才复制）
        /// </summary>
        public static object ClipboardObject { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 全局前处理导出方法
        /// </summary>
        public List<GloballyExportItemBase> PreGloballyExportItems { get; } = new List<GloballyExportItemBase>();

        /// <summary>
        /// 工程导出方法
        /// </summary>
        public List<ProjectExportItemBase> ProjectExportItems { get; } = new List<ProjectExportItemBase>();

        /// <summary>
        /// 全局后处理导出方法
        /// </summary>
        public List<GloballyExportItemBase> PostGloballyExportItems { get; } = new List<GloballyExportItemBase>();

        /// <summary>
        /// 读取所有导出模板
        /// </summary>
        public static List<ExportTemplate> GetAllTemplates()
        {
            if (!Directory.Exists(EXPORT_TEMPLATE_DIRECTORY))
            {
                return new List<ExportTemplate>();
            }
            // A file that does not deserialize to an ExportTemplate makes the cast throw, and that
            // fails the whole call.
            return Directory.GetFiles(EXPORT_TEMPLATE_DIRECTORY, "*.xml").OrderBy(t => t).Select(t => (ExportTemplate)SerializerManipulator.Instance.LoadFile(t)).ToList();
        }

        /// <summary>
        /// 保存模板
        /// </summary>
        public void Save()
        {
            // The three get-only lists are still saved and restored, because ObjectXmlSerializer
            // writes read-only list properties and refills the existing list in place when it
            // loads.
            SerializerManipulator.Instance.SaveFile(this, EXPORT_TEMPLATE_DIRECTORY, TemplateName);
        }

        public override string ToString()
        {
            return TemplateName;
        }
    }
}
