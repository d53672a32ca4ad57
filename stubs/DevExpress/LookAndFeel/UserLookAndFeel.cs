// Stand-in for DevExpress (not the real suite): remembers the chosen skin name; nothing is re-skinned.
namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Look-and-feel settings. Only the process-wide <see cref="Default"/> instance exists.
    /// </summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();

        private UserLookAndFeel()
        {
        }

        /// <summary>
        /// The settings shared by every control.
        /// </summary>
        public static UserLookAndFeel Default
        {
            get { return _default; }
        }

        /// <summary>
        /// The last skin name set (empty at start).
        /// </summary>
        internal string SkinName { get; private set; } = string.Empty;

        /// <summary>
        /// Accepts any skin name and remembers it. The stand-in draws plain WinForms either way.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName ?? string.Empty;
        }
    }
}
