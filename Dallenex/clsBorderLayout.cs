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
        private static extern IntPtr CreateRoundRectRgnGdi
            (
                int nLeftRect,     // x-coordinate of upper-left corner
                int nTopRect,      // y-coordinate of upper-left corner
                int nRightRect,    // x-coordinate of lower-right corner
                int nBottomRect,   // y-coordinate of lower-right corner
                int nWidthEllipse, // width of ellipse
                int nHeightEllipse // height of ellipse
            );

        /// <summary>
        /// Mono has no Gdi32; there a region handle is System.Drawing's own region (Region.FromHrgn
        /// wraps it), so the rounded rectangle is made as one and kept alive for the form's use.
        /// </summary>
        private static readonly System.Collections.Generic.List<System.Drawing.Region> monoRegions = new System.Collections.Generic.List<System.Drawing.Region>();

        public static IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
        {
            try
            {
                return CreateRoundRectRgnGdi(nLeftRect, nTopRect, nRightRect, nBottomRect, nWidthEllipse, nHeightEllipse);
            }
            catch (DllNotFoundException)
            {
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddArc(nLeftRect, nTopRect, nWidthEllipse, nHeightEllipse, 180, 90);
                path.AddArc(nRightRect - nWidthEllipse, nTopRect, nWidthEllipse, nHeightEllipse, 270, 90);
                path.AddArc(nRightRect - nWidthEllipse, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 0, 90);
                path.AddArc(nLeftRect, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 90, 90);
                path.CloseFigure();
                System.Drawing.Region region = new System.Drawing.Region(path);
                monoRegions.Add(region);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(1, 1)))
                {
                    return region.GetHrgn(g);
                }
            }
        }
    }
}
