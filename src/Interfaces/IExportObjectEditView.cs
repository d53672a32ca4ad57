namespace PMUtils.UI.Interfaces
{
    /// <summary>
    /// 导出对象编辑视图：导出模板编辑器按焦点节点的对象选用
    /// </summary>
    public interface IExportObjectEditView
    {
        /// <summary>
        /// 是否能编辑该对象
        /// </summary>
        bool IsMatchExportObject(object obj);

        /// <summary>
        /// 把对象显示到界面
        /// </summary>
        void SetObject(object obj);

        /// <summary>
        /// 把界面写回对象
        /// </summary>
        void GetObject(object obj);

        /// <summary>
        /// 切换前保存当前编辑内容，不阻止切换
        /// </summary>
        bool IncognitoVerifyObject();

        /// <summary>
        /// 界面内容与对象是否不同
        /// </summary>
        bool IsModify(object oldObj);

        /// <summary>
        /// 校验界面内容，有错时提示并返回 false
        /// </summary>
        bool VerifyObject();
    }
}
