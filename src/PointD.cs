namespace SyvaTro
{
    /// <summary>
    /// A point with double coordinates: catenary points in metres, or a clicked panel position.
    /// </summary>
    public class PointD
    {
        public double X { get; set; }
        public double Y { get; set; }

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
