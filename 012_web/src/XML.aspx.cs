/*
 * Reads an uploaded XML file and renders each Quote element's QuoteDate and QuoteValue attributes
 * as one encoded table row, leaving the result unchanged when no file was posted.
 */
using System;
using System.Web.UI;
using System.Xml;

namespace TextLand
{
    public partial class XML : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ButtonUploadXML_Click(object sender, EventArgs e)
        {
            if (FileUploadXML.HasFile)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the upload are not
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(FileUploadXML.FileContent);

                XmlNodeList quotes = xmlDoc.GetElementsByTagName("Quote");

                string content = "<table>";

                foreach (XmlNode node in quotes)
                {
                    content += "<tr><td>";

                    // A Quote element that lacks either attribute makes the indexer return null,
                    // so .Value throws.
                    content = content + Server.HtmlEncode(node.Attributes["QuoteDate"].Value) + "</td>";
                    content = content + "<td>" + Server.HtmlEncode(node.Attributes["QuoteValue"].Value);

                    content += "</td></tr>";
                }

                content += "</table>";

                LabelResult.Text = content;
               
            }
        }
    }
}
