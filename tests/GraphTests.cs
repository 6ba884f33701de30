/*
 * Drives the graph window of a computed line: mouse events are raised on its plot panel at the
 * pixel positions of chosen catenary points, and its results are read back from its boxes and
 * private fields. NaTela turns a point index into pixels with the graph's own scale and offsets.
 * Mouse invokes the panel's protected handlers, so a click lands on the drawn curve. The tests
 * cover the KP, angle and straight rulers, the coordinate readout, zoom and pan, hiding, the PDF
 * report checked with pdftotext and pdffonts, and axis rounding.
 */
using System.Diagnostics;
using SyvaTro;

namespace SyvaTro.Tests
{
    public class GraphTests : LinhaPronta
    {
        private frm_Graph graph => Get<frm_Graph>(main, "Frm_Graph");

        private Point NaTela(int indice)
        {
            var p = Get<List<PointD>>(graph, "catenaryPoints")[indice];
            // x is mirrored: pixel x = offsetX − X·scaleX, so a larger X is drawn further left,
            // and pixel y = offsetY − Y·scaleY, growing downward. With scaleX 0.4 and offsetX 500,
            // X 900 lands at pixel 140.
            return new Point((int)Math.Round(-p.X * Get<float>(graph, "scaleX") + Get<float>(graph, "offsetX")),
                (int)Math.Round(Get<float>(graph, "offsetY") - p.Y * Get<float>(graph, "scaleY")));
        }

        private void Mouse(string evento, Point ponto)
        {
            var painel = Get<Panel>(graph, "pnl_Graph");
            // OnMouseClick and its kin are protected, so they are found as non-public instance
            // methods and invoked directly, which raises the panel's events without any window
            // input.
            painel.GetType().GetMethod("On" + evento, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(painel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, ponto.X, ponto.Y, 0) });
        }

        private double Resultado => double.Parse(Get<TextBox>(graph, "txtbx_result").Text, System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void KpRulerMeasuresTheLengthAlongTheCurve()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));
            Click(graph, "btn_KPRuler");

            // With clicks at the bottom and the top, the KP ruler result is the whole hanging
            // length S.
            Mouse("MouseClick", NaTela(0));
            Mouse("MouseClick", NaTela(199));

            Assert.Equal(Valor("textBox_catS"), Resultado, 0.5);
        }

        [Fact]
        public void KpRulerFindsTheClickedPointsOfADoubleCatenary()
        {
            CalcularDupla();
            Click(graph, "btn_KPRuler");

            Mouse("MouseClick", NaTela(0));
            Mouse("MouseClick", NaTela(150));

            var s = Get<List<double>>(graph, "_sAcumulado");
            // The KP result is the difference of the running lengths at indices 150 and 0.
            Assert.Equal(s[150] - s[0], Resultado, 0.01);
        }

        [Fact]
        public void ReadoutAngleAndStraightRulerAtTheClickedPoints()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));

            // Point 0 reads back as 900 and 500, the span and height the line was computed with.
            Mouse("MouseMove", NaTela(0));
            // One pixel is about 2.5 m at the fitted scale.
            Assert.Equal(900, double.Parse(Get<TextBox>(graph, "textBox_coordenadaX").Text), 3.0);
            Assert.Equal(500, double.Parse(Get<TextBox>(graph, "textBox_coordenadaY").Text), 3.0);

            Click(graph, "btn_Angle");
            // One click on the top point in angle mode gives the top angle within 0.5°.
            Mouse("MouseClick", NaTela(199));
            Assert.Equal(Valor("textBox_angTopo"), Resultado, 0.5);

            Click(graph, "btn_Ruler");
            Mouse("MouseClick", NaTela(0));
            Mouse("MouseMove", NaTela(199));
            // The straight ruler needs click, move, click; it measures the chord, about 1029.6 m,
            // within 5 m.
            Mouse("MouseClick", NaTela(199));
            Assert.Equal(Math.Sqrt(900 * 900 + 500 * 500), Resultado, 5.0);
        }

        [Fact]
        public void ZoomAndPanKeepTheCurveInView()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));
            var painel = Get<Panel>(graph, "pnl_Graph");
            float escala = Get<float>(graph, "scaleX");

            Click(graph, "button_ZoomIn");
            Assert.Equal(escala * 1.1, Get<float>(graph, "scaleX"), 3);

            Click(graph, "button_ZoomMode");
            // The same curve selected twice: the second zoom keeps the scale.
            foreach (var vez in new[] { 1, 2 })
            {
                var topo = NaTela(199);
                var fundo = NaTela(0);
                // A drag from the top point to the bottom point in zoom mode must raise the scale
                // past 1.5 times the fitted one and keep points 0, 100 and 199 inside the panel.
                Mouse("MouseDown", topo);
                Mouse("MouseMove", fundo);
                Mouse("MouseUp", fundo);
                Assert.True(Get<float>(graph, "scaleX") > escala * 1.5);
                Assert.All(new[] { NaTela(0), NaTela(100), NaTela(199) }, p => { Assert.InRange(p.X, 0, painel.Width); Assert.InRange(p.Y, 0, painel.Height); });
            }

            // Dragging the start of the curve off the left or bottom edge is refused. The cursors
            // are read beside the program, and the test host is not the program.
            foreach (var campo in new[] { "PanCursor", "DragCursor" })
                graph.GetType().GetField(campo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(graph, Path.GetFullPath(Path.Combine("Assets", Path.GetFileName(Get<string>(graph, campo)))));
            Click(graph, "button_EditionMode");
            float origemX = Get<float>(graph, "originX");
            Mouse("MouseDown", new Point(300, 200));
            Mouse("MouseMove", new Point(5000, 200));
            Mouse("MouseUp", new Point(5000, 200));
            // Whatever the 4700 px drag, originX ends at 50. The next drag, 50 px to the left,
            // moves it to 0 on MouseMove, before any MouseUp.
            Assert.Equal(50, Get<float>(graph, "originX"));
            Mouse("MouseDown", new Point(300, 200));
            Mouse("MouseMove", new Point(250, 200));
            Assert.Equal(-50 + 50, Get<float>(graph, "originX"));
        }

        [Fact]
        public void EsconderOnlyHidesAndTheMainButtonsShowIt()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));

            Click(graph, "esconderToolStripMenuItem");
            // Esconder hides without disposing, btn_ShowGraph2 shows the same instance again, and
            // Close afterwards also only hides it.
            Assert.False(graph.Visible || graph.IsDisposed);
            Click(main, "btn_ShowGraph2");
            Assert.True(graph.Visible);
            graph.Close();
            Assert.False(graph.Visible || graph.IsDisposed);
        }

        private string Relatorio(string titulo)
        {
            // pdftotext and pdffonts are found on PATH, with the stubs folder put in front using
            // the Unix ':' separator.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath("../../../../stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // The report dialog gets a title and a note and is confirmed, and a new temp .pdf path
            // is given as the file answer.
            Dialogos.Responder(() => Click(graph, "btn_Report"), relatorio =>
            {
                Get<TextBox>(relatorio, "textBoxTitulo").Text = titulo;
                Get<TextBox>(relatorio, "textBoxObservacao").Text = "Nota do ensaio";
                Click(relatorio, "button_OK");
            }, Dialogos.Arquivo(pdf));
            var texto = Process.Start(new ProcessStartInfo("pdftotext", $"\"{pdf}\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string conteudo = texto.StandardOutput.ReadToEnd();
            var fontes = Process.Start(new ProcessStartInfo("pdffonts", $"\"{pdf}\"") { RedirectStandardOutput = true, UseShellExecute = false });
            // The report's Arial comes from CustomFontResolver: Liberation Sans here.
            Assert.Contains("Liberation Sans", fontes.StandardOutput.ReadToEnd());
            return conteudo;
        }

        [Fact]
        public void ReportIsWrittenForASingleAndADoubleCatenary()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));
            string simples = Relatorio("Ensaio simples");
            Assert.Contains("Ensaio simples", simples);
            Assert.Contains("Catenária Simples", simples);
            Assert.Contains("Projeção X (m): 900.00", simples);
            Assert.Contains("Poliester", simples);
            Assert.Contains("Nota do ensaio", simples);

            CalcularDupla();
            // A blank title gives the default heading Relatório da Catenária.
            string dupla = Relatorio("");
            Assert.Contains("Relatório da Catenária", dupla);
            Assert.Contains("Catenária Dupla", dupla);
            Assert.Contains("Altura Y1 (m):", dupla);
            Assert.Contains("Amarra", dupla);
        }
    
        [Fact]
        public void ReportInputLinesFollowTheOption()
        {
            // GetEntradas is given the numbers 1 to 9, so each line shows which argument it
            // prints. Option 67 prints the 1st and 2nd, 104 the 6th and 4th, 44 the 3rd, 4th and
            // 9th, and option 5 none.
            var gerador = new PdfReportGenerator();
            List<string> Linhas(ulong option) =>
                (List<string>)Call(gerador, "GetEntradas", option, CatenaryType.Single, 1.0, 2.0, 3.0, 4.0, 5.0, 6.0, 7.0, 8.0, 9.0);

            Assert.Equal(new[] { "Projeção X (m): 1.00", "Altura Y (m): 2.00" }, Linhas(67));
            Assert.Equal(new[] { "Tensão Total (ton): 6.00", "Ângulo de topo (°): 4.00" }, Linhas(104));
            Assert.Equal(new[] { "Comprimento Total (m): 3.00", "Ângulo de Topo 1 (°): 4.00", "Tensão Total 1 (ton): 9.00" }, Linhas(44));
            Assert.Empty(Linhas(5));
        }

        [Fact]
        public void AxisLimitsRoundUpToMultiplesOf250()
        {
            // 0 stays 0, and other values round up to the next multiple of 250: 1 and 250 give
            // 250, and 1234 gives 1250.
            Assert.Equal(new[] { 0.0, 250, 250, 1250 }, new[] { 0.0, 1, 250, 1234 }.Select(v => (double)Call(graph, "RoundToValidMultiple", v)));
        }
    }
}
