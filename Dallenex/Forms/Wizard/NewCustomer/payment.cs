/*
 * Holds one payment's amount, type text and whether it prints to the bill, all stored as given.
 */
namespace Dallenex.Forms.Wizard.NewCustomer
{
    public class payment
    {
        private double _amount;
        public double amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _type;
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A new payment starts with printToBill false, amount 0 and type null until the setters
        /// run.
        /// </summary>
        private bool _printToBill;

        public bool printToBill
        {
            get { return _printToBill; }
            set { _printToBill = value; }
        }


        public payment()
        {
        }
    }
}
