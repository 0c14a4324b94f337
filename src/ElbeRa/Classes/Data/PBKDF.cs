/*
 * Derives a key from a password and salt with PBKDF2 through the Windows crypto APIs, keeping the
 * result as a hex string in hash.
 */
using Windows.Security.Cryptography;
using Windows.Security.Cryptography.Core;
using Windows.Storage.Streams;

namespace ElbeRa.Classes.Data
{
    public class PBKDF
    {
        public string hash;
        private string algorithm = KeyDerivationAlgorithmNames.Pbkdf2Sha256;

        /// <summary>
        /// targetSize counts bytes, so the default of 16 yields a 32-character hex hash.
        /// </summary>
        public PBKDF(string password, string salt, string algorithm = null, uint iterationCountIn = 100000, uint targetSize = 16){

            if (algorithm == null)
            {
                // The parameter shadows the field, so this.algorithm supplies the PBKDF2-SHA256
                // default when none is given.
                algorithm = this.algorithm;
            }

            KeyDerivationAlgorithmProvider provider = KeyDerivationAlgorithmProvider.OpenAlgorithm(algorithm);

            IBuffer buffPassword = CryptographicBuffer.ConvertStringToBinary(password, BinaryStringEncoding.Utf8);

            IBuffer buffSalt = CryptographicBuffer.ConvertStringToBinary(salt, BinaryStringEncoding.Utf8);


            KeyDerivationParameters parameters = KeyDerivationParameters.BuildForPbkdf2(buffSalt, iterationCountIn);

            CryptographicKey key1 = provider.CreateKey(buffPassword);

            IBuffer buffTarget = CryptographicEngine.DeriveKeyMaterial(key1, parameters, targetSize);

            // Hex encoding turns each derived byte into two characters.
            hash = CryptographicBuffer.EncodeToHexString(buffTarget);


        }

}
}
