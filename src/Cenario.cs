/*
 * Saves and restores the state of a Windows Forms screen as a JSON scenario file. SalvarParaJson
 * finds controls by name with a recursive search and copies their text and check states into a new
 * Cenario, which it serializes with indentation. CarregarDeJson reads such a file and rejects it
 * unless TipoArquivo is "cenario". It then writes the values back into the same named controls,
 * infers which rdbtn_cm radio to mark from the Tbx values, restores the buoy fields, and rebuilds
 * the selected-tramos list after checking names against Tramos.json in the application data
 * folder. MapeamentoTbxPorRadio and ObterNomeRadioCatenariaDupla must agree on the same three-box
 * groups for a save followed by a load to return the same radio.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace SyvaTro
{
    /// <summary>
    /// Serves as the JSON shape of a scenario and as the static save/load helper. Only the public
    /// instance properties are serialized; the private static map is not.
    /// </summary>
    public class Cenario
    {
        /// <summary>
        /// The load check compares this marker to "cenario". Deserialization starts from a new
        /// instance, so a JSON object without this property keeps the default value and still
        /// passes the check.
        /// </summary>
        public string TipoArquivo { get; set; } = "cenario";

        /// <summary>
        /// Saved as the list passed in. On load only each entry's Name is used, and names are
        /// matched against Tramos.json.
        /// </summary>
        public List<Tramo> TramosSelecionados { get; set; }

        // Boyas
        public bool BuoyAtivo { get; set; }
        /// <summary>
        /// Buoy values are kept as the raw text from the text boxes, with no number parsing in
        /// either direction.
        /// </summary>
        public string BuoyStartPosition { get; set; }
        public string BuoyUnits { get; set; }
        public string BuoyOffset { get; set; }
        public string NomeBoiaSelecionada { get; set; }

        // Campos de texto
        public string FAD { get; set; }
        /// <summary>
        /// Raw text from the FAD and iTube boxes. The values from DistX through RaioTdp below are
        /// stored only when their checkbox is checked and are "" otherwise.
        /// </summary>
        public string iTube { get; set; }
        public string DistX { get; set; }
        public string DistY { get; set; }
        /// <summary>
        /// On load, a value that is not blank re-checks its checkbox and a blank one unchecks it,
        /// so "checked with empty text" is not kept across a save and load.
        /// </summary>
        public string CatS { get; set; }
        public string LinhaLancada { get; set; }
        public string AngTopo { get; set; }
        public string TensaoH { get; set; }
        public string TensaoV { get; set; }
        public string TensaoT { get; set; }
        public string RaioMin { get; set; }
        public string RaioTdp { get; set; }

        // TBx
        public string Tbx1 { get; set; }
        public string Tbx2 { get; set; }
        public string Tbx3 { get; set; }
        public string Tbx4 { get; set; }
        public string Tbx7 { get; set; }
        public string Tbx9 { get; set; }
        public string Tbx10 { get; set; }
        public string Tbx12 { get; set; }

        // Radio buttons principais
        public bool EhSimples { get; set; }
        public bool EhDupla { get; set; }

        /// <summary>
        /// Eight radio names, each mapped to three tbx control names. tbx_3 appears in six groups
        /// and tbx_7, tbx_10 and tbx_12 in one each. No two groups contain the same set of three
        /// boxes.
        /// </summary>
        private static readonly Dictionary<string, string[]> MapeamentoTbxPorRadio = new Dictionary<string, string[]>
        {
            { "rdbtn_cm1", new[] { "tbx_1", "tbx_7", "tbx_12" } },
            { "rdbtn_cm2", new[] { "tbx_3", "tbx_9", "tbx_10" } },
            { "rdbtn_cm3", new[] { "tbx_3", "tbx_9", "tbx_4" } },
            { "rdbtn_cm4", new[] { "tbx_2", "tbx_3", "tbx_4" } },
            { "rdbtn_cm5", new[] { "tbx_2", "tbx_3", "tbx_9" } },
            { "rdbtn_cm6", new[] { "tbx_1", "tbx_3", "tbx_9" } },
            { "rdbtn_cm7", new[] { "tbx_1", "tbx_2", "tbx_9" } },
            { "rdbtn_cm8", new[] { "tbx_1", "tbx_2", "tbx_3" } },
        };

       
        /// <summary>
        /// Returns the first key in the map whose control exists, is a RadioButton and is checked.
        /// Returns null when none qualifies.
        /// </summary>
        private static string ObterRadioCmMarcado(Form form)
        {
            foreach (var radioNome in MapeamentoTbxPorRadio.Keys)
            {
                if (FindControlRecursive(form, radioNome) is RadioButton radio && radio.Checked)
                    return radioNome;
            }
            return null;
        }

        /// <summary>
        /// Unlike loading, this catches nothing, so a failure in serialization or File.WriteAllText
        /// reaches the caller. The TramosSelecionados parameter shadows the property of the same
        /// name and is stored as given.
        /// </summary>
        public static void SalvarParaJson(string caminho, Form form, List<Tramo> TramosSelecionados)
        {
  
            // Read first because it decides which Tbx values are kept further down.
            string radioCmMarcado = ObterRadioCmMarcado(form);
            var cenario = new Cenario
            {
                FAD = (FindControlRecursive(form, "txtbx_ExcursionFadval") as TextBox)?.Text ?? "",
                iTube = (FindControlRecursive(form, "txtbx_ItubeVal") as TextBox)?.Text ?? "",
                DistX = ObterValorSeMarcado(form, "checkBox_distX", "textBox_distX"),
                DistY = ObterValorSeMarcado(form, "checkBox_distY", "textBox_distY"),
                CatS = ObterValorSeMarcado(form, "checkBox_catS", "textBox_catS"),
                LinhaLancada = ObterValorSeMarcado(form, "checkBox_linhaLançada", "textBox_linhaLançada"),
                AngTopo = ObterValorSeMarcado(form, "checkBox_angTopo", "textBox_angTopo"),
                TensaoH = ObterValorSeMarcado(form, "checkBox_tensaoH", "textBox_tensaoH"),
                TensaoV = ObterValorSeMarcado(form, "checkBox_tensaoV", "textBox_tensaoV"),
                TensaoT = ObterValorSeMarcado(form, "checkBox_tensaoT", "textBox_tensaoT"),
                RaioMin = ObterValorSeMarcado(form, "checkBox_raioMin", "textBox_raioMin"),
                RaioTdp = ObterValorSeMarcado(form, "checkBox_raioTdp", "textBox_raioTdp"),
                EhSimples = (FindControlRecursive(form, "rbtn_SimCat") as RadioButton)?.Checked ?? false,
                EhDupla = (FindControlRecursive(form, "rbtn_DouCat") as RadioButton)?.Checked ?? false,                
            };

            // 🔁 TBx: só salva o TBx ligado ao radio CM marcado

            if (radioCmMarcado != null)
            {
                // Copies the text of the three boxes in the checked radio's group. For example,
                // with rdbtn_cm2 checked, Tbx3, Tbx9 and Tbx10 receive their boxes' text.
                foreach (var tbx in MapeamentoTbxPorRadio[radioCmMarcado])
                {
                    var valor = (FindControlRecursive(form, tbx) as TextBox)?.Text ?? "";
                    switch (tbx)
                    {
                        case "tbx_1": cenario.Tbx1 = valor; break;
                        case "tbx_2": cenario.Tbx2 = valor; break;
                        case "tbx_3": cenario.Tbx3 = valor; break;
                        case "tbx_4": cenario.Tbx4 = valor; break;
                        case "tbx_7": cenario.Tbx7 = valor; break;
                        case "tbx_9": cenario.Tbx9 = valor; break;
                        case "tbx_10": cenario.Tbx10 = valor; break;
                        case "tbx_12": cenario.Tbx12 = valor; break;
                    }
                }

                // zera os TBx que não correspondem
                var todos = new[] { "tbx_1", "tbx_2", "tbx_3", "tbx_4", "tbx_7", "tbx_9", "tbx_10", "tbx_12" };
                foreach (var tbx in todos)
                {
                    if (!MapeamentoTbxPorRadio[radioCmMarcado].Contains(tbx))
                    {
                        switch (tbx)
                        {
                            case "tbx_1": cenario.Tbx1 = ""; break;
                            case "tbx_2": cenario.Tbx2 = ""; break;
                            case "tbx_3": cenario.Tbx3 = ""; break;
                            case "tbx_4": cenario.Tbx4 = ""; break;
                            case "tbx_7": cenario.Tbx7 = ""; break;
                            case "tbx_9": cenario.Tbx9 = ""; break;
                            case "tbx_10": cenario.Tbx10 = ""; break;
                            case "tbx_12": cenario.Tbx12 = ""; break;
                        }
                    }
                }
            }

            // 🔄 Se não houver radio marcado, salva todos os TBx 
            else
            {
                // With no radio checked, every box is saved as it is. On load the radio is then
                // guessed from whichever boxes are not blank, which may mark a radio that was not
                // checked when the file was saved.
                cenario.Tbx1 = (FindControlRecursive(form, "tbx_1") as TextBox)?.Text ?? "";
                cenario.Tbx2 = (FindControlRecursive(form, "tbx_2") as TextBox)?.Text ?? "";
                cenario.Tbx3 = (FindControlRecursive(form, "tbx_3") as TextBox)?.Text ?? "";
                cenario.Tbx4 = (FindControlRecursive(form, "tbx_4") as TextBox)?.Text ?? "";
                cenario.Tbx7 = (FindControlRecursive(form, "tbx_7") as TextBox)?.Text ?? "";
                cenario.Tbx9 = (FindControlRecursive(form, "tbx_9") as TextBox)?.Text ?? "";
                cenario.Tbx10 = (FindControlRecursive(form, "tbx_10") as TextBox)?.Text ?? "";
                cenario.Tbx12 = (FindControlRecursive(form, "tbx_12") as TextBox)?.Text ?? "";
            }







            cenario.TramosSelecionados = TramosSelecionados;
            // A buoy control that cannot be found gives false or "" below instead of throwing.
            var chkBoia = FindControlRecursive(form, "chkbx_ActivateBuoy") as CheckBox;
            var txtStart = FindControlRecursive(form, "txtbx_BuoyStartPositionval") as TextBox;
            var txtUnits = FindControlRecursive(form, "txtbx_BuoyUnitsval") as TextBox;
            var txtOffset = FindControlRecursive(form, "txtbx_BuoyOffsetval") as TextBox;
            var lstBoias = FindControlRecursive(form, "lstbx_AllBuoys") as ListBox;

            cenario.BuoyAtivo = chkBoia?.Checked ?? false;
            cenario.BuoyStartPosition = txtStart?.Text ?? "";
            cenario.BuoyUnits = txtUnits?.Text ?? "";
            cenario.BuoyOffset = txtOffset?.Text ?? "";
            // Stores the display text of the selected item. On load that text is matched back
            // against the list items by their text.
            cenario.NomeBoiaSelecionada = lstBoias?.SelectedItem?.ToString() ?? "";


            string json = JsonSerializer.Serialize(cenario, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(caminho, json);

        }

        /// <summary>
        /// Returns true once the controls are filled, even if some tramos were reported missing.
        /// Returns false after showing an error message when the file is not a scenario or when
        /// anything throws.
        /// </summary>
        public static bool CarregarDeJson(string caminho, Form form)
        {
            try
            {
                string json = File.ReadAllText(caminho);
                // A file containing only the JSON literal null yields null here. The ?. on the
                // next line turns that into a failed type check instead of a crash.
                var cenario = JsonSerializer.Deserialize<Cenario>(json);

                if (cenario?.TipoArquivo != "cenario")
                {
                    MessageBox.Show("Este arquivo não é um cenário válido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A control that cannot be found, or is not a TextBox, is skipped without error. A
                // null value becomes "".
                DefinirValor(form, "txtbx_ExcursionFadval", cenario.FAD);
                DefinirValor(form, "txtbx_ItubeVal", cenario.iTube);

                MarcarCheckEDefinirValor(form, "checkBox_distX", "textBox_distX", cenario.DistX);
                MarcarCheckEDefinirValor(form, "checkBox_distY", "textBox_distY", cenario.DistY);
                MarcarCheckEDefinirValor(form, "checkBox_catS", "textBox_catS", cenario.CatS);
                MarcarCheckEDefinirValor(form, "checkBox_linhaLançada", "textBox_linhaLançada", cenario.LinhaLancada);
                MarcarCheckEDefinirValor(form, "checkBox_angTopo", "textBox_angTopo", cenario.AngTopo);
                MarcarCheckEDefinirValor(form, "checkBox_tensaoH", "textBox_tensaoH", cenario.TensaoH);
                MarcarCheckEDefinirValor(form, "checkBox_tensaoV", "textBox_tensaoV", cenario.TensaoV);
                MarcarCheckEDefinirValor(form, "checkBox_tensaoT", "textBox_tensaoT", cenario.TensaoT);
                MarcarCheckEDefinirValor(form, "checkBox_raioMin", "textBox_raioMin", cenario.RaioMin);
                MarcarCheckEDefinirValor(form, "checkBox_raioTdp", "textBox_raioTdp", cenario.RaioTdp);

                // All eight boxes are written, so boxes outside the saved group are cleared to "".
                DefinirValor(form, "tbx_1", cenario.Tbx1);
                DefinirValor(form, "tbx_2", cenario.Tbx2);
                DefinirValor(form, "tbx_3", cenario.Tbx3);
                DefinirValor(form, "tbx_4", cenario.Tbx4);
                DefinirValor(form, "tbx_7", cenario.Tbx7);
                DefinirValor(form, "tbx_9", cenario.Tbx9);
                DefinirValor(form, "tbx_10", cenario.Tbx10);
                DefinirValor(form, "tbx_12", cenario.Tbx12);

                // Each radio is only set to checked, so a flag that is false leaves that control
                // as it was on screen.
                if (cenario.EhSimples)
                    MarcarRadio(form, "rbtn_SimCat");

                if (cenario.EhDupla)
                    MarcarRadio(form, "rbtn_DouCat");

                // The inferred radio is marked after the text boxes are filled, so handlers it
                // triggers see the loaded values.
                string radioNome = ObterNomeRadioCatenariaDupla(cenario);
                if (!string.IsNullOrEmpty(radioNome))
                    MarcarRadio(form, radioNome);

                var chkBoia = FindControlRecursive(form, "chkbx_ActivateBuoy") as CheckBox;
                var txtStart = FindControlRecursive(form, "txtbx_BuoyStartPositionval") as TextBox;
                var txtUnits = FindControlRecursive(form, "txtbx_BuoyUnitsval") as TextBox;
                var txtOffset = FindControlRecursive(form, "txtbx_BuoyOffsetval") as TextBox;
                var lstBoias = FindControlRecursive(form, "lstbx_AllBuoys") as ListBox;
                var pnlBuoys = FindControlRecursive(form, "pnl_BuoysFields") as Panel;



                if (chkBoia != null)
                {
                    chkBoia.Checked = cenario.BuoyAtivo;
                    // Enabled follows the saved flag as well, so a scenario saved with the buoy
                    // off leaves this checkbox checked off and disabled.
                    chkBoia.Enabled = cenario.BuoyAtivo;
                }


                if (pnlBuoys != null)
                {
                    // The buoy fields panel is enabled or disabled together with the checkbox.
                    pnlBuoys.Enabled = cenario.BuoyAtivo;
                }


                if (txtStart != null) txtStart.Text = cenario.BuoyStartPosition;
                if (txtUnits != null) txtUnits.Text = cenario.BuoyUnits;
                if (txtOffset != null) txtOffset.Text = cenario.BuoyOffset;


                // Nothing is selected when the saved name is empty. Otherwise the first item whose
                // text matches, ignoring case and surrounding spaces, is selected. When no item
                // matches, the current selection stays.
                if (lstBoias != null && !string.IsNullOrEmpty(cenario.NomeBoiaSelecionada))
                {
                    int index = -1;
                    for (int i = 0; i < lstBoias.Items.Count; i++)
                    {
                        if (string.Equals(
                            lstBoias.Items[i].ToString().Trim(),
                            cenario.NomeBoiaSelecionada.Trim(),
                            StringComparison.OrdinalIgnoreCase))
                        {
                            index = i;
                            break;
                        }
                    }

                    if (index >= 0)
                        lstBoias.SelectedIndex = index;
                }

                // Tramos
                var lstTramos = FindControlRecursive(form, "lstbx_SelectedTramos") as ListBox;
                if (lstTramos != null && cenario.TramosSelecionados != null)
                {
                    // The list is cleared only when both the control and the saved list exist;
                    // with a null list the on-screen items remain.
                    lstTramos.Items.Clear();

                    // Points to the same file as Config.TramosPath, built here with Path.Combine.
                    string caminhoTramos = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        "Quetzal",
                        "SyvaTro",
                        "Tramos.json"
                    );

                    List<Tramo> tramosDisponiveis = new List<Tramo>();

                    // If the file is missing, the set of known names is empty, so every saved
                    // tramo is reported as not found and the list stays empty.
                    if (File.Exists(caminhoTramos))
                    {
                        var jsonTramos = File.ReadAllText(caminhoTramos);
                        tramosDisponiveis = JsonSerializer.Deserialize<List<Tramo>>(jsonTramos) ?? new List<Tramo>();
                    }

                    // The set is built by name, so duplicate names in Tramos.json do no harm.
                    var nomesDisponiveis = new HashSet<string>(tramosDisponiveis.Select(t => t.Name));
                    var tramosNaoEncontrados = new List<string>();

                    foreach (var tramoDoCenario in cenario.TramosSelecionados)
                    {
                        if (nomesDisponiveis.Contains(tramoDoCenario.Name))
                        {
                            // Only the name string is added, not the Tramo object, so later code
                            // reading these items gets strings.
                            lstTramos.Items.Add(tramoDoCenario.Name); 
                        }
                        else
                        {
                            tramosNaoEncontrados.Add(tramoDoCenario.Name);
                        }
                    }

                    // Missing tramos lead only to a warning and do not make the load fail.
                    if (tramosNaoEncontrados.Count > 0)
                    {
                        MessageBox.Show(
                            "Os seguintes tramos não existem mais no Tramos.json:\n" +
                            string.Join("\n", tramosNaoEncontrados),
                            "Atenção",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from reading, deserializing or setting controls ends here.
                // Controls already filled before the failure keep their new values.
                MessageBox.Show("Erro ao carregar o arquivo: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Groups are tested in a fixed order, from rdbtn_cm8 down to rdbtn_cm1, and the first
        /// match wins. For example, with Tbx1, Tbx2, Tbx3 and Tbx9 all non-blank, cm8 is returned
        /// even though cm7, cm6 and cm5 also match. Returns null when no group has all three boxes
        /// filled.
        /// </summary>
        private static string ObterNomeRadioCatenariaDupla(Cenario cenario)
        {
            bool T1 = !string.IsNullOrWhiteSpace(cenario.Tbx1);
            bool T2 = !string.IsNullOrWhiteSpace(cenario.Tbx2);
            bool T3 = !string.IsNullOrWhiteSpace(cenario.Tbx3);
            bool T4 = !string.IsNullOrWhiteSpace(cenario.Tbx4);
            bool T7 = !string.IsNullOrWhiteSpace(cenario.Tbx7);
            bool T9 = !string.IsNullOrWhiteSpace(cenario.Tbx9);
            bool T10 = !string.IsNullOrWhiteSpace(cenario.Tbx10);
            bool T12 = !string.IsNullOrWhiteSpace(cenario.Tbx12);

            if (T1 && T2 && T3) return "rdbtn_cm8";
            if (T1 && T2 && T9) return "rdbtn_cm7";
            if (T1 && T3 && T9) return "rdbtn_cm6";
            if (T2 && T3 && T9) return "rdbtn_cm5";
            if (T2 && T3 && T4) return "rdbtn_cm4";
            if (T3 && T9 && T4) return "rdbtn_cm3";
            if (T3 && T9 && T10) return "rdbtn_cm2";
            if (T1 && T7 && T12) return "rdbtn_cm1";

            return null;
        }

        /// <summary>
        /// Returns "" unless both controls exist and the checkbox is checked, so text in an
        /// unchecked box is not saved.
        /// </summary>
        private static string ObterValorSeMarcado(Form form, string checkBoxName, string textBoxName)
        {
            var check = FindControlRecursive(form, checkBoxName) as CheckBox;
            var text = FindControlRecursive(form, textBoxName) as TextBox;
            return (check != null && check.Checked && text != null) ? text.Text : "";
        }

        /// <summary>
        /// Does nothing unless both controls are found. Otherwise the checkbox ends up checked
        /// exactly when the value is not blank.
        /// </summary>
        private static void MarcarCheckEDefinirValor(Form form, string checkName, string textName, string valor)
        {
            var check = FindControlRecursive(form, checkName) as CheckBox;
            var text = FindControlRecursive(form, textName) as TextBox;
            if (check != null && text != null)
            {
                text.Text = valor ?? "";
                check.Checked = !string.IsNullOrWhiteSpace(valor);
            }
        }

        private static void DefinirValor(Form form, string name, string valor)
        {
            var ctrl = FindControlRecursive(form, name) as TextBox;
            if (ctrl != null)
                ctrl.Text = valor ?? "";
        }

        /// <summary>
        /// Only ever checks a radio; it never unchecks one.
        /// </summary>
        private static void MarcarRadio(Form form, string name)
        {
            var ctrl = FindControlRecursive(form, name) as RadioButton;
            if (ctrl != null)
                ctrl.Checked = true;
        }

        /// <summary>
        /// Depth-first search that tests each child before descending into it, and returns the
        /// first control with the exact, case-sensitive name. Returns null if no control matches.
        /// </summary>
        private static System.Windows.Forms.Control FindControlRecursive(System.Windows.Forms.Control parent, string name)
        {
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                if (control.Name == name)
                    return control;

                var found = FindControlRecursive(control, name);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
