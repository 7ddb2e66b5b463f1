/*
 * Uploads files to the site on port 8013 whose content is their own name, so the stored bytes can
 * be predicted, and reads the SecretFile table back through SitesFixture.Sql. One test checks a
 * plain upload and its listing. The other encrypts every row with the page's button and expects
 * DES ciphertext with the flag set. It then downloads one file, which is still encrypted, and
 * decrypts all rows back.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class SecretFilesTests
    {
        const string Database = "013_SecretFiles/src/App_Data/Exercise3.sdf";
        readonly Browser Browser = new Browser(13);

        string Stored(string name)
        {
            // sqlite3 joins the two columns with '|', so the unencrypted bytes AB come back as
            // "0|4142".
            return SitesFixture.Sql(Database, "SELECT SecretFileEncrypted, hex(SecretFileBinary) FROM SecretFile WHERE SecretFileName = '" + name + "'");
        }

        static string Hex(byte[] bytes)
        {
            // BitConverter gives uppercase pairs joined by dashes, e.g. "0A-FF"; without the
            // dashes this has the form of sqlite's hex() output, "0AFF".
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        static byte[] DesEncrypt(byte[] bytes)
        {
            // DES defaults to CBC with PKCS7 padding, so output fills whole 8-byte blocks: the
            // 12-byte "secret-1.txt" encrypts to 16 bytes.
            using (DES des = DES.Create())
                return des.CreateEncryptor(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new byte[] { 3, 2, 4, 6, 3, 8, 1, 5 }).TransformFinalBlock(bytes, 0, bytes.Length);
        }

        void UploadBoth(string first, string second)
        {
            Browser.Get("Upload.aspx");
            Browser.Post("ButtonUploadSecretFile", "FileUploadSecretFile", new Upload(first, Encoding.ASCII.GetBytes(first)));
            Browser.Post("ButtonUploadSecretFile", "FileUploadSecretFile", new Upload(second, Encoding.ASCII.GetBytes(second)));
        }

        [Fact]
        public void UploadedFilesAreListed()
        {
            UploadBoth("listed-1.txt", "listed-2.txt");
            Assert.Equal("0|" + Hex(Encoding.ASCII.GetBytes("listed-1.txt")), Stored("listed-1.txt"));
            Browser.Get("SecretFiles/SecretFiles.aspx");
            Assert.Contains("<td>listed-1.txt</td>", Browser.Html);
            Assert.Contains("<td>listed-2.txt</td>", Browser.Html);
        }

        [Fact]
        public void EncryptViewAndDecryptAllFiles()
        {
            string[] names = { "secret-1.txt", "secret-2.txt" };
            UploadBoth(names[0], names[1]);
            Browser.Get("SecretFiles/SecretFiles.aspx");
            Browser.Post("ButtonEncryptDatabase");
            foreach (string name in names)
                Assert.Equal("1|" + Hex(DesEncrypt(Encoding.ASCII.GetBytes(name))), Stored(name));
            // Counting over the whole table shows the button encrypts every row, including files
            // that other tests uploaded.
            Assert.Equal("0", SitesFixture.Sql(Database, "SELECT count(*) FROM SecretFile WHERE SecretFileEncrypted = 0"));

            string page = Browser.Html;
            Browser.PostBack("GridViewSecretFile", "View$" + Browser.Row(names[1]));
            Assert.Equal(names[1], Browser.Response.Content.Headers.ContentDisposition.FileName);
            Assert.Equal(DesEncrypt(Encoding.ASCII.GetBytes(names[1])), Browser.Response.Content.ReadAsByteArrayAsync().Result);

            // The download replaced Html with the file's bytes. Restoring the grid page gives Post
            // its fields back, and Response still names this page's URL, where the View postback
            // went.
            Browser.Html = page;
            Browser.Post("ButtonDecryptDatabase");
            foreach (string name in names)
                Assert.Equal("0|" + Hex(Encoding.ASCII.GetBytes(name)), Stored(name));
        }
    }
}
