/*
 * Sends mail through an SmtpClient with default settings, reporting failure as false instead of
 * throwing, and loosely checks address shape.
 */
using System;
using System.Net.Mail;
using System.Text.RegularExpressions;


namespace MailModule
{
    public static class MailModule
    {
        public static bool SendEmail(string From, string To, string Subject, string Message) {
            try {
                SmtpClient Mailbot = new SmtpClient();
                Mailbot.Send(From, To, Subject, Message);
                Mailbot.Dispose();
                return true;
            } catch (Exception) {
                return false;
            }
        }

        public static bool IsEmailValid(string Email) {
            string EmailPattern = @".*@.*\..*";
            if (Regex.IsMatch(Email, EmailPattern)) {
                return true;
            } else {
                return false;
            }
        }
    }
}
