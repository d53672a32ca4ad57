// Stand-in for DevExpress (not the real suite): appearance settings read by the draw events.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Font, colour and text alignment of an element. Font is never null.
    /// </summary>
    public class AppearanceObject
    {
        private Font _font;

        /// <summary>
        /// The font; falls back to the default control font.
        /// </summary>
        public Font Font
        {
            get { return _font ?? Control.DefaultFont; }
            set { _font = value; }
        }

        /// <summary>
        /// The text colour.
        /// </summary>
        internal Color ForeColor { get; set; } = SystemColors.WindowText;

        /// <summary>
        /// Text alignment options.
        /// </summary>
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// A brush of <see cref="ForeColor"/>, owned by the cache.
        /// </summary>
        public Brush GetForeBrush(GraphicsCache cache)
        {
            return cache.GetSolidBrush(ForeColor);
        }

        /// <summary>
        /// A string format that follows <see cref="TextOptions"/>.
        /// </summary>
        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center:
                    format.Alignment = StringAlignment.Center;
                    break;
                case HorzAlignment.Far:
                    format.Alignment = StringAlignment.Far;
                    break;
                default:
                    format.Alignment = StringAlignment.Near;
                    break;
            }
            return format;
        }
    }

    /// <summary>
    /// Text alignment options of an appearance.
    /// </summary>
    public class TextOptions
    {
        /// <summary>
        /// Horizontal alignment.
        /// </summary>
        public HorzAlignment HAlignment { get; set; } = HorzAlignment.Default;
    }
}
