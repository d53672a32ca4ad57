// Stand-in for DevExpress (not the real suite): the padding of a layout group.
namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Inner spacing of a layout item.
    /// </summary>
    public struct Padding
    {
        /// <summary>
        /// Creates padding with the four sides.
        /// </summary>
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }
}
