/*
 * Posts inputs to four validation and regex pages and reads back the labels they fill. Each test
 * loads its page with Get and then posts to it several times in a row.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class Exercise10Tests
    {
        readonly Browser Browser = new Browser(16);

        [Fact]
        public void CustomerNumberNeedsSixDigits()
        {
            Browser.Get("CustomerNumber.aspx");
            // Five digits here and seven below both leave the label empty, so the rule is exactly
            // six digits, not a minimum.
            Browser.Post("ButtonConfirm", "TextBoxCustomerNumber", "12345");
            Assert.Equal("", Browser.Text("LabelResult"));
            Browser.Post("ButtonConfirm", "TextBoxCustomerNumber", "1234567");
            Assert.Equal("", Browser.Text("LabelResult"));
            Browser.Post("ButtonConfirm", "TextBoxCustomerNumber", "123456");
            Assert.Equal("Thank you for confirming your customer number", Browser.Text("LabelResult"));
        }

        [Fact]
        public void EmailFormThanksOnlyAValidAddress()
        {
            Browser.Get("EmailForm.aspx");
            Browser.Post("ButtonRegister", "TextBoxEmailAddress", "not-an-address");
            Assert.Contains("Please enter a valid e-mail address.", Browser.Html);
            Assert.Equal("", Browser.Text("LabelConfirm"));
            Browser.Post("ButtonRegister", "TextBoxEmailAddress", "someone@example.com");
            Assert.Equal("Thank you for registering your e-mail address!", Browser.Text("LabelConfirm"));
        }

        [Fact]
        public void EmailRegexTestsTheFourAddresses()
        {
            Browser.Get("EmailRegex.aspx");
            // The pattern allows word characters or dots before the @, then a word and at least
            // one dot-separated part. The page's four fixed addresses must give MATCH, MATCH, NO
            // MATCH, NO MATCH in that order.
            Browser.Post("ButtonTestExpression", "TextBoxRegularExpression", @"^[\w.]+@\w+(\.\w+)+$");
            Assert.Equal(new[] { "MATCH", "MATCH", "NO MATCH", "NO MATCH" },
                new[] { 1, 2, 3, 4 }.Select(i => Browser.Text("LabelMatchAddress" + i)));
        }

        [Fact]
        public void LinkExtractorListsTheMatches()
        {
            Browser.Get("LinkExtractor.aspx");
            Assert.Null(Browser.Text("LabelExtractLinks"));
            Browser.Post("ButtonExtractLinks", "TextBoxHTML", "<p><a href=\"http://a.example/x\">x</a> and <a href=\"http://b.example/?a=1&b=2\">y</a></p>",
                "TextBoxRegularExpression", "http://[^\"]+");
            // The & in the second link comes back as &amp;, so the label holds HTML-encoded text.
            // Each match is followed by a line break tag.
            Assert.Equal("http://a.example/x<br />http://b.example/?a=1&amp;b=2<br />", Browser.Text("LabelExtractLinks"));
        }
    }
}
