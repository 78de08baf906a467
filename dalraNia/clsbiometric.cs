using System.Collections.Generic;

namespace dalraNia
{
    /// <summary>
    /// Collects the fingerprint templates an enrolment screen receives from the reader, by finger
    /// position (or finger mask). SuccessEnroll is set by the screen once a finger is enrolled.
    /// </summary>
    public class clsbiometric
    {
        public enum ENUM_BIOMETRIC_ACTION
        {
            ENROL,
            VERIFY
        }

        private readonly Dictionary<int, object> templates = new Dictionary<int, object>();

        public clsbiometric(ENUM_BIOMETRIC_ACTION action)
        {
            Action = action;
        }

        public ENUM_BIOMETRIC_ACTION Action { get; private set; }

        public bool SuccessEnroll { get; set; }

        /// <summary>The templates enrolled so far, by finger position.</summary>
        public IDictionary<int, object> Templates
        {
            get { return templates; }
        }

        /// <summary>Keeps the template for a finger; a finger enrolled again replaces the older one.</summary>
        public void SetTemplate(int fingerPosition, object template)
        {
            templates[fingerPosition] = template;
        }
    }
}
