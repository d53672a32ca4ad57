/*
 * Six node kinds: three named as roots and three as object nodes.
 */
namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 工程树节点类型
    /// </summary>
    public enum ProjectTreeNodeType
    {
        RootProject,
        RootRouteProperties,
        RootOther,
        ProjectObject,
        RoutePropertiesObject,
        AssessVersionObject
    }
}
