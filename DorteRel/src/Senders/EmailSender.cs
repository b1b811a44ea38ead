using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using ZENMETOR.Util;

namespace DorteRel.Senders
{
    /// <summary>
    /// Sends e-mail through the SMTP server stored in BAS_D EM/100: FILED1 server, FILED2 port,
    /// FILED3 user, FILED4 encrypted password, FILED5 sender name, FILED6 sender address, FILED7 SSL.
    /// </summary>
    public static class EmailSender
    {
        private const string NotConfiguredMessage = "Email Server does not Configured";

        /// <summary>
        /// True when a server and a sender address are stored.
        /// </summary>
        public static bool CanSendEmail
        {
            get
            {
                DataRow settings = LoadSettings();
                return settings != null && !string.IsNullOrWhiteSpace(settings["FILED1"].ToString()) && !string.IsNullOrWhiteSpace(settings["FILED6"].ToString());
            }
        }

        /// <summary>
        /// Sends with the stored server. Throws "Email Server does not Configured" when none is
        /// stored; receivers may be a comma-separated list.
        /// </summary>
        public static void Send(string subject, string receivers, string[] attachments, string body, bool isHtml = false)
        {
            if (!CanSendEmail)
            {
                throw new Exception(NotConfiguredMessage);
            }

            DataRow settings = LoadSettings();
            Send(subject, receivers, settings["FILED6"].ToString().Trim(), settings["FILED5"].ToString().Trim(), body,
                settings["FILED1"].ToString().Trim(), clsUtil.str2int32(settings["FILED2"].ToString().Trim()), settings["FILED3"].ToString().Trim(),
                EncryptDecrypt.GetDecryptText(settings["FILED4"].ToString()), settings["FILED7"].ToString().Trim().ToLower() == "true", isHtml, attachments);
        }

        /// <summary>
        /// Sends one message with settings that are not stored yet, to test them.
        /// </summary>
        public static void SendTest(string subject, string receivers, string senderAddress, string body, string server, int port, string username, string password, bool ssl, bool isHtml)
        {
            Send(subject, receivers, senderAddress, null, body, server, port, username, password, ssl, isHtml, null);
        }

        private static void Send(string subject, string receivers, string senderAddress, string senderName, string body, string server, int port, string username, string password, bool ssl, bool isHtml, string[] attachments)
        {
            using (MailMessage message = new MailMessage())
            using (SmtpClient client = new SmtpClient(server, port))
            {
                message.From = string.IsNullOrWhiteSpace(senderName) ? new MailAddress(senderAddress) : new MailAddress(senderAddress, senderName);
                message.To.Add(receivers);
                message.Subject = subject;
                message.Body = body;
                message.IsBodyHtml = isHtml;
                foreach (string file in attachments ?? new string[0])
                {
                    if (!string.IsNullOrWhiteSpace(file))
                    {
                        message.Attachments.Add(new Attachment(file));
                    }
                }

                client.EnableSsl = ssl;
                client.Credentials = new NetworkCredential(username, password);
                client.Send(message);
            }
        }

        private static DataRow LoadSettings()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT FILED1, FILED2, FILED3, FILED4, FILED5, FILED6, FILED7 FROM BAS_D WHERE BASH_CODE = 'EM' AND BASD_CODE = '100'", dt, true, true);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
