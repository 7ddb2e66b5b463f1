using System;
using System.Web.UI;
using EncryptionLibrary;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace TextLand
{
    public partial class Encryption : System.Web.UI.Page
    {
        // Added for AES encryption
        private byte[] InitializationVector = new byte[]
        { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08,
          0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10 };

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ButtonEncrypt_Click(object sender, EventArgs e)
        {
            byte[] Key;
            byte[] InitVector;

            // Get a key and initalization vector to encrypt our data
            EncryptionFunctions.GenerateKeyAndIV(out Key, out InitVector);

            // Encrypt the string
            string EncryptedValue = EncryptionFunctions.EncryptString(TextBoxEncryption.Text, Key, InitVector);

            TextBoxEncryption.Text = EncryptedValue;

        }

        protected void ButtonDecrypt_Click(object sender, System.EventArgs e)
        {
            byte[] dataEncrypted = Convert.FromBase64String(TextBoxEncryption.Text);
            string Pass = TextBoxEncryptionKey.Text.PadRight(32).Substring(0, 32);
            byte[] Key = Encoding.UTF8.GetBytes(Pass);

            Aes aesAlg = Aes.Create();
            aesAlg.Key = Key; // 32-byte encryption key
            aesAlg.IV = InitializationVector; // Initialization vector must match as well

            // Decrypt the encrypted Base 64 String into an unencrpyted stream
            using (MemoryStream msDecrypt = new MemoryStream())
            {
                using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    csDecrypt.Write(dataEncrypted, 0, dataEncrypted.Length);
                }

                // Get the raw bytes of the decrypted data and convert to MSG string
                byte[] encoded = msDecrypt.ToArray();
                string MSG = System.Text.Encoding.UTF8.GetString(encoded);

                TextBoxEncryption.Text = MSG;
            }
        }

     
    }
}
