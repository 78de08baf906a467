using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Daycare services.
    /// </summary>
    public partial class frmSetUp_BS_Services_DaycareServices : Form
    {
        public frmSetUp_BS_Services_DaycareServices()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
