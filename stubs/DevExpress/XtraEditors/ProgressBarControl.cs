// Stand-in for DevExpress (not the real suite): an owner-drawn 0..100 progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A progress bar over the range 0..100. <see cref="Position"/> is clamped, never rejected.
    /// </summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly RepositoryItemProgressBar _properties = new RepositoryItemProgressBar();
        private int _position;

        /// <summary>
        /// Creates an empty bar.
        /// </summary>
        public ProgressBarControl()
        {
            _properties.Changed += (sender, e) => Invalidate();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(100, 18);
        }

        public RepositoryItemProgressBar Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// The progress, clamped to 0..100.
        /// </summary>
        public int Position
        {
            get { return _position; }
            set
            {
                // The range is fixed at 0..100 here; in DevExpress it comes from
                // Properties.Minimum and Properties.Maximum, which this stub's settings do not
                // have.
                _position = Math.Max(0, Math.Min(100, value));
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            g.Clear(SystemColors.Window);
            g.DrawRectangle(SystemPens.ControlDark, bounds);
            Rectangle inner = Rectangle.Inflate(bounds, -2, -2);
            int filled = inner.Width * _position / 100;
            if (_properties.ProgressViewStyle == ProgressViewStyle.Broken)
            {
                for (int x = 0; x < filled; x += 10)
                {
                    g.FillRectangle(SystemBrushes.Highlight, inner.X + x, inner.Y, Math.Min(8, filled - x), inner.Height + 1);
                }
            }
            else
            {
                g.FillRectangle(SystemBrushes.Highlight, inner.X, inner.Y, filled, inner.Height + 1);
            }
            if (_properties.ShowTitle)
            {
                TextRenderer.DrawText(g, _position + "%", Font, bounds, SystemColors.WindowText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
