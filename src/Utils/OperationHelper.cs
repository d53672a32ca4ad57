/*
 * Walks the user through importing, assessing and exporting projects, one choice at a time, and
 * returns false as soon as any step yields nothing or any dialog is not confirmed. Each operation
 * picks a template, a parameter object and a parameter table through the Specify methods, then
 * hands them to a progress form that does the work, and reports success only when that form
 * returns OK. Import adds new projects to the caller's list. Assessment works on the list in place
 * and removes the versions it added if the run is not confirmed. Export remembers the last chosen
 * folder in a text file under the application's Config directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.AssessTemplates;
using PMUtils.Templates.ExportTemplates;
using PMUtils.Templates.ImportTemplates;
using PMUtils.UI.Forms;
using PMUtils.Dialogs;

namespace PMUtils.UI.Utils
{
    public class OperationHelper
    {
        /// <summary>
        /// Built from the application base directory, so the remembered export path is kept per
        /// installation rather than per user.
        /// </summary>
        protected static readonly string CONFIG_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils.UI";
        protected static readonly string EXPORT_PROJECTS_PATH_FILE = Path.Combine(CONFIG_DIRECTORY, "OperationHelper_ExportProjectPath.txt");

        /// <summary>
        /// Appends imported projects to projectList only after the progress form returns OK; on
        /// every earlier exit the list is untouched.
        /// </summary>
        public bool ImportProjects(List<Project> projectList)
        {
            ProjectImportTemplateBase template = SpecifyProjectImportTemplate();
            if (template == null)
            {
                return false;
            }
            ProjectImportParameter param = SpecifyProjectImportParameter();
            if (template == null)
            {
                return false;
            }
            var parameterTable = SpecifyParameterTable();
            if (parameterTable == null)
            {
                return false;
            }
            var projectSelectForm = new ProjectSelectForm();
            if (projectSelectForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }


            var importProjectsProgressForm = new ImportProjectsProgressForm();
            importProjectsProgressForm.Template = template;
            importProjectsProgressForm.ImportParameter = param;
            importProjectsProgressForm.ParameterTable = parameterTable;
            importProjectsProgressForm.ProjectPathList = projectSelectForm.ProjectPathList;
            if (importProjectsProgressForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            // The import form builds its own list, which is copied into the caller's list here.
            projectList.AddRange(importProjectsProgressForm.ProjectList);

            return true;

        }

        /// <summary>
        /// Assesses the projects in projectList in place; routePropertiesList may be null and is
        /// passed through unchanged.
        /// </summary>
        public bool AssessProjects(List<Project> projectList, List<RouteProperties> routePropertiesList = null)
        {
            AssessTemplate template = SpecifyAssessTemplate();
            if (template == null)
            {
                return false;
            }
             var assessParam = SpecifyProjectAssessParameter();
            if (template == null)
            {
                return false;
            }
            var parameterTable = SpecifyParameterTable();
            if (parameterTable == null)
            {
                return false;
            }
            // One timestamp serves as both the version name and the assessment date, so the
            // rollback below can find the versions written by this run. The name has the form of
            // the prefix followed by yyyyMMdd_HHmmss.
            DateTime assessDateTime = DateTime.Now;
            var assessVersion = "评定版本_" + assessDateTime.ToString("yyyyMMdd_HHmmss");
            var assessProjectsProgressForm = new AssessProjectsProgressForm()
            {
                Template = template,
                AssessParameter = assessParam,
                ParameterTable = parameterTable,
                AssessVersionName = assessVersion,
                AssessDateTime = assessDateTime,
                ProjectList = projectList,
                RoutePropertiesList = routePropertiesList
            };
            if (assessProjectsProgressForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                // Rollback when the run fails or is cancelled: from each project it removes only a
                // last version stamped with exactly this run's time. Projects the run never
                // reached, or whose newest version is older, are left alone.
                foreach (var project in projectList)
                {
                    if (project.AssessVersionList.Count > 0 && project.AssessVersionList.Last().AssessDateTime == assessDateTime)
                    {
                        project.AssessVersionList.RemoveAt(project.AssessVersionList.Count - 1);
                    }
                }
                return false;
            }
            return true;
        }

        public bool ExportProjects(List<Project> projectList, List<RouteProperties> routeList = null)
        {
            ExportTemplate template = SpecifyExportTemplate();
            if (template == null)
            {
                return false;
            }
            ProjectExportParameter param = SpecifyProjectExportParameter();
            if (param == null)
            {
                return false;
            }
            var parameterTable = SpecifyParameterTable();
            if (parameterTable == null)
            {
                return false;
            }
            // Created before the folder dialog because the chosen path is written into this
            // directory right after it.
            if (!Directory.Exists(CONFIG_DIRECTORY))
            {
                Directory.CreateDirectory(CONFIG_DIRECTORY);
            }

            VistaFolderBrowserDialog browserDialog = new VistaFolderBrowserDialog();
            // Preselects the last used folder only if it still exists; otherwise the dialog opens
            // at its default.
            if (File.Exists(EXPORT_PROJECTS_PATH_FILE))
            {
                var defaultPath = File.ReadAllText(EXPORT_PROJECTS_PATH_FILE, Encoding.UTF8);
                if (Directory.Exists(defaultPath))
                {
                    browserDialog.SelectedPath = defaultPath;
                }
            }
            if (browserDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            var exportPath = browserDialog.SelectedPath;
            // Saved before the export runs, so the folder is remembered even if the export is
            // cancelled or fails.
            File.WriteAllText(EXPORT_PROJECTS_PATH_FILE, exportPath, Encoding.UTF8);
            var exportProjectsProgressForm = new ExportProjectsProgressForm()
            {
                Template = template,
                ExportParameter = param,
                ParameterTable = parameterTable,
                ExportDstRootPath = exportPath,
                ProjectList = projectList,
                RouteList = routeList
            };
            if (exportProjectsProgressForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the parameter table to use, or null only when the user cancels the choice among
        /// several tables.
        /// </summary>
        public ParameterTable SpecifyParameterTable()
        {
            var allParameterTableNames = ParameterTable.GetAllParameterTableFileNames();
            if (allParameterTableNames == null || allParameterTableNames.Length == 0)
            {
                // With no table files at all, a default table is created and saved, so the next
                // call finds exactly one file and loads it without asking.
                var simpleParameterTable = ParameterTable.GetInitParameterTable();
                simpleParameterTable.Save();
                return simpleParameterTable;
            }
            // A single table is loaded without showing a selection dialog.
            if (allParameterTableNames.Length == 1)
            {
                return ParameterTable.Load(allParameterTableNames[0]);
            }

            ParameterTableSelectForm parameterTableSelectForm = new ParameterTableSelectForm();
            parameterTableSelectForm.SetFilePaths(allParameterTableNames);
            if (parameterTableSelectForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return ParameterTable.Load(parameterTableSelectForm.SelectedFilePath);
            }
            return null;
        }

        /// <summary>
        /// Always the simple import template; no user choice is offered.
        /// </summary>
        public ProjectImportTemplateBase SpecifyProjectImportTemplate()
        {
            return new SimpleProjectImportTemplate();
        }

        public ProjectImportParameter SpecifyProjectImportParameter()
        {
            // Every import uses the StandardCategory value shown here.
            return new ProjectImportParameter() { StandardCategory = Enumerates.StandardCategory.双车道公路 };
        }

        /// <summary>
        /// Returns null when no assess template exists or the user cancels the choice, which makes
        /// AssessProjects stop; a single template is returned without asking.
        /// </summary>
        public AssessTemplate SpecifyAssessTemplate()
        {
            var templates = AssessTemplate.GetAllTemplates();
            if (templates.Count == 0)
            {
                return null;
            }
            if (templates.Count == 1)
            {
                return templates[0];
            }

            ObjectSingleSelectForm objectSingleSelectForm = new ObjectSingleSelectForm();
            objectSingleSelectForm.Text = "评定模板选择";
            objectSingleSelectForm.DataSource = templates;
            if (objectSingleSelectForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }
            // The form's DataSource is the template list, so the selected object is cast back to
            // AssessTemplate.
            return (AssessTemplate)objectSingleSelectForm.SelectedObject;
        }

        public ProjectAssessParameter SpecifyProjectAssessParameter()
        {
            return new ProjectAssessParameter();
        }

        /// <summary>
        /// Same selection rule as SpecifyAssessTemplate, applied to export templates: null when
        /// there are none or the user cancels, the only one when there is exactly one.
        /// </summary>
        public ExportTemplate SpecifyExportTemplate()
        {
            var templates = ExportTemplate.GetAllTemplates();
            if (templates.Count == 0)
            {
                return null;
            }
            if (templates.Count == 1)
            {
                return templates[0];
            }

            ObjectSingleSelectForm objectSingleSelectForm = new ObjectSingleSelectForm();
            objectSingleSelectForm.Text = "导出模板选择";
            objectSingleSelectForm.DataSource = templates;
            if (objectSingleSelectForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }
            return (ExportTemplate)objectSingleSelectForm.SelectedObject;
        }

        public ProjectExportParameter SpecifyProjectExportParameter()
        {
            return new ProjectExportParameter();
        }
    }
}
