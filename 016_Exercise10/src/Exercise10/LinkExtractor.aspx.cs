namespace Exercise10
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// The link extractor.
    /// </summary>
    public partial class LinkExtractor : System.Web.UI.Page
    {
        /// <summary>
        /// The Page_Load event is raised when the page loads.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event arguments.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Event handler for the Extract Links button.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event arguments.</param>
        protected void ButtonExtractLinks_Click(object sender, EventArgs e)
        {
            // Each match is encoded because it is copied from raw HTML, while the appended <br />
            // must still render as markup. An empty pattern matches at every position: "abc" gives
            // 4 empty matches.
            try
            {
                // Hide DIV that displays HTML to extract links from.
                PanelExtractLinks.Visible = false;

                // Show DIV that displays the extracted links.
                PanelLinks.Visible = true;

                // Get a collection of Match objects that contains all the valid web links.
                System.Text.RegularExpressions.MatchCollection MatchResults = System.Text.RegularExpressions.Regex.Matches(TextBoxHTML.Text, TextBoxRegularExpression.Text);

                // Go through all the Match results...display them in a Label control.
                foreach (System.Text.RegularExpressions.Match ValidLink in MatchResults)
                    LabelExtractLinks.Text += Server.HtmlEncode(ValidLink.Value) + "<br />";
            }
            catch (ArgumentException ex)
            {
                // Show the error, and the DIV with the HTML again to correct the expression.
                LabelExtractLinks.Text = Server.HtmlEncode(ex.Message);
                // PanelLinks stays visible so the error shows beside the restored input.
                PanelExtractLinks.Visible = true;
            }
        }
    }
}
