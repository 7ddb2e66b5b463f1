/*
 * Submits the site's sign-up forms with Browser and checks each one by reading the mail server's
 * log at SitesFixture.Log. Mail parses the whole log again on every call. MailTo polls until a
 * message for the address appears, so no assertion about mail races the send.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class CSWebAppTests
    {
        readonly Browser Browser = new Browser(5);

        // The messages that the mail server has printed so far, one string each.
        static string[] Mail()
        {
            // FileShare.ReadWrite lets the log be read while the mail server still has it open for
            // writing. Singleline lets the lazy .*? span every line of a message.
            using (var log = new FileStream(SitesFixture.Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return Regex.Matches(new StreamReader(log).ReadToEnd(), "MESSAGE FOLLOWS -+\n(.*?)\n-+ END MESSAGE", RegexOptions.Singleline)
                    .Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        static string MailTo(string address)
        {
            // The wait comes first, so a late message is still found below. If the wait runs out,
            // SingleOrDefault gives null. It throws if the address was mailed twice.
            SitesFixture.WaitFor(() => Mail().Any(m => m.EndsWith("\nSign up " + address)));
            return Mail().SingleOrDefault(m => m.EndsWith("\nSign up " + address));
        }

        [Fact]
        public void DefaultPageSignUpSendsMailAndDisablesTheForm()
        {
            Browser.Get("Default.aspx");
            Browser.Post("ButtonSignUpEmail", "MainContent$TextBoxEmailAddress", "page@example.com");
            string mail = MailTo("page@example.com");
            Assert.Contains("From: owner@mailhost.example\n", mail);
            Assert.Contains("To: info@mailhost.example\n", mail);
            Assert.Contains("Subject: Discount Sign-Up\n", mail);
            Assert.Matches("name=\"[^\"]*MainContent\\$TextBoxEmailAddress\" disabled=\"disabled\"", Browser.Html);
            Assert.Matches("name=\"[^\"]*ButtonSignUpEmail\" value=\"Sign Up\" disabled=\"disabled\"", Browser.Html);
        }

        [Fact]
        public void MailControlSendsOnlyForAValidAddress()
        {
            Browser.Get("Default.aspx");
            Browser.Post("ButtonSignUp", "MailControl1$TextBoxEmailAddress", "not-an-address");
            Assert.Contains("Please enter a valid e-mail address.", Browser.Html);
            Browser.Post("ButtonSignUp", "MailControl1$TextBoxEmailAddress", "control@example.com");
            Assert.Contains("Subject: Discount Sign-Up\n", MailTo("control@example.com"));
            Assert.Contains("value=\"Thanks for signing up!\"", Browser.Html);
            // This wait runs out and returns null, which shows that the invalid address sent no
            // mail.
            Assert.Null(MailTo("not-an-address"));
        }
    }
}
