/*
 * Loads and saves the UI skin, builds the main window and routes each ribbon button to one docked
 * control. The skin is read from a one-line text file under the application's config folder, or
 * set to a default and written there. Then InitializeComponent builds the ribbon, and InitControl
 * wires the skin gallery and adds the control that every button handler calls. Most handlers catch
 * any exception and show its message in a dialog. The two export handlers also log the full
 * exception first, and the two template-conversion handlers do no catching at all.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using PMUtils.UI.Controls;
using PMUtils.Utils;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PMUtils.UI.Forms
{
    public partial class MainViewForm : RibbonForm
    {
        /// <summary>
        /// Both paths are computed once, when the type is first used. The skin file holds nothing
        /// but the skin name as text.
        /// </summary>
        protected static readonly string CONFIG_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils.UI";
        protected static readonly string SKIN_CONFIG_FILE = Path.Combine(CONFIG_DIRECTORY, "Skin.txt");

        /// <summary>
        /// Set once in InitControl; every ribbon handler below forwards its work to this control.
        /// </summary>
        private MainViewControl _mainViewCtrl;

        public MainViewForm()
        {
            // The skin is applied before InitializeComponent, so the ribbon is built under the
            // chosen look and feel.
            if (File.Exists(SKIN_CONFIG_FILE))
            {
                // The whole file content is used as the skin name with no trimming, so any extra
                // whitespace or newline in the file becomes part of the name.
                string skinName = File.ReadAllText(SKIN_CONFIG_FILE, Encoding.UTF8);
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
            }
            else
            {
                // First run, or the file was deleted: apply a default skin and write it out, so
                // later starts take the branch above.
                string skinName = "Office 2016 Colorful";
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
                if (!Directory.Exists(CONFIG_DIRECTORY)) //检查目录存在情况，如果目录不存在则创建目录
                {
                    // CreateDirectory also creates any missing parent folders of the path.
                    Directory.CreateDirectory(CONFIG_DIRECTORY);
                }
                // Overwrites the file with only the skin name, in the same encoding the read above
                // uses.
                File.WriteAllText(SKIN_CONFIG_FILE, skinName, Encoding.UTF8);
            }
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it subscribes to and hides items that the
        /// designer code creates.
        /// </summary>
        private void InitControl()
        {
            //事件订阅
            skinRibbonGalleryBarItem1.GalleryItemClick += SkinRibbonGalleryBarItem1_GalleryItemClick;

            //创建控件
            _mainViewCtrl = new MainViewControl();
            // Fill makes the control take the form's client area, alongside the ribbon added in
            // InitializeComponent.
            _mainViewCtrl.Dock = DockStyle.Fill;
            this.Controls.Add(_mainViewCtrl);

            // The designer places this button on a ribbon page; it is hidden again here in code.
            btnTest.Visibility = BarItemVisibility.Never; //隐藏测试按钮
            ribbonPageGroup12.Visible = false; //隐藏ribbonPageGroup12
        }

        /// <summary>
        /// Only records the chosen skin so that the constructor applies it on the next start;
        /// applying it now is left to the gallery item.
        /// </summary>
        private void SkinRibbonGalleryBarItem1_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (skinRibbonGalleryBarItem1.Gallery == null)
            {
                return;
            }
            // Takes the first checked gallery item; if none is checked the index throws and
            // nothing is saved.
            string skinName = skinRibbonGalleryBarItem1.Gallery.GetCheckedItems()[0].Tag.ToString();
            // The tag text may carry a display prefix, which is stripped so the file holds a bare
            // name that SetSkinStyle can take.
            skinName = skinName.Replace("主题：", "");
            // The folder may not exist yet, for example if it was removed after startup, so it is
            // checked again before writing.
            if (!Directory.Exists(CONFIG_DIRECTORY)) //检查目录存在情况，如果目录不存在则创建目录
            {
                Directory.CreateDirectory(CONFIG_DIRECTORY);
            }
            File.WriteAllText(SKIN_CONFIG_FILE, skinName, Encoding.UTF8);
        }

        /// <summary>
        /// 导入工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any failure in the control surfaces as a dialog showing only the exception message;
            // the form stays open.
            try
            {
                _mainViewCtrl.ImportProjects();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 全部评定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssessAllProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.AssessAllProjects();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 导出所有工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportAllProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.ExportAllProjects();
            }
            catch (Exception ex)
            {
                // The log gets ex.ToString(), including the stack trace, while the user sees only
                // the message.
                LogHelper.WriteLogFile("导出工程失败，失败异常信息：" + ex.ToString());
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 导出所有路线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportAllRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.ExportAllRoutes();
            }
            catch (Exception ex)
            {
                // Same pattern as the project export: full detail goes to the log file, the short
                // message goes to the dialog.
                LogHelper.WriteLogFile("导出路线失败，失败异常信息：" + ex.ToString());
                MessageBox.Show(ex.Message, "错误");
            }
        }

        private void btnEditAssessTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.EditAssessTemplate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 编辑输出模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditExportTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.EditExportTemplate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        private void btnEditParameterTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.EditParameterTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 清空（所有）工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearProjects_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.ClearProjects();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 清空路线属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearRouteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.ClearRouteProperties();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 导入路线分段表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportRouteSegmentTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Forwards to ImportRouteProperties; the button that leads here is captioned as
                // the route segment table import.
                _mainViewCtrl.ImportRouteProperties();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 评定所有路线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAssessAllRoute_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.AssessAllRoutes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _mainViewCtrl.Test();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// TXT转换模板（工程）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConvertExportExcelTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other handlers, this one has no try/catch, so an exception escapes to the
            // application's default handling.
            _mainViewCtrl.ConvertExportExcelTemplate();
        }

        private void btnConvertExportExcelTemplate2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also without a try/catch, like the handler above.
            _mainViewCtrl.ConvertExportExcelTemplate2();
        }

        private void btnTest1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
    }
}
