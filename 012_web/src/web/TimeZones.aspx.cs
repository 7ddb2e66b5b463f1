/*
 * Shows the current time at fixed UTC offsets of -5, -6 and -7 hours, with no daylight-saving
 * adjustment. A static helper returns the current UTC time as a long time string.
 */
using System;
using System.Web.UI;
using System.Web;

namespace TextLand
{
    public partial class TimeZones : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            LabelEST.Text = System.DateTime.UtcNow.AddHours(-5).ToLongTimeString();
            LabelCST.Text = System.DateTime.UtcNow.AddHours(-6).ToLongTimeString();
            LabelMT.Text = System.DateTime.UtcNow.AddHours(-7).ToLongTimeString();
        }

        public static String GetGMTTime(HttpContext context)
        {
            return System.DateTime.UtcNow.ToLongTimeString();
        }

    }
}
