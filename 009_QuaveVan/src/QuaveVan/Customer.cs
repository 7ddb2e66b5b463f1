/*
 * Holds a customer's name and postal address as plain public string fields, each null until
 * assigned.
 */
using System.Web;

namespace QuaveVan
{
    public class Customer
    {
        public string FirstName;
        public string LastName;
        public string Address1;
        public string Address2;
        public string Town;
        public string Country;
        public string PostCode;
    }
}
