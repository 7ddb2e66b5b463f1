/*
 * Reads ChatConnectionString from the application's configuration and opens a ChatDataContext
 * connection with it, printing its data source and state before closing it.
 */
using System;
using System.Configuration;

namespace MegaChat.Example
{
    public static class Program
    {
        public static void Main()
        {
            // A missing ChatConnectionString entry gives null here, so reading ConnectionString
            // would throw.
            string connection = ConfigurationManager.ConnectionStrings["ChatConnectionString"].ConnectionString;
            using (ChatDataContext context = new ChatDataContext(connection))
            {
                context.Connection.Open();
                Console.WriteLine("Opened the chat database {0}: {1}", context.Connection.DataSource, context.Connection.State);
                context.Connection.Close();
            }
        }
    }
}
