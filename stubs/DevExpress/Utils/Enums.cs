// Stand-in for DevExpress (not the real suite): the enums of DevExpress.Utils that the program names.
namespace DevExpress.Utils
{
    /// <summary>
    /// A three-state boolean used by designer settings.
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    /// <summary>
    /// Where a group header places its custom buttons relative to the caption.
    /// </summary>
    public enum GroupElementLocation
    {
        Default,
        BeforeText,
        AfterText
    }

    /// <summary>
    /// Horizontal text alignment.
    /// </summary>
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
