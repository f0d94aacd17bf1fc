/*
 * Mutable pair of double bounds; the parameterless constructor leaves Min and Max at zero.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public class MinMax
    {
        public MinMax(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public MinMax()
        {
        }

        public double Min { get; set; }
        public double Max { get; set; }
    }
}
