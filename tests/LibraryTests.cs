/*
 * Drives the main window's section and buoy libraries through their buttons, dialogs and menus,
 * then checks both the grids and the JSON files the repositories read back. Each test starts
 * licensed, with two sections and one buoy on file. Modal dialogs are answered in the order they
 * appear through Dialogos.Responder, whose returned texts the message assertions index into. Grid
 * rows put the id in SubItems[1] and the name in SubItems[2], and sections carry their colour in
 * SubItems[8].
 */
using SyvaTro;

namespace SyvaTro.Tests
{
    public class LibraryTests : AppTest
    {
        /// <summary>
        /// The export test compares the exported file with this exact text, so the raw literal's
        /// layout, after its indentation is stripped, is part of the expectation.
        /// </summary>
        private const string DoisTramos = """
            [{"Id":1,"Name":"Amarra","LinearDensi":150,"Length":1000,"Diameter":84,"ConnWeightA":300,"ConnWeightB":400,"HexColor":"#0000FF"},
             {"Id":2,"Name":"Poliester","LinearDensi":10,"Length":600,"Diameter":150,"ConnWeightA":100,"ConnWeightB":200,"HexColor":"#FF0000"}]
            """;

        private frm_Main main;

        /// <summary>
        /// The licence and both library files are written before the window opens, because the
        /// window lists the libraries as it is shown and, as StartTests shows, an unlicensed start
        /// raises the login dialog instead.
        /// </summary>
        public LibraryTests()
        {
            Licenciar();
            GravarTramos(DoisTramos);
            GravarBoias("""[{"Id":1,"Name":"Boia A","Buoyancy":500,"Length":2,"InternalDiameter":300,"ExternalDiameter":900,"HexColor":"#00FF00"}]""");
            main = AbrirPrincipal();
        }

        private ListView Tramos => Get<ListView>(main, "lstvw_TramoColl");

        private ListView Boias => Get<ListView>(main, "lstvw_BuoyColl");

        /// <summary>
        /// Builds one dialog answer: fills the named boxes, clicks the colour panel, which opens a
        /// colour dialog answered by the next queued answer, and only then presses Save, so the
        /// colour is set before saving.
        /// </summary>
        private static Action<Form> Preencher(params (string campo, string texto)[] campos) => dialogo =>
        {
            foreach (var (campo, texto) in campos)
                Get<TextBox>(dialogo, campo).Text = texto;
            Click(dialogo, dialogo is Frm_TramosConfig ? "pnl_TramoColor" : "pnl_BuoyColor");
            Click(dialogo, "btn_Save");
        };

        /// <summary>
        /// Clicks the colour dialog's panel3; the new-section test expects the stored colour to
        /// come out as #FF8C00.
        /// </summary>
        private static readonly Action<Form> Laranja = cores => Click(cores, "panel3");

        [Fact]
        public void NovoAddsTheSectionWithThePickedColour()
        {
            // Answers in order the section dialog, then the colour dialog it opens; the closing
            // success message has no answer left and is closed by Responder.
            var ditos = Dialogos.Responder(() => Click(main, "btn_TramoNew"),
                Preencher(("txtbx_TramoName", "Cabo"), ("txtbx_LinearDens", "12,5"), ("txtbx_Length", "300"),
                    ("txtbx_TramoDiam", "120"), ("txtbx_ConnWeightA", "5"), ("txtbx_ConnWeightB", "7")),
                Laranja);

            Assert.Contains("sucesso", ditos.Last());
            var novo = new TramoRepository().FindTramo("Cabo");
            // Id 3 is the next free id after the two seeded sections, and the comma in 12,5 is
            // read as a decimal separator.
            Assert.Equal((3, 12.5, 300.0, 120.0, 5.0, 7.0, "#FF8C00"), (novo.Id, novo.LinearDensi, novo.Length, novo.Diameter, novo.ConnWeightA, novo.ConnWeightB, novo.HexColor));
            Assert.Equal("Cabo", Tramos.Items[2].SubItems[2].Text);
        }

        [Fact]
        public void EditDuplicateAndDeleteActOnTheSelectedRow()
        {
            // Edit, duplicate and delete all act on this selection; it stays on Amarra through the
            // edit and the duplicate, which is why the delete removes Amarra and not the copy.
            Tramos.Items[0].Selected = true;
            var ditos = Dialogos.Responder(() => Click(main, "btn_TramoEdit"), dialogo =>
            {
                Assert.Equal("Amarra", Get<TextBox>(dialogo, "txtbx_TramoName").Text);
                Get<TextBox>(dialogo, "txtbx_Length").Text = "1200";
                Click(dialogo, "btn_Save");
            });
            Assert.Equal(1200, new TramoRepository().FindTramo("Amarra").Length);

            // Duplicating opens no dialog: the copy is appended with the next id and its name
            // suffixed with (Cópia).
            Click(main, "btn_TramoDuplica");
            Assert.Equal(("3", "Amarra (Cópia)"), (Tramos.Items[2].SubItems[1].Text, Tramos.Items[2].SubItems[2].Text));

            Dialogos.Responder(() => Click(main, "btn_TramoDel"), Dialogos.Botao("Yes"));
            var restantes = new TramoRepository().LoadTramos();
            // The ids are renumbered after a delete.
            Assert.Equal(new[] { (1, "Poliester"), (2, "Amarra (Cópia)") }, restantes.Select(t => (t.Id, t.Name)));
        }

        [Fact]
        public void SearchFiltersAndShowsAllWhenNothingMatches()
        {
            // Setting Text filters at once, with no button, and the match ignores case, since POLI
            // finds Poliester.
            var busca = Get<TextBox>(main, "txtbx_findtramo");

            busca.Text = "POLI";
            var achado = Tramos.Items.Cast<ListViewItem>().Single();
            Assert.Equal("Poliester", achado.SubItems[2].Text);
            Assert.Equal(Color.Red.ToArgb(), achado.SubItems[8].BackColor.ToArgb());

            // A search with no match shows the whole library rather than an empty grid.
            busca.Text = "nada";
            Assert.Equal(2, Tramos.Items.Count);
        }

        [Fact]
        public void BuoysAreAddedEditedDuplicatedAndDeleted()
        {
            Get<TabControl>(main, "tbctrl_Tabs").SelectedIndex = 1;
            // 8..00 is refused on Save: the warning is closed, the same dialog comes back on top
            // and, being a different form from the last one seen, gets the fourth answer, which
            // corrects the value and saves.
            Dialogos.Responder(() => Click(main, "btn_BuoyNew"),
                Preencher(("txtbx_BuoyName", "Boia B"), ("txtbx_Buoyancy", "8..00"), ("txtbx_BuoyLength", "3"),
                    ("txtbx_BuoyIntDiam", "350"), ("txtbx_BuoyExtDiam", "1000")),
                Laranja, aviso => aviso.Close(), dialogo => { Get<TextBox>(dialogo, "txtbx_Buoyancy").Text = "800"; Click(dialogo, "btn_Save"); });
            Assert.Equal(("2", "Boia B", "800"), (Boias.Items[1].SubItems[1].Text, Boias.Items[1].SubItems[2].Text, Boias.Items[1].SubItems[3].Text));

            Boias.Items[1].Selected = true;
            Dialogos.Responder(() => Click(main, "btn_BuoyEdit"), dialogo =>
            {
                Get<TextBox>(dialogo, "txtbx_Buoyancy").Text = "900";
                Click(dialogo, "btn_Save");
            });
            Assert.Equal(900, new BuoyRepository().FindBuoy("Boia B").Buoyancy);

            // Worked through: Boia B (id 2, buoyancy 900) is duplicated to id 3, then Boia A at
            // row 0 is deleted and the ids renumber to 1 and 2.
            Boias.Items[1].Selected = true;
            Click(main, "btn_BuoyDuplica");
            Boias.Items[0].Selected = true;
            Dialogos.Responder(() => Click(main, "btn_BuoyDel"), Dialogos.Botao("Yes"));

            Assert.Equal(new[] { (1, "Boia B", 900.0), (2, "Boia B (Cópia)", 900.0) },
                new BuoyRepository().LoadBuoys().Select(b => (b.Id, b.Name, b.Buoyancy)));
            Assert.Equal(2, Boias.Items.Count);
        }

        [Fact]
        public void MistakesAreToldAndChangeNothing()
        {
            string antes = File.ReadAllText(Config.TramosPath);

            // With no row selected, Edit only shows a message, the single dialog seen.
            var ditos = Dialogos.Responder(() => Click(main, "btn_TramoEdit"));
            Assert.Contains("Selecione um tramo", ditos.Single());

            // Saving an empty form: ditos[0] is the section dialog and ditos[1] the warning asking
            // for a colour; the dialog is then closed without saving.
            ditos = Dialogos.Responder(() => Click(main, "btn_TramoNew"), dialogo => Click(dialogo, "btn_Save"), aviso => aviso.Close(), dialogo => dialogo.Close());
            Assert.Contains("Defina uma cor", ditos[1]);

            Assert.Equal(antes, File.ReadAllText(Config.TramosPath));

            // A wrong number is told, and the dialog stays open to be corrected.
            ditos = Dialogos.Responder(() => Click(main, "btn_TramoNew"), Preencher(("txtbx_TramoName", "X"), ("txtbx_LinearDens", "1..2"),
                ("txtbx_Length", "1"), ("txtbx_TramoDiam", "1"), ("txtbx_ConnWeightA", "0"), ("txtbx_ConnWeightB", "0")), Laranja, aviso => aviso.Close(),
                dialogo => { Get<TextBox>(dialogo, "txtbx_LinearDens").Text = "1.2"; Click(dialogo, "btn_Save"); });
            // Here ditos[1] is the colour dialog, so the number warning is ditos[2]; the dialog
            // then takes 1.2, so a dot is accepted as well as a comma.
            Assert.Contains("Erro ao salvar", ditos[2]);
            Assert.Equal(1.2, new TramoRepository().FindTramo("X").LinearDensi);
        }

        [Fact]
        public void ExportCopiesTheLibraryAndImportReplacesItOnlyWithALibrary()
        {
            string exportado = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            Dialogos.Responder(() => Click(main, "exportartramosToolStripMenuItem"), Dialogos.Arquivo(exportado));
            Assert.Equal(DoisTramos, File.ReadAllText(exportado));

            string outro = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            File.WriteAllText(outro, """[{"Id":1,"Name":"Novo","LinearDensi":1,"Length":1,"Diameter":1,"ConnWeightA":0,"ConnWeightB":0,"HexColor":"#000000"}]""");
            Dialogos.Responder(() => Click(main, "importartramosToolStripMenuItem"), Dialogos.Botao("Yes"), Dialogos.Arquivo(outro));
            Assert.Equal("Novo", Tramos.Items.Cast<ListViewItem>().Single().SubItems[2].Text);

            // Neither a buoy library nor an object is a section library: refused, and the library
            // stays as it was.
            File.WriteAllText(exportado, """{"Name":"Cabo","ConnWeightA":1}""");
            var ditos = Dialogos.Responder(() => Click(main, "importartramosToolStripMenuItem"), Dialogos.Botao("Yes"), Dialogos.Arquivo(exportado));
            Assert.Contains("não é uma biblioteca de tramos", ditos.Last());
            exportado = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            Dialogos.Responder(() => Click(main, "exportarBoiasToolStripMenuItem1"), Dialogos.Arquivo(exportado));
            ditos = Dialogos.Responder(() => Click(main, "importartramosToolStripMenuItem"), Dialogos.Botao("Yes"), Dialogos.Arquivo(exportado));
            Assert.Contains("não é uma biblioteca de tramos", ditos.Last());
            // The section file still holds exactly the text of the last accepted import, so both
            // refusals left it untouched.
            Assert.Equal(File.ReadAllText(outro), File.ReadAllText(Config.TramosPath));

            // The check runs both ways: a section library is refused as buoys, while the buoy
            // export from above imports as buoys.
            ditos = Dialogos.Responder(() => Click(main, "importarBoiasToolStripMenuItem1"), Dialogos.Botao("Yes"), Dialogos.Arquivo(outro));
            Assert.Contains("não é uma biblioteca de bóias", ditos.Last());
            Dialogos.Responder(() => Click(main, "importarBoiasToolStripMenuItem1"), Dialogos.Botao("Yes"), Dialogos.Arquivo(exportado));
            Assert.Equal("Boia A", Boias.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void BuildingTheLineOnTheCatenaryTab()
        {
            Get<TabControl>(main, "tbctrl_Tabs").SelectedIndex = 2;
            var biblioteca = Get<ListBox>(main, "lstbx_AllTramos");
            var linha = Get<ListBox>(main, "lstbx_SelectedTramos");
            Assert.Equal("Boia A", Get<ListBox>(main, "lstbx_AllBuoys").Items[0].ToString());

            // The filter leaves only Poliester at index 0, and selecting it fills the detail
            // labels with two decimals.
            Get<TextBox>(main, "txtbx_findtramo2").Text = "poli";
            biblioteca.SelectedIndex = 0;
            Assert.Equal(("Poliester", "100.00", "200.00"), (Get<Label>(main, "lbl_NameVal2").Text, Get<Label>(main, "lbl_ConnWeightValA").Text, Get<Label>(main, "lbl_ConnWeightValB").Text));
            Click(main, "btn_AddTramo");
            // A filter with no match lists every section, so index 0 is Amarra, which is then
            // added twice.
            Get<TextBox>(main, "txtbx_findtramo2").Text = "zzz";
            biblioteca.SelectedIndex = 0;
            Click(main, "btn_AddTramo");
            Click(main, "btn_AddTramo");
            // Three sections: 600 + 1000 + 1000 = 2600.00.
            Assert.Equal(("3", "2600.00"), (Get<Label>(main, "lbl_TramoCounterVal").Text, Get<Label>(main, "lbl_TotalLengthVal").Text));

            // Removing the last Amarra leaves Poliester, Amarra; Amarra stays selected as it moves
            // up, so the inversion acts on it, and the total drops to 600 + 1000 = 1600.00.
            linha.SelectedIndex = 2;
            Click(main, "btn_RemoveTramo");
            linha.SelectedIndex = 1;
            Click(main, "btn_MoveTramoUp");
            Click(main, "btn_InverteTramo");
            Assert.Equal(new[] { "Amarra(I)", "Poliester" }, linha.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal("1600.00", Get<Label>(main, "lbl_TotalLengthVal").Text);
            // "(I)" swaps the connectors.
            var invertido = new TramoRepository().FindTramo("Amarra(I)");
            Assert.Equal((400.0, 300.0), (invertido.ConnWeightA, invertido.ConnWeightB));

            Click(main, "btn_MoveTramoDown");
            Assert.Equal("Amarra(I)", linha.Items[1].ToString());
            // btn_TramoRemove clears the whole line, unlike btn_RemoveTramo, which removes only
            // the selected entry.
            Click(main, "btn_TramoRemove");
            Assert.Equal(("0", "0.00"), (Get<Label>(main, "lbl_TramoCounterVal").Text, Get<Label>(main, "lbl_TotalLengthVal").Text));
        }

        [Fact]
        public void RepositoryRules()
        {
            // A missing buoy file loads as empty and is recreated holding an empty array.
            File.Delete(Config.BuoysPath);
            Assert.Empty(new BuoyRepository().LoadBuoys());
            Assert.Equal("[]", File.ReadAllText(Config.BuoysPath));

            GravarTramos("""[{"Id":1,"Name":"A","HexColor":"#000000"},{"Id":5,"Name":"B","HexColor":"#000000"}]""");
            var repositorio = new TramoRepository();
            // The Id passed in is not kept: AddTramo gives max + 1, so after ids 1 and 5 the new
            // section gets 6.
            repositorio.AddTramo(new Tramo { Id = 2, Name = "C", HexColor = "#000000" });
            Assert.Equal(new[] { 1, 5, 6 }, repositorio.LoadTramos().Select(t => t.Id));
        }
    }
}
