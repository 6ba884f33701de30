/*
 * Drives the main form as a user would: base-class helpers fill named input boxes and run the
 * calculation, and Valor reads result boxes back as numbers. The dialog texts collected on each
 * run must be empty on success and hold one message when input is refused. Results are mostly
 * checked against each other rather than against fixed values. The checks cover parts of the
 * double catenary adding up, the same line recomputed from different pairs of inputs and by other
 * double-catenary methods, and the change buoys make to the vertical tension.
 */
using SyvaTro;

namespace SyvaTro.Tests
{
    public class CalcularTests : LinhaPronta
    {
        [Fact]
        public void SingleCatenaryFromXAndYFillsTheTenOutputs()
        {
            var ditos = CalcularSimples(("distX", "900"), ("distY", "500"));

            Assert.Empty(ditos);
            Assert.Equal(900, Valor("textBox_distX"), 1);
            Assert.Equal(500, Valor("textBox_distY"), 1);
            // S can't be shorter than the chord, √(900² + 500²) ≈ 1029.6 m, and T must be the
            // hypotenuse of H and V.
            Assert.True(Valor("textBox_catS") >= Math.Sqrt(900 * 900 + 500 * 500));
            Assert.Equal(1600, Valor("textBox_linhaLançada"), 2);
            Assert.InRange(Valor("textBox_angTopo"), 0.1, 89.9);
            Assert.True(Valor("textBox_tensaoH") > 0);
            Assert.Equal(Math.Sqrt(Math.Pow(Valor("textBox_tensaoH"), 2) + Math.Pow(Valor("textBox_tensaoV"), 2)), Valor("textBox_tensaoT"), 1);
            // Calculating also shows the graph window.
            Assert.True(Get<frm_Graph>(main, "Frm_Graph").Visible);
        }

        [Fact]
        public void DoubleCatenaryCaseFillsTheFifteen()
        {
            Assert.Empty(CalcularDupla());

            Assert.All(Get<TextBox[]>(main, "todosTextBoxesDoubleCat"), t => Assert.NotEqual("", t.Text));
            Assert.Equal(200, Valor("tbx_2"), 1);
            Assert.Equal(900, Valor("tbx_6") + Valor("tbx_11"), 0.05);
            Assert.Equal(Valor("tbx_3"), Valor("tbx_8") + Valor("tbx_13"), 0.05);
            Assert.Equal(CatenaryType.Double, Get<CatenaryType>(Get<frm_Graph>(main, "Frm_Graph"), "catType"));
        }

        [Fact]
        public void EachPairOfResultsGivesBackTheSameLine()
        {
            // The connectors are point loads of 500 and 400 kgf below the sections.
            string[] entradas = { "distX", "distY", "catS", "angTopo", "tensaoH", "tensaoT" };
            // These are the results every pair must give back within 0.1, taken from the first
            // run.
            string[] linha = { "distX", "distY", "catS", "tensaoH", "tensaoV" };
            CalcularSimples(("distX", "700"), ("distY", "300"));
            // Inputs are kept as the text shown, so each pair is fed exactly the digits the first
            // run wrote.
            var texto = entradas.ToDictionary(n => n, n => Caixa("textBox_" + n).Text);
            var esperado = linha.Select(n => Valor("textBox_" + n)).ToArray();

            foreach (var par in new[] { new[] { "distX", "catS" }, new[] { "distX", "angTopo" }, new[] { "distX", "tensaoH" },
                new[] { "distY", "catS" }, new[] { "distY", "angTopo" }, new[] { "distY", "tensaoH" }, new[] { "catS", "angTopo" },
                new[] { "catS", "tensaoH" }, new[] { "angTopo", "tensaoH" }, new[] { "angTopo", "tensaoT" } })
            {
                // Every input checkbox is cleared before each pair, and CalcularSimples then gets
                // only those two values. The ten pairs include angTopo with tensaoT, which gives
                // none of X, Y or S.
                foreach (var n in entradas) Get<CheckBox>(main, "checkBox_" + n).Checked = false;
                Assert.Empty(CalcularSimples(par.Select(n => (n, texto[n])).ToArray()));
                Assert.All(linha.Select((n, i) => (n, i)), c => Assert.True(Math.Abs(esperado[c.i] - Valor("textBox_" + c.n)) < 0.1, string.Join("+", par) + ": " + c.n));
            }

            // X, Y and S with part of the chain on the bottom: V is H over the tangent of the top
            // angle, the 500 kgf between the hanging sections included.
            foreach (var n in entradas) Get<CheckBox>(main, "checkBox_" + n).Checked = false;
            Assert.Empty(CalcularSimples(("distX", "1300"), ("distY", "700"), ("catS", "1600")));
            Assert.True(Math.Abs(Valor("textBox_tensaoH") / Math.Tan(Valor("textBox_angTopo") * Math.PI / 180) - Valor("textBox_tensaoV")) < 0.1);

            // The first CalcularDupla run is the reference. Methods cm2 and cm3 get S (tbx_3),
            // alfa (tbx_9) and one more value from that run, tbx_10 or tbx_4, and must give back
            // tbx_1 to tbx_4 within 0.1.
            CalcularDupla();
            string[] dupla = { "tbx_1", "tbx_2", "tbx_3", "tbx_4" };
            var metodo1 = dupla.Select(Valor).ToArray();
            var (S, alfa, T1, H) = (Caixa("tbx_3").Text, Caixa("tbx_9").Text, Caixa("tbx_10").Text, Caixa("tbx_4").Text);
            foreach (var (metodo, ultima, valor) in new[] { ("rdbtn_cm2", "tbx_10", T1), ("rdbtn_cm3", "tbx_4", H) })
            {
                Get<RadioButton>(main, metodo).Checked = true;
                Caixa("tbx_3").Text = S;
                Caixa("tbx_9").Text = alfa;
                Caixa(ultima).Text = valor;
                Assert.Empty(Dialogos.Responder(() => Click(main, "btn_Calc")));
                Assert.All(dupla.Select((n, i) => (n, i)), c => Assert.True(Math.Abs(metodo1[c.i] - Valor(c.n)) < 0.1, metodo + ": " + c.n));
            }
        }

        [Fact]
        public void BuoysSplitTheLineAndLiftIt()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));
            double semBoias = Valor("textBox_tensaoV");

            Get<CheckBox>(main, "chkbx_ActivateBuoy").Checked = true;
            Get<ListBox>(main, "lstbx_AllBuoys").SelectedIndex = 0;
            Caixa("txtbx_BuoyUnitsval").Text = "3";
            Caixa("txtbx_BuoyStartPositionval").Text = "700";
            Caixa("txtbx_BuoyOffsetval").Text = "50";
            Assert.Empty(Dialogos.Responder(() => Click(main, "btn_Calc")));

            // 6 t of buoyancy on the hanging chain.
            Assert.InRange(semBoias - Valor("textBox_tensaoV"), 5, 7);
            // The 600 m first section stays whole, and the next is cut at 700, 750 and 800 m from
            // the start, the three buoys 50 m apart. The 100, 50 and 50 m pieces carry buoys and
            // the last 800 m none, and all four pieces keep the index of the second section.
            Assert.Equal(new[] { 600.0, 100, 50, 50, 800 }, Get<List<Tramo>>(main, "SectionsListWithBuoys").Select(t => t.Length));
            Assert.Equal(new[] { false, true, true, true, false }, Get<List<bool>>(main, "flagsBuoyOnSections"));
            Assert.Equal(new[] { 0, 1, 1, 1, 1 }, Get<List<int>>(main, "sectionsTransitionIndex"));
        }

        [Fact]
        public void TopSectionTakesTheExcursionLengthLessTheITube()
        {
            // In excursion mode the top section takes the graph's 500 m less the 50 m i-Tube, 450
            // m, so the launched length is 1450 instead of the 1600 of the first test.
            Click(main, "excursToolStripMenuItem");
            Get<frm_Graph>(main, "Frm_Graph").TramoSupEsqText = "500";
            Caixa("txtbx_ItubeVal").Text = "50";

            CalcularSimples(("distX", "900"), ("distY", "500"));
            Assert.Equal(1450, Valor("textBox_linhaLançada"), 2);

            // Off and on again: the box keeps the length the i-Tube is taken from.
            Click(main, "excursToolStripMenuItem");
            Click(main, "excursToolStripMenuItem");
            Assert.Empty(Dialogos.Responder(() => Click(main, "btn_Calc")));
            Assert.Equal(1450, Valor("textBox_linhaLançada"), 2);
        }

        [Fact]
        public void MistakesAreToldAndChangeNothing()
        {
            CalcularSimples(("distX", "900"), ("distY", "500"));
            string comprimento = Caixa("textBox_catS").Text;

            // A 2000 m span is longer than the 1600 m of line, so one message is shown; the box is
            // then set back for the next case.
            Caixa("textBox_distX").Text = "2000";
            Assert.Contains("Não foi possível calcular", Dialogos.Responder(() => Click(main, "btn_Calc")).Single());

            Caixa("textBox_distX").Text = "900";
            // An empty box fails the number check before any calculation.
            Caixa("txtbx_ExcursionFadval").Text = "";
            Assert.Contains("valores numéricos", Dialogos.Responder(() => Click(main, "btn_Calc")).Single());

            Click(main, "btn_TramoRemove");
            Assert.Contains("Adicione", Dialogos.Responder(() => Click(main, "btn_Calc")).Single());
            // After the three refusals, catS still holds the first run's text.
            Assert.Equal(comprimento, Caixa("textBox_catS").Text);
        }
    }
}
