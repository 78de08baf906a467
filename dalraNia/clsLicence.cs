/*
 * Holds a PetTracker flag that the constructor always leaves false, because isModuleActive ignores
 * its argument.
 */
using System.Windows.Forms;
using calraVan;

namespace dalraNia
{
    public class clsLicence
    {
        public bool PetTracker { get; set; }

        public clsLicence()
        {
            isModuleActive("");
        }

        
        private bool isModuleActive(string licenseType)
        {   
            PetTracker = false;
            return false;
        }
    }
}
