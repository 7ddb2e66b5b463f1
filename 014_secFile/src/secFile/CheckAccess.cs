using System.Linq;

namespace SecFile
{
    public static class Utilities
    {
        // the method that checks if the username is valid
        public static bool CheckAccess(string UserName)
        {
            using (SecFileDataContext myDataContext = new SecFileDataContext())
            {
                // Retrieve the values from the database or return null
                SecureUser searchResult = myDataContext.SecureUsers.SingleOrDefault(SecureUser => SecureUser.SecureUserName == UserName);

                // Check for no results
                if (searchResult == null)
                {
                    // Username is not valid
                    return false;
                }
                else
                {
                    // Username is valid
                    return true;
                }
            }
        }
    }
}
