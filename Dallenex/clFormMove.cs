/*
 * Wraps the user32 SendMessage and ReleaseCapture calls so that a missing library or entry point
 * returns 0 or false instead of throwing, and holds the Win32 values used to start a title-bar
 * drag.
 */
using System;
using System.Runtime.InteropServices;

namespace Dallenex {
	public class clFormMove {
		/// <summary>
		/// These are the Win32 non-client left-button-down message and the caption hit-test code,
		/// kept as public instance fields.
		/// </summary>
		public int WM_NCLBUTTONDOWN = 0xA1;
		public int HT_CAPTION = 2;

		[DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessageUser32(IntPtr hWnd,
						  int Msg, int wParam, int lParam);

		[DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
		private static extern bool ReleaseCaptureUser32();

		// Mono's user32 has neither entry point: there the form is simply not dragged.
		public static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam) {
			try { return SendMessageUser32(hWnd, Msg, wParam, lParam); }
			catch (EntryPointNotFoundException) { return 0; }
			catch (DllNotFoundException) { return 0; }
		}

		public static bool ReleaseCapture() {
			try { return ReleaseCaptureUser32(); }
			catch (EntryPointNotFoundException) { return false; }
			catch (DllNotFoundException) { return false; }
		}

		public void MoveForm() {
			ReleaseCapture();
		}
	}
}
