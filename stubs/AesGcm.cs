// Stand-in: System.Security.Cryptography.AesGcm is not in .NET Framework 4.8. This class has just
// the members LicenseManager calls and hands the work to BouncyCastle's GCM mode.
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace System.Security.Cryptography
{
    internal sealed class AesGcm : IDisposable
    {
        public static KeySizes NonceByteSizes { get; } = new KeySizes(12, 12, 1);
        public static KeySizes TagByteSizes { get; } = new KeySizes(12, 16, 1);

        private readonly byte[] key;
        private readonly int tagSize;

        public AesGcm(byte[] key, int tagSizeInBytes)
        {
            if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                throw new CryptographicException("Specified key is not a valid size for this algorithm.");
            this.key = (byte[])key.Clone();
            // tagSizeInBytes is kept without a check, whereas .NET's AesGcm rejects tag sizes
            // outside TagByteSizes.
            tagSize = tagSizeInBytes;
        }

        /// <summary>
        /// Nonce, tag and buffer lengths aren't checked here; .NET's AesGcm throws
        /// ArgumentException when they don't fit.
        /// </summary>
        public void Encrypt(byte[] nonce, byte[] plaintext, byte[] ciphertext, byte[] tag)
        {
            var output = Run(true, nonce, plaintext);
            Buffer.BlockCopy(output, 0, ciphertext, 0, plaintext.Length);
            Buffer.BlockCopy(output, plaintext.Length, tag, 0, tagSize);
        }

        public void Decrypt(byte[] nonce, byte[] ciphertext, byte[] tag, byte[] plaintext)
        {
            var input = new byte[ciphertext.Length + tag.Length];
            Buffer.BlockCopy(ciphertext, 0, input, 0, ciphertext.Length);
            Buffer.BlockCopy(tag, 0, input, ciphertext.Length, tag.Length);
            try
            {
                var output = Run(false, nonce, input);
                Buffer.BlockCopy(output, 0, plaintext, 0, output.Length);
            }
            catch (InvalidCipherTextException ex)
            {
                throw new CryptographicException("The computed authentication tag did not match the input authentication tag.", ex);
            }
        }

        private byte[] Run(bool forEncryption, byte[] nonce, byte[] input)
        {
            var cipher = new GcmBlockCipher(new AesEngine());
            cipher.Init(forEncryption, new AeadParameters(new KeyParameter(key), tagSize * 8, nonce));
            var output = new byte[cipher.GetOutputSize(input.Length)];
            int length = cipher.ProcessBytes(input, 0, input.Length, output, 0);
            cipher.DoFinal(output, length);
            return output;
        }

        public void Dispose()
        {
            Array.Clear(key, 0, key.Length);
        }
    }
}
