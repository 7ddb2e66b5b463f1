/*
 * Encrypts and decrypts every stored file in place with DES, and streams a chosen file to the
 * browser. Encryption queues one thread-pool work item per unencrypted row and polls a shared
 * counter until all of them finish, while decryption runs row by row on the request thread. The
 * encrypted flag decides which rows each button touches.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Exercise3
{
    public partial class SecretFiles : System.Web.UI.Page
    {
        /// <summary>
        /// DES needs exactly 8 bytes for both key and IV. Both directions share these values, so
        /// changing either one leaves rows that are already encrypted unreadable by DecryptBinary.
        /// </summary>
        byte[] EncryptionKey = { 1, 2, 3, 4, 5, 6, 7, 8 };
        byte[] InitializationVector = { 3, 2, 4, 6, 3, 8, 1, 5 };
        /// <summary>
        /// Worker threads raise this through Interlocked, and the encrypt click polls it.
        /// </summary>
        int FilesEncrypted = 0;
        /// <summary>
        /// Makes worker threads submit their changes one at a time.
        /// </summary>
        object Locker = new object();

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DES defaults to CBC with PKCS7 padding, so the output grows to the next multiple of 8:
        /// 10 bytes become 16, and 16 become 24.
        /// </summary>
        private byte[] EncryptBinary(byte[] BinaryToEncrypt)
        {
            System.Security.Cryptography.DES Algorithm = System.Security.Cryptography.DES.Create();
            Algorithm.Key = EncryptionKey;
            Algorithm.IV = InitializationVector;

            System.IO.MemoryStream Ms = new System.IO.MemoryStream();
            using (System.Security.Cryptography.CryptoStream Cs = new System.Security.Cryptography.CryptoStream(Ms, Algorithm.CreateEncryptor(),
                System.Security.Cryptography.CryptoStreamMode.Write))
            {
                Cs.Write(BinaryToEncrypt, 0, BinaryToEncrypt.Length);
            }

            // This must come after the using block, because disposing the CryptoStream writes the
            // final padded block.
            return Ms.ToArray();
        }

        /// <summary>
        /// Padding is checked and stripped when the stream is disposed, so input not produced by
        /// EncryptBinary usually throws at that point.
        /// </summary>
        private byte[] DecryptBinary(byte[] BinaryToDecrypt)
        {
            System.Security.Cryptography.DES Algorithm = System.Security.Cryptography.DES.Create();
            Algorithm.Key = EncryptionKey;
            Algorithm.IV = InitializationVector;

            System.IO.MemoryStream Ms = new System.IO.MemoryStream();
            using (System.Security.Cryptography.CryptoStream Cs = new System.Security.Cryptography.CryptoStream(Ms, Algorithm.CreateDecryptor(),
                System.Security.Cryptography.CryptoStreamMode.Write))
            {
                Cs.Write(BinaryToDecrypt, 0, BinaryToDecrypt.Length);
            }

            return Ms.ToArray();
        }

        protected void ButtonEncryptDatabase_Click(object sender, EventArgs e)
        {
            using (Exercise3.Exercise3DataContext DC = new Exercise3.Exercise3DataContext())
            {
                // ToList fixes the count that the wait loop compares against.
                var SecretFiles = (from SecretFile in DC.SecretFiles
                                  where SecretFile.SecretFileEncrypted == false
                                  select SecretFile).ToList();

                foreach (SecretFile SecretFile in SecretFiles)
                {
                    // Only the ID crosses threads; the worker loads the row in its own data
                    // context.
                    System.Threading.ThreadPool.QueueUserWorkItem(EncryptSecretFile, SecretFile.SecretFileID);
                }

                // Polls once a second; when there are no matching rows, the loop is skipped.
                while (FilesEncrypted < SecretFiles.Count())
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }

            GridViewSecretFile.DataBind();
        }

        protected void ButtonDecryptDatabase_Click(object sender, EventArgs e)
        {
            using (Exercise3.Exercise3DataContext DC = new Exercise3.Exercise3DataContext())
            {
                var SecretFiles = from SecretFile in DC.SecretFiles
                                  where SecretFile.SecretFileEncrypted == true
                                  select SecretFile;

                // Each row is decrypted synchronously, one at a time, on the request thread.
                foreach (SecretFile SecretFile in SecretFiles)
                {
                    DecryptSecretFile(SecretFile.SecretFileID);
                }
            }

            GridViewSecretFile.DataBind();
        }

        /// <summary>
        /// Typed as object to fit WaitCallback, so it must box an int. Single throws unless exactly
        /// one row matches.
        /// </summary>
        private void EncryptSecretFile(object SecretFileID)
        {
            using (Exercise3.Exercise3DataContext DC = new Exercise3.Exercise3DataContext())
            {
                SecretFile SecretFile = (from S in DC.SecretFiles
                                         where S.SecretFileID == (int)SecretFileID
                                         select S).Single();

                SecretFile.SecretFileBinary = EncryptBinary(SecretFile.SecretFileBinary.ToArray());
                // The flag keeps later encrypt clicks from encrypting this row again.
                SecretFile.SecretFileEncrypted = true;

                lock (Locker)
                {
                    DC.SubmitChanges();
                }
            }

            // Counted only after the row is saved and the context is disposed.
            System.Threading.Interlocked.Increment(ref FilesEncrypted);
        }

        private void DecryptSecretFile(object SecretFileID)
        {
            using (Exercise3.Exercise3DataContext DC = new Exercise3.Exercise3DataContext())
            {
                SecretFile SecretFile = (from S in DC.SecretFiles
                                         where S.SecretFileID == (int)SecretFileID
                                         select S).Single();

                SecretFile.SecretFileBinary = DecryptBinary(SecretFile.SecretFileBinary.ToArray());
                SecretFile.SecretFileEncrypted = false;

                DC.SubmitChanges();
            }
        }

        /// <summary>
        /// CommandArgument is the clicked row's index into DataKeys, which gives the file ID. The
        /// stored bytes go out unchanged, as ciphertext if the row is encrypted, and Response.End
        /// stops further page output.
        /// </summary>
        protected void GridViewSecretFile_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            int RowIndex = Convert.ToInt32(e.CommandArgument);
            int SecretFileID = Convert.ToInt32(GridViewSecretFile.DataKeys[RowIndex].Value);

            using (Exercise3.Exercise3DataContext DC = new Exercise3.Exercise3DataContext())
            {
                SecretFile SecretFile = (from S in DC.SecretFiles
                                         where S.SecretFileID == SecretFileID
                                         select S).Single();

                Response.AddHeader("content-disposition", "inline;filename=" + SecretFile.SecretFileName);
                Response.BinaryWrite(SecretFile.SecretFileBinary.ToArray());
                Response.End();
            }
        }
    }
}
