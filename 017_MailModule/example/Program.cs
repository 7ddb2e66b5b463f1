/*
 * Checks one well-formed and one malformed address with MailModule.IsEmailValid. It then calls
 * MailModule.SendEmail and prints the value that call returns.
 */
using System;

namespace MailModule.Example
{
    public static class Program
    {
        public static void Main()
        {
            foreach (string address in new[] { "someone@example.com", "someone.example.com" })
                Console.WriteLine("IsEmailValid({0}): {1}", address, MailModule.IsEmailValid(address));
            bool sent = MailModule.SendEmail("owner@mailhost.example", "someone@example.com", "Hello", "Sent by the MailModule example.");
            Console.WriteLine("SendEmail through 127.0.0.1:2525: " + sent);
        }
    }
}
