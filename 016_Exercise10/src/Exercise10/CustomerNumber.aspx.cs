namespace Exercise10
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.Linq;
    using System.Linq;

    // CustomerNumber is the code-behind for CustomerNumber.aspx.
    public partial class CustomerNumber : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The pattern is anchored at both ends, so "1234567" or " 123456" fails. [0-9] accepts
        /// only ASCII digits, where \d would also accept other Unicode digits.
        /// </summary>
        protected void ButtonConfirm_Click(object sender, EventArgs e)
        {
            // Get the customer number from the TextBoxCustomerNumber control.
            String CustomerNumber = TextBoxCustomerNumber.Text;

            // The regular expression has 6 numbers.
            // Use the IsMatch() method to test whether string matches the regular expression.
            Boolean CustomerNumberMatch = System.Text.RegularExpressions.Regex.IsMatch(CustomerNumber, @"^[0-9]{6}$");

            // if the customer number has 6 numbers...
            if (CustomerNumberMatch == true)
            {
                // Input that does not match leaves the panel shown and LabelResult unchanged, with
                // no message.
                PanelConfirm.Visible = false;
                LabelResult.Text = "Thank you for confirming your customer number";
            }
        }
    }
}
