// Stand-in for DevExpress XtraPrinting (DevExpress is not served by any registry): own code written from the
// Nómina report sources, only the members they use.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight
    }

    public enum ImageSizeMode
    {
        Normal, StretchImage, ZoomImage
    }
}
