/*
 * Parses two dates from text boxes on a Web Forms page and shows their difference in whole days in
 * a label, or an error message if either date fails to parse.
 */
using System;
using System.Web.UI;

namespace TextLand
{
    public partial class Dates : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ButtonGetDateDifference_Click(object sender, EventArgs e)
        {
            DateTime Date1;
            DateTime Date2;

            bool Date1Converted = DateTime.TryParse(TextBoxDate1.Text, out Date1);
            bool Date2Converted = DateTime.TryParse(TextBoxDate2.Text, out Date2);

            if (Date1Converted && Date2Converted)
            {
                // Date1 minus Date2 is negative when the first date is later, and Days drops the
                // partial day, so a 36-hour gap shows 1.
                TimeSpan ts = Date1 - Date2;
                LabelDateDifference.Text = ts.Days.ToString() + " Days";
            }
            else
            {
                LabelDateDifference.Text = "Invalid date";
            }

            
        }
    }
}
