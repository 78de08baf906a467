/*
 * Plain data holder pairing a Module string with an integer id.
 */
namespace Dallenex
{
    public class CartBE
    {
        public string Module { get; set; }
        public int id { get; set; }
    }
}
