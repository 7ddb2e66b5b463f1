/*
 * Exercises three pages of one site: a colour grid, a four-operation calculator, and a file upload
 * whose stored row is read back from the database.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class Exercise2Tests
    {
        readonly Browser Browser = new Browser(10);

        [Fact]
        public void GridPaintsItsNineCells()
        {
            Browser.Get("Grid.aspx");
            Assert.DoesNotContain("background-color", Browser.Html);
            Browser.Post("ButtonGetColors");
            // Before the click no cell has a colour. Afterwards exactly nine cells carry a
            // six-digit hex colour.
            Assert.Equal(9, Regex.Matches(Browser.Html, "<td[^>]*background-color:#[0-9A-Fa-f]{6}").Count);
        }

        [Fact]
        public void MultiMathGivesTheFourResults()
        {
            Browser.Get("MultiMath.aspx");
            Assert.Null(Browser.Text("LabelAdd"));
            Browser.Post("ButtonDoMath", "TextBoxFirstNumber", "7", "TextBoxSecondNumber", "2");
            // With 7 and 2 the results are 9, 5, 14 and 3.5, so division is not integer division.
            Assert.Equal(new[] { "9", "5", "14", "3.5" },
                new[] { "LabelAdd", "LabelSubtract", "LabelMultiply", "LabelDivide" }.Select(Browser.Text));
            // An empty first number must still get 200 OK and leave the results blank.
            Browser.Post("ButtonDoMath", "TextBoxFirstNumber", "");
            Assert.Equal(System.Net.HttpStatusCode.OK, Browser.Response.StatusCode);
            Assert.Null(Browser.Text("LabelAdd"));
        }

        [Fact]
        public void UploadStoresTheFile()
        {
            Browser.Get("Upload.aspx");
            Assert.Null(Browser.Text("LabelConfirmUpload"));
            Browser.Post("ButtonUploadFile", "FileUploadFileToUpload", new Upload("grid.bin", Encoding.ASCII.GetBytes("ABC\n")));
            Assert.NotNull(Browser.Text("LabelConfirmUpload"));
            // The bytes of "ABC\n" are 41 42 43 0A, so the stored binary must match the upload
            // byte for byte.
            Assert.Equal("grid.bin|4142430A", SitesFixture.Sql("010_Exercise2Website/src/Exercise2/Exercise2.Website/App_Data/Exercise2.sdf",
                "SELECT UploadedFileName, hex(UploadedFileBinary) FROM UploadedFile"));
        }
    }
}
