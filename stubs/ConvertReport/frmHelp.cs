// Stand-in for the auto-updater's window (ConvertReport.frmHelp, opened by Tools > Updates): there is no update service, so it only says so.
using System.Windows.Forms;

namespace ConvertReport
{
    public class frmHelp : Form
    {
        public frmHelp()
        {
            Text = "Updates";
            Controls.Add(new Label { Text = "No update service is available: no update was looked for.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
