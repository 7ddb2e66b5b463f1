/*
 * Tests a regular expression typed by the user against four sample e-mail addresses. Clicking the
 * test button runs Regex.IsMatch on each sample and writes MATCH or NO MATCH into its paired
 * label. A malformed pattern is caught and its error message is shown instead.
 */
namespace Exercise10
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class EmailRegex : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ButtonTestExpression_Click(object sender, EventArgs e)
        {
            // One try covers all four tests because Regex.IsMatch throws ArgumentException for a
            // malformed pattern such as "[a-z".
            try
            {
                // Get regular expression.
                String RegularExpression = TextBoxRegularExpression.Text;

                // Test first valid e-mail address.
                Boolean MatchFound = System.Text.RegularExpressions.Regex.IsMatch(TextBoxValidAddress1.Text, RegularExpression);
                if (MatchFound == true)
                    LabelMatchAddress1.Text = "MATCH";
                else
                    LabelMatchAddress1.Text = "NO MATCH";

                // Test second valid e-mail address.
                MatchFound = System.Text.RegularExpressions.Regex.IsMatch(TextBoxValidAddress2.Text, RegularExpression);

                if (MatchFound == true)
                    LabelMatchAddress2.Text = "MATCH";
                else
                    LabelMatchAddress2.Text = "NO MATCH";

                // Test first invalid e-mail address.
                MatchFound = System.Text.RegularExpressions.Regex.IsMatch(TextBoxInvalidAddress1.Text, RegularExpression);
                if (MatchFound == true)
                    LabelMatchAddress3.Text = "MATCH";
                else
                    LabelMatchAddress3.Text = "NO MATCH";

                // Test second invalid e-mail address.
                MatchFound = System.Text.RegularExpressions.Regex.IsMatch(TextBoxInvalidAddress2.Text, RegularExpression);
                if (MatchFound == true)
                    LabelMatchAddress4.Text = "MATCH";
                else
                    LabelMatchAddress4.Text = "NO MATCH";
            }
            catch (ArgumentException ex)
            {
                // The error message may echo the pattern, so it is HTML-encoded before display.
                LabelMatchAddress1.Text = Server.HtmlEncode(ex.Message);
                // Clears the other labels so results from an earlier click are not left beside the
                // error.
                LabelMatchAddress2.Text = LabelMatchAddress3.Text = LabelMatchAddress4.Text = "";
            }
        }
    }
}
