// Stand-in for the vendor's updater / help window (ConvertReport.frmHelp, opened by Tools > Updates):
// no update service is reachable, so it only says so.
using System.Drawing;
using System.Windows.Forms;

namespace ConvertReport
{
    public class frmHelp : Form
    {
        public frmHelp()
        {
            Text = "Updates";
            ClientSize = new Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Label message = new Label { AutoSize = false, Location = new Point(12, 12), Size = new Size(336, 50),
                Text = "The update service is not available: no update was checked or installed." };
            Button ok = new Button { Text = "OK", Location = new Point(268, 72), Size = new Size(80, 28), DialogResult = DialogResult.OK };
            Controls.Add(message);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }
    }
}
