/*
 * Saves and reopens catenary scenarios through the File menu on a window prepared by LinhaPronta,
 * then checks that inputs, selected sections and results come back, that unknown sections are
 * reported and skipped, and that files of another kind are refused. MenuTests covers the About,
 * Close and temporary-licence menu items on a freshly opened window.
 */
using SyvaTro;

namespace SyvaTro.Tests
{
    public class ScenarioTests : LinhaPronta
    {
        private static string NovoArquivo() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cen");

        // What was said after the file dialog.
        private List<string> Abrir(string caminho) =>
            Dialogos.Responder(() => Click(main, "abrirCenárioToolStripMenuItem"), Dialogos.Arquivo(caminho)).Skip(1).ToList();

        /// <summary>
        /// Clears the line, the ticks and the boxes, so whatever a test sees after opening a
        /// scenario came from the file.
        /// </summary>
        private void LimparLinha()
        {
            Click(main, "btn_TramoRemove");
            foreach (var caixa in Get<CheckBox[]>(main, "todosCheckBoxes")) caixa.Checked = false;
            foreach (var caixa in Get<TextBox[]>(main, "todosTextBoxes").Concat(Get<TextBox[]>(main, "todosTextBoxesDoubleCat"))) caixa.Text = "";
        }

        [Fact]
        public void SingleAndDoubleCatenariesSavedAndOpenedAgainGiveTheSameInputsAndResults()
        {
            // Ticks and fills distX and distY, validates and computes; the result boxes are
            // captured before saving.
            CalcularSimples(("distX", "900"), ("distY", "500"));
            var resultados = Get<TextBox[]>(main, "todosTextBoxes").Select(t => t.Text).ToArray();
            string simples = NovoArquivo();
            // Salvar with no file yet asks where, as Salvar Como does.
            Dialogos.Responder(() => Click(main, "salvarToolStripMenuItem"), Dialogos.Arquivo(simples));

            LimparLinha();
            Assert.Contains("sucesso", Abrir(simples).Last());
            Assert.True(Get<CheckBox>(main, "checkBox_distX").Checked && Get<CheckBox>(main, "checkBox_distY").Checked);
            // Sections come back in their saved order.
            Assert.Equal(new[] { "Poliester", "Amarra" }, Get<ListBox>(main, "lstbx_SelectedTramos").Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(resultados, Get<TextBox[]>(main, "todosTextBoxes").Select(t => t.Text));

            CalcularDupla();
            resultados = Get<TextBox[]>(main, "todosTextBoxesDoubleCat").Select(t => t.Text).ToArray();
            string dupla = NovoArquivo();
            Dialogos.Responder(() => Click(main, "salvarComoToolStripMenuItem"), Dialogos.Arquivo(dupla));

            LimparLinha();
            // These radios are set to other values first, so the open has to switch them back
            // itself.
            Get<RadioButton>(main, "rbtn_SimCat").Checked = true;
            Get<RadioButton>(main, "rdbtn_cm8").Checked = true;
            Assert.Contains("sucesso", Abrir(dupla).Last());
            Assert.True(Get<RadioButton>(main, "rbtn_DouCat").Checked && Get<RadioButton>(main, "rdbtn_cm1").Checked);
            Assert.Equal(resultados, Get<TextBox[]>(main, "todosTextBoxesDoubleCat").Select(t => t.Text));
        }

        [Fact]
        public void OpeningWorksOutTheRadioAndNamesMissingSections()
        {
            string caminho = NovoArquivo();
            // The file stores only some boxes and no radio choice, and opening must settle on
            // method 3 from them; the unknown section Antigo is named in the first message and
            // left out, while the others keep their order.
            File.WriteAllText(caminho, """
                {"TipoArquivo":"cenario","EhDupla":true,"FAD":"1.30","iTube":"0",
                 "Tbx3":"1000","Tbx4":"40","Tbx9":"60",
                 "TramosSelecionados":[{"Name":"Poliester"},{"Name":"Antigo"},{"Name":"Amarra"}]}
                """);

            var ditos = Abrir(caminho);

            Assert.Contains("Antigo", ditos[0]);
            Assert.Contains("sucesso", ditos.Last());
            Assert.True(Get<RadioButton>(main, "rdbtn_cm3").Checked);
            Assert.Equal(new[] { "Poliester", "Amarra" }, Get<ListBox>(main, "lstbx_SelectedTramos").Items.Cast<object>().Select(i => i.ToString()));
        }

        [Fact]
        public void AFileThatIsNotAScenarioIsRefused()
        {
            string caminho = NovoArquivo();
            File.WriteAllText(caminho, """{"TipoArquivo":"outro","TramosSelecionados":[{"Name":"Amarra"}]}""");

            // A file whose TipoArquivo is not cenario is refused with one message, and the current
            // line stays as it was.
            Assert.Contains("não é um cenário", Abrir(caminho).Single());
            Assert.Equal(2, Get<ListBox>(main, "lstbx_SelectedTramos").Items.Count);

            // A section library, a JSON array rather than a scenario object, fails to load.
            File.Copy(Config.TramosPath, caminho, true);
            Assert.Contains("Erro ao carregar", Abrir(caminho).Single());
        }

        [Fact]
        public void HelpWindowOpensAtThePointerSwitchesDrawingsAndOnlyHides()
        {
            // The help window already exists as a field of the main window before the button is
            // clicked, and Track disposes it at the end.
            var ajuda = Track(Get<frm_Help_DouCat>(main, "Frm_Help_DouCat"));
            Click(main, "btn_ShowHelp");
            Assert.True(ajuda.Visible);
            // It opens with its left edge at the pointer's X.
            Assert.Equal(Control.MousePosition.X, ajuda.Left);

            var desenho = Get<PictureBox>(ajuda, "pctbx_casedrawing");
            var antes = desenho.Image;
            // Picking another method in the help window swaps the drawing for a different image.
            Get<RadioButton>(ajuda, "rdbtn_cm3").Checked = true;
            Assert.NotSame(antes, desenho.Image);

            ajuda.Close();
            // Close hides the window and leaves it undisposed.
            Assert.False(ajuda.Visible || ajuda.IsDisposed);
        }
    }

    public class MenuTests : AppTest
    {
        [Fact]
        public void SobreShowsTheVersionAndFecharCloses()
        {
            Licenciar();
            var main = AbrirPrincipal();

            Assert.Contains(Config.Version, Dialogos.Responder(() => Click(main, "sobreToolStripMenuItem")).Single());
            Click(main, "fecharToolStripMenuItem");
            Assert.True(main.IsDisposed || !main.Visible);
        }

        [Fact]
        public void TemporaryLicenceIsDeletedAfterYesAndALifetimeOneCannotBe()
        {
            // Plan 00 is a lifetime licence, so the delete item is disabled and relabelled.
            Licenciar("01012600");
            var vitalicia = AbrirPrincipal();
            var item = Get<ToolStripMenuItem>(vitalicia, "excluirLicençaTemporáriaToolStripMenuItem");
            Assert.Equal((false, "Licença vitalícia."), (item.Enabled, item.Text));

            // A code issued today under plan 01 is temporary and still valid, so the item is
            // enabled; after Yes, the licence is gone and the window closes.
            Licenciar(DateTime.Today.ToString("ddMMyy") + "01");
            var temporaria = AbrirPrincipal();
            Assert.True(Get<ToolStripMenuItem>(temporaria, "excluirLicençaTemporáriaToolStripMenuItem").Enabled);
            Dialogos.Responder(() => Click(temporaria, "excluirLicençaTemporáriaToolStripMenuItem"), Dialogos.Botao("Yes"));

            Assert.Null(LicenseManager.ReadLicense(Config.ConfigPath));
            Assert.True(temporaria.IsDisposed || !temporaria.Visible);
        }
    }
}
