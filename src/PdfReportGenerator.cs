/*
 * Builds a one-section MigraDocCore document for a catenary calculation, renders it to a PDF at
 * the given path and opens it through Windows Explorer. GerarRelatorio is the entry point. It
 * first sets the library-wide font resolver and image loader, then writes the title, date,
 * catenary type and F.A.D. It asks GetEntradas for the input lines that match the calculation
 * option, then adds the computed results, the chart, each tramo, the buoy and any notes, in that
 * order. The chart reaches MigraDocCore through a temporary PNG file, which is removed after the
 * PDF is saved.
 */
using PdfSharpCore.Fonts;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using Section = MigraDocCore.DocumentObjectModel.Section;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Document = MigraDocCore.DocumentObjectModel.Document;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using PdfSharpCore.Utils;
using SixLabors.ImageSharp.PixelFormats;
using static SyvaTro.frm_Main;

namespace SyvaTro
{
    /// <summary>
    /// Has no fields, so any instance can produce a report; the only state it touches is the
    /// library-wide font resolver and image source set in GerarRelatorio.
    /// </summary>
    public class PdfReportGenerator
    {
        /// <summary>
        /// Some values reach the PDF through one branch only: V and linhaLancada appear only for a
        /// single catenary, and X1, X2, S1, S2, T2 and beta only for a double one; Y1, Y2 and T1
        /// appear there or as inputs chosen by GetEntradas.
        /// </summary>
        public void GerarRelatorio(string outputPath, string titulo, DateTime data, List<Tramo> tramos,
            Buoy buoy, double buoyPosition, double buoyUnits, double buoyOffset, CatenaryType catType, double FAD, ulong option, double X, double X1, double X2, double Y, double Y1, double Y2, double S, double S1, double S2, double linhaLancada, double alfa, double beta, double H, double V, double T, double T1, double T2, double raioMin, double raioTDP, Bitmap graficoBitmap, string observacao = "")
        {
            // PdfSharpCore keeps one process-wide font resolver and hands out its own default when
            // none was set, so ours is set on the first report, before any font is used.
            if (!(GlobalFontSettings.FontResolver is CustomFontResolver))
            {
                GlobalFontSettings.FontResolver = new CustomFontResolver();
            }
            // MigraDocCore reads images through this implementation, set once like the resolver.
            if (ImageSource.ImageSourceImpl == null)
            {
                ImageSource.ImageSourceImpl = new ImageSharpImageSource<Rgba32>();
            }

            Document doc = new Document();
            // Every paragraph here inherits the Normal style, so rendering asks the font resolver
            // for Arial.
            doc.Styles["Normal"].Font.Name = "Arial";
            Section section = doc.AddSection();

            // Título e data
            var tParagraph = section.AddParagraph(titulo);
            tParagraph.Format.Font.Size = 14;
            tParagraph.Format.Font.Bold = true;
            tParagraph.Format.Font.Name = "Arial";
            tParagraph.Format.Alignment = ParagraphAlignment.Center;

            // The day comes first; in a .NET custom format the '/' is the date separator, so it
            // follows the current culture.
            var dParagraph = section.AddParagraph(data.ToString("dd/MM/yyyy"));
            dParagraph.Format.Font.Size = 12;
            dParagraph.Format.Font.Bold = true;
            dParagraph.Format.Alignment = ParagraphAlignment.Center;

            section.AddParagraph("\n" + (catType == CatenaryType.Single ? "Catenária Simples" : "Catenária Dupla"));
            // FAD has no format specifier, so it prints with default precision in the current
            // culture, unlike the F2 values below.
            section.AddParagraph($"F.A.D: {FAD}");

            section.AddParagraph("\nDados de Entrada:");

            // Which input lines appear depends only on option; if GetEntradas does not recognise
            // it, this heading is followed by no lines.
            foreach (var item in GetEntradas(option, catType, X, Y, S, alfa, H, T, Y1, Y2, T1))
            {
                section.AddParagraph(item);
            }

            section.AddParagraph("\nDados Calculados:");

            // Any value other than Single takes the two-catenary layout, with a global block and
            // one block per catenary.
            if (catType == CatenaryType.Single)
            {
                // F2 rounds to two decimals in the current culture, e.g. 123.456 prints as 123.46,
                // or as 123,46 where the comma is the decimal separator.
                section.AddParagraph($"Projeção X (m): {X:F2}");
                section.AddParagraph($"Altura Y (m): {Y:F2}");
                section.AddParagraph($"Comprimento S (m): {S:F2}");
                section.AddParagraph($"Linha Lançada (m): {linhaLancada:F2}");
                section.AddParagraph($"Ângulo de topo (°): {alfa:F2}");
                section.AddParagraph($"Tensão Horizontal (ton): {H:F2}");
                section.AddParagraph($"Tensão Vertical (ton): {V:F2}");
                section.AddParagraph($"Tensão Total (ton): {T:F2}");
                section.AddParagraph($"Raio mínimo (m): {raioMin:F2}");
                section.AddParagraph($"Raio no TDP (m): {raioTDP:F2}");
            }
            else
            {
                section.AddParagraph("\nGlobal:");
                section.AddParagraph($"Distância Horizontal (m): {X:F2}");
                section.AddParagraph($"Distância Vertical (m): {Y:F2}");
                section.AddParagraph($"Comprimento Total (m): {S:F2}");
                section.AddParagraph($"Tensão Horizontal (ton): {H:F2}");
                section.AddParagraph($"Raio Mínimo (m): {raioMin:F2}");
                section.AddParagraph("\nCatenária 1:");
                section.AddParagraph($"Projeção X (m): {X1:F2}");
                section.AddParagraph($"Altura Y (m): {Y1:F2}");
                section.AddParagraph($"Comprimento S (m): {S1:F2}");
                section.AddParagraph($"Ângulo de topo (°): {alfa:F2}");
                section.AddParagraph($"Tensão Total (ton): {T1:F2}");
                section.AddParagraph("\nCatenária 2:");
                section.AddParagraph($"Projeção X (m): {X2:F2}");
                section.AddParagraph($"Altura Y (m): {Y2:F2}");
                section.AddParagraph($"Comprimento S (m): {S2:F2}");
                section.AddParagraph($"Ângulo de topo (°): {beta:F2}");
                section.AddParagraph($"Tensão Total (ton): {T2:F2}");
            }

            // Adicionar gráfico
            string imagePath = Path.Combine(Path.GetTempPath(), "grafico_temp.png");
            // MigraDocCore loads the image from a path, so the chart is first written to the temp
            // folder; the file name is fixed, so each report overwrites the same file.
            graficoBitmap.Save(imagePath, ImageFormat.Png);

            // The section created above already exists, so this yields that same section;
            // AddSection runs only if there is none.
            section = doc.LastSection ?? doc.AddSection();

            // This empty paragraph puts 1 cm of space between the computed values and the chart.
            var paragraph = section.AddParagraph();
            paragraph.Format.SpaceBefore = "1cm";
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            // FromFile goes through the ImageSourceImpl set at the top of the method, which is why
            // that setup must run before this line.
            var image = section.AddImage(ImageSource.FromFile(imagePath));
            image.Width = "8cm";

            section.AddParagraph("\nTramos Usados:");
            // Each tramo becomes one paragraph: a coloured square and its name in bold, then its
            // properties as plain text; a null Name prints as nothing.
            foreach (var tramo in tramos)
            {
                var paragrafo = section.AddParagraph();

                System.Drawing.Color bkgcolor = tramo.GetColor();
                // Converts the System.Drawing color to MigraDocCore. Colors stored by SetColor as
                // #RRGGBB arrive with alpha 255.
                MigraDocCore.DocumentObjectModel.Color hexbkgcolor = new MigraDocCore.DocumentObjectModel.Color(bkgcolor.A, bkgcolor.R, bkgcolor.G, bkgcolor.B);
                paragrafo.AddFormattedText("■ ", TextFormat.Bold).Color = hexbkgcolor;
                paragrafo.AddFormattedText(tramo.Name ?? "", TextFormat.Bold).Color = hexbkgcolor;
                // Density and connector masses show two decimals, diameter and length one, e.g. a
                // length of 12.34 prints as 12.3.
                paragrafo.AddText($", Densidade: {tramo.LinearDensi:0.00} kg/m, Ø: {tramo.Diameter:0.0} mm, Comprimento: {tramo.Length:0.0} m, Massa do conector A: {tramo.ConnWeightA:0.00} kg, Massa do conector B: {tramo.ConnWeightB:0.00} kg");
            }

            section.AddParagraph("\nBóia:");
            // Buoy values have no format specifier, so they print with default precision, unlike
            // the tramo figures above.
            section.AddParagraph($"Posição: {buoyPosition} m, Unidades: {buoyUnits}, Espaçamento: {buoyOffset} m");
            section.AddParagraph($"Flutuabilidade: {buoy.Buoyancy} kgf, Comprimento: {buoy.Length} m, D. Interno: {buoy.InternalDiameter} mm, D. Externo: {buoy.ExternalDiameter} mm");

            // A null, empty or whitespace-only note adds no heading at all.
            if (!string.IsNullOrWhiteSpace(observacao))
            {
                section.AddParagraph("\nObservação:");
                // CRLF is listed before LF, so a Windows line break counts as one split, and
                // StringSplitOptions.None keeps blank lines: "a\r\n\r\nb" gives three paragraphs,
                // "a", "" and "b".
                foreach (var linhaObs in observacao.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                {
                    section.AddParagraph(linhaObs);
                }
            }

            // The true argument selects Unicode encoding, so the accented letters and symbols such
            // as Ø and ■ in the labels can be written to the PDF.
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true) { Document = doc };
            renderer.RenderDocument();
            // Rendering reads the temp PNG, so the file must exist until this point; an exception
            // from Save propagates to the caller and skips the steps below.
            renderer.PdfDocument.Save(outputPath);
            
            // remoção imagem temporária
            if (File.Exists(imagePath))
            {
                // Removed only after the PDF is written, because the renderer reads the file until
                // then.
                File.Delete(imagePath);
            }

            // The path is quoted, so a path with spaces reaches explorer as one argument, and
            // explorer opens the PDF in its associated viewer.
            Process.Start(new ProcessStartInfo("explorer.exe", $"\"{outputPath}\""));
        }
        /// <summary>
        /// Returns the labelled input lines for the calculation option, in report order; option is
        /// cast to CalculationOption, so its number must match a member of that enum.
        /// </summary>
        private List<string> GetEntradas(ulong option, CatenaryType type, double X, double Y, double S, double alfa, double H, double T, double Y1, double Y2, double T1)
        {
            List<string> entradas = new List<string>();


            // The first eight cases use the wording of the double-catenary global block
            // (Distância, Comprimento Total, Ângulo de Topo 1); the rest use the single-catenary
            // labels (Projeção X, Altura Y, Comprimento S).
            switch ((CalculationOption)option)
            {
                // Only this case and CaseSAlfaT1 print the per-catenary values Y1, Y2 or T1; the
                // others print the global X, Y, S, alfa, H or T.
                case CalculationOption.CaseXY1Y2: // X, Y1, Y2
                    entradas.Add($"Distância Horizontal (m): {X:F2}");
                    entradas.Add($"Altura Y1 (m): {Y1:F2}");
                    entradas.Add($"Altura Y2 (m): {Y2:F2}");
                    break;

                case CalculationOption.doubleCatCaseXYS: // S, X, Y
                    entradas.Add($"Distância Horizontal (m): {X:F2}");
                    entradas.Add($"Distância Vertical (m): {Y:F2}");
                    entradas.Add($"Comprimento Total (m): {S:F2}");
                    break;

                case CalculationOption.CaseXYAlfa1: // Alfa, X, Y
                    entradas.Add($"Distância Horizontal (m): {X:F2}");
                    entradas.Add($"Distância Vertical (m): {Y:F2}");
                    entradas.Add($"Ângulo de Topo 1 (°): {alfa:F2}");
                    break;

                case CalculationOption.CaseXSAlfa1: // Alfa, X, S
                    entradas.Add($"Distância Horizontal (m): {X:F2}");
                    entradas.Add($"Comprimento Total (m): {S:F2}");
                    entradas.Add($"Ângulo de Topo 1 (°): {alfa:F2}");
                    break;

                case CalculationOption.CaseYSAlfa1: // Alfa, Y, S
                    entradas.Add($"Distância Vertical (m): {Y:F2}");
                    entradas.Add($"Comprimento Total (m): {S:F2}");
                    entradas.Add($"Ângulo de Topo 1 (°): {alfa:F2}");
                    break;

                case CalculationOption.CaseYSH: // S, Y, H (Y global)
                    entradas.Add($"Distância Vertical (m): {Y:F2}");
                    entradas.Add($"Comprimento Total (m): {S:F2}");
                    entradas.Add($"Tensão H (ton): {H:F2}");
                    break;

                case CalculationOption.CaseSAlfaH: // S, Alfa, H
                    entradas.Add($"Comprimento Total (m): {S:F2}");
                    entradas.Add($"Ângulo de Topo 1 (°): {alfa:F2}");
                    entradas.Add($"Tensão H (ton): {H:F2}");
                    break;

                case CalculationOption.CaseSAlfaT1: // S, Alfa, T1
                    entradas.Add($"Comprimento Total (m): {S:F2}");
                    entradas.Add($"Ângulo de Topo 1 (°): {alfa:F2}");
                    entradas.Add($"Tensão Total 1 (ton): {T1:F2}");
                    break;

                // Each two-input case lists just the two given values.
                case CalculationOption.CaseXY: // X, Y
                    entradas.Add($"Projeção X (m): {X:F2}");
                    entradas.Add($"Altura Y (m): {Y:F2}");
                    break;

                case CalculationOption.CaseXS: // X, S
                    entradas.Add($"Projeção X (m): {X:F2}");
                    entradas.Add($"Comprimento S (m): {S:F2}");
                    break;

                case CalculationOption.CaseYS: // Y, S
                    entradas.Add($"Altura Y (m): {Y:F2}");
                    entradas.Add($"Comprimento S (m): {S:F2}");
                    break;

                case CalculationOption.CaseXYS: // X, Y, S
                    entradas.Add($"Projeção X (m): {X:F2}");
                    entradas.Add($"Altura Y (m): {Y:F2}");
                    entradas.Add($"Comprimento S (m): {S:F2}");
                    break;

                case CalculationOption.CaseXAlfa: // X, Alfa
                    entradas.Add($"Projeção X (m): {X:F2}");
                    entradas.Add($"Ângulo de topo (°): {alfa:F2}");
                    break;

                case CalculationOption.CaseYAlfa: // Y, Alfa
                    entradas.Add($"Altura Y (m): {Y:F2}");
                    entradas.Add($"Ângulo de topo (°): {alfa:F2}");
                    break;

                case CalculationOption.CaseSAlfa: // S, Alfa
                    entradas.Add($"Comprimento S (m): {S:F2}");
                    entradas.Add($"Ângulo de topo (°): {alfa:F2}");
                    break;

                case CalculationOption.CaseXH: // X, H
                    entradas.Add($"Projeção X (m): {X:F2}");
                    entradas.Add($"Tensão Horizontal (ton): {H:F2}");
                    break;

                case CalculationOption.CaseYH: // Y, H
                    entradas.Add($"Altura Y (m): {Y:F2}");
                    entradas.Add($"Tensão Horizontal (ton): {H:F2}");
                    break;

                case CalculationOption.CaseSH: // S, H
                    entradas.Add($"Comprimento S (m): {S:F2}");
                    entradas.Add($"Tensão Horizontal (ton): {H:F2}");
                    break;

                case CalculationOption.CaseAlfaH: // H, alfa
                    entradas.Add($"Ângulo de topo (°): {alfa:F2}");
                    entradas.Add($"Tensão Horizontal (ton): {H:F2}");
                    break;

                // The only case that prints the total tension T.
                case CalculationOption.CaseAlfaT: // T, alfa
                    entradas.Add($"Tensão Total (ton): {T:F2}");
                    entradas.Add($"Ângulo de topo (°): {alfa:F2}");
                    break;
                // An unrecognised option, including a number outside the enum, adds nothing and
                // leaves the list empty.
                default:
                    break;
            
            }

            // The list is never null; it is empty when no case matched.
            return entradas;
        }
    }
}
