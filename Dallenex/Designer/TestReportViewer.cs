/*
 * Embeds a PrintPreviewDialog as a borderless child that fills a 900 by 700 window and points it
 * at the given page document.
 */
using System.Windows.Forms;

namespace Dallenex.Designer
{
    /// <summary>
    /// Shows a DRep_EntirePage on screen, with the preview's own print button.
    /// </summary>
    public class TestReportViewer : Form
    {
        private PrintPreviewDialog preview;

        public TestReportViewer(DRep_EntirePage dRep_EntirePage)
        {
            Text = "Report";
            Width = 900;
            Height = 700;
            preview = new PrintPreviewDialog();
            preview.Document = dRep_EntirePage;
            // A Form has to stop being top-level before Controls.Add will accept it; otherwise the
            // add throws.
            preview.TopLevel = false;
            preview.FormBorderStyle = FormBorderStyle.None;
            preview.Dock = DockStyle.Fill;
            Controls.Add(preview);
            preview.Show();
        }
    }
}
