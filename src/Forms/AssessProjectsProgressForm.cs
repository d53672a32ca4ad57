/*
 * Runs a project assessment on a background thread while this dialog shows its progress, and
 * reports the outcome through DialogResult. The caller must set every public property before
 * showing the form, because the Load handler reads them when it starts the thread and passes them
 * to ProjectAssessUtils.AssessProjects. Progress callbacks and the final result are sent back to
 * the UI thread with BeginInvoke. OK means the run finished. Cancel means it threw or the user
 * cancelled it, and undoing any partial work is left to the caller.
 */
using DevExpress.XtraEditors;
using PMUtils.Parameters;
using PMUtils.ProjectAssesss;
using PMUtils.Templates.AssessTemplates;
using System;
using System.Windows.Forms;
using PMUtils.Models;
using System.Collections.Generic;

namespace PMUtils.UI.Forms
{
    public partial class AssessProjectsProgressForm : XtraForm
    {
        /// <summary>
        /// Worker created in Load; btnCancel_Click aborts it, so it is null only if Cancel is
        /// pressed before Load runs.
        /// </summary>
        private System.Threading.Thread _thread;

        public AssessProjectsProgressForm()
        {
            InitializeComponent();
        }

        public AssessTemplate Template { get; set; }

        public ProjectAssessParameter AssessParameter { get; set; }

        public ParameterTable ParameterTable { get; set; }

        public string AssessVersionName { get; set; }

        public DateTime AssessDateTime { get; set; }

        public List<Project> ProjectList { get; set; }

        public List<RouteProperties> RoutePropertiesList { get; set; }


        private void AssessProjectsProgressForm_Load(object sender, EventArgs e)
        {
            _thread = new System.Threading.Thread(() =>
            {
                try
                {
                    ProjectAssessUtils.AssessProjects(ProjectList, Template, ParameterTable, AssessParameter, AssessVersionName, AssessDateTime, RoutePropertiesList, assessProgressHandler);
                    // Setting DialogResult on a modal form closes it, and that must happen on the
                    // UI thread, hence BeginInvoke instead of a direct assignment from the worker.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                    }));
                }
                catch (Exception ex)
                {
                    // An abort from the Cancel button arrives here as ThreadAbortException; it is
                    // skipped because the button has already set Cancel, so no error box follows a
                    // user cancel.
                    if (!(ex is System.Threading.ThreadAbortException))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.DialogResult = DialogResult.Cancel;
                            MessageBox.Show("评定过程中出现异常,异常原因:" + ex.Message, "错误");
                        }));
                    }
                }
            });

            // A background thread does not keep the process alive if the application exits while
            // an assessment is still running.
            _thread.IsBackground = true;
            _thread.Start();

        }

        /// <summary>
        /// Called from the worker thread for each progress report; the bar position is set on the
        /// UI thread.
        /// </summary>
        private void assessProgressHandler(ProjectAssessProgressArgs args)
        {
            this.progressBarControl1.BeginInvoke(new MethodInvoker(() =>
            {
                progressBarControl1.Position = Convert.ToInt32(args.CalcPercentage());
            }));
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_thread != null)
            {
                _thread.Abort();
            }
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
