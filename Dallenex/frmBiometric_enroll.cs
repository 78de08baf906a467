/*
 * Hosts a fingerprint enrollment control. When a finger's enrollment finishes, it hands that
 * finger's template to a dalraNia.clsbiometric created in enrol mode and marks the enrollment
 * successful.
 */
using System;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmBiometric_enroll : Form
    {
        private bool reset;
        /// <summary>
        /// Created with the form, so one instance collects every finger enrolled while the form is
        /// open.
        /// </summary>
        dalraNia.clsbiometric clsbiometric = new dalraNia.clsbiometric(dalraNia.clsbiometric.ENUM_BIOMETRIC_ACTION.ENROL);
        public bool Reset
        {
            get { return reset; }
            set { reset = value; }
        }
        public frmBiometric_enroll()
        {
            
            InitializeComponent();
        }
        private void frmBiometric_enroll_Activated(object sender, EventArgs e)
        {
            // Reapplies the ten-finger limit each time the form is activated, matching the
            // designer value.
            DPFPEnrollmentControl1.MaxEnrollFingerCount = 10;

        }

        /// <summary>
        /// The template is taken from the control itself, keyed by finger position; the result
        /// argument is not read.
        /// </summary>
        private void DPFPEnrollmentControl1_On_Enroll(DPCtlXUru.EnrollmentXControl enrollmentControl, DPXUru.XFmdResult result, int fingerPosition)
        {
           
            clsbiometric.SetTemplate(fingerPosition, enrollmentControl);
            clsbiometric.SuccessEnroll = true;
        }
        /// <summary>
        /// Same storing step for a mask-and-template signature. The designer wires only On_Enroll
        /// to the control.
        /// </summary>
        private void DPFPEnrollmentControl1_OnEnroll(Int32 Mask, object Templ, object Stat)
        {
            
            clsbiometric.SetTemplate(Mask, Templ);
            clsbiometric.SuccessEnroll = true;
        }
   
    }
}
