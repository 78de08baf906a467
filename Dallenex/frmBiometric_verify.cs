/*
 * Empty form whose only behavior is applying its designer size.
 */
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmBiometric_verify : Form
    {
        public frmBiometric_verify()
        {
            InitializeComponent();
        }
    }
}
