/*
 * Keeps the buoy library, a JSON array of Buoy at Config.BuoysPath, and holds no list between
 * calls. LoadBuoys and SaveBuoys read and write the whole file. AddBuoy, EditBuoy, RemoveBuoy and
 * FindBuoy each start from a fresh LoadBuoys and work on that list in memory; the three that
 * change it end with SaveBuoys, EditBuoy only when the Id is found. UpdateBuoyLib replaces the
 * file with text the user picked once JsonValido accepts it, and ExportBuoyLib copies the file to
 * a chosen path. Both report success and failure in message boxes instead of throwing.
 */
using System.Text.Json;

namespace SyvaTro
{
    /// <summary>
    /// The buoy library, kept like the section library: every operation reloads the whole file
    /// and rewrites it whole.
    /// </summary>
    public class BuoyRepository
    {
        private readonly string filePath = Config.BuoysPath;

        // Método para atualizar a biblioteca de bóias.
        public void UpdateBuoyLib(string newPath)
        {
            string content;

            // A file that can't be read is reported, and the library is left as it was.
            try
            {
                content = File.ReadAllText(newPath);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Não foi possível ler o arquivo selecionado:\n" + erro.Message, "Erro de leitura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Só aceita um JSON válido que traga o campo "Buoyancy" das bóias.
            if (!JsonValido(content))
            {
                MessageBox.Show("O arquivo selecionado não é uma biblioteca de bóias válida.", "Arquivo inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Creates the library's folder if it is missing (no error when it exists), then
                // writes the picked text over the current library exactly as it was read, without
                // re-serializing it.
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                File.WriteAllText(filePath, content);
                MessageBox.Show("Arquivo carregado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Não foi possível carregar o arquivo:\n" + erro.Message, "Erro ao carregar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Accepts text that parses as JSON with an array at the root and holds the word Buoyancy
        /// anywhere, in any case. The elements aren't checked against Buoy: [{"Buoyancy":"x"}]
        /// passes here and then throws in LoadBuoys, because a string can't fill a double. An empty
        /// array [] is refused for lacking the word.
        /// </summary>
        private bool JsonValido(string conteudo)
        {
            try
            {
                using var doc = JsonDocument.Parse(conteudo);
                if (doc.RootElement.ValueKind != JsonValueKind.Array) return false;
            }
            catch (JsonException)
            {
                return false;
            }

            return conteudo.Contains("Buoyancy", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies the library file as it is on disk; if it doesn't exist yet, File.Copy throws and
        /// the catch reports it.
        /// </summary>
        public void ExportBuoyLib()
        {
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Arquivos JSON (*.json)|*.json";
                saveFileDialog.Title = "Exportar Biblioteca de Bóias";
                saveFileDialog.FileName = Path.GetFileName(filePath);
                saveFileDialog.DefaultExt = "json";
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;

                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    File.Copy(filePath, saveFileDialog.FileName, true);
                    MessageBox.Show("Arquivo exportado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Não foi possível exportar o arquivo:\n" + erro.Message, "Erro ao exportar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Método para carregar bóias a partir do arquivo JSON.
        public List<Buoy> LoadBuoys()
        {
            // A missing file is first written as an empty JSON array, so a first call returns an
            // empty list.
            if (!File.Exists(filePath))
            {
                File.WriteAllText(filePath, "[]");
            }

            // A file holding the JSON literal null gives an empty list; malformed JSON throws
            // JsonException to the caller.
            return JsonSerializer.Deserialize<List<Buoy>>(File.ReadAllText(filePath)) ?? new List<Buoy>();
        }

        public void SaveBuoys(List<Buoy> buoys)
        {
            File.WriteAllText(filePath, JsonSerializer.Serialize(buoys, new JsonSerializerOptions { WriteIndented = true }));
        }

        public void AddBuoy(Buoy novaBoia)
        {
            var buoys = LoadBuoys();
            // The new buoy takes the Id after the highest, or 1 in an empty library.
            novaBoia.Id = buoys.Any() ? buoys.Max(b => b.Id) + 1 : 1;
            // The caller's own object is the one added, so it carries the new Id after the call.
            buoys.Add(novaBoia);
            SaveBuoys(buoys);
        }

        public void EditBuoy(Buoy boiaEditada)
        {
            var buoys = LoadBuoys();
            // An unknown Id leaves the file untouched.
            var existing = buoys.FirstOrDefault(b => b.Id == boiaEditada.Id);
            if (existing != null)
            {
                existing.Name = boiaEditada.Name;
                existing.Buoyancy = boiaEditada.Buoyancy;
                existing.Length = boiaEditada.Length;
                existing.InternalDiameter = boiaEditada.InternalDiameter;
                existing.ExternalDiameter = boiaEditada.ExternalDiameter;
                // Colour goes through GetColor and SetColor, so the stored text becomes #RRGGBB: a
                // named colour such as Red is saved as #FF0000.
                existing.SetColor(boiaEditada.GetColor());
                SaveBuoys(buoys);
            }
        }

        public void RemoveBuoy(int identificador)
        {
            var buoys = LoadBuoys();
            buoys.RemoveAll(b => b.Id == identificador);
            // Reatribui os IDs para manter a sequência.
            int id = 0;
            // Ids follow list order, not their old values: removing Id 2 from 1, 2, 3 leaves 1 and
            // 3, which are renumbered to 1 and 2. An Id that matches nothing still renumbers and
            // saves.
            foreach (var b in buoys)
            {
                id++;
                b.Id = id;
            }
            SaveBuoys(buoys);
        }

        /// <summary>
        /// Exact ordinal match on Name, first match wins. Returns a copy, or a blank Buoy (Id 0,
        /// null Name) when nothing matches.
        /// </summary>
        public Buoy FindBuoy(string Name)
        {
            var found = LoadBuoys().FirstOrDefault(b => b.Name == Name);
            Buoy tempBuoy = new Buoy();

            if (found != null)
            {
                tempBuoy.Id = found.Id;
                tempBuoy.Name = found.Name;
                tempBuoy.Buoyancy = found.Buoyancy;
                tempBuoy.Length = found.Length;
                tempBuoy.InternalDiameter = found.InternalDiameter;
                tempBuoy.ExternalDiameter = found.ExternalDiameter;
                tempBuoy.SetColor(found.GetColor());
            }
            return tempBuoy;
        }
    }
}
