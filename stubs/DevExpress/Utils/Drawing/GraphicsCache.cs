// Stand-in for DevExpress (not the real suite): drawing helpers handed to custom-draw events.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Wraps a Graphics for custom drawing and owns the brushes it hands out.
    /// </summary>
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> _brushes = new Dictionary<Color, SolidBrush>();

        internal GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        internal Graphics Graphics { get; private set; }

        /// <summary>
        /// Draws text in a rectangle.
        /// </summary>
        public void DrawString(string text, Font font, Brush foreBrush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text ?? string.Empty, font, foreBrush, bounds, format);
        }

        internal Brush GetSolidBrush(Color color)
        {
            SolidBrush brush;
            if (!_brushes.TryGetValue(color, out brush))
            {
                brush = new SolidBrush(color);
                _brushes.Add(color, brush);
            }
            return brush;
        }

        /// <summary>
        /// Releases the cached brushes (not the Graphics).
        /// </summary>
        public void Dispose()
        {
            foreach (SolidBrush brush in _brushes.Values)
            {
                brush.Dispose();
            }
            _brushes.Clear();
        }
    }

    /// <summary>
    /// Draw information of a grid row indicator (row header) cell.
    /// </summary>
    public class IndicatorObjectInfoArgs
    {
        internal IndicatorObjectInfoArgs(bool isRowIndicator)
        {
            IsRowIndicator = isRowIndicator;
        }

        /// <summary>
        /// True for the indicator cell of a data row.
        /// </summary>
        public bool IsRowIndicator { get; private set; }

        /// <summary>
        /// Text to show in the cell; null shows nothing.
        /// </summary>
        public string DisplayText { get; set; }
    }
}
