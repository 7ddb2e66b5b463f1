/*
 * Tests QuaveVan's backup, captcha, XML and file pages through Browser and the database. For the
 * captcha, it also calls the handler and page class directly, to see the session value and single
 * use that a browser cannot. The extern alias reaches the website assembly's types. Backup and
 * restore finish after the response, so those checks poll with WaitFor.
 */
extern alias QuaveVanWebsite;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class QuaveVanTests
    {
        const string Database = "009_QuaveVan/src/QuaveVan/App_Data/QuaveVan.sdf";
        readonly Browser Browser = new Browser(9);

        static string Names(string database)
        {
            // Joins with commas the names that start with "backup". The test expects an empty
            // string when no row matches.
            return SitesFixture.Sql(database, "SELECT group_concat(UploadedFileName) FROM UploadedFile WHERE UploadedFileName LIKE 'backup%'");
        }

        [Fact]
        public void BackupThenRestoreBringsBackTheBackup()
        {
            Browser.Get("Backup.aspx");
            // The row is inserted after the page loads but before the click, so the backup must
            // contain it. The backup is read from the database path with ".bak" appended.
            SitesFixture.Sql(Database, "INSERT INTO UploadedFile (UploadedFileName, UploadedFileBytes, UploadedFileCompressed) VALUES ('backup1', x'00', 0)");
            Browser.Post("ButtonBackupNow");
            Assert.True(SitesFixture.WaitFor(() => Names(Database + ".bak") == "backup1"));
            SitesFixture.Sql(Database, "DELETE FROM UploadedFile WHERE UploadedFileName = 'backup1'");
            Assert.Equal("", Names(Database));
            // The row was deleted just before this, so finding it again after the restore proves
            // it came from the backup file.
            Browser.Post("ButtonRestoreNow");
            Assert.True(SitesFixture.WaitFor(() => Names(Database) == "backup1"));
        }

        [Fact]
        public void CaptchaShowsAnImageAndRefusesAWrongAnswer()
        {
            Browser.Get("Captcha.aspx");
            Assert.Contains("src=\"CaptchaHandler.ashx\"", Browser.Html);
            // Fetches the image directly from the handler with the browser's client. It must
            // decode as a 120 by 25 JPEG.
            byte[] image = Browser.Client.GetByteArrayAsync("CaptchaHandler.ashx").Result;
            using (Image captcha = Image.FromStream(new MemoryStream(image)))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, captcha.RawFormat);
                Assert.Equal(new Size(120, 25), captcha.Size);
            }
            Browser.Post("ButtonConfirm", "TextBoxCaptchaAnswer", "wrong");
            Assert.Equal("Incorrect!", Browser.Text("LabelResult"));
        }

        [Fact]
        public void CaptchaKeepsEightLettersInTheSessionForOneAnswer()
        {
            var output = new MemoryStream();
            // Builds an HttpContext by hand with an in-process session, so the handler stores its
            // answer where the test can read it.
            var context = new HttpContext(new HttpRequest("CaptchaHandler.ashx", "http://127.0.0.1/CaptchaHandler.ashx", ""),
                new HttpResponse(new StreamWriter(output)));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            try
            {
                // Catching ThreadAbortException and calling ResetAbort keeps the test thread
                // running if the handler ends the response with an abort.
                new QuaveVanWebsite::QuaveVan.CaptchaHandler().ProcessRequest(context);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            Assert.Matches("^[a-zA-Z]{8}$", (string)context.Session["Captcha"]);

            // The page accepts the letters once; a second answer with them is refused.
            HttpContext.Current = context;
            // GetUninitializedObject creates the page without running its constructor. Its TextBox
            // and Label fields are then set by reflection, so ButtonConfirm_Click runs outside the
            // page life cycle and reads the session through HttpContext.Current.
            const System.Reflection.BindingFlags Member = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Type captcha = typeof(QuaveVanWebsite::QuaveVan.Captcha);
            object page = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(captcha);
            var result = new System.Web.UI.WebControls.Label();
            captcha.GetField("TextBoxCaptchaAnswer", Member).SetValue(page, new System.Web.UI.WebControls.TextBox { Text = (string)context.Session["Captcha"] });
            captcha.GetField("LabelResult", Member).SetValue(page, result);
            var confirm = captcha.GetMethod("ButtonConfirm_Click", Member);
            confirm.Invoke(page, new object[] { null, EventArgs.Empty });
            Assert.Equal("Correct!", result.Text);
            confirm.Invoke(page, new object[] { null, EventArgs.Empty });
            Assert.Equal("Incorrect!", result.Text);
        }

        [Fact]
        public void CustomerSavedToXmlComesBack()
        {
            string[] fields = { "FirstName", "LastName", "Address1", "Address2", "Town", "Country", "PostCode" };
            // With Customer.xml deleted, the first load finds no file and all seven boxes stay
            // empty.
            File.Delete(Path.Combine(SitesFixture.Root, "009_QuaveVan/src/QuaveVan/Customer.xml"));
            Browser.Get("Presentation/ObjectToXML.aspx");
            Browser.Post("ButtonDeserializeFromXMLFile");
            Assert.All(fields, f => Assert.Equal("", Browser.Value("TextBox" + f)));
            Browser.Post("ButtonSerializeToXMLFile", fields.SelectMany(f => new object[] { "TextBox" + f, f + " value" }).ToArray());
            // A second Browser shows empty boxes until it loads the file, so the values it shows
            // afterwards come from the XML written above.
            var empty = new Browser(9);
            empty.Get("Presentation/ObjectToXML.aspx");
            Assert.All(fields, f => Assert.Equal("", empty.Value("TextBox" + f)));
            empty.Post("ButtonDeserializeFromXMLFile");
            Assert.All(fields, f => Assert.Equal(f + " value", empty.Value("TextBox" + f)));
        }

        [Fact]
        public void FilesAreStoredCompressedOnlyWhenAskedAndDownloadAsSent()
        {
            // packed is "packed " repeated 100 times, 700 bytes of repetition that compression
            // must shrink. plain is 11 bytes.
            byte[] plain = Encoding.ASCII.GetBytes("plain file\n"), packed = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("packed ", 100)));
            Browser.Get("Presentation/FilesAccess/Files.aspx");
            Browser.Post("ButtonUploadFile", "FileUploadNewFile", new Upload("plain.txt", plain));
            Browser.Post("ButtonUploadFile", "FileUploadNewFile", new Upload("packed.txt", packed), "CheckBoxCompress", "on");
            Assert.Contains("plain.txt", Browser.Html);
            Assert.Contains("packed.txt", Browser.Html);
            // The plain file is stored with flag 0 and its bytes unchanged. The packed one gets
            // flag 1, stored bytes starting with 1F8B, and fewer than 700 of them.
            Assert.Equal("0|" + BitConverter.ToString(plain).Replace("-", ""),
                SitesFixture.Sql(Database, "SELECT UploadedFileCompressed, hex(UploadedFileBytes) FROM UploadedFile WHERE UploadedFileName = 'plain.txt'"));
            Assert.StartsWith("1|1F8B", SitesFixture.Sql(Database, "SELECT UploadedFileCompressed, hex(UploadedFileBytes) FROM UploadedFile WHERE UploadedFileName = 'packed.txt'"));
            Assert.True(int.Parse(SitesFixture.Sql(Database, "SELECT length(UploadedFileBytes) FROM UploadedFile WHERE UploadedFileName = 'packed.txt'")) < packed.Length);
            string page = Browser.Html;
            foreach (var file in new[] { Tuple.Create("plain.txt", plain), Tuple.Create("packed.txt", packed) })
            {
                // Restores the listing page, because the previous download replaced Html. The
                // file's row drives the grid's Download postback, and the response must equal the
                // original bytes, so a compressed file comes back unpacked.
                Browser.Html = page;
                Browser.PostBack("GridViewUploadedFile", "Download$" + Browser.Row(file.Item1));
                Assert.Equal(file.Item2, Browser.Response.Content.ReadAsByteArrayAsync().Result);
            }
        }
    }
}
