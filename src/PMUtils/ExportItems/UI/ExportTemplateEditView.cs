using System;
using DevExpress.XtraEditors;
using PMUtils.UI.Interfaces;

namespace PMUtils.ExportItems.UI
{
    public partial class ExportTemplateEditView : XtraUserControl, IExportObjectEditView
    {
        public ExportTemplateEditView()
        {
            InitializeComponent();
        }

        public bool IsMatchExportObject(object obj) { throw new NotImplementedException("导出模板编辑"); }
        public void SetObject(object obj) { throw new NotImplementedException("导出模板编辑"); }
        public void GetObject(object obj) { throw new NotImplementedException("导出模板编辑"); }
        public bool IncognitoVerifyObject() { throw new NotImplementedException("导出模板编辑"); }
        public bool IsModify(object oldObj) { throw new NotImplementedException("导出模板编辑"); }
        public bool VerifyObject() { throw new NotImplementedException("导出模板编辑"); }
    }
}
