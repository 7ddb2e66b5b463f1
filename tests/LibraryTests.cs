/*
 * Tests three libraries directly: AES round trips through EncryptionFunctions, MailModule against
 * a real SMTP listener, and two LINQ to SQL models on new database files. Decrypt is the inverse
 * of EncryptString: it reads Base64 and runs the AES decryptor with the given key and IV.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using EncryptionLibrary;
using Xunit;

namespace Tests
{
    public class EncryptionLibraryTests
    {
        /// <summary>
        /// Uses the Aes defaults for mode and padding and reads the plain bytes as UTF-8. A key or
        /// IV that differs from the encryption's cannot give back the original text.
        /// </summary>
        static string Decrypt(string encrypted, byte[] key, byte[] initializationVector)
        {
            using (Aes aes = Aes.Create())
            {
                byte[] bytes = Convert.FromBase64String(encrypted);
                return Encoding.UTF8.GetString(aes.CreateDecryptor(key, initializationVector).TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        [Fact]
        public void EachEncryptionDecryptsBackToTheText()
        {
            using (Aes aes = Aes.Create())
                Assert.Equal("Attack at dawn", Decrypt(EncryptionFunctions.EncryptString("Attack at dawn", aes.Key, aes.IV), aes.Key, aes.IV));
            byte[] key, initializationVector;
            EncryptionFunctions.GenerateKeyAndIV(out key, out initializationVector);
            // This passes only if the one-argument overload encrypts with the very key and IV that
            // GenerateKeyAndIV returns.
            Assert.Equal("Attack at dawn", Decrypt(EncryptionFunctions.EncryptString("Attack at dawn"), key, initializationVector));
        }

        [Fact]
        public void GenerateKeyAndIVGivesTheLibrarysOwnKey()
        {
            byte[] key, initializationVector;
            EncryptionFunctions.GenerateKeyAndIV(out key, out initializationVector);
            // Equal ciphertexts show that the one-argument overload is deterministic and uses this
            // key and IV.
            Assert.Equal(EncryptionFunctions.EncryptString("Attack at dawn"), EncryptionFunctions.EncryptString("Attack at dawn", key, initializationVector));
        }
    }

    public class MailModuleTests
    {
        [Fact]
        public void SendEmailReachesTheServerAndFailsWhenNoneListens()
        {
            var info = new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2526") { UseShellExecute = false, RedirectStandardOutput = true };
            string received;
            using (Process server = Process.Start(info))
            {
                // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), so the send
                // does not race the server's start-up.
                for (int tries = 0; tries < 100; tries++)
                    try { new TcpClient("127.0.0.1", 2526).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                Assert.True(MailModule.MailModule.SendEmail("from@example.com", "to@example.com", "Greeting", "Hello there"));
                // The kill must come before ReadToEnd: it closes the server's output, so the read
                // ends instead of waiting.
                server.Kill();
                received = server.StandardOutput.ReadToEnd();
                server.WaitForExit();
            }
            Assert.Contains("Subject: Greeting", received);
            Assert.Contains("\nHello there", received);
            // The server is gone by now, so nothing listens on the port and SendEmail must return
            // false.
            Assert.False(MailModule.MailModule.SendEmail("from@example.com", "to@example.com", "Greeting", "Nobody listens"));
        }

        [Fact]
        public void IsEmailValidNeedsAnAtAndADotAfterIt()
        {
            // "ab.com" has no @, and "a.b@com" has a dot only before the @, so the dot must come
            // after it.
            Assert.True(MailModule.MailModule.IsEmailValid("a@b.com"));
            Assert.False(MailModule.MailModule.IsEmailValid("ab.com"));
            Assert.False(MailModule.MailModule.IsEmailValid("a.b@com"));
        }
    }

    // The data models, through the SQL Server Compact stand-in, on databases made from their schemas.
    public class DataModelTests
    {
        /// <summary>
        /// Each call creates a file with a GUID name in the temp folder and runs the schema script
        /// into it with .read, so tests never share data.
        /// </summary>
        static string NewDatabase(string schema)
        {
            string database = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");
            SitesFixture.Sql(database, ".read '" + Path.Combine(SitesFixture.Root, schema) + "'");
            return "Data Source=" + database;
        }

        [Fact]
        public void QuaveVanStoresAndReadsAnUploadedFile()
        {
            string connection = NewDatabase("001_QuaveVan/src/QuaveVan/QuaveVan.sql");
            // A second context reads the row back from the database rather than from the first
            // context's tracked object.
            using (var context = new QuaveVan.QuaveVanDataContext(connection))
            {
                context.UploadedFiles.InsertOnSubmit(new QuaveVan.UploadedFile
                    { UploadedFileName = "a.bin", UploadedFileBytes = new byte[] { 0, 1, 255 }, UploadedFileCompressed = true });
                context.SubmitChanges();
            }
            using (var context = new QuaveVan.QuaveVanDataContext(connection))
            {
                QuaveVan.UploadedFile file = context.UploadedFiles.Single();
                Assert.Equal("a.bin", file.UploadedFileName);
                Assert.Equal(new byte[] { 0, 1, 255 }, file.UploadedFileBytes.ToArray());
                Assert.True(file.UploadedFileCompressed);
            }
        }

        [Fact]
        public void StableBaseKeepsHorseTasksThroughTheAssociations()
        {
            string connection = NewDatabase("007_StableBase/src/StableBaseAPI/StableBase/StableBase.sql");
            StableBase.HorseTask stored;
            using (var context = new StableBase.StableBaseDataContext(connection))
            {
                var horse = new StableBase.Horse { HorseName = "Bess", HorseSize = 15.5m };
                context.Horses.InsertOnSubmit(new StableBase.Horse { HorseName = "Other" });
                context.SubmitChanges();
                // Bess and the new Task are reached only through this HorseTask, so submitting it
                // inserts them too through the associations.
                stored = new StableBase.HorseTask { Horse = horse, Task = new StableBase.Task { TaskName = "Groom" }, HorseTaskNotes = "brush" };
                context.HorseTasks.InsertOnSubmit(stored);
                context.News.InsertOnSubmit(new StableBase.New { NewsDate = new DateTime(2011, 5, 1), NewsText = "Bess arrived" });
                context.SubmitChanges();
                // After SubmitChanges, the generated keys have been copied into the foreign-key
                // fields. Bess's ID differs from Other's, so she got a row of her own.
                Assert.Equal(horse.HorseID, stored.HorseID);
                Assert.Equal(stored.Task.TaskID, stored.TaskID);
                Assert.NotEqual(context.Horses.Single(h => h.HorseName == "Other").HorseID, stored.HorseID);
            }
            using (var context = new StableBase.StableBaseDataContext(connection))
            {
                StableBase.HorseTask loaded = context.Horses.Single(h => h.HorseName == "Bess").HorseTasks.Single();
                Assert.Equal(stored.HorseTaskID, loaded.HorseTaskID);
                Assert.Equal("Groom", loaded.Task.TaskName);
                Assert.Equal(15.5m, loaded.Horse.HorseSize);
                Assert.Empty(context.Horses.Single(h => h.HorseName == "Other").HorseTasks);
                Assert.Equal("Bess arrived", context.News.Single(n => n.NewsDate == new DateTime(2011, 5, 1)).NewsText);
            }
        }
    }
}
