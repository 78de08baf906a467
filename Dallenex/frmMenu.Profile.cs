using System.Windows.Forms;

namespace Dallenex
{
    // The client screens' part of the main window; it joins the build with frmClientProfile and
    // frmClient_Master.
    public partial class frmMenu
    {
        partial void AddClientButtons()
        {
            AddButton("Clients", () => new frmClient_Master(this));
        }

        partial void OpenClientProfile(string customerID, int petID)
        {
            frmClientProfile frm = new frmClientProfile(customerID, petID, this, 0);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
        }
    }
}
