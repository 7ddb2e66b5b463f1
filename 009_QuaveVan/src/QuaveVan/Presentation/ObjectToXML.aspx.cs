/*
 * Saves the form's customer fields to Customer.xml in the site root with XmlSerializer and loads
 * them back into the same text boxes. The two handlers share only that file, so loading shows
 * whatever the last save wrote.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.IO;

namespace QuaveVan
{
    public partial class ObjectToXML : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void ButtonSerializeToXMLFile_Click(object sender, EventArgs e)
        {
            Customer vCustomer = new Customer();
            vCustomer.FirstName = TextBoxFirstName.Text;
            vCustomer.LastName = TextBoxLastName.Text;
            vCustomer.Address1 = TextBoxAddress1.Text;
            vCustomer.Address2 = TextBoxAddress2.Text;
            vCustomer.Town = TextBoxTown.Text;
            vCustomer.Country = TextBoxCountry.Text;
            vCustomer.PostCode = TextBoxPostCode.Text;

            XmlSerializer vSerializer = new XmlSerializer(typeof(Customer));
            // StreamWriter on a path replaces any existing file, so each save overwrites the
            // previous customer.
            TextWriter vWriter = new StreamWriter(Server.MapPath("~/Customer.xml"));
            vSerializer.Serialize(vWriter, vCustomer);
            vWriter.Close();
        }

        protected void ButtonDeserializeFromXMLFile_Click(object sender, EventArgs e)
        {
            // With no saved file yet, loading leaves the form unchanged.
            if (!File.Exists(Server.MapPath("~/Customer.xml")))
                return;
            Customer vCustomer = new Customer();
            XmlSerializer vSerializer = new XmlSerializer(typeof(Customer));
            StreamReader vReader = new StreamReader(Server.MapPath("~/Customer.xml"));
            // The deserialized object replaces the empty instance created above.
            vCustomer = (Customer)vSerializer.Deserialize(vReader);
            vReader.Close();

            TextBoxFirstName.Text = vCustomer.FirstName;
            TextBoxLastName.Text = vCustomer.LastName;
            TextBoxAddress1.Text = vCustomer.Address1;
            TextBoxAddress2.Text = vCustomer.Address2;
            TextBoxTown.Text = vCustomer.Town;
            TextBoxCountry.Text = vCustomer.Country;
            TextBoxPostCode.Text = vCustomer.PostCode;
        }
    }
}
