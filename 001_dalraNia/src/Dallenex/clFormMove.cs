using System;
using System.Runtime.InteropServices;

namespace Dallenex {
	public class clFormMove {
		public int WM_NCLBUTTONDOWN = 0xA1;
		public int HT_CAPTION = 2;

		[DllImportAttribute("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd,
						  int Msg, int wParam, int lParam);

		[DllImportAttribute("user32.dll")]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// Releases mouse capture only; the caption message is never sent here, so the form does
		/// not move by this call alone.
		/// </summary>
		public void MoveForm() {
			ReleaseCapture();
		}
	}
}
