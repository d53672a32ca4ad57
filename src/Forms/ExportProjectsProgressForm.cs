/*
 * Exports projects on a background thread once the form loads, and drives the progress bar from
 * the export's progress callback. Before showing the form, the caller sets ProjectList, RouteList,
 * Template, ParameterTable and ExportDstRootPath, which are passed to ExportProjects. A finished
 * export closes the form with DialogResult OK. An error, or the cancel button, closes it with
 * Cancel. Every update from the worker reaches the UI thread through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.ExportItems;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.ExportTemplates;
using PMUtils.Utils;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 导出进度窗体：加载后在后台线程按导出模板导出，成功时 DialogResult 为 OK
    /// </summary>
    public partial class ExportProjectsProgressForm : XtraForm
    {
        /// <summary>
        /// This field holds the worker started in Load, so that the cancel button can abort it.
        /// </summary>
        private System.Threading.Thread _thread;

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

        #region 导出
        private void ExportProjectsProgressForm_Load(object sender, EventArgs e)
        {
            // The export runs off the UI thread; every control or DialogResult change from it goes
            // through BeginInvoke.
            _thread = new System.Threading.Thread(() =>
            {
                try
                {
                    // exportProgressHandler is handed in as the progress callback. It marshals
                    // each update itself, so it may be called from the worker thread.
                    ProjectExportUtils.ExportProjects(ProjectList, RouteList, Template, ParameterTable, ExportDstRootPath, exportProgressHandler);
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                    }));
                }
                catch (Exception ex)
                {
                    // Cancel aborts this thread, which raises ThreadAbortException here; the form has
                    // already set Cancel, so no error is shown for it.
                    if (!(ex is System.Threading.ThreadAbortException))
                    {
                        // The log gets the full exception text, stack trace included, while the
                        // message box shows only ex.Message.
                        LogHelper.WriteLogFile("导出过程中出现异常,异常原因:" + ex.ToString());
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.DialogResult = DialogResult.Cancel;
                            MessageBox.Show("导出过程中出现异常,异常原因:" + ex.Message, "错误");
                        }));
                    }
                }
            });

            // Because it is a background thread, a running export does not keep the process alive
            // once the application exits.
            _thread.IsBackground = true;
            _thread.Start();
        }

        private void exportProgressHandler(ProjectExportProgressArgs args)
        {
            this.progressBarControl1.BeginInvoke(new MethodInvoker(() =>
            {
                // For a fractional percentage, Convert.ToInt32 rounds to the nearest integer with
                // ties to even: 49.5 becomes 50 and 50.5 also becomes 50.
                progressBarControl1.Position = Convert.ToInt32(args.CalcPercentage());
            }));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // _thread is null only when Load has not run yet.
            if (_thread != null)
            {
                _thread.Abort();
            }
            // On a modal form, setting DialogResult closes it right away, without waiting for the
            // aborted worker to unwind.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
