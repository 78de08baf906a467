using System;

namespace Dallenex.Designer
{
    /// <summary>
    /// The options of one run card print: which pet, from which day, and what the card shows.
    /// modReports.CompleteCard fills it and PrintRunCards reads it while drawing the page.
    /// </summary>
    public class RunCards
    {
        public int PetID { get; set; }
        public bool printCard { get; set; }
        public bool checkedIn { get; set; }
        public DateTime StartDate { get; set; }
        public bool shwDialog { get; set; }
        public bool isChart { get; set; }
        public bool printNotes { get; set; }
        public bool notShowUrineBMFeedChart { get; set; }
    }
}
