/*
 * Supplies the setup wizard's menu button by filling the partial hook that frmMenu's constructor
 * calls.
 */
namespace Dallenex
{
    public partial class frmMenu
    {
        /// <summary>
        /// Called once from the constructor, right after the Setup button is added, so it sits next
        /// to that button in the panel.
        /// </summary>
        partial void AddSetupWizardButton()
        {
            // Each click creates a new wizard and shows it as a dialog over the menu.
            AddButton("Setup wizard", () => new frmSetUp_SetUpWizard());
        }
    }
}
