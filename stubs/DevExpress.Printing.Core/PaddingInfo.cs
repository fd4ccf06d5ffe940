// Stand-in for DevExpress.XtraPrinting.PaddingInfo (DevExpress.Printing.Core): the inner spacing of a
// report control, in units of its Dpi.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom)
            : this(left, right, top, bottom, 100F)
        {
        }

        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
            : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public float Dpi { get; set; }
    }
}
