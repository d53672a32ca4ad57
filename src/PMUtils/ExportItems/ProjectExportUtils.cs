/*
 * Runs a whole export template over one subject list. Global pre-items see all subjects at once,
 * project items run once per subject, and global post-items see all subjects again. Every item
 * appends to files held by one shared context, which saves them only at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PMUtils.ExportItems.Interfaces;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.ExportTemplates;

namespace PMUtils.ExportItems
{
    /// <summary>
    /// 工程导出：按导出模板输出文件
    /// </summary>
    public static class ProjectExportUtils
    {
        /// <summary>
        /// 导出：先执行全局前处理方法，再对每个导出对象执行工程导出方法，最后执行全局后处理方法；
        /// 文件在全部执行完后写到 exportDstRootPath 下。给出路段列表（导出所有路线）时导出对象为路段，否则为工程
        /// </summary>
        public static void ExportProjects(List<Project> projectList, List<RouteProperties> routeList, ExportTemplate template, ParameterTable parameterTable,
            string exportDstRootPath, Action<ProjectExportProgressArgs> progressCallback)
        {
            // A non-null route list takes precedence even when it is empty, which leaves no
            // subjects. projectList is read only when routeList is null.
            var subjects = routeList != null ? routeList.Cast<object>().ToList() : projectList.Cast<object>().ToList();
            var context = new ExportContext(exportDstRootPath, parameterTable);
            // Example: 1 pre-item, 2 project items over 3 subjects and 1 post-item give 1 + 6 + 1
            // = 8 steps.
            int total = template.PreGloballyExportItems.Count + template.ProjectExportItems.Count * subjects.Count + template.PostGloballyExportItems.Count;
            int current = 0;
            foreach (var item in template.PreGloballyExportItems)
            {
                item.Export(subjects, context);
                progressCallback(new ProjectExportProgressArgs(++current, total));
            }
            foreach (var subject in subjects)
            {
                foreach (var item in template.ProjectExportItems)
                {
                    item.Export(subject, context);
                    progressCallback(new ProjectExportProgressArgs(++current, total));
                }
            }
            foreach (var item in template.PostGloballyExportItems)
            {
                item.Export(subjects, context);
                progressCallback(new ProjectExportProgressArgs(++current, total));
            }
            context.SaveFiles();
        }
    }
}
