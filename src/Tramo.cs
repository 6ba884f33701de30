/*
 * Holds one tramo's properties for JSON storage and display, keeping its colour as an #RRGGBB
 * string that GetColor and SetColor convert.
 */
using System.Drawing;

namespace SyvaTro
{
    public class Tramo
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public double LinearDensi { get; set; }
        public double Length { get; set; }
        public double Diameter { get; set; }
        public double ConnWeightA { get; set; }
        public double ConnWeightB { get; set; }
        public string? HexColor { get; set; }
        public Color GetColor()
        {
            return ColorTranslator.FromHtml(HexColor);
        }
        public void SetColor(Color WinColor)
        {
            // Alpha is dropped, so R=255, G=128, B=0 becomes "#FF8000" and reads back opaque.
            HexColor = $"#{WinColor.R:X2}{WinColor.G:X2}{WinColor.B:X2}"; 
        }
        public override string ToString()
        {
            // Controla o texto exibido no ComboBox.
            return Name;
        }
    }
}
