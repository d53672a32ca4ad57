// Stand-in for DevExpress (not the real suite): editor enums the program names.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The kind of an editor button, which decides its glyph.
    /// </summary>
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Glyph
    }

    /// <summary>
    /// How far the text box of a button editor accepts typing.
    /// </summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>
    /// How a progress bar draws its filled part.
    /// </summary>
    public enum ProgressViewStyle
    {
        Solid,
        Broken
    }
}
