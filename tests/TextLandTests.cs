/*
 * Exercises the pages of the site on port 8012. xUnit builds a new class instance for each test,
 * so each test gets its own Browser and cookies. A test loads a page, posts its form and reads
 * labels, text boxes or HTML from the response. Later posts in a test start from the page the
 * previous post returned, so fields that are not named keep the values that page holds.
 */
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class TextLandTests
    {
        readonly Browser Browser = new Browser(12);

        [Fact]
        public void CsvBecomesATable()
        {
            Browser.Get("CSV.aspx");
            Browser.Post("ButtonReadFile", "FileUploadFileToRead", new Upload("a.csv", Encoding.ASCII.GetBytes("a,b,c\n1,2,3\n")));
            Assert.Contains("<table><tr><td>a</td><td>b</td><td>c</td></tr><tr><td>1</td><td>2</td><td>3</td></tr></table>", Browser.Html);
            Browser.Post("ButtonReadFile", "FileUploadFileToRead", new Upload("b.csv", Encoding.ASCII.GetBytes("Tom & Jerry,1 < 2\n")));
            // The second file checks that & and < from the CSV come back HTML-encoded in the
            // cells.
            Assert.Contains("<table><tr><td>Tom &amp; Jerry</td><td>1 &lt; 2</td></tr></table>", Browser.Html);
        }

        [Fact]
        public void DatesGiveTheirDifferenceOrInvalidDate()
        {
            Browser.Get("Dates.aspx");
            Browser.Post("ButtonGetDateDifference", "TextBoxDate1", "2011-03-01", "TextBoxDate2", "2011-01-01");
            // From 1 January to 1 March 2011 is 31 days of January plus 28 of February in a
            // non-leap year: 59.
            Assert.Equal("59 Days", Browser.Text("LabelDateDifference"));
            // Only the first date is replaced; the second is posted as the returned page holds it.
            Browser.Post("ButtonGetDateDifference", "TextBoxDate1", "not a date");
            Assert.Equal("Invalid date", Browser.Text("LabelDateDifference"));
        }

        [Fact]
        public void EncryptedTextDecryptsWithTheKey()
        {
            Browser.Get("Encryption.aspx");
            Browser.Post("ButtonEncrypt", "TextBoxEncryption", "Secret text");
            string encrypted = Browser.Value("TextBoxEncryption");
            Assert.NotEqual("Secret text", encrypted);
            Assert.NotEmpty(System.Convert.FromBase64String(encrypted));
            // Only the key box is given; the ciphertext is posted back from TextBoxEncryption as
            // the last response holds it.
            Browser.Post("ButtonDecrypt", "TextBoxEncryptionKey", "REPLACE_WITH_32_BYTE_SECRET_KEY!");
            Assert.Equal("Secret text", Browser.Value("TextBoxEncryption"));
        }

        [Fact]
        public void FibonacciListsTheFirstNumbers()
        {
            Browser.Get("Fibonacci.aspx");
            Browser.Post("ButtonCalculate", "TextBoxNumbersToCalculate", "10");
            Assert.Equal("1<br />1<br />2<br />3<br />5<br />8<br />13<br />21<br />34<br />55<br />", Browser.Text("LabelNumbers"));
            Browser.Get("Fibonacci.aspx");
            Browser.Post("ButtonCalculate", "TextBoxNumbersToCalculate", "50");
            // The 49th and 50th numbers, 7778742049 and 12586269025, exceed Int32's 2147483647, so
            // the page has to count in a wider type.
            Assert.EndsWith("<br />7778742049<br />12586269025<br />", Browser.Text("LabelNumbers"));
            Browser.Get("Fibonacci.aspx");
            Browser.Post("ButtonCalculate", "TextBoxNumbersToCalculate", "");
            Assert.Equal("Invalid number", Browser.Text("LabelNumbers"));
        }

        [Fact]
        public void RegularExpressionListsTheMatches()
        {
            Browser.Get("RegularExpressions.aspx");
            Browser.Post("ButtonTestRegularExpression", "TextBoxText", "cat hat bat dog", "TextBoxRegularExpression", "[a-z]at");
            Assert.Equal("YES", Browser.Text("LabelDoesMatch"));
            Assert.Equal("cat\r\nhat\r\nbat", Browser.Text("TextBoxMatches"));
            // TextBoxText goes back as the returned page holds it; "cat hat bat dog" has no digit,
            // hence NO.
            Browser.Post("ButtonTestRegularExpression", "TextBoxRegularExpression", "[0-9]");
            Assert.Equal("NO", Browser.Text("LabelDoesMatch"));
        }

        [Fact]
        public void XmlQuotesBecomeRows()
        {
            Browser.Get("XML.aspx");
            Browser.Post("ButtonUploadXML", "FileUploadXML", new Upload("q.xml", Encoding.UTF8.GetBytes(
                "<Quotes><Quote QuoteDate=\"2011-01-01\" QuoteValue=\"10.5\" /><Quote QuoteDate=\"2011-02-01\" QuoteValue=\"11\" /></Quotes>")));
            Assert.Contains("<table><tr><td>2011-01-01</td><td>10.5</td></tr><tr><td>2011-02-01</td><td>11</td></tr></table>", Browser.Html);
            // The XML parser turns &amp; and &lt; in the attributes into & and <, which the page
            // has to encode again in its cells.
            Browser.Post("ButtonUploadXML", "FileUploadXML", new Upload("r.xml", Encoding.UTF8.GetBytes(
                "<Quotes><Quote QuoteDate=\"Q1 &amp; Q2\" QuoteValue=\"&lt;11\" /></Quotes>")));
            Assert.Contains("<table><tr><td>Q1 &amp; Q2</td><td>&lt;11</td></tr></table>", Browser.Html);
        }

        [Fact]
        public void TimeZonesShowsZoneTimesAndGmt()
        {
            Browser.Get("web/TimeZones.aspx");
            foreach (string zone in new[] { "LabelEST", "LabelCST", "LabelMT" })
                Assert.Matches(@"^\d\d?:\d\d:\d\d", Browser.Text(zone));
            Assert.Matches(@"GMT: \d\d?:\d\d:\d\d", Browser.Html);
        }
    }
}
