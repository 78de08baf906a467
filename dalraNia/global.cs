/*
 * Stores an employee name and ID, both as strings, in an instance with plain get and set
 * properties; nothing here shares them between instances.
 */
namespace dalraNia
{
    public class Global
    {
		private string strEmployeeName;
		private string intEmployeID;

        public string glbEmployeeName
        {
            get { return strEmployeeName; }
            set { strEmployeeName = value; }
        }
        public string glbEmployeID
        {
            get { return intEmployeID; }
            set { intEmployeID = value; }
        }
     
    }
}
