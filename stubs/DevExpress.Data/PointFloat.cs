// Stand-in for DevExpress.Utils.PointFloat (DevExpress.Data): a point with float coordinates, as the
// report designer code gives a control's position (LocationFloat).
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
            : this()
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }
}
