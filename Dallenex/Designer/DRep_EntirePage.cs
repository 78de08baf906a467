using System.Drawing.Printing;

namespace Dallenex.Designer
{
    /// <summary>
    /// A report drawn as whole pages: a print document whose PrintPage handler draws each page.
    /// TestReportViewer shows it on screen.
    /// </summary>
    public class DRep_EntirePage : PrintDocument
    {
        public DRep_EntirePage()
        {
        }

        public DRep_EntirePage(PrintPageEventHandler drawPage)
        {
            PrintPage += drawPage;
        }
    }
}
