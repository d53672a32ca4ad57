/*
 * Imports each folder in ProjectPathList with the import template on a background thread. Each
 * result is appended to ProjectList, and the progress bar moves after each folder. When every
 * folder imports, the form closes with DialogResult OK. An error or the cancel button closes it
 * with Cancel. After a stop, ProjectList still holds the projects imported before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.ImportTemplates;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 导入进度窗体：在后台线程中用导入模板逐个读取工程文件夹
    /// </summary>
    public partial class ImportProjectsProgressForm : XtraForm
    {
        /// <summary>
        /// This field holds the worker started in Load, so that the cancel button can abort it.
        /// </summary>
        private System.Threading.Thread _thread;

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

        #region 导入
        private void ImportProjectsProgressForm_Load(object sender, EventArgs e)
        {
            // Import runs off the UI thread; controls and DialogResult are changed through BeginInvoke.
            _thread = new System.Threading.Thread(() =>
            {
                try
                {
                    // An empty ProjectPathList skips the loop and ends straight with OK, so the
                    // percentage division never sees a zero count.
                    for (int i = 0; i < ProjectPathList.Count; i++)
                    {
                        // Folders are imported strictly in list order. The first exception stops
                        // the loop and leaves the later folders unread.
                        ProjectList.Add(Template.ImportProject(ProjectPathList[i], ImportParameter, ParameterTable));
                        // The multiply comes before the integer division. With 3 folders the bar
                        // shows 33, 66, then 100, and the last folder always gives exactly 100.
                        importProgressHandler((i + 1) * 100 / ProjectPathList.Count);
                    }
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                    }));
                }
                catch (Exception ex)
                {
                    // Cancel aborts this thread; the form has already set Cancel, so nothing is shown.
                    if (!(ex is System.Threading.ThreadAbortException))
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.DialogResult = DialogResult.Cancel;
                            MessageBox.Show("导入过程中出现异常,异常原因:" + ex.Message, "错误");
                        }));
                    }
                }
            });

            // Because it is a background thread, a running import does not keep the process alive
            // once the application exits.
            _thread.IsBackground = true;
            _thread.Start();
        }

        private void importProgressHandler(int percentage)
        {
            this.progressBarControl1.BeginInvoke(new MethodInvoker(() =>
            {
                // The value is already an integer from 0 to 100, so it is used without conversion.
                progressBarControl1.Position = percentage;
            }));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_thread != null)
            {
                _thread.Abort();
            }
            // On a modal form, setting DialogResult closes it at once, without waiting for the
            // aborted worker.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
