using System.Collections.Generic;
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.ExportTemplates;

namespace PMUtils.UI.Forms
{
    public partial class ExportProjectsProgressForm : XtraForm
    {
        public ExportProjectsProgressForm()
        {
            InitializeComponent();
        }

        public ExportTemplate Template { get; set; }

        public ProjectExportParameter ExportParameter { get; set; }

        public ParameterTable ParameterTable { get; set; }

        public string ExportDstRootPath { get; set; }

        public List<Project> ProjectList { get; set; }

        public List<RouteProperties> RouteList { get; set; }
    }
}
