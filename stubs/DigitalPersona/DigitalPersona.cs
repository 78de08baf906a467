// Stand-in for the DigitalPersona U.are.U fingerprint reader SDK (DPUruNet, DPCtlXUru, DPXUru and its UareUSampleCSharp sample form): no reader is attached, so nothing is ever enrolled.
using System.Windows.Forms;

namespace DPUruNet
{
    public static class Constants
    {
        public enum CapturePriority
        {
            DP_PRIORITY_COOPERATIVE,
        }

        public static class Formats
        {
            public enum Fid
            {
                ANSI,
            }

            public enum Fmd
            {
                ANSI,
            }
        }
    }
}

namespace DPXUru
{
    /// <summary>The result of an enrollment; with no reader there never is one.</summary>
    public class XFmdResult { }
}

namespace DPCtlXUru
{
    public delegate void FinishEnrollmentHandler(EnrollmentXControl enrollmentControl, DPXUru.XFmdResult result, int fingerPosition);

    /// <summary>The enrollment box: it says that no reader is connected and never raises On_Enroll.</summary>
    public class EnrollmentXControl : UserControl
    {
        public EnrollmentXControl()
        {
            Controls.Add(new Label { Text = "No fingerprint reader is connected.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }

        public DPUruNet.Constants.CapturePriority CapturePriority { get; set; }
        public DPUruNet.Constants.Formats.Fid FormatCaptureFid { get; set; }
        public DPUruNet.Constants.Formats.Fmd FormatEnrollmentFmd { get; set; }
        public int DisabledFingerMask { get; set; }
        public int EnrolledFingerMask { get; set; }
        public int MaxEnrollFingerCount { get; set; }
        /// <summary>The reader to use; there is none.</summary>
        public object Reader { get; set; }

#pragma warning disable CS0067 // never raised: no finger is ever enrolled
        public event FinishEnrollmentHandler On_Enroll;
#pragma warning restore CS0067
    }
}

namespace UareUSampleCSharp
{
    /// <summary>The reader's sample window: it says that no reader is connected.</summary>
    public class Form_Main : Form
    {
        public Form_Main()
        {
            Text = "Fingerprint reader";
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "No fingerprint reader is connected.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
