/*
 * Drives the site on port 8014 as several Basic-auth users. It checks both the pages served and,
 * through SitesFixture.Sql, the site's SecureUser table. A name becomes listed once the admin
 * posts it on UserAdmin.aspx, as AddUser does. A listed user can then upload a file, see it in the
 * Files.aspx grid and open it, while an unlisted user gets a page whose LabelUserName shows their
 * name.
 */
using System.Text;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class SecFileTests
    {
        const string Database = "014_secFile/src/secFile/App_Data/SecFile.sdf";

        static void AddUser(string userName)
        {
            var admin = new Browser(14, "admin");
            admin.Get("UserAdmin.aspx");
            // Post scrapes the fields of the page the Get just loaded and sends them to that
            // page's URL, so the Get must come first.
            admin.Post("ButtonAddUser", "TextBoxNewUserName", userName);
        }

        [Fact]
        public void UnlistedUserIsDeniedButDefaultAndUserAdminAnswer()
        {
            var stranger = new Browser(14, "stranger");
            foreach (string page in new[] { "Files.aspx", "AddFile.aspx" })
            {
                stranger.Get(page);
                Assert.Equal("stranger", stranger.Text("LabelUserName"));
            }
            foreach (string page in new[] { "Default.aspx", "UserAdmin.aspx" })
            {
                stranger.Get(page);
                Assert.Null(stranger.Text("LabelUserName"));
                Assert.Equal(System.Net.HttpStatusCode.OK, stranger.Response.StatusCode);
            }
        }

        [Fact]
        public void UserAdminAddsANameButNotAnEmptyOne()
        {
            // Sql returns the count as trimmed text, so the counts before and after the empty name
            // compare as strings.
            string count = SitesFixture.Sql(Database, "SELECT count(*) FROM SecureUser");
            AddUser("");
            Assert.Equal(count, SitesFixture.Sql(Database, "SELECT count(*) FROM SecureUser"));
            var admin = new Browser(14, "admin");
            admin.Get("UserAdmin.aspx");
            admin.Post("ButtonAddUser", "TextBoxNewUserName", "newcomer");
            Assert.Contains("<td>newcomer</td>", admin.Html);
            Assert.Equal("1", SitesFixture.Sql(Database, "SELECT count(*) FROM SecureUser WHERE SecureUserName = 'newcomer'"));
        }

        [Fact]
        public void ListedUserAddsAFileAndOpensIt()
        {
            AddUser("owner");
            var owner = new Browser(14, "owner");
            owner.Get("AddFile.aspx");
            owner.Post("ButtonAddFile", "FileUploadAddFile", new Upload("owned file.txt", Encoding.ASCII.GetBytes("owned bytes")));
            owner.Get("Files.aspx");
            Assert.Null(owner.Text("LabelUserName"));
            Assert.Contains("<td>owned file.txt</td>", owner.Html);
            // Row gives the file's grid index, e.g. "Open$0" for the first data row. Read then
            // follows the redirect through to the file, whose URL and body are checked next.
            owner.PostBack("GridViewSecureFile", "Open$" + owner.Row("owned file.txt"));
            Assert.EndsWith("/SecureFiles/owned%20file.txt", owner.Response.RequestMessage.RequestUri.AbsolutePath);
            Assert.Equal("owned bytes", owner.Html);
            var stranger = new Browser(14, "stranger");
            stranger.Get("SecureFiles/owned%20file.txt");
            Assert.Equal("stranger", stranger.Text("LabelUserName"));
            // With no stored file of that name, even the listed owner ends up on Default.aspx.
            owner.Get("SecureFiles/unknown.txt");
            Assert.Equal("/Default.aspx", owner.Response.RequestMessage.RequestUri.AbsolutePath);
        }
    }
}
