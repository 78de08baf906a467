namespace Dallenex
{
    /// <summary>
    /// Tools > Edit Training Packages: a client's training packages still in force, and the uses
    /// left on one set by hand: the service package editor over stp_EditTrainingPackages.
    /// </summary>
    public class frmTools_RecordEditing_EditTrainingPackages : frmTools_RecordEditing_EditServicePackages
    {
        public frmTools_RecordEditing_EditTrainingPackages() : base("stp_EditTrainingPackages", "Edit Training Packages")
        {
        }
    }
}
