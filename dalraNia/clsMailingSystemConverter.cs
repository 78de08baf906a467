using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// Sends the program's e-mails through the SendGrid SMTP relay whose account is in K9Con, and
    /// turns a bill file into the HTML body that goes with it.
    /// </summary>
    public class clsMailingSystemConverter
    {
        public string sErrorCode { get; set; } = "";

        /// <summary>Returns a small HTML page that names the attached file.</summary>
        public string ConvertToHtml(string fileName)
        {
            return "<html><body><p>Your bill is attached: " + WebUtility.HtmlEncode(Path.GetFileName(fileName)) + "</p></body></html>";
        }

        /// <summary>
        /// Sends an HTML e-mail to one address, with a copy to K9Con.k9SendGridCC. Returns false,
        /// with the reason in sErrorCode, when the relay does not take it.
        /// </summary>
        public bool SendMailWithSandGridAsHTML(string Subject, string HtmlBody, string ToEmail)
        {
            return Send(ToEmail, Subject, HtmlBody, null, null);
        }

        /// <summary>
        /// Sends one mailing e-mail (HTML body) to a client through the same relay. Returns false,
        /// with the reason in sErrorCode, when the relay does not take it.
        /// </summary>
        public bool SendEmail(string Subject, string HtmlBody, string ToEmail)
        {
            return Send(ToEmail, Subject, HtmlBody, null, null);
        }

        /// <summary>Sends one mail with a base64 attachment through the same relay.</summary>
        public Task<bool> Execute(string toEmail, string subject, string body, string attachmentName, string attachmentBase64)
        {
            return Task.FromResult(Send(toEmail, subject, body, attachmentName, attachmentBase64));
        }

        bool Send(string toEmail, string subject, string htmlBody, string attachmentName, string attachmentBase64)
        {
            try
            {
                using (MailMessage message = new MailMessage(K9Con.k9SendGridFrom, toEmail, subject, htmlBody))
                using (SmtpClient client = new SmtpClient(K9Con.k9SendGridHost, Convert.ToInt32(K9Con.k9Port)))
                {
                    message.IsBodyHtml = true;
                    message.CC.Add(K9Con.k9SendGridCC);
                    if (attachmentBase64 != null)
                    {
                        message.Attachments.Add(new Attachment(new MemoryStream(Convert.FromBase64String(attachmentBase64)), attachmentName));
                    }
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
