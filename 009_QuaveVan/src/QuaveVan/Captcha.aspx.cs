/*
 * Checks a typed answer against the captcha text that the image handler stored in session. The
 * stored text is cleared after each attempt, so one image allows one try.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace QuaveVan
{
    public partial class Captcha : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void ButtonConfirm_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so "aBc" does not match "abc"; a missing
            // session value counts as incorrect.
            if (Session["Captcha"] != null && TextBoxCaptchaAnswer.Text == Session["Captcha"].ToString())
            {
                LabelResult.Text = "Correct!";
            }
            else
                LabelResult.Text = "Incorrect!";
            // Removing the key on both outcomes means a retry must load a fresh image first.
            Session.Remove("Captcha");
        }
    }
}
