using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace Dallenex
{
    public static class clsBorderLayout
    {
        /// <summary>
        /// Returns a region handle, or IntPtr.Zero on failure. The caller owns it and must free it
        /// with DeleteObject unless SetWindowRgn takes it over.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern IntPtr CreateRoundRectRgn
            (
                int nLeftRect,     // x-coordinate of upper-left corner
                int nTopRect,      // y-coordinate of upper-left corner
                int nRightRect,    // x-coordinate of lower-right corner
                int nBottomRect,   // y-coordinate of lower-right corner
                int nWidthEllipse, // width of ellipse
                int nHeightEllipse // height of ellipse
            );

    }
}
