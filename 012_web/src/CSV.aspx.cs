/*
 * Turns an uploaded text file into an HTML table on postback, with one row per line and one cell
 * per comma-separated value, HTML-encoding each value.
 */
using System;
using System.Web.UI;
using System.IO;

namespace TextLand
{
    public partial class CSV : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ButtonReadFile_Click(object sender, EventArgs e)
        {
            Stream fs = FileUploadFileToRead.FileContent;
            StreamReader sr = new StreamReader(fs);

            string content = "<table>";
           
      
            using (sr)
            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();

                content = content + "<tr>";

                // Every comma starts a new cell, so "a,,b" gives three cells and an empty line
                // gives one empty cell.
                foreach (string oneVal in line.Split(','))
                {
                    content = content + "<td>" + Server.HtmlEncode(oneVal) + "</td>";
                }

                content = content + "</tr>";
            }
                 
            content = content + "</table>";
            LiteralFileContent.Text = content;
             
        }

        
    }
}
