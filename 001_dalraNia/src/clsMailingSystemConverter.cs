using System;
using System.Net;
using System.Net.Mail;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Sends the program's e-mails through the SendGrid SMTP relay whose account is in K9Con.
    /// </summary>
    public class clsMailingSystemConverter
    {
        public string sErrorCode { get; set; } = "";

        /// <summary>
        /// Sends an HTML e-mail to one address, with a copy to K9Con.k9SendGridCC. Returns false,
        /// with the reason in sErrorCode, when the relay does not take it.
        /// </summary>
        public bool SendMailWithSandGridAsHTML(string Subject, string HtmlBody, string ToEmail)
        {
            try
            {
                using (MailMessage message = new MailMessage(K9Con.k9SendGridFrom, ToEmail, Subject, HtmlBody))
                using (SmtpClient client = new SmtpClient(K9Con.k9SendGridHost, Convert.ToInt32(K9Con.k9Port)))
                {
                    message.IsBodyHtml = true;
                    message.CC.Add(K9Con.k9SendGridCC);
                    client.EnableSsl = Convert.ToBoolean(K9Con.k9EnableSsl);
                    client.Credentials = new NetworkCredential(K9Con.k9SendGridUser, K9Con.k9SendGridPassword);
                    client.Send(message);
                }
                sErrorCode = "";
                return true;
            }
            catch (Exception ex)
            {
                sErrorCode = ex.Message;
                return false;
            }
        }
    }
}
