using System.Text.Json;

namespace SyvaTro
{
    /// <summary>
    /// Every operation reloads the whole file and rewrites it whole, so no state besides the path
    /// is kept between calls.
    /// </summary>
    public class TramoRepository
    {
        private readonly string filePath = Config.TramosPath;
        // Método para atualizar a biblioteca de tramos.
        public void UpdateTramoLib(string newPath)
        {
            // Replaces the library file with the chosen file's text as is. On a read or validation
            // failure the existing library is left untouched.
            string content;

            // Tenta ler o arquivo selecionado.
            try
            {
                content = File.ReadAllText(newPath);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Não foi possível ler o arquivo selecionado:\n" + erro.Message,"Erro de leitura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Verifica se o conteúdo é um JSON válido e se é um JSON de tramos.
            if (!JsonValido(content))
            {
                MessageBox.Show("O arquivo selecionado não é uma biblioteca de tramos válida.","Arquivo inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tenta escrever o conteúdo na biblioteca de tramos.
            try
            {
                // Cria a pasta, se não existir
                var destDir = Path.GetDirectoryName(filePath);
                // GetDirectoryName gives empty or null for a bare file name or a root, and then no
                // folder is created.
                if (!string.IsNullOrEmpty(destDir) && !Directory.Exists(destDir))
                {
                    Directory.CreateDirectory(destDir);
                }

                File.WriteAllText(filePath, content);
                MessageBox.Show("Arquivo carregado com sucesso.","Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Não foi possível carregar o arquivo:\n" + erro.Message, "Erro ao carregar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Verifica se o conteúdo é um JSON válido e se é um JSON de tramos.
        private bool JsonValido(string conteudo)
        {
            // Vê se o conteúdo é um JSON válido.
            try
            {
                // Parsed to check syntax and that the root is a list, as LoadTramos reads it.
                using var doc = JsonDocument.Parse(conteudo);
                if (doc.RootElement.ValueKind != JsonValueKind.Array) return false;
            }
            catch (JsonException)
            {
                return false;
            }

            // Verifica se o conteúdo contém a palavra "ConnWeight",
            // indicando que é um JSON de tramos.
            if (!conteudo.Contains("ConnWeight", StringComparison.OrdinalIgnoreCase))
                return false;

            // Any valid JSON list whose text holds "ConnWeight" in any casing gets here, even if it
            // appears only as a string value.
            return true;
        }
        public void ExportTramoLib()
        {
            // Cria uma janela de saída de arquivos.
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Arquivos JSON (*.json)|*.json";
                saveFileDialog.Title = "Exportar Biblioteca de Tramos";
                saveFileDialog.FileName = Path.GetFileName(filePath);
                saveFileDialog.DefaultExt = "json";
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;

                // Caso o arquivo não seja salvo, sai do método.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                string destinationPath = saveFileDialog.FileName;

                // Copia o arquivo atual para o destino escolhido pelo usuário.
                try
                {
                    // Overwriting is allowed because the dialog already asked. A missing library
                    // file throws, and the error is reported.
                    File.Copy(filePath, destinationPath, true);
                    MessageBox.Show("Arquivo exportado com sucesso.","Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Não foi possível exportar o arquivo:\n" + erro.Message, "Erro ao exportar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        // Método para carregar tramos a partir do arquivo JSON.
        public List<Tramo> LoadTramos()
        {
            if (!File.Exists(filePath))
            {
                // First use creates an empty library.
                File.WriteAllText(filePath, "[]");
            }

            var data = File.ReadAllText(filePath);
            // A file holding a literal null yields an empty list. Malformed JSON throws to the
            // caller.
            return JsonSerializer.Deserialize<List<Tramo>>(data) ?? new List<Tramo>();
        }

        // Método para salvar tramos no arquivo JSON.
        public void SaveTramos(List<Tramo> tramos)
        {
            var data = JsonSerializer.Serialize(tramos, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(filePath, data);
        }
        public void AddTramo(Tramo novoTramo)
        {
            // Método para adicionar um novo tramo à biblioteca.
            var tramos = LoadTramos();
            // Any Id set by the caller is overwritten. Existing Ids 1, 2, 5 give 6, and an empty
            // library gives 1.
            novoTramo.Id = tramos.Any() ? tramos.Max(t => t.Id) + 1 : 1;
            tramos.Add(novoTramo);
            SaveTramos(tramos);
        }
        public void EditTramo(Tramo tramoEditado) 
        {
            // Método para editar um tramo existente na biblioteca.
            var tramos = LoadTramos();
            // An unknown Id leaves the file untouched and raises no error.
            var existingTramo = tramos.FirstOrDefault(t => t.Id == tramoEditado.Id);
            if (existingTramo != null)
            {
                existingTramo.Name = tramoEditado.Name;
                existingTramo.LinearDensi = tramoEditado.LinearDensi;
                existingTramo.Length = tramoEditado.Length;
                existingTramo.ConnWeightA = tramoEditado.ConnWeightA;
                existingTramo.ConnWeightB = tramoEditado.ConnWeightB;
                existingTramo.Diameter = tramoEditado.Diameter;
                // The color goes through #RRGGBB, so alpha is not kept.
                existingTramo.SetColor(tramoEditado.GetColor());
                SaveTramos(tramos);
            }
        }
        public void RemoveTramo(int identificador)
        {
            // Método para remover um tramo da biblioteca.
            var tramos = LoadTramos();
            // The remaining segments are renumbered 1..n in file order. Removing Id 2 from 1, 2, 3
            // turns the old 3 into 2, so Ids held elsewhere go stale.
            tramos.RemoveAll(t => t.Id == identificador);
            // Reatribui os IDs para manter a sequência.
            int id = 0;
            foreach (var t in tramos)
            {
                id++;
                t.Id = id;
            }
            SaveTramos(tramos);
        }
        /// <summary>
        /// Exact ordinal match on Name, and the first match wins. A trailing "(I)" is stripped and
        /// connector weights A and B are swapped, so "ABC (I)" looks up "ABC " with the trailing
        /// space. Returns a copy, or a blank Tramo (Id 0, null Name) when nothing matches. A null
        /// Name throws.
        /// </summary>
        public Tramo FindTramo(string Name)
        {
            bool inv = false;
            if (Name.EndsWith("(I)", StringComparison.Ordinal))
            {
                Name = Name.Substring(0, Name.Length - 3); // Remove "(I)"
                inv = true;
            }
            // Método para encontrar um tramo na biblioteca.
            var tramos = LoadTramos();
            var foundTramo = tramos.FirstOrDefault(t => t.Name == Name);
            Tramo tempTramo = new Tramo();

            if (foundTramo != null)
            {
                tempTramo.Id = foundTramo.Id;
                tempTramo.Name = foundTramo.Name;
                tempTramo.LinearDensi = foundTramo.LinearDensi;
                tempTramo.Diameter = foundTramo.Diameter;
                tempTramo.Length = foundTramo.Length;
                tempTramo.SetColor(foundTramo.GetColor());

                if (inv)
                {
                    tempTramo.ConnWeightA = foundTramo.ConnWeightB;
                    tempTramo.ConnWeightB = foundTramo.ConnWeightA;
                }
                else {
                    tempTramo.ConnWeightA = foundTramo.ConnWeightA;
                    tempTramo.ConnWeightB = foundTramo.ConnWeightB;
                }
            }
            return tempTramo;
        }
    }
}
