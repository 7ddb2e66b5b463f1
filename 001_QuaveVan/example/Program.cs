/*
 * Stores one small text file through QuaveVanDataContext, then reads every stored file back with a
 * second context. The first context runs QuaveVan.sql to create the database when QuaveVan.sdf is
 * not beside the program. It then inserts the file row, submits it and prints the UploadedFileID
 * the object holds after the submit. The second context lists each row in UploadedFileID order and
 * decodes its bytes as UTF-8.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace QuaveVan.Example
{
    public static class Program
    {
        public static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (QuaveVanDataContext context = new QuaveVanDataContext())
            {
                // the database (QuaveVan.sdf beside this program) is made from its schema the first time
                if (!File.Exists(Path.Combine(folder, "QuaveVan.sdf")))
                    context.ExecuteCommand(File.ReadAllText(Path.Combine(folder, "QuaveVan.sql")));
                UploadedFile file = new UploadedFile();
                file.UploadedFileName = "hello.txt";
                file.UploadedFileBytes = Encoding.UTF8.GetBytes("Hello from QuaveVan");
                context.UploadedFiles.InsertOnSubmit(file);
                context.SubmitChanges();
                Console.WriteLine("Stored {0} as UploadedFileID {1}", file.UploadedFileName, file.UploadedFileID);
            }
            // A new context queries the database itself, so it lists every row stored so far, not
            // only the one added above.
            using (QuaveVanDataContext context = new QuaveVanDataContext())
            {
                foreach (UploadedFile file in context.UploadedFiles.OrderBy(f => f.UploadedFileID))
                    Console.WriteLine("Read UploadedFileID {0}: {1}, \"{2}\"", file.UploadedFileID, file.UploadedFileName,
                        Encoding.UTF8.GetString(file.UploadedFileBytes.ToArray()));
            }
        }
    }
}
