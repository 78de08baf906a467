using System;
using System.Runtime.InteropServices;

namespace Dallenex {
	public class clFormMove {
		public int WM_NCLBUTTONDOWN = 0xA1;
		public int HT_CAPTION = 2;

		[DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessageUser32(IntPtr hWnd,
						  int Msg, int wParam, int lParam);

		[DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
		private static extern bool ReleaseCaptureUser32();

		/// <summary>
		/// Mono has no user32 to drag a captionless form by; there the form stays where it is.
		/// </summary>
		public static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam) {
			try { return SendMessageUser32(hWnd, Msg, wParam, lParam); }
			catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { return 0; }
		}

		public static bool ReleaseCapture() {
			try { return ReleaseCaptureUser32(); }
			catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { return false; }
		}

		/// <summary>
		/// Releases mouse capture only; the caption message is never sent here, so the form does
		/// not move by this call alone.
		/// </summary>
		public void MoveForm() {
			ReleaseCapture();
		}
	}
}
