namespace PMUtils.UI.Interfaces
{
    /// <summary>
    /// 评定对象属性编辑视图：评定模板编辑器按焦点节点的对象选用
    /// </summary>
    public interface IAssessObjectEditView
    {
        /// <summary>
        /// 是否能编辑该对象
        /// </summary>
        bool IsMatchAssessObject(object assessObject);

        /// <summary>
        /// 把对象显示到界面；再次附加同一对象即从对象重新加载
        /// </summary>
        void AttachAssessObject(object assessObject);

        /// <summary>
        /// 校验界面输入，有错时提示并返回 false
        /// </summary>
        bool Verification();

        /// <summary>
        /// 界面上输入的（指标）名称，用于重名检查
        /// </summary>
        string GetNameByUI();

        /// <summary>
        /// 把界面输入写回对象
        /// </summary>
        void SaveAssessObject(object assessObject);
    }
}
