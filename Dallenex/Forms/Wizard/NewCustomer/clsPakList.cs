/*
 * Holds an integer id paired with an integer Uses count, in two separate classes whose values are
 * stored unchecked, so zero or negative counts pass through.
 */
namespace Dallenex.Forms.Wizard.NewCustomer
{
    public class DaycarePakList
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _Uses;

        public int Uses
        {
            get { return _Uses; }
            set { _Uses = value; }
        }

        public DaycarePakList()
        {

        }

    }

    /// <summary>
    /// ServicePakList matches DaycarePakList member for member, but as a distinct type one cannot
    /// be passed where the other is expected.
    /// </summary>
    public class ServicePakList
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _Uses;

        public int Uses
        {
            get { return _Uses; }
            set { _Uses = value; }
        }
        public ServicePakList()
        {

        }
    }
}
