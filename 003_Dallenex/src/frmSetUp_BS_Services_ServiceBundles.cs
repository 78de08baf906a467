using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Service bundles.
    /// </summary>
    public partial class frmSetUp_BS_Services_ServiceBundles : Form
    {
        public frmSetUp_BS_Services_ServiceBundles()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
