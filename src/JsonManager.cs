using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;

namespace SyvaTro
{
    class JsonManager
    {
        /// <summary>
        /// Rewrites the whole file as a compact JSON object with fieldname set to snValue, always
        /// as a string. A missing file starts from an empty object. A root that is not an object
        /// makes EnumerateObject throw, and the error is rethrown as a plain Exception.
        /// </summary>
        public static void JsonDataWriter(string snValue, string filePath, string fieldname)
        {
            try
            {
                // Carregar o arquivo existente ou criar uma nova estrutura JSON
                JsonElement data;

                if (File.Exists(filePath))
                {
                    // Se o arquivo JSON já existir, carregamos o conteúdo
                    data = JsonDocument.Parse(File.ReadAllText(filePath)).RootElement;
                }
                else
                {
                    // Se o arquivo não existir, inicializamos uma estrutura vazia
                    data = JsonDocument.Parse("{}").RootElement;
                }

                // Abrir memória para nova construção JSON
                using (var stream = new MemoryStream())
                using (var writer = new Utf8JsonWriter(stream))
                {
                    writer.WriteStartObject();

                    // Carregar os campos existentes do JSON e readicioná-los ao objeto writer
                    bool fieldExists = false;
                    foreach (var prop in data.EnumerateObject())
                    {
                        // The match ignores case. A matching key is written under the new spelling
                        // and keeps its place among the other properties.
                        if (prop.Name.Equals(fieldname, StringComparison.OrdinalIgnoreCase))
                        {
                            // Atualizar o campo existente
                            writer.WriteString(fieldname, snValue);
                            fieldExists = true;
                        }
                        else
                        {
                            // Copiar o campo existente
                            prop.WriteTo(writer);
                        }
                    }

                    // Caso o campo não exista, adicioná-lo no final
                    if (!fieldExists)
                    {
                        writer.WriteString(fieldname, snValue);
                    }

                    writer.WriteEndObject();
                    writer.Flush();

                    // Converter o conteúdo do stream em string formatada como JSON
                    string updatedJson = Encoding.UTF8.GetString(stream.ToArray());

                    // Escrever o JSON atualizado no arquivo
                    File.WriteAllText(filePath, updatedJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro ao adicionar ou atualizar campo no arquivo JSON: {ex.Message}");
            }
        }

        /// <summary>
        /// Only malformed JSON propagates, as a wrapped Exception. A missing file, a missing field
        /// or a non-string value all land in the general catch and return "False".
        /// </summary>
        public static string JsonDataReader(string filePath, string fieldname)
        {
            try
            {
                // Verifica se o arquivo existe
                if (!File.Exists(filePath))
                {
                    throw new FileNotFoundException($"Arquivo JSON não encontrado: {filePath}");
                }

                // Lê o conteúdo do arquivo
                string jsonContent = File.ReadAllText(filePath);

                // Parse do JSON
                using (JsonDocument document = JsonDocument.Parse(jsonContent))
                {
                    JsonElement root = document.RootElement;

                    // Verifica se o campo existe e retorna seu valor
                    if (root.TryGetProperty(fieldname, out JsonElement snProperty))
                    {
                        // A JSON null returns null. A number or object throws
                        // InvalidOperationException, which ends in the "False" result.
                        return snProperty.GetString();
                    }
                    else
                    {
                        throw new KeyNotFoundException("Campo 'SN' não encontrado no arquivo JSON.");
                    }
                }
            }
            catch (JsonException ex)
            {
                throw new Exception($"Erro ao processar o arquivo JSON: {ex.Message}");
            }
            catch (Exception)
            {
                return false.ToString();
            }
        }
    }
}
