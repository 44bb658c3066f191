/*
 * Sends one plain message over SMTP, using the host named in a MailBoxView and the credentials
 * given.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace DocumentManagerCommon
{
    public class MailBoxView
    {
        public string Body { get; set; }
        public string FromAddress { get; set; }
        public string SmtpServer { get; set; }
        public string Subject { get; set; }
        public string ToAddress { get; set; }
    }

    public static class EmailHelper
    {
        /// <summary>
        /// 通过SMTP发送邮件，发送失败返回false
        /// </summary>
        public static bool SendEmailSmtp(MailBoxView mailInfo, string userName, string password)
        {
            try
            {
                // The message and the client are both disposed after sending. A malformed address
                // or a failed send throws into the catch below, which returns false.
                using (MailMessage message = new MailMessage(mailInfo.FromAddress, mailInfo.ToAddress, mailInfo.Subject, mailInfo.Body))
                using (SmtpClient client = new SmtpClient(mailInfo.SmtpServer))
                {
                    // Credentials are set before Send so the server can authenticate the sender.
                    client.Credentials = new NetworkCredential(userName, password);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
        }
    }
}
