// Stand-in for DevExpress XtraPrinting (DevExpress is not served by any registry): own code written from the
// Nómina report sources, only the members they use.
namespace DevExpress.XtraPrinting
{
    /// <summary>Inner spacing of a report control, in pixels at the given Dpi.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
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

        /// <summary>The value expressed in units of <paramref name="dpi"/> units per inch.</summary>
        internal float Scale(int value, float dpi)
        {
            return Dpi > 0 ? value * dpi / Dpi : value;
        }
    }
}
