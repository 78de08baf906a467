// Stand-in for the USB cash drawer sample form (USBQFDNETSUSNSample.frmToolsCashDrawer): no drawer is attached.
using System;
using System.Windows.Forms;

namespace USBQFDNETSUSNSample
{
    public class frmToolsCashDrawer : Form
    {
        /// <summary>
        /// Throws at once: every caller reads an OverflowException with this exact message as
        /// "No cash drawer detected" and tells the user so.
        /// </summary>
        public frmToolsCashDrawer()
        {
            throw new OverflowException("Arithmetic operation resulted in an overflow.");
        }
    }
}
