/*
 * Holds string constants that name customer, pet, offer and kennel fields. The value of each
 * constant is exactly its own identifier, so anything compared against these keys must use that
 * exact spelling and case.
 */
using Microsoft.Office.Interop.Word;

using Application = Microsoft.Office.Interop.Word.Application;
using Table = Microsoft.Office.Interop.Word.Table;

using System.Net.Mail;

using System.Data.SqlClient;

namespace dalraNia
{
	/// <summary>
	/// Being static with only const members, this class is never instantiated and its values are
	/// fixed when code is compiled.
	/// </summary>
	public static class MalingPerameters
	{
		public const string CustomerName = "CustomerName";
		public const string CustomerLName = "CustomerLName";
		public const string PetName = "PetName";
		public const string CustomerStreet = "CustomerStreet";
		public const string CustomerCity = "CustomerCity";
		public const string CustomerState = "CustomerState";
		public const string CustomerZip = "CustomerZip";
		public const string CustomerTitle = "CustomerTitle";
		public const string SpecialOffer = "SpecialOffer";
		public const string KennelName = "KennelName";
		public const string KennelPhone1 = "KennelPhone1";
		public const string KennelPhone2 = "KennelPhone2";
		public const string KennelFax = "KennelFax";
		public const string KennelEmail = "KennelEmail";
		public const string KennelWebsite = "KennelWebsite";
    }

}
