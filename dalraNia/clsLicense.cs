/*
 * Reports the module as inactive: isModuleActive always returns false.
 */
namespace dalraNia
{
    public class clsLicense
    {
        public bool isModuleActive()
        {
            return false;
        }
    }
}
