using System;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Small helpers for filling the screens' controls.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Lists the second column of each row (the name after the ID) in the combo. A non-empty
        /// firstItem goes first; an empty one adds nothing.
        /// </summary>
        public void FillDataInComboByDatatable(ComboBox combo, DataTable dt, string firstItem)
        {
            combo.DataSource = null;
            combo.Items.Clear();
            if (firstItem != "")
            {
                combo.Items.Add(firstItem);
            }
            if (dt == null)
            {
                return;
            }
            foreach (DataRow row in dt.Rows)
            {
                combo.Items.Add(Convert.ToString(row[dt.Columns.Count > 1 ? 1 : 0]));
            }
        }
    }
}
