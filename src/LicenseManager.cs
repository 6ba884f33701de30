/*
 * Packs an 8-digit DDMMAAXX code into a LicenseData record, serializes it to JSON, encrypts it
 * with AES-GCM and writes the file as nonce, ciphertext, then tag. ReadLicense reverses that
 * layout with the same key from GetKey and returns null for a missing, unreadable, too short,
 * altered or non-JSON file. IsValid and GetRemainingDays only interpret the record ReadLicense
 * returns. DeleteLicense zeroes and truncates the file, after which reading gives null.
 */
using System.Text.Json;
using System.Security.Cryptography;
using System;
using System.IO;

namespace SyvaTro
{
    /// <summary>
    /// The serializer uses these property names as JSON keys, so renaming one stops existing
    /// license files from filling it.
    /// </summary>
    public class LicenseData
    {

        public DateTime IssuedAt { get; set; }
        /// <summary>
        /// Null means no expiry; CreateLicense produces null only for plan code "00".
        /// </summary>
        public DateTime? ExpiresAt { get; set; }
        public string PlanCode { get; set; } = "";
        
    }

    public static class LicenseManager
    {
        // ---- Chaves divididas (não aparecem como array contíguo no binário) ----
        private static readonly byte[] _keyPartA = [
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        ]; // placeholder: supply key part A

        private static readonly byte[] _keyPartB = [
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        ]; // placeholder: supply key part B

        private static byte[] GetKey()
        {
            // The key takes the length of part A, so part B must be at least as long. Each call
            // returns a new array, which the caller clears.
            var key = new byte[_keyPartA.Length];
            for (int i = 0; i < key.Length; i++)
                key[i] = (byte)(_keyPartA[i] ^ _keyPartB[i]);
            return key; // caller is responsible for zeroing after use
        }

        public static void CreateLicense(string input, string outputPath)
        {
            if (string.IsNullOrEmpty(input) || input.Length != 8 || !IsAllDigits(input))
                throw new ArgumentException("Formato inválido. Esperado DDMMAAXX (8 dígitos).");

            string datePart = input[..6];
            string planCode = input[6..];

            // Example: "15032401" gives day 15, month 3, year 2024 and plan "01". The year always
            // falls between 2000 and 2099.
            int day   = int.Parse(datePart[..2]);
            int month = int.Parse(datePart[2..4]);
            int year  = 2000 + int.Parse(datePart[4..6]);

            DateTime issuedAt;
            // An impossible date such as 31/02 makes the DateTime constructor throw, and that
            // error is rethrown as ArgumentException.
            try   { issuedAt = new DateTime(year, month, day); }
            catch (Exception ex) { throw new ArgumentException("Data inválida.", ex); }

            // Example: issued 15/03/2024 with plan "01" expires at midnight on 14/04/2024, because
            // AddDays keeps the 00:00 time of issuedAt.
            DateTime? expiresAt = planCode switch
            {
                "00" => null,
                "01" => issuedAt.AddDays(30),
                "02" => issuedAt.AddDays(60),
                "03" => issuedAt.AddYears(1),
                _ => throw new ArgumentException($"Código de validade desconhecido: '{planCode}'")
            };

            string json = JsonSerializer.Serialize(new LicenseData
            {
                IssuedAt  = issuedAt,
                ExpiresAt = expiresAt,
                PlanCode  = planCode
            });

            byte[] plaintext = System.Text.Encoding.UTF8.GetBytes(json);
            byte[] key       = GetKey();
            // A fresh random 12-byte nonce for each license keeps two files made with the same key
            // from sharing a nonce.
            byte[] iv        = RandomNumberGenerator.GetBytes(AesGcm.NonceByteSizes.MaxSize); // 12
            byte[] ciphertext = new byte[plaintext.Length];
            byte[] tag        = new byte[AesGcm.TagByteSizes.MaxSize]; // 16

            using (var aesGcm = new AesGcm(key, AesGcm.TagByteSizes.MaxSize))
                aesGcm.Encrypt(iv, plaintext, ciphertext, tag);

            using (var fs = new FileStream(outputPath, FileMode.Create, FileAccess.Write))
            {
                // The write order must match the slicing in ReadLicense: 12 nonce bytes,
                // ciphertext of the JSON byte length, then 16 tag bytes.
                fs.Write(iv,         0, iv.Length);
                fs.Write(ciphertext, 0, ciphertext.Length);
                fs.Write(tag,        0, tag.Length);

                // Zero key material before leaving the function
                Array.Clear(key, 0, key.Length);
            }
        }

        /// <summary>
        /// Overwrites the license file with zeros and sets its length to zero.
        /// Requires file write permission. Safe to call when no archive exists.
        /// </summary>
        public static bool DeleteLicense(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                    return true;

                using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Write))
                {
                    long length = fs.Length;
                    if (length > 0)
                    {
                        fs.Position = 0;
                        // The zero buffer matches the whole file length in a single allocation.
                        var zeros = new byte[length];
                        fs.Write(zeros, 0, zeros.Length);
                        fs.Flush();
                    }
                    // The file is left empty rather than removed. ReadLicense then returns null
                    // because it is under 28 bytes.
                    fs.SetLength(0);
                }

                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        public static LicenseData? ReadLicense(string filePath)
        {
            byte[] fileBytes;
            try
            {
                if (!File.Exists(filePath)) return null;
                fileBytes = File.ReadAllBytes(filePath);
            }
            catch (IOException)               { return null; }
            catch (UnauthorizedAccessException) { return null; }

            // These sizes must match the MaxSize constants CreateLicense uses. The minimum is 28
            // bytes, which allows an empty ciphertext.
            const int ivSize  = 12;
            const int tagSize = 16;
            int minSize = ivSize + tagSize; // ciphertext pode ser vazio
            if (fileBytes.Length < minSize) return null;

            // Example: a 100-byte file gives nonce bytes 0–11, ciphertext bytes 12–83 (72 bytes)
            // and tag bytes 84–99.
            byte[] iv         = fileBytes[..ivSize];
            byte[] tag        = fileBytes[^tagSize..];
            byte[] ciphertext = fileBytes[ivSize..^tagSize];
            byte[] plaintext  = new byte[ciphertext.Length];

            byte[] key = GetKey();
            try
            {
                using var aesGcm = new AesGcm(key, AesGcm.TagByteSizes.MaxSize);
                // If the tag does not match, Decrypt throws CryptographicException. A change to
                // any byte of the file therefore ends in null.
                aesGcm.Decrypt(iv, ciphertext, tag, plaintext);
            }
            catch (CryptographicException)
            {
                return null; // arquivo adulterado ou chave errada
            }
            finally
            {
                Array.Clear(key, 0, key.Length); // zera a chave em qualquer caminho
            }

            try
            {
                // The JSON text "null" deserializes to null without throwing.
                return JsonSerializer.Deserialize<LicenseData>(
                    System.Text.Encoding.UTF8.GetString(plaintext));
            }
            catch (JsonException) { return null; }
            finally { Array.Clear(plaintext, 0, plaintext.Length); }
        }

        public static bool IsValid(LicenseData? license)
        {
            if (license == null) return false;
            // Plan "00" with no expiry is valid at any time.
            if (license.ExpiresAt == null && license.PlanCode == "00") return true;
            // This compares the full current time, so a license stops being valid at 00:00 on its
            // expiry date.
            return DateTime.Now <= license.ExpiresAt!.Value;
        }

        /// <summary>
        /// Returns remaining days (calendar), or -1 if license is null.
        /// Returns int.MaxValue for a plan without expiry. Returns 0 if expired today or already expired.
        /// </summary>
        public static int GetRemainingDays(LicenseData? license)
        {
            if (license == null) return -1;
            if (license.ExpiresAt == null) return int.MaxValue;

            // Whole calendar days are counted. Example: expiry 14/04 and today 10/04 give 4; on
            // 14/04 or later the result is 0.
            var diff = (license.ExpiresAt.Value.Date - DateTime.Now.Date).Days;
            return diff > 0 ? diff : 0;
        }

        private static bool IsAllDigits(string s)
        {
            // An empty string counts as all digits, but CreateLicense has already required exactly
            // 8 characters.
            foreach (char c in s)
                if (!char.IsDigit(c)) return false;
            return true;
        }
    }
}
