using System.Drawing;

namespace SyvaTro
{
    /// <summary>
    /// A support buoy stored in the buoy library JSON. Property names are the JSON keys.
    /// </summary>
    public class Buoy
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public double Buoyancy { get; set; }
        public double Length { get; set; }
        public double InternalDiameter { get; set; }
        public double ExternalDiameter { get; set; }
        public string? HexColor { get; set; }
        public Color GetColor()
        {
            return ColorTranslator.FromHtml(HexColor);
        }
        public void SetColor(Color WinColor)
        {
            HexColor = $"#{WinColor.R:X2}{WinColor.G:X2}{WinColor.B:X2}";
        }
        public override string ToString()
        {
            // Controla o texto exibido no ListBox.
            return Name;
        }
    }
}
