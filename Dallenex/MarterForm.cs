using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// The base form of ChildForm: a plain window that child screens derive from.
    /// </summary>
    public class MarterForm : Form
    {
        public MarterForm()
        {
        }
    }
}
