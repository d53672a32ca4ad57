using System.Collections.Generic;
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.ImportTemplates;

namespace PMUtils.UI.Forms
{
    public partial class ImportProjectsProgressForm : XtraForm
    {
        public ImportProjectsProgressForm()
        {
            InitializeComponent();
        }

        public ProjectImportTemplateBase Template { get; set; }

        public ProjectImportParameter ImportParameter { get; set; }

        public ParameterTable ParameterTable { get; set; }

        public List<string> ProjectPathList { get; set; }

        /// <summary>
        /// 导入的工程
        /// </summary>
        public List<Project> ProjectList { get; } = new List<Project>();
    }
}
