// The mail sender (SendGrid) is an outside service: here it is a stand-in that sends nothing.
using System.IO;
using System.Threading.Tasks;

namespace dalraNia
{
    /// <summary>
    /// Turns a bill file into an HTML body and hands mail to the mailing service. Only the members
    /// the point of sale calls are here; Execute reports false because no mail service is set up.
    /// </summary>
    public class clsMailingSystemConverter
    {
        public string sErrorCode = "";

        /// <summary>Returns a small HTML page that names the attached file.</summary>
        public string ConvertToHtml(string fileName)
        {
            return "<html><body><p>Your bill is attached: " + System.Net.WebUtility.HtmlEncode(Path.GetFileName(fileName)) + "</p></body></html>";
        }

        /// <summary>Sends one mail with a base64 attachment; the stand-in sends nothing.</summary>
        public Task<bool> Execute(string toEmail, string subject, string body, string attachmentName, string attachmentBase64)
        {
            sErrorCode = "No mail service is available";
            return Task.FromResult(false);
        }
    }
}
