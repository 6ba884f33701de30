/*
 * Data class holding a Name with the double values Mass and MBL.
 */
namespace SyvaTro.Json
{
    public class Cabo
    {
        public string Name { get; set; }
        public double Mass { get; set; }
        public double MBL { get; set; }
    }
}
