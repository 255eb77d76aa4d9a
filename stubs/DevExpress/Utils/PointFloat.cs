// Stand-in for DevExpress (not served by any registry): a point with float coordinates (report control positions).
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
