using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace EncryptionLibrary
{
    public static class EncryptionFunctions
    {
        /// <summary>
        /// With the Aes defaults (CBC, PKCS7 padding), the output is the UTF-8 length rounded up to
        /// the next 16 bytes, so an empty string still yields one block, and a null string throws
        /// in GetBytes.
        /// </summary>
        public static string EncryptString(string StringToEncrypt, byte[] EncryptionKey, byte[] InitializationVector)
        {
            // Copy a string into an array of bytes.
            byte[] StringBytes = System.Text.UTF8Encoding.UTF8.GetBytes(StringToEncrypt);

            // Create an instance of the type of algorithm you want.
            SymmetricAlgorithm alg = Aes.Create();
            // Aes accepts only 16, 24 or 32 byte keys, and any other length throws here.
            alg.Key = EncryptionKey;
            // The IV must be exactly 16 bytes, the AES block size.
            alg.IV = InitializationVector;

            // Create the stream to encrypt into.
            using (alg)
            using (MemoryStream memStream = new MemoryStream())
            {
                // Create a stream that will take data and pipe 
                // it through a transformation (in this case, encrypting).
                using (CryptoStream CryptStream = new CryptoStream(memStream, alg.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // Writing into a stream that then encrypts and sends
                    // you data to a chained stream. In this case, 
                    // you send your data to MemoryStream. 
                    CryptStream.Write(StringBytes, 0, StringBytes.Length);
                }

                // Copy from the MemoryStream into a byte array.
                byte[] rgbEncrypted = memStream.ToArray();

                // Convert the byte array to a string to facilitate transport.
                String StringEncrypted = Convert.ToBase64String(rgbEncrypted);

                // The CryptoStream is disposed before ToArray because closing it writes the final
                // padded block; 5 input bytes give 16 bytes, then 24 Base64 characters.
                return StringEncrypted;
            }
        }

        public static string EncryptString(string StringToEncrypt)
        {
            // Copy a string into an array of bytes.
            byte[] StringBytes = System.Text.UTF8Encoding.UTF8.GetBytes(StringToEncrypt);

            // Create an instance of the type of algorithm you want.
            SymmetricAlgorithm alg = Aes.Create();
            // The text is 32 ASCII characters, so 32 bytes and a 256-bit key.
            alg.Key = System.Text.UTF8Encoding.UTF8.GetBytes("REPLACE_WITH_32_BYTE_SECRET_KEY!");
            alg.IV = new byte[16] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };

            // Create the stream to encrypt into.
            using (alg)
            using (MemoryStream memStream = new MemoryStream())
            {
                // Create a stream that will take data and pipe 
                // it through a transformation (in this case, encrypting).
                using (CryptoStream CryptStream = new CryptoStream(memStream, alg.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // Writing into a stream that then encrypts and sends
                    // you data to a chained stream. In this case, 
                    // you send your data to MemoryStream. 
                    CryptStream.Write(StringBytes, 0, StringBytes.Length);
                }

                // Copy from the MemoryStream into a byte array.
                byte[] rgbEncrypted = memStream.ToArray();

                // Convert the byte array to a string to facilitate transport.
                String StringEncrypted = Convert.ToBase64String(rgbEncrypted);

                return StringEncrypted;
            }
        }

        /// <summary>
        /// Passing these outputs to the three-argument overload gives the same result as
        /// EncryptString(string).
        /// </summary>
        public static void GenerateKeyAndIV(out byte[] EncryptionKey, out byte[] InitializationVector)
        {
            // The library's own key and initialization vector, as EncryptString(string) uses them.
            EncryptionKey = System.Text.UTF8Encoding.UTF8.GetBytes("REPLACE_WITH_32_BYTE_SECRET_KEY!");
            InitializationVector = new byte[16] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
        }
    }
}
