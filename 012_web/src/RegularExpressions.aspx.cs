/*
 * Tests a user-supplied regular expression against user text, showing whether it matches anywhere
 * and listing each match on its own line, with a two-second timeout on each regex call.
 */
using System;
using System.Web.UI;
using System.Text.RegularExpressions;

namespace TextLand
{
    public partial class RegularExpressions : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ButtonTestRegularExpression_Click(object sender, EventArgs e)
        {
            

            try
            {
                string strText = TextBoxText.Text;
                string strRegex = TextBoxRegularExpression.Text;

                bool DoesMatch = Regex.IsMatch(strText, strRegex, RegexOptions.None, TimeSpan.FromSeconds(2));

                if (DoesMatch == true)
                    LabelDoesMatch.Text = "YES";
                else
                    LabelDoesMatch.Text = "NO";

                TextBoxMatches.Text = "";
                // Matches is evaluated lazily, so a timeout can also be raised while the foreach
                // enumerates it, and the surrounding catch covers that case as well.
                MatchCollection matches = Regex.Matches(strText, strRegex, RegexOptions.None, TimeSpan.FromSeconds(2));
                foreach (Match m in matches)
                {
                    TextBoxMatches.Text = TextBoxMatches.Text + m.Value + "\r\n";
                }

               
            }
            catch (Exception ex)
            {
                // Invalid patterns and timeouts end up here, and the message is encoded because
                // the label renders its text as HTML.
                LabelDoesMatch.Text = Server.HtmlEncode(ex.Message);
                TextBoxMatches.Text = "";
            }
        }
    }
}
