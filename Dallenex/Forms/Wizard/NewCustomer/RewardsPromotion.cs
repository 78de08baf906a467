/*
 * Holds a rewards promotion's point count and name, both read and set freely; a new instance has
 * pts 0 and Name null.
 */
namespace Dallenex.Forms.Wizard.NewCustomer
{
    public class RewardsPromotion
    {
        private int _pts;

        public int pts
        {
            get { return _pts; }
            set { _pts = value; }
        }

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public RewardsPromotion()
        {
            
        }
    }
}
