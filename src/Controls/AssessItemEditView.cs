/*
 * Edits the name and calculation order of DR, IRI, RD and MPD assess items. AttachAssessObject
 * copies the item's name and sort value into the editors and lists its indicator definitions as
 * tree nodes. Verification rejects a blank name with a message box, and SaveAssessObject writes
 * only the name and the spin value back; the indicator list is never read back.
 */
using DevExpress.XtraEditors;
using PMUtils.AssessItems.AssessItems;
using PMUtils.UI.Interfaces;
using System;
using System.Windows.Forms;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 内置评定项（DR、IRI、RD、MPD）属性编辑：名称和计算顺序，并列出其输出指标
    /// </summary>
    public partial class AssessItemEditView : XtraUserControl, IAssessObjectEditView
    {
        #region 构造函数
        public AssessItemEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region IAssessObjectEditView 接口实现
        /// <summary>
        /// 只编辑 DR、IRI、RD、MPD 评定项；公式和PB评定项有各自的编辑界面
        /// </summary>
        public bool IsMatchAssessObject(object assessObject)
        {
            return assessObject is DRAssessItem
                || assessObject is IRIAssessItem
                || assessObject is RDAssessItem
                || assessObject is MPDAssessItem;
        }

        /// <summary>
        /// 把评定项显示到界面，输出指标只读列出
        /// </summary>
        public void AttachAssessObject(object assessObject)
        {
            // A direct cast throws InvalidCastException for anything not derived from
            // AssessItemBase, so the argument must be one that IsMatchAssessObject accepted.
            var assessItem = (AssessItemBase)assessObject;
            textEditItemName.Text = assessItem.ItemName;
            spinEditSort.Value = assessItem.Sort;

            // Clearing first stops nodes from an earlier item piling up when the control is reused
            // for another item.
            treeListIndicators.Nodes.Clear();
            foreach (var indicatorDefinition in assessItem.GetIndicatorDefinitions())
            {
                // Each node joins the name and the initial value, e.g. a definition named A with
                // initial value 0 becomes "A（初始值：0）".
                treeListIndicators.Nodes.Add(indicatorDefinition.Name + "（初始值：" + indicatorDefinition.InitialValue + "）");
            }
        }

        /// <summary>
        /// 名称不能为空
        /// </summary>
        public bool Verification()
        {
            // The name is checked after trimming, so a name of only spaces fails too.
            if (string.IsNullOrEmpty(GetNameByUI()))
            {
                MessageBox.Show("评定项名称不能为空!", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 界面上的评定项名称
        /// </summary>
        public string GetNameByUI()
        {
            return textEditItemName.Text.Trim();
        }

        /// <summary>
        /// 把名称和计算顺序写回评定项
        /// </summary>
        public void SaveAssessObject(object assessObject)
        {
            var assessItem = (AssessItemBase)assessObject;
            assessItem.ItemName = GetNameByUI();
            // Convert.ToInt32 rounds the spin editor's decimal to the nearest integer, sending
            // halves to the even one (2.5 becomes 2). It throws OverflowException outside the
            // Int32 range.
            assessItem.Sort = Convert.ToInt32(spinEditSort.Value);
        }
        #endregion
    }
}
