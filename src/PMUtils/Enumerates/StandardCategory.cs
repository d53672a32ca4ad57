/*
 * Road grades with no Description attributes, so EnumDescDict displays their names.
 */
namespace PMUtils.Enumerates
{
    /// <summary>
    /// 技术等级（公路等级）
    /// </summary>
    public enum StandardCategory
    {
        高速公路,
        一级公路,
        双车道公路
    }
}
