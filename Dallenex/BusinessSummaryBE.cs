/*
 * Holds one summary row as six independent, unvalidated string properties with no behavior of its
 * own.
 */
namespace Dallenex
{
    public class BusinessSummaryBE
    {
        public string Item { get; set; }
        /// <summary>
        /// The figures are strings, so arithmetic or sorting on them needs parsing first.
        /// </summary>
        public string Total { get; set; }
        public string LastMonth { get; set; }
        public string LastYear { get; set; }
        public string SimpleMonth { get; set; }
        public string SimpleYear { get; set; }
    }
}
