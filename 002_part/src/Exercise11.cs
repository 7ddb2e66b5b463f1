/*
 * ASP.NET Web Forms page class holding one button field and an empty load handler.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Exercise11
{
	public class MultiUpload : Page
	{
		protected Button ButtonUploadFiles;

		protected void Page_Load(object sender, EventArgs e)
		{
		}
	}
}
