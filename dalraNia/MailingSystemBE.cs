using System;

namespace dalraNia
{
    /// <summary>
    /// One record of the mailing system: as a query (Condition names the mailing list wanted, with
    /// ID, DateFrom/DateTo/Date and Str/Str2 as its values; clsMailingSystem.GetMailingList), as a
    /// client on the list (Title .. Pic), or as one word to replace in a Word template (FindText
    /// replaced by FindReplacment), with the kennel's own details for the letterhead.
    /// </summary>
    public class MailingSystemBE
    {
        public string Condition { get; set; }
        public int ID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime Date { get; set; }
        public string Str { get; set; }
        public string Str2 { get; set; }

        public int CustomerID { get; set; }
        public string Title { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string Email { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Name { get; set; }
        public string Pic { get; set; }

        public string FindText { get; set; }
        public string FindReplacment { get; set; }

        public string KennelName { get; set; }
        public string KennelPhone1 { get; set; }
        public string KennelPhone2 { get; set; }
        public string KennelFax { get; set; }
        public string KennelEmail { get; set; }
        public string KennelWebsite { get; set; }
    }
}
