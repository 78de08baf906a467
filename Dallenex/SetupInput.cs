using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// The check the settings screens make before they save a number typed in a text box. The
    /// message is the one the program's grids show for text that is not a number.
    /// </summary>
    static class SetupInput
    {
        public static bool AreNumbers(params TextBox[] boxes)
        {
            foreach (TextBox box in boxes)
            {
                double value;
                if (!double.TryParse(box.Text.Trim(), out value))
                {
                    MessageBox.Show("Please enter valid format and try again", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    box.Focus();
                    return false;
                }
            }
            return true;
        }

        public static void GridDataError(DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is System.FormatException)
            {
                MessageBox.Show("Please enter valid format and try again", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                MessageBox.Show("Please try again", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>"Y" for true, "N" for false: the letters the data classes take for bit columns.</summary>
        public static string YesNo(object value)
        {
            if (value is bool) return (bool)value ? "Y" : "N";
            return value == null ? "N" : value.ToString().Trim().ToUpper() == "Y" ? "Y" : "N";
        }

        /// <summary>A grid cell's number, 0 when the cell is empty.</summary>
        public static double Number(object value)
        {
            if (value == null || value == System.DBNull.Value || value.ToString().Trim() == "") return 0;
            return System.Convert.ToDouble(value);
        }

        public static bool IsTrue(object value)
        {
            if (value == null || value == System.DBNull.Value) return false;
            string text = value.ToString().Trim();
            return text == "1" || text.ToLower() == "true" || text.ToUpper() == "Y";
        }
    }
}
