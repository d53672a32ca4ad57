// Stand-in for DevExpress (not the real suite): tree list designer options (plain settings).
namespace DevExpress.XtraTreeList
{
    /// <summary>Behaviour options (the stand-in never edits in place).</summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>Customization options.</summary>
    public class TreeListOptionsCustomization
    {
        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }

    /// <summary>Filter options.</summary>
    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;

        public bool ShowAllValuesInCheckedFilterPopup { get; set; } = true;
    }

    /// <summary>Find panel options.</summary>
    public class TreeListOptionsFind
    {
        public bool ShowClearButton { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowFindButton { get; set; } = true;
    }

    /// <summary>Menu options.</summary>
    public class TreeListOptionsMenu
    {
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    /// <summary>View options.</summary>
    public class TreeListOptionsView
    {
        /// <summary>True draws expand/collapse boxes in front of parent nodes.</summary>
        public bool ShowButtons { get; set; } = true;

        public bool ShowColumns { get; set; } = true;

        public bool ShowVertLines { get; set; } = true;
    }
}
