/*
 * Encrypts the same text three ways with EncryptionFunctions.EncryptString and prints each result:
 * with a key and IV from Aes.Create, with the overload that takes no key, and with a key and IV
 * from GenerateKeyAndIV.
 */
using System;
using System.Security.Cryptography;
using EncryptionLibrary;

namespace EncryptionLibrary.Example
{
    public static class Program
    {
        public static void Main()
        {
            const string Text = "Attack at dawn";
            // Aes.Create makes a random key and IV, so this output differs on every run.
            using (Aes aes = Aes.Create())
                Console.WriteLine("With a key and IV of my own:        " + EncryptionFunctions.EncryptString(Text, aes.Key, aes.IV));
            Console.WriteLine("With the library's key and IV:      " + EncryptionFunctions.EncryptString(Text));
            byte[] key, initializationVector;
            EncryptionFunctions.GenerateKeyAndIV(out key, out initializationVector);
            Console.WriteLine("With GenerateKeyAndIV's key and IV: " + EncryptionFunctions.EncryptString(Text, key, initializationVector));
        }
    }
}
