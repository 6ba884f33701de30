/*
 * Data class pairing the text Nome with the double Empuxo.
 */
namespace SyvaTro.Json
{
    public class Buoy
    {
        public string Nome { get; set; }
        public double Empuxo { get; set; }
    }
}
