// Stand-in for the Topaz signature pad control (Topaz.SigPlusNET): no pad is attached, so no pen event ever comes and no signature is captured.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Topaz
{
    /// <summary>
    /// The signature box. It shows that no pad is connected; the tablet and LCD settings are
    /// accepted and ignored.
    /// </summary>
    public class SigPlusNET : Control
    {
#pragma warning disable CS0067 // never raised: there is no pen
        public event EventHandler PenDown;
        public event EventHandler PenUp;
#pragma warning restore CS0067

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "No signature pad is connected.", Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>No pen has touched the pad: 0.</summary>
        public int NumberOfTabletPoints() { return 0; }

        /// <summary>No hot spot was pressed: 0.</summary>
        public int KeyPadQueryHotSpot(short key) { return 0; }

        /// <summary>No signature was captured: null.</summary>
        public Image GetSigImage() { return null; }

        public void ClearTablet() { }
        public void ClearSigWindow(short location) { }
        public void KeyPadAddHotSpot(short key, short coords, short x, short y, short width, short height) { }
        public void LCDRefresh(byte mode, int x, int y, int width, int height) { }
        public void LCDSendGraphic(int destination, byte mode, int x, int y, Bitmap image) { }
        public void LCDSetTabletMap(int type, int lcdX, int lcdY, int lcdXStart, int lcdYStart, int lcdXStop, int lcdYStop) { }
        public void LCDSetWindow(int x, int y, int width, int height) { }
        public void SetImageFileFormat(int format) { }
        public void SetImagePenWidth(int width) { }
        public void SetImageXSize(int size) { }
        public void SetImageYSize(int size) { }
        public void SetJustifyMode(int mode) { }
        public void SetJustifyX(int x) { }
        public void SetJustifyY(int y) { }
        public void SetLCDCaptureMode(int mode) { }
        public void SetSigWindow(short coords, short x, short y, short width, short height) { }
        public void SetTabletLogicalXSize(int size) { }
        public void SetTabletLogicalYSize(int size) { }
        public void SetTabletState(int state) { }
        public void SetTabletXStart(int x) { }
        public void SetTabletXStop(int x) { }
        public void SetTabletYStart(int y) { }
        public void SetTabletYStop(int y) { }
        public void SetTranslateBitmapEnable(bool enable) { }
    }
}
