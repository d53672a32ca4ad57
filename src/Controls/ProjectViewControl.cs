/*
 * Shows one project across tab pages, each holding a docked view built once in InitControl.
 * AttachProject hands the same project to all eight views and reports whether every one accepted
 * it. Five of the views are the same ProjectSrcTableInfoView class, differing only in the selector
 * that picks which source table of the project they display.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Models;

namespace PMUtils.UI.Controls
{
    public partial class ProjectViewControl : XtraUserControl
    {
        /// <summary>
        /// Stored by AttachProject; the views keep their own reference.
        /// </summary>
        Project _project = null;
        ProjectBaseInfoView _projectBaseInfoView = null;
        ProjectDiseaseInfoView _projectDiseaseInfoView = null;
        ProjectLandscapeDiseaseInfoView _projectLandscapeDiseaseInfoView = null;
        ProjectSrcTableInfoView _iriProjectSrcTableInfoView = null;
        ProjectSrcTableInfoView _rutProjectSrcTableInfoView = null;
        ProjectSrcTableInfoView _bumpProjectSrcTableInfoView = null;
        ProjectSrcTableInfoView _mtdProjectSrcTableInfoView = null;
        ProjectSrcTableInfoView _gpsProjectSrcTableInfoView = null;

        public ProjectViewControl()
        {
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Must run after InitializeComponent, because the views are added to the tab pages it
        /// creates.
        /// </summary>
        void InitControl()
        {
            this._projectBaseInfoView = new ProjectBaseInfoView();
            this._projectBaseInfoView.Dock = DockStyle.Fill;
            xtraTabPage1.Controls.Add(_projectBaseInfoView);

            this._projectDiseaseInfoView = new ProjectDiseaseInfoView();
            this._projectDiseaseInfoView.Dock = DockStyle.Fill;
            xtraTabPage2.Controls.Add(_projectDiseaseInfoView);

            this._projectLandscapeDiseaseInfoView = new ProjectLandscapeDiseaseInfoView();
            this._projectLandscapeDiseaseInfoView.Dock = DockStyle.Fill;
            // Page 8 is listed third in the tab control, so this view appears as the third tab.
            xtraTabPage8.Controls.Add(_projectLandscapeDiseaseInfoView);

            this._iriProjectSrcTableInfoView = new ProjectSrcTableInfoView();
            // Each source-table view selects its table from the project through this function,
            // here SrcIRITable.
            this._iriProjectSrcTableInfoView.GetSrcTableFunc = t => t.SrcIRITable;
            this._iriProjectSrcTableInfoView.Dock = DockStyle.Fill;
            xtraTabPage3.Controls.Add(_iriProjectSrcTableInfoView);

            this._rutProjectSrcTableInfoView = new ProjectSrcTableInfoView();
            this._rutProjectSrcTableInfoView.GetSrcTableFunc = t => t.SrcRUTTable;
            this._rutProjectSrcTableInfoView.Dock = DockStyle.Fill;
            xtraTabPage4.Controls.Add(_rutProjectSrcTableInfoView);

            this._bumpProjectSrcTableInfoView = new ProjectSrcTableInfoView();
            this._bumpProjectSrcTableInfoView.GetSrcTableFunc = t => t.SrcBUMPTable;
            this._bumpProjectSrcTableInfoView.Dock = DockStyle.Fill;
            xtraTabPage5.Controls.Add(_bumpProjectSrcTableInfoView);

            this._mtdProjectSrcTableInfoView = new ProjectSrcTableInfoView();
            this._mtdProjectSrcTableInfoView.GetSrcTableFunc = t => t.SrcMTDTable;
            this._mtdProjectSrcTableInfoView.Dock = DockStyle.Fill;
            xtraTabPage6.Controls.Add(_mtdProjectSrcTableInfoView);

            this._gpsProjectSrcTableInfoView = new ProjectSrcTableInfoView();
            this._gpsProjectSrcTableInfoView.GetSrcTableFunc = t => t.SrcGPSTable;
            this._gpsProjectSrcTableInfoView.Dock = DockStyle.Fill;
            xtraTabPage7.Controls.Add(_gpsProjectSrcTableInfoView);
        }

        /// <summary>
        /// Uses &amp;= rather than &amp;&amp;, so every view receives the project even after one
        /// fails; if the disease view returns false, the remaining six still attach and the result
        /// is false.
        /// </summary>
        public bool AttachProject(Project project)
        {
            bool res = true;
            _project = project;
            res &= _projectBaseInfoView.AttachProject(project);
            res &= _projectDiseaseInfoView.AttachProject(project);
            res &= _projectLandscapeDiseaseInfoView.AttachProject(project);
            res &= _iriProjectSrcTableInfoView.AttachProject(project);
            res &= _rutProjectSrcTableInfoView.AttachProject(project);
            res &= _bumpProjectSrcTableInfoView.AttachProject(project);
            res &= _mtdProjectSrcTableInfoView.AttachProject(project);
            res &= _gpsProjectSrcTableInfoView.AttachProject(project);

            return res;
        }
    }
}
