using PdfSharpCore.Fonts;

namespace SyvaTro
{
    /// <summary>
    /// The report's font resolver: the "Arial" the report asks for, regular and bold, is read from
    /// a TrueType file of the system's fonts, Windows' Arial when there is one, else Liberation
    /// Sans (Debian's fonts-liberation), which has Arial's metrics.
    /// </summary>
    public class CustomFontResolver : IFontResolver
    {
        private static readonly Dictionary<string, string[]> arquivos = new()
        {
            ["Arial"] = new[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
                "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf"
            },
            ["Arial#b"] = new[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf"),
                "/usr/share/fonts/truetype/liberation/LiberationSans-Bold.ttf"
            }
        };

        public string DefaultFontName => "Arial";

        // Every family resolves to Arial; bold has its own face, italic is simulated.
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "Arial#b" : "Arial", false, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            string caminho = arquivos[faceName].FirstOrDefault(File.Exists)
                ?? throw new FileNotFoundException("Fonte não encontrada: " + faceName);
            return File.ReadAllBytes(caminho);
        }
    }
}
