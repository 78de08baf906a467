using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Daycare groups and charges.
    /// </summary>
    public partial class frmSetUp_BS_Daycare_GroupAndCharges : Form
    {
        public frmSetUp_BS_Daycare_GroupAndCharges()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
